// Stand-in for the vendor's application server and its SQL Server database:
// the server-side posting. A sheet saved with StatusID 4 is posted (stock booked, StatusID 1, AccDate set),
// one saved with 5 is unposted (booking reversed, StatusID 0); a failed posting leaves StatusID 6.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace DataServer
{
    internal static class Posting
    {
        private class Book
        {
            public string Header, Detail, Sto, Sto2;
            public int Sign, Sign2;
            public bool Size;

            public Book(string header, string detail, bool size, string sto, int sign, string sto2 = null, int sign2 = 0)
            {
                Header = header; Detail = detail; Size = size; Sto = sto; Sign = sign; Sto2 = sto2; Sign2 = sign2;
            }
        }

        // which header tables book stock, from which storage column, in (+1) or out (-1)
        private static readonly Book[] Books =
        {
            new Book("BMT_OtherOutSheet", "BMT_OtherOutDetail", false, "OutStoID", -1),
            new Book("BMT_OtherInSheet", "BMT_OtherInDetail", false, "InStoID", 1),
            new Book("BMT_MoveSendSheet", "BMT_MoveSendDetail", false, "SendStorageID", -1),
            new Book("BMT_MoveReceiveSheet", "BMT_MoveReceiveDetail", false, "ReceiveStorageID", 1),
            new Book("BMT_OtherOutSizeSheet", "BMT_OtherOutSizeDetail", true, "StoID", -1),
            new Book("BMT_OtherInSizeSheet", "BMT_OtherInSizeDetail", true, "StoID", 1),
            new Book("BMT_MoveSendSizeSheet", "BMT_MoveSendSizeDetail", true, "SendStorageID", -1),
            new Book("BMT_MoveReceiveSizeSheet", "BMT_MoveReceiveSizeDetail", true, "ReceiveStorageID", 1),
            new Book("BMT_MoveReturnSheet", "BMT_MoveReturnDetail", true, "SendStorageID", -1, "ReceiveStorageID", 1),
            new Book("BMT_MoveAllotRecvSheet", "BMT_MoveAllotRecvDetail", true, "SendStorageID", -1, "ReceiveStorageID", 1),
            new Book("BMT_MoveRequestSheet", "BMT_MoveRequestDetail", false, null, 0)
        };

        // lines copied by the copy forms: detail table -> the source detail table whose RefCount/RefQuantity grow
        private static readonly Dictionary<string, string> RefSources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "BMT_MoveRequestDetail", "BCT_PosRequireDetail" },
            { "BMT_MoveSendDetail", "BMT_MoveRequestDetail" },
            { "BMT_MoveReceiveDetail", "BMT_MoveSendDetail" },
            { "BMT_MoveReceiveSizeDetail", "BMT_MoveSendSizeDetail" }
        };

        private static readonly string[] CostColumns = { "InPrice", "CostPrice", "MovePrice", "BuyPrice" };

        public static void AfterSave(Database db, List<DataTable> tables, SqliteTransaction tr)
        {
            foreach (DataTable t in tables)
            {
                TableInfo ti = db.Table(t.TableName);
                if (ti.Find("StatusID") == null || ti.Keys.Count != 1 || !t.Columns.Contains(ti.Keys[0].Name)) continue;
                string key = ti.Keys[0].Name;
                foreach (DataRow r in t.Rows)
                {
                    if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                    object id = Values.ToDb(r[key], ti.Keys[0].Type);
                    object status = db.Scalar("select StatusID from [" + ti.Name + "] where [" + key + "]=@p0", new object[] { id }, tr);
                    if (status == null || status is DBNull) continue;
                    int s = Convert.ToInt32(status);
                    if (s != 4 && s != 5) continue;
                    int sign = s == 4 ? 1 : -1;
                    db.Execute("savepoint post", null, tr);
                    try
                    {
                        Post(db, ti, key, id, sign, tr);
                        if (sign > 0)
                        {
                            string acc = ti.Find("AccDate") != null ? ", AccDate=@p1" : "";
                            db.Execute("update [" + ti.Name + "] set StatusID=1" + acc + " where [" + key + "]=@p0", new object[] { id, DateTime.Now }, tr);
                        }
                        else
                        {
                            db.Execute("update [" + ti.Name + "] set StatusID=0 where [" + key + "]=@p0", new object[] { id }, tr);
                        }
                        db.Execute("release post", null, tr);
                    }
                    catch
                    {
                        db.Execute("rollback to post", null, tr);
                        db.Execute("release post", null, tr);
                        db.Execute("update [" + ti.Name + "] set StatusID=" + (sign > 0 ? "6" : "1") + " where [" + key + "]=@p0", new object[] { id }, tr);
                    }
                }
            }
        }

        private static void Post(Database db, TableInfo header, string key, object id, int sign, SqliteTransaction tr)
        {
            if (header.Name.Equals("VC_ClientInfoModifySheet", StringComparison.OrdinalIgnoreCase))
            {
                if (sign > 0)
                {
                    db.Execute(@"update VC_ValueCard set
                        ClientName = ifnull((select nullif(NewName,'') from VC_ClientInfoModifyDetail d where d.SheetID=@p0 and d.VCID=VC_ValueCard.VCID), ClientName),
                        ClientMobile = ifnull((select nullif(NewMobile,'') from VC_ClientInfoModifyDetail d where d.SheetID=@p0 and d.VCID=VC_ValueCard.VCID), ClientMobile),
                        ClientCardNo = ifnull((select nullif(NewCardNo,'') from VC_ClientInfoModifyDetail d where d.SheetID=@p0 and d.VCID=VC_ValueCard.VCID), ClientCardNo),
                        ClientBirthday = ifnull((select NewBirthday from VC_ClientInfoModifyDetail d where d.SheetID=@p0 and d.VCID=VC_ValueCard.VCID), ClientBirthday),
                        TypeID = ifnull((select nullif(NewTypeID,-1) from VC_ClientInfoModifyDetail d where d.SheetID=@p0 and d.VCID=VC_ValueCard.VCID), TypeID)
                        where VCID in (select VCID from VC_ClientInfoModifyDetail where SheetID=@p0)", new object[] { id }, tr);
                }
                return;
            }
            if (header.Name.Equals("VC_VIPModifySheet", StringComparison.OrdinalIgnoreCase))
            {
                db.Execute(@"update VC_ValueCard set CardID = case when @p1 > 0 then (select CardID from VC_VIPModifySheet where SheetID=@p0) else 0 end
                    where VCID in (select VCID1 from VC_VIPModifySheet where SheetID=@p0 union select VCID2 from VC_VIPModifySheet where SheetID=@p0
                    union select VCID3 from VC_VIPModifySheet where SheetID=@p0 union select VCID4 from VC_VIPModifySheet where SheetID=@p0
                    union select VCID5 from VC_VIPModifySheet where SheetID=@p0)", new object[] { id, sign }, tr);
                return;
            }
            if (header.Name.Equals("BMT_MoveAllotSheet", StringComparison.OrdinalIgnoreCase))
            {
                Allot(db, id, sign, tr);
                return;
            }
            Book book = null;
            foreach (Book b in Books) if (b.Header.Equals(header.Name, StringComparison.OrdinalIgnoreCase)) book = b;
            if (book == null) return;
            DataTable h = db.Query("select * from [" + header.Name + "] where [" + key + "]=@p0", new object[] { id }, tr, "h");
            DataTable lines = db.Query("select * from [" + book.Detail + "] where SheetID=@p0", new object[] { id }, tr, "d");
            if (book.Sto != null)
            {
                foreach (DataRow line in lines.Rows)
                {
                    foreach (KeyValuePair<int, decimal> q in Quantities(db, line, book.Size, tr))
                    {
                        decimal cost = Cost(line);
                        Stock(db, h.Rows[0][book.Sto], q.Key, q.Value * book.Sign * sign, cost, tr);
                        if (book.Sto2 != null) Stock(db, h.Rows[0][book.Sto2], q.Key, q.Value * book.Sign2 * sign, cost, tr);
                    }
                }
            }
            string source;
            if (RefSources.TryGetValue(book.Detail, out source) && lines.Columns.Contains("RefSheetID") && lines.Columns.Contains("RefDetailID"))
            {
                foreach (DataRow line in lines.Rows)
                {
                    if (line["RefSheetID"] is DBNull || Convert.ToInt32(line["RefSheetID"]) <= 0) continue;
                    db.Execute("update [" + source + "] set RefCount=ifnull(RefCount,0)+@p0, RefQuantity=ifnull(RefQuantity,0)+@p1 where SheetID=@p2 and DetailID=@p3",
                        new object[] { sign, Dec(line["Quantity"]) * sign, line["RefSheetID"], line["RefDetailID"] }, tr);
                }
            }
        }

        /// <summary>
        /// 25070 allotment: posting books no stock; it makes one active allotment receipt (25072, RefSheetID = the
        /// allotment) per target storage with quantities, holding that storage's quantities per size, sent from the
        /// allotment's storage (the receipt moves the stock). The allotment has no undo post (its button is hidden).
        /// </summary>
        private static void Allot(Database db, object id, int sign, SqliteTransaction tr)
        {
            if (sign < 0) return;
            string f = "", sum = "0";
            for (int k = 1; k <= 20; k++)
            {
                f += ", F" + k;
                sum += "+ifnull(s.F" + k + ",0)";
            }
            DataRow h = db.Query("select * from BMT_MoveAllotSheet where SheetID=@p0", new object[] { id }, tr, "h").Rows[0];
            DataTable targets = db.Query("select distinct s.StoID from BMT_MoveAllotDetail_Sto s where s.SheetID=@p0 and " + sum + " > 0 order by s.StoID",
                new object[] { id }, tr, "t");
            int n = 0;
            foreach (DataRow target in targets.Rows)
            {
                object max = db.Scalar("select max(ifnull((select max(SheetID) from BMT_MoveAllotRecvSheet), 0), "
                    + "ifnull((select LastID from SYS_SerialNumber where TableName='BMT_MoveAllotRecvSheet' and LocID=0), 0)) + 1", null, tr);
                int recv = Convert.ToInt32(max);
                db.Execute("insert or replace into SYS_SerialNumber (TableName, LocID, LastID, CodeDate) values ('BMT_MoveAllotRecvSheet', 0, @p0, '')", new object[] { recv }, tr);
                db.Execute(@"insert into BMT_MoveAllotRecvDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID" + f + @", Quantity, Price, Discount, Amount)
                    select @p0, d.DetailID, d.ShowOrder, d.GoodsGroupID, d.ColorID, d.SizeGroupID" + f.Replace(" F", " s.F") + ", " + sum + @", d.Price, ifnull(d.Discount,100),
                    ifnull(d.Price,0)*ifnull(d.Discount,100)*(" + sum + @")/100
                    from BMT_MoveAllotDetail d join BMT_MoveAllotDetail_Sto s on s.SheetID=d.SheetID and s.DetailID=d.DetailID
                    where d.SheetID=@p1 and s.StoID=@p2 and " + sum + " > 0", new object[] { recv, id, target["StoID"] }, tr);
                db.Execute(@"insert into BMT_MoveAllotRecvSheet (SheetID, SheetCode, SheetDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, Remark,
                    Quantity, Amount, SendStorageID, ReceiveStorageID, RefSheetID)
                    select @p0, @p1, @p2, @p2, @p3, -1, @p4, 0, '', sum(Quantity), sum(Amount), @p5, @p6, @p7 from BMT_MoveAllotRecvDetail where SheetID=@p0",
                    new object[] { recv, h["SheetCode"] + "-" + (++n), DateTime.Now.Date, h["AuditorID"], h["SheetLocID"], h["StoID"], target["StoID"], id }, tr);
            }
        }

        private static decimal Dec(object v)
        {
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        private static decimal Cost(DataRow line)
        {
            foreach (string c in CostColumns)
            {
                if (line.Table.Columns.Contains(c) && Dec(line[c]) > 0) return Dec(line[c]);
            }
            return 0;
        }

        /// <summary>SKU id -> quantity of one line (size lines: F1..F20 through the size positions of the style's SKUs).</summary>
        private static Dictionary<int, decimal> Quantities(Database db, DataRow line, bool size, SqliteTransaction tr)
        {
            Dictionary<int, decimal> q = new Dictionary<int, decimal>();
            if (!size)
            {
                if (!(line["GCodeID"] is DBNull) && Dec(line["Quantity"]) != 0) q[Convert.ToInt32(line["GCodeID"])] = Dec(line["Quantity"]);
                return q;
            }
            for (int k = 1; k <= 20; k++)
            {
                decimal n = Dec(line["F" + k]);
                if (n == 0) continue;
                object g = db.Scalar(@"select c.GCodeID from FGT_GoodsCode c join FGT_Goods g on g.GoodsID=c.GoodsID join FGR_GoodsGroupSize z on z.SizeID=c.GSizeID
                    where g.GoodsGroupID=@p0 and g.ColorID=@p1 and z.ShowOrder=@p2", new object[] { line["GoodsGroupID"], line["ColorID"], k }, tr);
                if (g == null || g is DBNull) throw new Exception("款式 " + line["GoodsGroupID"] + " 颜色 " + line["ColorID"] + " 第 " + k + " 个尺码没有条码");
                int id = Convert.ToInt32(g);
                q[id] = (q.ContainsKey(id) ? q[id] : 0) + n;
            }
            return q;
        }

        private static void Stock(Database db, object stoID, int gcodeID, decimal qty, decimal cost, SqliteTransaction tr)
        {
            if (stoID == null || stoID is DBNull || Convert.ToInt32(stoID) <= 0) throw new Exception("单据没有仓库");
            db.Execute("insert or ignore into BMT_Stock (StoID, GCodeID, BalQuantity, BalPrice, YLQuantity) values (@p0, @p1, 0, 0, 0)", new object[] { stoID, gcodeID }, tr);
            if (qty > 0 && cost > 0)
            {
                db.Execute(@"update BMT_Stock set BalPrice = case when BalQuantity + @p2 > 0 and BalQuantity > 0 then (BalQuantity * BalPrice + @p2 * @p3) / (BalQuantity + @p2) else @p3 end
                    where StoID=@p0 and GCodeID=@p1", new object[] { stoID, gcodeID, qty, cost }, tr);
            }
            db.Execute("update BMT_Stock set BalQuantity = BalQuantity + @p2 where StoID=@p0 and GCodeID=@p1", new object[] { stoID, gcodeID, qty }, tr);
        }
    }
}
