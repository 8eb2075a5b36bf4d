/*
 * Builds a read-only window listing the sheets linked to one transfer sheet: the sheets its detail
 * lines were copied from, and the sheets whose lines point back at it. The constructor lays out
 * the grid and a close bar, then asks Links for the linked tables of the tracked sheet type and
 * for that sheet's own detail table. It runs one query per link and adds every returned sheet to a
 * DataTable, which is bound to the grid once all links are read. StatusText turns a numeric status
 * into its caption.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P001.M150
{
    /// <summary>
    /// 单据跟踪: the sheets a transfer sheet was copied from and the sheets copied from it
    /// (detail lines whose RefSheetID/RefSheetTypeID point at the other sheet).
    /// trackName: Track_MoveRequest (调拨请求单), Track_MoveSend (调拨发出单), Track_MoveReceive (调拨接收单).
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>One link of the chain: the other sheet's tables and the type its lines carry.</summary>
        private class Link
        {
            /// <summary>
            /// Header and Detail are table names spliced straight into the query text; Relation and
            /// SheetText only fill display columns.
            /// </summary>
            public string Relation, SheetText, Header, Detail;
            public int RefType;
            public bool Upstream;

            public Link(bool upstream, string sheetText, string header, string detail, int refType)
            {
                Upstream = upstream;
                Relation = upstream ? "来源单据" : "后续单据";
                SheetText = sheetText;
                Header = header;
                Detail = detail;
                RefType = refType;
            }
        }

        private DataGridView gv_Track;

        public F001(string trackName, int sheetID)
        {
            this.Name = "F001";
            this.Text = "单据跟踪";
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.StartPosition = FormStartPosition.CenterScreen;
            // The names before the colons match the DataTable columns built below; SheetID is kept
            // in the table but gets no grid column here.
            gv_Track = Ui.Grid(true, "Relation:关系", "SheetText:单据类型", "SheetCode:单据号", "SheetDate:单据日期", "Status:状态", "Quantity:数量");
            gv_Track.Columns["SheetDate"].DefaultCellStyle.Format = "yyyy-MM-dd";
            Button btn_Close = Ui.Button("关闭");
            btn_Close.Click += delegate { Close(); };
            this.Controls.Add(gv_Track);
            this.Controls.Add(Ui.ButtonBar(btn_Close));

            DataTable dt = new DataTable("Track");
            dt.Columns.Add("Relation", typeof(string));
            dt.Columns.Add("SheetText", typeof(string));
            dt.Columns.Add("SheetID", typeof(int));
            dt.Columns.Add("SheetCode", typeof(string));
            dt.Columns.Add("SheetDate", typeof(DateTime));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("Quantity", typeof(decimal));
            string own;
            foreach (Link link in Links(trackName, out own))
            {
                // Quantity is a per-sheet sum over the link's detail lines, so a sheet with no
                // lines yields null, which becomes 0 when the row is added.
                string sql = "select h.SheetID, h.SheetCode, h.SheetDate, h.StatusID,"
                    + " (select sum(x.Quantity) from " + link.Detail + " x where x.SheetID=h.SheetID) Quantity from " + link.Header + " h where h.SheetID in ";
                // Upstream, the tracked sheet's own lines name their sources in RefSheetID.
                // Downstream, the other table's lines name the tracked sheet. RefSheetTypeID keeps
                // ids of other sheet types out: tracking send sheet 15 finds receive lines with
                // RefSheetID 15 and type 25040.
                sql += link.Upstream
                    ? "(select d.RefSheetID from " + own + " d where d.SheetID=@p0 and d.RefSheetTypeID=@p1)"
                    : "(select d.SheetID from " + link.Detail + " d where d.RefSheetID=@p0 and d.RefSheetTypeID=@p1)";
                // @p0 takes sheetID and @p1 the link's RefType, in that order.
                foreach (DataRow r in Db.Load("Track", sql + " order by h.SheetCode", sheetID, link.RefType).Rows)
                {
                    // A SheetDate that is not a DateTime is stored as DBNull, so the typed column
                    // accepts the row.
                    dt.Rows.Add(link.Relation, link.SheetText, Convert.ToInt32(r["SheetID"]), r["SheetCode"],
                        r["SheetDate"] is DateTime ? r["SheetDate"] : DBNull.Value, StatusText(r["StatusID"]),
                        r["Quantity"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Quantity"]));
                }
            }
            // All rows become Unchanged before binding.
            dt.AcceptChanges();
            gv_Track.DataSource = dt;
        }

        /// <summary>The links of a sheet type; own = the detail table of the tracked sheet.</summary>
        private static Link[] Links(string trackName, out string own)
        {
            // Each link's RefType equals the one the opposite sheet type uses for the same pair,
            // e.g. 25030 between request and send in both directions.
            switch (trackName)
            {
                case "Track_MoveRequest":
                    own = "BMT_MoveRequestDetail";
                    return new Link[]
                    {
                        new Link(true, "门店请货单", "BCT_PosRequireSheet", "BCT_PosRequireDetail", 26030),
                        new Link(false, "调拨发出单", "BMT_MoveSendSheet", "BMT_MoveSendDetail", 25030)
                    };
                case "Track_MoveSend":
                    own = "BMT_MoveSendDetail";
                    return new Link[]
                    {
                        new Link(true, "调拨请求单", "BMT_MoveRequestSheet", "BMT_MoveRequestDetail", 25030),
                        new Link(false, "调拨接收单", "BMT_MoveReceiveSheet", "BMT_MoveReceiveDetail", 25040)
                    };
                case "Track_MoveReceive":
                    own = "BMT_MoveReceiveDetail";
                    return new Link[]
                    {
                        new Link(true, "调拨发出单", "BMT_MoveSendSheet", "BMT_MoveSendDetail", 25040)
                    };
                // An unknown trackName yields no links, so no query runs and the grid shows an
                // empty table.
                default:
                    own = "";
                    return new Link[0];
            }
        }

        private static string StatusText(object status)
        {
            switch (Convert.ToString(status))
            {
                case "0": return "活动";
                case "1": return "已过账";
                case "2": return "已取消";
                case "3": return "非活动";
                case "4": return "过帐发出";
                case "5": return "撤消过帐发出";
                case "6": return "过帐失败";
                case "7": return "锁定";
                // Codes not listed are shown as their raw text.
                default: return Convert.ToString(status);
            }
        }
    }
}
