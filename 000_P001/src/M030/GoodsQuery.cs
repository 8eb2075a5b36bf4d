/*
 * Goods (SKU) lookups for the goods-code editor and the goods search window. Each query joins a
 * code to its goods and size, and takes stock from the row of one storage. Find and OfGoods pass
 * their raw rows through Shape, so callers always get the same typed columns. In those columns the
 * price falls back from the code to the goods, and the available quantity is the balance minus the
 * YLQuantity column. GoodsOfCodes maps SKU IDs back to their distinct goods IDs and returns the
 * raw result without shaping.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace P001.M030
{
    /// <summary>
    /// Goods (SKU) lookups: FGT_GoodsCode with its goods (FGT_Goods) and size (FGR_GoodsGroupSize),
    /// and for a storage the stock of View_JXC_New (available = BalQuantity - YLQuantity).
    /// Result columns: GCodeID, GCodeCode, BarCode, GoodsID, GoodsCode, GoodsName, GSizeCode, GSName,
    /// SizeOrder, Unit, Price, BalQuantity, UseQuantity, UQuantity, Quantity, BalPrice, CostPrice.
    /// </summary>
    internal static class GoodsQuery
    {
        /// <summary>
        /// The five store variants are the modes where callers show the stock of a storage.
        /// </summary>
        public static bool IsStoreType(PopupFormType type)
        {
            // The editor uses this to reload a chosen row with the header storage's stock, and the
            // search window uses it to add the storage picker and the available-quantity column.
            return type == PopupFormType.WithStore || type == PopupFormType.MultiSelectWithStore || type == PopupFormType.Storage
                || type == PopupFormType.GoodsStorage || type == PopupFormType.发货仓库;
        }

        /// <summary>Goods whose code, bar code, goods code or name contains text (exact: code or bar code equal).</summary>
        public static DataTable Find(string text, bool exact, int stoID, bool onlyStock)
        {
            // Parameters are named by list position, so the storage ID is always @p0 and the
            // search text, when present, is @p1.
            List<object> p = new List<object>();
            p.Add(stoID);
            // The stock view is left-joined on the given storage only, so goods with no stock row
            // for it still appear, with null stock columns.
            string sql = "select gc.GCodeID, gc.GCodeCode, gc.BarCode, g.GoodsID, g.GoodsCode, g.GoodsName, s.SizeCode GSizeCode, s.SizeName GSName,"
                + " s.ShowOrder SizeOrder, g.Unit, gc.Price CodePrice, g.Price GoodsPrice, v.BalQuantity, v.YLQuantity, v.BalPrice"
                + " from FGT_GoodsCode gc inner join FGT_Goods g on g.GoodsID=gc.GoodsID"
                + " left join FGR_GoodsGroupSize s on s.SizeID=gc.GSizeID"
                + " left join View_JXC_New v on v.GCodeID=gc.GCodeID and v.StoID=@p0"
                + " where coalesce(g.IsDeleted,0)=0";
            // Null text is treated as empty and surrounding spaces are dropped before matching.
            text = (text ?? "").Trim();
            // Exact mode adds the condition even for empty text, comparing the code with nocase
            // collation and the bar code as given.
            if (exact)
            {
                p.Add(text);
                sql += " and (gc.GCodeCode=@p1 collate nocase or gc.BarCode=@p1)";
            }
            else if (text.Length > 0)
            {
                // Wrapping in % makes this a contains match, for example "12" finds both "A120"
                // and "X12".
                p.Add("%" + text + "%");
                sql += " and (gc.GCodeCode like @p1 or gc.BarCode like @p1 or g.GoodsCode like @p1 or g.GoodsName like @p1)";
            }
            // Missing stock counts as zero, so with onlyStock a SKU with no stock row in the
            // storage is left out. A SKU with balance 5 and YLQuantity 5 is also left out.
            if (onlyStock)
            {
                sql += " and coalesce(v.BalQuantity,0)-coalesce(v.YLQuantity,0)>0";
            }
            return Shape(Db.Load("Goods", sql + " order by g.GoodsCode, s.ShowOrder, gc.GCodeCode", p.ToArray()));
        }

        /// <summary>The SKUs of the given goods (all sizes), with the storage's stock.</summary>
        public static DataTable OfGoods(IList<int> goodsIDs, int stoID)
        {
            // With no IDs the IN list would be empty, so an empty but fully typed table is
            // returned instead.
            if (goodsIDs.Count == 0)
            {
                return Shape(new DataTable());
            }
            List<object> p = new List<object>();
            p.Add(stoID);
            List<string> names = new List<string>();
            foreach (int id in goodsIDs)
            {
                // The name is taken before the add, so with @p0 already holding the storage the
                // first goods ID becomes @p1.
                names.Add("@p" + p.Count);
                p.Add(id);
            }
            string sql = "select gc.GCodeID, gc.GCodeCode, gc.BarCode, g.GoodsID, g.GoodsCode, g.GoodsName, s.SizeCode GSizeCode, s.SizeName GSName,"
                + " s.ShowOrder SizeOrder, g.Unit, gc.Price CodePrice, g.Price GoodsPrice, v.BalQuantity, v.YLQuantity, v.BalPrice"
                + " from FGT_GoodsCode gc inner join FGT_Goods g on g.GoodsID=gc.GoodsID"
                + " left join FGR_GoodsGroupSize s on s.SizeID=gc.GSizeID"
                + " left join View_JXC_New v on v.GCodeID=gc.GCodeID and v.StoID=@p0"
                + " where g.GoodsID in (" + string.Join(",", names.ToArray()) + ") order by g.GoodsCode, s.ShowOrder, gc.GCodeCode";
            return Shape(Db.Load("Goods", sql, p.ToArray()));
        }

        /// <summary>The goods IDs of SKUs.</summary>
        public static DataTable GoodsOfCodes(IList<int> gcodeIDs)
        {
            // The list starts empty here, so the first SKU ID is @p0.
            List<object> p = new List<object>();
            List<string> names = new List<string>();
            foreach (int id in gcodeIDs)
            {
                names.Add("@p" + p.Count);
                p.Add(id);
            }
            if (names.Count == 0)
            {
                return new DataTable();
            }
            return Db.Load("Goods", "select distinct GoodsID from FGT_GoodsCode where GCodeID in (" + string.Join(",", names.ToArray()) + ")", p.ToArray());
        }

        /// <summary>Typed result (the server returns computed columns as it likes).</summary>
        private static DataTable Shape(DataTable src)
        {
            // The column order must match the positional values in the Rows.Add call below.
            // IsSelect feeds the tick column of the multi-select search grid.
            DataTable dt = new DataTable("Goods");
            dt.Columns.Add("IsSelect", typeof(bool));
            dt.Columns.Add("GCodeID", typeof(int));
            dt.Columns.Add("GCodeCode", typeof(string));
            dt.Columns.Add("BarCode", typeof(string));
            dt.Columns.Add("GoodsID", typeof(int));
            dt.Columns.Add("GoodsCode", typeof(string));
            dt.Columns.Add("GoodsName", typeof(string));
            dt.Columns.Add("GSizeCode", typeof(string));
            dt.Columns.Add("GSName", typeof(string));
            dt.Columns.Add("SizeOrder", typeof(int));
            dt.Columns.Add("Unit", typeof(string));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("BalQuantity", typeof(decimal));
            dt.Columns.Add("UseQuantity", typeof(decimal));
            dt.Columns.Add("UQuantity", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("BalPrice", typeof(decimal));
            dt.Columns.Add("CostPrice", typeof(decimal));
            foreach (DataRow r in src.Rows)
            {
                // Dec turns null stock into 0. Balance 10 with YLQuantity 3 gives 7, written to
                // UseQuantity, UQuantity and Quantity alike.
                decimal bal = Dec(r["BalQuantity"]);
                decimal use = bal - Dec(r["YLQuantity"]);
                // The code's own price wins unless it is null or zero. For example, CodePrice 0
                // with GoodsPrice 199 gives Price 199.
                object price = r["CodePrice"] != DBNull.Value && Dec(r["CodePrice"]) != 0m ? r["CodePrice"] : r["GoodsPrice"];
                // BalPrice fills both BalPrice and CostPrice, and a missing size order becomes 0.
                dt.Rows.Add(false, Convert.ToInt32(r["GCodeID"]), r["GCodeCode"], r["BarCode"], Convert.ToInt32(r["GoodsID"]),
                    r["GoodsCode"], r["GoodsName"], r["GSizeCode"], r["GSName"],
                    r["SizeOrder"] == DBNull.Value ? 0 : Convert.ToInt32(r["SizeOrder"]), r["Unit"],
                    Dec(price), bal, use, use, use, Dec(r["BalPrice"]), Dec(r["BalPrice"]));
            }
            // AcceptChanges leaves every row Unchanged, so the result carries no pending
            // additions.
            dt.AcceptChanges();
            return dt;
        }

        public static decimal Dec(object v)
        {
            // Null, DBNull and values whose text is empty all read as 0; anything else goes
            // through Convert.ToDecimal.
            return v == null || v == DBNull.Value || Convert.ToString(v) == "" ? 0m : Convert.ToDecimal(v);
        }
    }
}
