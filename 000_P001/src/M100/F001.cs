/*
 * Lets the user pick one open, non-deleted storage from a filterable list and returns it through
 * the public StoID and StoName fields. The Load event fills the list and preselects the user's
 * current storage. Typing in the filter box narrows the same DataView. OK or a double click copies
 * the current row and closes the window with OK. After Cancel, StoID stays -1 and StoName stays
 * empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;

namespace P001.M100
{
    /// <summary>
    /// 默认仓库: choose a storage; after OK, StoID and StoName hold the choice.
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        public int StoID = -1;
        public string StoName = "";

        private DataTable dtSto;
        private TextBox txt_Filter;
        private DataGridView gv_Sto;

        /// <summary>Title of the window.</summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public F001()
        {
            this.Name = "F001";
            this.Text = "默认仓库";
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            txt_Filter = new TextBox();
            txt_Filter.Dock = DockStyle.Top;
            txt_Filter.TextChanged += delegate { ApplyFilter(); };
            gv_Sto = Ui.Grid(true, "StoCode:仓库编号", "StoName:仓库名称");
            gv_Sto.Columns["StoName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gv_Sto.CellDoubleClick += delegate { Choose(); };
            Button btn_OK = Ui.Button("确定");
            btn_OK.Click += delegate { Choose(); };
            Button btn_Cancel = Ui.Button("取消");
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btn_Cancel;

            this.Controls.Add(gv_Sto);
            this.Controls.Add(txt_Filter);
            this.Controls.Add(Ui.ButtonBar(btn_Cancel, btn_OK));
            this.Load += new EventHandler(F001_Load);
        }

        private void F001_Load(object sender, EventArgs e)
        {
            dtSto = Db.Load("FOT_Storage", "select StoID, StoCode, StoName from FOT_Storage"
                + " where coalesce(IsClosed,0)=0 and coalesce(IsDeleted,0)=0 order by StoCode");
            gv_Sto.DataSource = dtSto.DefaultView;
            foreach (DataGridViewRow r in gv_Sto.Rows)
            {
                // Ids are compared as text. When several rows match, the last one stays current.
                if (Convert.ToString(((DataRowView)r.DataBoundItem)["StoID"]) == User.StorageID)
                {
                    gv_Sto.CurrentCell = r.Cells[0];
                }
            }
        }

        private void ApplyFilter()
        {
            // Text typed before Load has filled dtSto is ignored.
            if (dtSto == null)
            {
                return;
            }
            // The text goes into a RowFilter like expression. Quotes are doubled, and [, * and %
            // are wrapped in brackets so they match literally instead of acting as wildcards; for
            // example "A*" becomes "A[*]".
            string v = txt_Filter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            dtSto.DefaultView.RowFilter = v == "" ? "" : "StoCode like '%" + v + "%' or StoName like '%" + v + "%'";
        }

        private void Choose()
        {
            if (gv_Sto.CurrentRow == null)
            {
                return;
            }
            DataRowView drv = (DataRowView)gv_Sto.CurrentRow.DataBoundItem;
            // The current row is read through the view, so with a filter applied this is the row
            // the user sees.
            StoID = Convert.ToInt32(drv["StoID"]);
            StoName = Convert.ToString(drv["StoName"]);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
