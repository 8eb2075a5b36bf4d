/*
 * Price-tag dialog for one sheet. The constructor reads the sheet's code from the header table and
 * its lines from the detail table, joined to goods groups and colours. It copies the lines into
 * dtLines, starting each line's copy count at its quantity, and binds them to a grid in which only
 * that count can be edited. 打印 and 预览 expand every line into as many tag rows as its count. They
 * add the sheet code to each row and pass the set to DevPrint.PrintDevReport with op 0 or 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevReport;

namespace P040.M020
{
    /// <summary>
    /// 打印价签: the lines of a size-matrix sheet (style + colour, price, quantity) with the number
    /// of tags to print per line (the line's quantity to start with); 打印 / 预览 hand one row per
    /// tag to the report renderer.
    /// </summary>
    public class F004 : DevExpress.XtraEditors.XtraForm
    {
        private const string ReportID = "R040.M020.R004";
        /// <summary>
        /// The column order matters: the grid captions below are assigned by index, and PrintTags
        /// adds rows by position.
        /// </summary>
        private readonly DataTable dtLines;
        private readonly string sheetCode;
        private DataGridView gv_Tag;

        /// <param name="sheetID">the sheet</param>
        /// <param name="headerTable">its header table (e.g. BMT_OtherInSizeSheet)</param>
        /// <param name="detailTable">its line table (e.g. BMT_OtherInSizeDetail)</param>
        public F004(int sheetID, string headerTable, string detailTable)
        {
            this.Name = "F004";
            this.Text = "打印价签";
            this.ClientSize = new Size(720, 420);
            this.StartPosition = FormStartPosition.CenterParent;

            RemotingUtility.IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
            DataTable head = da.DataSetLoad(User.HostName, "Sheet", "select SheetCode from " + headerTable + " where SheetID=@p0",
                new object[] { sheetID }).Tables[0];
            // If no header row exists, sheetCode is left blank instead of throwing.
            sheetCode = head.Rows.Count == 0 ? "" : head.Rows[0]["SheetCode"].ToString();
            DataTable src = da.DataSetLoad(User.HostName, "Lines",
                "select d.ShowOrder, g.GoodsGroupCode, g.GoodsGroupName, c.Code ColorCode, c.Name ColorName, g.Unit, d.Price, d.Quantity"
                + " from " + detailTable + " d left join FGT_GoodsGroup g on g.GoodsGroupID=d.GoodsGroupID"
                + " left join FGD_GoodsColor c on c.ID=d.ColorID where d.SheetID=@p0 order by d.ShowOrder",
                new object[] { sheetID }).Tables[0];

            dtLines = new DataTable("Lines");
            dtLines.Columns.Add("GoodsGroupCode", typeof(string));
            dtLines.Columns.Add("GoodsGroupName", typeof(string));
            dtLines.Columns.Add("ColorCode", typeof(string));
            dtLines.Columns.Add("ColorName", typeof(string));
            dtLines.Columns.Add("Unit", typeof(string));
            dtLines.Columns.Add("Price", typeof(decimal));
            dtLines.Columns.Add("Copies", typeof(int));
            foreach (DataRow r in src.Rows)
            {
                decimal qty = r["Quantity"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Quantity"]);
                dtLines.Rows.Add(r["GoodsGroupCode"], r["GoodsGroupName"], r["ColorCode"], r["ColorName"], r["Unit"],
                    r["Price"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Price"]), (int)Math.Max(0m, Math.Ceiling(qty)));
            }
            dtLines.AcceptChanges();

            gv_Tag = new DataGridView();
            gv_Tag.Dock = DockStyle.Fill;
            gv_Tag.AllowUserToAddRows = false;
            gv_Tag.AllowUserToDeleteRows = false;
            gv_Tag.BackgroundColor = Color.White;
            gv_Tag.DataSource = dtLines;
            string[] captions = { "款号", "品名", "颜色编号", "颜色", "单位", "零售价", "打印份数" };
            for (int i = 0; i < gv_Tag.Columns.Count && i < captions.Length; i++)
            {
                gv_Tag.Columns[i].HeaderText = captions[i];
                // Only index 6, Copies, stays editable.
                gv_Tag.Columns[i].ReadOnly = i != 6;
            }

            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Bottom;
            bar.FlowDirection = FlowDirection.RightToLeft;
            bar.Height = 36;
            // The flow is right to left, so 关闭 sits rightmost, then 预览, then 打印.
            bar.Controls.Add(MakeButton("关闭", delegate { Close(); }));
            // op 1 is passed for preview and op 0 for print.
            bar.Controls.Add(MakeButton("预览", delegate { PrintTags(1); }));
            bar.Controls.Add(MakeButton("打印", delegate { PrintTags(0); }));
            this.Controls.Add(gv_Tag);
            this.Controls.Add(bar);
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Size = new Size(80, 26);
            b.Click += click;
            return b;
        }

        /// <summary>One row per tag: each line repeated by its number of copies.</summary>
        private void PrintTags(int op)
        {
            // EndEdit commits a copy count that is still being typed, so it is included in the
            // tags.
            gv_Tag.EndEdit();
            DataSet ds = new DataSet("PriceTag");
            // Clone copies the schema without rows. Removing Copies and appending SheetCode gives
            // the six line fields followed by the code, which is the order of the Rows.Add below.
            DataTable tags = dtLines.Clone();
            tags.TableName = "PriceTag";
            tags.Columns.Remove("Copies");
            tags.Columns.Add("SheetCode", typeof(string));
            foreach (DataRow r in dtLines.Rows)
            {
                // For example, a line with 3 copies yields three identical tag rows. A null, zero
                // or negative count yields none, because the loop never runs.
                int copies = r["Copies"] == DBNull.Value ? 0 : Convert.ToInt32(r["Copies"]);
                for (int i = 0; i < copies; i++)
                {
                    tags.Rows.Add(r["GoodsGroupCode"], r["GoodsGroupName"], r["ColorCode"], r["ColorName"], r["Unit"], r["Price"], sheetCode);
                }
            }
            // If every count is zero, a message is shown and the report is not called.
            if (tags.Rows.Count == 0)
            {
                MessageBox.Show("没有需要打印的价签", "系统提示");
                return;
            }
            ds.Tables.Add(tags);
            DevPrint.PrintDevReport(op, ReportID, ds);
        }
    }
}
