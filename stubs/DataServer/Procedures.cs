// Stand-in for the vendor's application server and its SQL Server database:
// the stored procedures the client calls (sheet loaders Search_250x0, browse lists Search_250x1, GetUseQuantity,
// the file / batch / text imports), written in C# over SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace DataServer
{
    internal class Procedures
    {
        private class Sheet
        {
            public string Type, Header, Detail, Sto, HeaderSql, Price, Name;
            public bool Transfer;
        }

        private const string TransferJoins = @" a.StoName AS SendStorageName, a.StoCode AS SendStorageCode, b.StoName AS ReceiveStorageName, b.StoCode AS ReceiveStorageCode,
            BMD_MoveReason.Name AS ReasonName, BMD_MoveReason.Code AS ReasonCode, Maker.UserName AS MakerName, Auditor.UserName AS AuditorName,
            BD_SheetProperty.Code SheetPropertyCode, BD_SheetProperty.Name SheetPropertyName, FOT_Location.LocCode ReceiveLocCode, FOT_Location.ShortName ReceiveLocName,
            BMD_MoveReason.FromStoType, BMD_MoveReason.ToStoType
            from {0} left join FOT_User AS Maker on {0}.MakerID = Maker.UserID left join FOT_User AS Auditor on {0}.AuditorID = Auditor.UserID
            left join FOT_Storage AS a on a.StoID = {0}.SendStorageID left join FOT_Storage AS b on b.StoID = {0}.ReceiveStorageID
            left join BMD_MoveReason on BMD_MoveReason.ID = {0}.ReasonID left join BD_SheetProperty on BD_SheetProperty.ID = {0}.SheetPropertyID
            left join FOT_Location on FOT_Location.LocID = {0}.ReceiveLocID";

        private static Sheet Transfer(string type, string header, string detail, string sto, string name)
        {
            return new Sheet
            {
                Type = type, Header = header, Detail = detail, Sto = sto, Price = null, Name = name, Transfer = true,
                HeaderSql = "select " + header + ".*," + string.Format(TransferJoins, header)
            };
        }

        private static readonly Sheet[] Sheets =
        {
            new Sheet
            {
                Type = "25010", Header = "BMT_OtherOutSheet", Detail = "BMT_OtherOutDetail", Sto = "OutStoID", Price = "OutPrice", Name = "MoveTypeName",
                HeaderSql = @"select BMT_OtherOutSheet.*, FOT_Storage.StoName AS OutStoName, FOT_Storage.StoCode AS OutStoCode, BMD_MoveType.Name AS MoveTypeName,
                    BMD_MoveType.Code AS MoveTypeCode, Maker.UserName AS MakerName, Auditor.UserName AS AuditorName, BD_SheetProperty.Code SheetPropertyCode,
                    BD_SheetProperty.Name SheetPropertyName from BMT_OtherOutSheet left join FOT_User AS Maker on BMT_OtherOutSheet.MakerID = Maker.UserID
                    left join FOT_User AS Auditor on BMT_OtherOutSheet.AuditorID = Auditor.UserID left join FOT_Storage on FOT_Storage.StoID = BMT_OtherOutSheet.OutStoID
                    left join BMD_MoveType on BMD_MoveType.ID = BMT_OtherOutSheet.MoveTypeID left join BD_SheetProperty on BD_SheetProperty.ID = BMT_OtherOutSheet.SheetPropertyID"
            },
            new Sheet
            {
                Type = "25020", Header = "BMT_OtherInSheet", Detail = "BMT_OtherInDetail", Sto = "InStoID", Price = "InPrice", Name = "MoveTypeName",
                HeaderSql = @"select BMT_OtherInSheet.*, FOT_Storage.StoCode InStoCode, FOT_Storage.StoName AS InStoName, BMD_MoveType.Name AS MoveTypeName,
                    BMD_MoveType.Code MoveTypeCode, Maker.UserName AS MakerName, Auditor.UserName AS AuditorName, BD_SheetProperty.Code SheetPropertyCode,
                    BD_SheetProperty.Name SheetPropertyName from BMT_OtherInSheet left join FOT_User AS Maker on BMT_OtherInSheet.MakerID = Maker.UserID
                    left join FOT_User AS Auditor on BMT_OtherInSheet.AuditorID = Auditor.UserID left join FOT_Storage on FOT_Storage.StoID = BMT_OtherInSheet.InStoID
                    left join BMD_MoveType on BMD_MoveType.ID = BMT_OtherInSheet.MoveTypeID left join BD_SheetProperty on BD_SheetProperty.ID = BMT_OtherInSheet.SheetPropertyID"
            },
            Transfer("25030", "BMT_MoveRequestSheet", "BMT_MoveRequestDetail", "SendStorageID", "ReasonName"),
            Transfer("25040", "BMT_MoveSendSheet", "BMT_MoveSendDetail", "SendStorageID", "ReasonName"),
            Transfer("25050", "BMT_MoveReceiveSheet", "BMT_MoveReceiveDetail", "ReceiveStorageID", "ReasonName")
        };

        private readonly Database db;

        public Procedures(Database db)
        {
            this.db = db;
        }

        public DataSet Run(string procName, ArrayList names, ArrayList values)
        {
            string name = (procName ?? "").Trim().Trim('[', ']');
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4).Trim('[', ']');
            Dictionary<string, object> p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; names != null && i < names.Count; i++)
            {
                p[names[i].ToString().Trim().TrimStart('@')] = values != null && i < values.Count ? values[i] : null;
            }
            if (name.Equals("GetUseQuantity", StringComparison.OrdinalIgnoreCase)) return GetUseQuantity(p);
            if (name.StartsWith("Search_", StringComparison.OrdinalIgnoreCase))
            {
                string code = name.Substring(7);
                foreach (Sheet s in Sheets)
                {
                    if (s.Type == code) return LoadSheets(s, "where " + s.Header + ".SheetID=@p0", new object[] { Int(Get(p, "SheetID")) }, null);
                    if ((int.Parse(s.Type) + 1).ToString() == code) return Browse(s, p);
                }
            }
            foreach (Sheet s in Sheets)
            {
                string prefix = s.Detail + "_";
                if (!name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                string kind = name.Substring(prefix.Length).ToLowerInvariant();
                if (kind == "import" || kind == "batchimport" || kind == "txtimport") return Import(s, p, kind);
            }
            // the data of a sheet report (DevReport stand-in): "R025.M010.R25010" or "..._H" with @SheetID -> header and lines
            int report = name.LastIndexOf(".R", StringComparison.OrdinalIgnoreCase);
            foreach (Sheet s in Sheets)
            {
                if (report > 0 && name.Substring(report + 2).Split('_')[0] == s.Type) return LoadSheets(s, "where " + s.Header + ".SheetID=@p0", new object[] { Int(Get(p, "SheetID")) }, null);
            }
            throw new Exception("存储过程 " + name + " 不存在");
        }

        private static object Get(Dictionary<string, object> p, string name)
        {
            object v;
            return p.TryGetValue(name, out v) ? v : null;
        }

        private static string Text(object v)
        {
            return v == null || v is DBNull ? "" : v.ToString().Trim();
        }

        private static int Int(object v)
        {
            decimal d;
            return decimal.TryParse(Text(v), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (int)d : -1;
        }

        private static decimal Dec(object v, decimal dflt)
        {
            decimal d;
            return decimal.TryParse(Text(v), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : dflt;
        }

        /// <summary>Available stock (BalQuantity - YLQuantity) of the (GCodeID, StoID) pairs the caller's SQL selects.</summary>
        private DataSet GetUseQuantity(Dictionary<string, object> p)
        {
            string inner = SqlRewriter.Rewrite(Text(Get(p, "SqlStrParam")));
            DataSet ds = new DataSet();
            ds.Tables.Add(db.Query("select t.GCodeID, ifnull(v.BalQuantity, 0) - ifnull(v.YLQuantity, 0) BalQuantity from (" + inner
                + ") t left join View_JXC_New v on v.StoID = t.StoID and v.GCodeID = t.GCodeID", null, null, "GetUseQuantity"));
            return ds;
        }

        /// <summary>Header rows (shaped like the editor's header query) and their lines (with goods names and available stock).</summary>
        private DataSet LoadSheets(Sheet s, string where, object[] ps, SqliteTransaction tr)
        {
            DataSet ds = new DataSet();
            DataTable h = db.Query(s.HeaderSql + " " + where + " order by " + s.Header + ".SheetID desc", ps, tr, s.Header);
            ds.Tables.Add(h);
            List<string> ids = new List<string>();
            foreach (DataRow r in h.Rows) ids.Add(Convert.ToInt32(r["SheetID"]).ToString(CultureInfo.InvariantCulture));
            string detail = @"select d.*, c.GCodeCode, g.GoodsCode, g.GoodsName, z.SizeCode SizeName, g.Unit,
                ifnull(j.BalQuantity, 0) - ifnull(j.YLQuantity, 0) UseQuantity
                from " + s.Detail + " d left join " + s.Header + @" h on h.SheetID = d.SheetID
                left join FGT_GoodsCode c on c.GCodeID = d.GCodeID left join FGT_Goods g on g.GoodsID = c.GoodsID
                left join FGR_GoodsGroupSize z on z.SizeID = c.GSizeID left join View_JXC_New j on j.StoID = h." + s.Sto + @" and j.GCodeID = d.GCodeID
                where d.SheetID in (" + (ids.Count == 0 ? "-1" : string.Join(",", ids.ToArray())) + ") order by d.SheetID, d.ShowOrder, d.DetailID";
            ds.Tables.Add(db.Query(detail, null, tr, s.Detail));
            return ds;
        }

        /// <summary>Browse list: @SheetID (code prefix), @Status, @MoveTypeName/@ReasonName, @StoName, @StartDate, @EndDate, @LocationID, @IsSys, @UserID.</summary>
        private DataSet Browse(Sheet s, Dictionary<string, object> p)
        {
            List<string> w = new List<string>();
            List<object> ps = new List<object>();
            string h = s.Header;
            Func<object, string> add = v => { ps.Add(v); return "@p" + (ps.Count - 1); };
            string code = Text(Get(p, "SheetID"));
            if (code.Length > 0) w.Add(h + ".SheetCode like " + add(code + "%"));
            string status = Text(Get(p, "Status"));
            if (status.Length > 0) w.Add(h + ".StatusID = " + add(Int(status)));
            string reason = Text(Get(p, s.Transfer ? "ReasonName" : "MoveTypeName"));
            string table = s.Transfer ? "BMD_MoveReason" : "BMD_MoveType";
            string idCol = s.Transfer ? "ReasonID" : "MoveTypeID";
            if (reason.Length > 0)
            {
                string pr = add(reason);
                w.Add(h + "." + idCol + " in (select ID from " + table + " where Name = " + pr + " or Code = " + pr + " or cast(ID as text) = " + pr + ")");
            }
            string sto = Text(Get(p, "StoName"));
            string stoCol = s.Transfer ? "SendStorageID" : s.Sto;
            if (sto.Length > 0)
            {
                string pr = add(sto);
                w.Add(h + "." + stoCol + " in (select StoID from FOT_Storage where StoName = " + pr + " or StoCode = " + pr + " or cast(StoID as text) = " + pr + ")");
            }
            DateTime d;
            if (Values.TryParseDate(Text(Get(p, "StartDate")), out d)) w.Add("date(" + h + ".SheetDate) >= " + add(d.ToString("yyyy-MM-dd")));
            if (Values.TryParseDate(Text(Get(p, "EndDate")), out d)) w.Add("date(" + h + ".SheetDate) <= " + add(d.ToString("yyyy-MM-dd")));
            string loc = Text(Get(p, "LocationID"));
            if (loc.Length > 0)
            {
                string pr = add(Int(loc));
                w.Add("(" + h + ".SheetLocID = " + pr + " or exists (select 1 from FOT_Location where LocID = " + pr + " and LocTypeID = 1))");
            }
            if (!Text(Get(p, "IsSys")).Equals("True", StringComparison.OrdinalIgnoreCase) && Text(Get(p, "UserID")).Length > 0)
            {
                w.Add(h + "." + stoCol + " in (select StoID from FOR_UserStorage where UserID = " + add(Int(Get(p, "UserID"))) + ")");
            }
            DataSet ds = LoadSheets(s, w.Count == 0 ? "" : "where " + string.Join(" and ", w.ToArray()), ps.ToArray(), null);
            ds.Tables.Remove(s.Detail);
            return ds;
        }

        /// <summary>Staged ImportTable rows (and ImportMainTable headers for batch imports) of this user, location and sheet type
        /// become sheet lines; returns the headers and lines of the sheets touched.</summary>
        private DataSet Import(Sheet s, Dictionary<string, object> p, string kind)
        {
            int userID = Int(Get(p, "MakerID"));
            int locID = Int(Get(p, "SheetLocID"));
            object sheetDate = Get(p, "SheetDate") ?? DateTime.Now;
            object periodDate = Get(p, "PeriodDate") ?? sheetDate;
            object[] key = { int.Parse(s.Type), locID, userID };
            using (SqliteTransaction tr = db.Connection.BeginTransaction())
            {
                DataTable lines = db.Query("select * from ImportTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2 order by SheetID, ShowOrder, DetailID", key, tr, "l");
                if (kind == "batchimport")
                {
                    DataTable heads = db.Query("select * from ImportMainTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2 order by SheetID", key, tr, "m");
                    if (heads.Rows.Count == 0) throw new Exception("没有可导入的单据表头");
                    foreach (DataRow m in heads.Rows) CreateHeader(s, m, sheetDate, periodDate, userID, locID, tr);
                }
                if (lines.Rows.Count == 0) throw new Exception("没有可导入的单据明细");
                List<string> errors = new List<string>();
                Dictionary<int, int> sheetOf = new Dictionary<int, int>();
                List<int> touched = new List<int>();
                foreach (DataRow l in lines.Rows)
                {
                    int staged = Convert.ToInt32(l["SheetID"]);
                    if (!sheetOf.ContainsKey(staged)) sheetOf[staged] = FindSheet(s, staged, userID, locID, tr);
                    int sheetID = sheetOf[staged];
                    string gcode = Text(l["GCodeCode"]);
                    DataTable sku = db.Query("select GCodeID, Price from FGT_GoodsCode where GCodeCode=@p0 or BarCode=@p0", new object[] { gcode }, tr, "c");
                    if (sku.Rows.Count == 0)
                    {
                        if (!errors.Contains(gcode)) errors.Add(gcode);
                        continue;
                    }
                    if (errors.Count > 0) continue;
                    int gcodeID = Convert.ToInt32(sku.Rows[0]["GCodeID"]);
                    int stoID = Convert.ToInt32(db.Scalar("select ifnull(" + s.Sto + ", -1) from " + s.Header + " where SheetID=@p0", new object[] { sheetID }, tr));
                    object stoPrice = db.Scalar("select Price from FGT_GoodsCode_StoPrice where StoID=@p0 and GCodeID=@p1", new object[] { stoID, gcodeID }, tr);
                    decimal price = stoPrice != null && !(stoPrice is DBNull) ? Convert.ToDecimal(stoPrice) : Dec(sku.Rows[0]["Price"], 0);
                    int detailID = Convert.ToInt32(db.Scalar("select ifnull(max(DetailID), 0) + 1 from " + s.Detail + " where SheetID=@p0", new object[] { sheetID }, tr));
                    int showOrder = Convert.ToInt32(db.Scalar("select ifnull(max(ShowOrder), 0) + 1 from " + s.Detail + " where SheetID=@p0", new object[] { sheetID }, tr));
                    List<string> cols = new List<string> { "SheetID", "DetailID", "ShowOrder", "GCodeID", "Price", "Discount", "Quantity" };
                    List<object> vals = new List<object> { sheetID, detailID, showOrder, gcodeID, price, Dec(l["Discount"], 100), Dec(l["Quantity"], 0) };
                    if (s.Price != null)
                    {
                        cols.Add(s.Price);
                        vals.Add(Dec(l["Price"], 0));
                        object cost = db.Scalar("select BalPrice from View_JXC_New where StoID=@p0 and GCodeID=@p1", new object[] { stoID, gcodeID }, tr);
                        cols.Add("CostPrice");
                        vals.Add(cost == null || cost is DBNull ? 0 : Convert.ToDecimal(cost));
                    }
                    List<string> ps = new List<string>();
                    for (int i = 0; i < cols.Count; i++) ps.Add("@p" + i);
                    db.Execute("insert into " + s.Detail + " (" + string.Join(",", cols.ToArray()) + ") values (" + string.Join(",", ps.ToArray()) + ")", vals.ToArray(), tr);
                    if (!touched.Contains(sheetID)) touched.Add(sheetID);
                }
                if (errors.Count > 0)
                {
                    throw new Exception("以下商品编码不存在: " + string.Join(", ", errors.GetRange(0, Math.Min(errors.Count, 20)).ToArray()));
                }
                foreach (int id in touched)
                {
                    db.Execute("update " + s.Header + " set Quantity = (select ifnull(sum(Quantity), 0) from " + s.Detail + " where SheetID=@p0), Amount = (select ifnull(sum(" + (s.Price ?? "Price")
                        + " * Quantity), 0) from " + s.Detail + " where SheetID=@p0) where SheetID=@p0", new object[] { id }, tr);
                }
                db.Execute("delete from ImportTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2; delete from ImportMainTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2", key, tr);
                List<string> ids = touched.ConvertAll(i => i.ToString(CultureInfo.InvariantCulture));
                DataSet result = LoadSheets(s, "where " + s.Header + ".SheetID in (" + (ids.Count == 0 ? "-1" : string.Join(",", ids.ToArray())) + ")", null, tr);
                tr.Commit();
                return result;
            }
        }

        /// <summary>The sheet the staged lines belong to: the staged SheetID, or (for a sheet staged before its first save) the newest active sheet of this user and location.</summary>
        private int FindSheet(Sheet s, int staged, int userID, int locID, SqliteTransaction tr)
        {
            object status = db.Scalar("select StatusID from " + s.Header + " where SheetID=@p0", new object[] { staged }, tr);
            int id = staged;
            if (status == null)
            {
                object last = db.Scalar("select max(SheetID) from " + s.Header + " where MakerID=@p0 and SheetLocID=@p1 and StatusID=0", new object[] { userID, locID }, tr);
                if (last == null || last is DBNull) throw new Exception("单据 " + staged + " 尚未保存，不能导入明细");
                id = Convert.ToInt32(last);
                status = 0;
            }
            if (Convert.ToInt32(status) != 0) throw new Exception("单据 " + id + " 不是活动状态，不能导入明细");
            return id;
        }

        private int Lookup(string sql, string code, string what, SqliteTransaction tr)
        {
            object v = db.Scalar(sql, new object[] { code }, tr);
            if (v == null || v is DBNull) throw new Exception(what + " " + code + " 不存在");
            return Convert.ToInt32(v);
        }

        private void CreateHeader(Sheet s, DataRow m, object sheetDate, object periodDate, int userID, int locID, SqliteTransaction tr)
        {
            int sheetID = Convert.ToInt32(m["SheetID"]);
            if (db.Scalar("select 1 from " + s.Header + " where SheetID=@p0", new object[] { sheetID }, tr) != null)
            {
                throw new Exception("单据 " + sheetID + " 已存在");
            }
            Dictionary<string, object> v = new Dictionary<string, object>
            {
                { "SheetID", sheetID }, { "SheetCode", Text(m["SheetCode"]) }, { "SheetDate", sheetDate }, { "PeriodDate", periodDate },
                { "MakerID", userID }, { "AuditorID", -1 }, { "SheetLocID", locID }, { "StatusID", 0 }, { "PrintCount", 0 }, { "SheetPropertyID", -1 },
                { "Quantity", 0 }, { "Amount", 0 }, { "Remark", Text(m["Remark"]) }
            };
            const string stoSql = "select StoID from FOT_Storage where StoCode=@p0 and ifnull(IsDeleted,0)=0";
            if (!s.Transfer)
            {
                v[s.Sto] = Lookup(stoSql, Text(m["StoCode"]), "仓库", tr);
                v["MoveTypeID"] = Lookup("select ID from BMD_MoveType where Code=@p0 and IsInOut=" + (s.Type == "25010" ? "0" : "1"), Text(m["MoveTypeCode"]), "出入库类型", tr);
                v["LogisticsStatusID"] = 0;
            }
            else
            {
                int send = Lookup(stoSql, Text(m["StoCode"]), "发出仓", tr);
                int recv = Lookup(stoSql, Text(m["ReceiveStoCode"]), "接收仓", tr);
                v["SendStorageID"] = send;
                v["ReceiveStorageID"] = recv;
                v["ReasonID"] = Lookup("select ID from BMD_MoveReason where Code=@p0", Text(m["ReasonCode"]), "调拨原因", tr);
                v["ReceiveLocID"] = Convert.ToInt32(db.Scalar("select ifnull(LocID, -1) from FOT_Storage where StoID=@p0", new object[] { recv }, tr));
                v["IsComplete"] = false;
                v["IsTransfer"] = false;
                if (s.Type == "25030") v["SaleType"] = Text(m["SaleType"]);
                else v["LogisticsStatusID"] = 0;
                if (s.Type == "25050") v["SendLocID"] = Convert.ToInt32(db.Scalar("select ifnull(LocID, -1) from FOT_Storage where StoID=@p0", new object[] { send }, tr));
            }
            List<string> cols = new List<string>(v.Keys);
            List<string> ps = new List<string>();
            List<object> vals = new List<object>();
            foreach (string c in cols)
            {
                ps.Add("@p" + vals.Count);
                vals.Add(v[c]);
            }
            db.Execute("insert into " + s.Header + " (" + string.Join(",", cols.ToArray()) + ") values (" + string.Join(",", ps.ToArray()) + ")", vals.ToArray(), tr);
        }
    }
}
