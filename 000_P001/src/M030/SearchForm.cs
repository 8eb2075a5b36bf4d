/*
 * Modal goods search window built in code. It shows the rows of GoodsQuery.Find, and for store
 * variants adds a storage picker and an in-stock filter. Load fills the storages and preselects
 * the user's one before the first search. Each later search, by Enter in the code box or the query
 * button, rebinds the grid to a fresh table. The choice reaches the caller through Selected with
 * DialogResult OK, either from a double-clicked row or from 确定. In multi mode 确定 returns the
 * ticked rows, falling back to the current row when none is ticked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace P001.M030
{
    /// <summary>
    /// 商品查询: goods filtered by code/bar code/name; for the store variants the stock of a chosen
    /// storage (only goods in stock, available quantity shown). Rows are ticked and handed back
    /// with 确定 (Selected), or the one double-clicked.
    /// </summary>
    internal class SearchForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly bool withStore;
        private readonly bool multi;
        private TextBox txt_Code;
        private ComboBox cbo_Storage;
        private CheckBox chk_Stock;
        private DataGridView gv_Goods;
        private DataTable dtGoods;

        /// <summary>The chosen rows (same columns as GoodsQuery).</summary>
        public DataTable Selected;

        /// <summary>
        /// The multi flag controls the tick column and the select-all button. Callers read Selected
        /// only after ShowDialog returns OK.
        /// </summary>
        public SearchForm(PopupFormType type, string text, bool multi)
        {
            this.withStore = GoodsQuery.IsStoreType(type);
            this.multi = multi;
            this.Text = withStore ? "从仓库选择商品" : "商品查询";
            this.ClientSize = new Size(820, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyPreview = true;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            Label lbl = new Label();
            lbl.Text = "商品/条码：";
            lbl.SetBounds(6, 9, 72, 20);
            txt_Code = new TextBox();
            txt_Code.SetBounds(80, 6, 160, 22);
            txt_Code.Text = text ?? "";
            // Enter runs the search here and is swallowed, so it goes no further.
            txt_Code.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Search();
                }
            };
            top.Controls.Add(lbl);
            top.Controls.Add(txt_Code);
            // The x position runs left to right: the search button sits at 250, or at 556 after
            // the storage controls take 306 pixels.
            int x = 250;
            if (withStore)
            {
                Label lblSto = new Label();
                lblSto.Text = "仓库：";
                lblSto.SetBounds(x, 9, 40, 20);
                cbo_Storage = new ComboBox();
                cbo_Storage.DropDownStyle = ComboBoxStyle.DropDownList;
                cbo_Storage.SetBounds(x + 40, 6, 170, 22);
                chk_Stock = new CheckBox();
                chk_Stock.Text = "仅有库存";
                // The in-stock filter starts on, so the first store search lists only SKUs with
                // available quantity above zero.
                chk_Stock.Checked = true;
                chk_Stock.SetBounds(x + 216, 7, 84, 20);
                top.Controls.Add(lblSto);
                top.Controls.Add(cbo_Storage);
                top.Controls.Add(chk_Stock);
                x += 306;
            }
            Button btn_Search = Ui.Button("查询");
            btn_Search.SetBounds(x, 4, 70, 26);
            btn_Search.Click += delegate { Search(); };
            top.Controls.Add(btn_Search);

            gv_Goods = Ui.Grid(false);
            gv_Goods.AutoGenerateColumns = false;
            // The tick column is added first, so in multi mode it is column 0. It is bound to
            // IsSelect from GoodsQuery's typed table.
            if (multi)
            {
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                chk.DataPropertyName = "IsSelect";
                chk.HeaderText = "选择";
                chk.Width = 40;
                gv_Goods.Columns.Add(chk);
            }
            string[] cols = withStore
                ? new string[] { "GCodeCode:商品编码", "GoodsCode:货号", "GoodsName:品名", "GSName:尺码", "Unit:单位", "Price:零售价", "UseQuantity:可用数量" }
                : new string[] { "GCodeCode:商品编码", "GoodsCode:货号", "GoodsName:品名", "GSName:尺码", "Unit:单位", "Price:零售价" };
            foreach (string c in cols)
            {
                string[] p = c.Split(':');
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = p[0];
                col.HeaderText = p[1];
                col.ReadOnly = true;
                col.Width = p[0] == "GoodsName" ? 200 : 100;
                gv_Goods.Columns.Add(col);
            }
            gv_Goods.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
            {
                // In multi mode, a double click on the tick column is ignored so that ticking does
                // not also pick the row.
                if (e.RowIndex >= 0 && (!multi || e.ColumnIndex > 0))
                {
                    ChooseCurrent();
                }
            };

            Button btn_All = Ui.Button("全选");
            btn_All.Click += delegate { SelectAll(); };
            btn_All.Visible = multi;
            Button btn_OK = Ui.Button("确定");
            btn_OK.Click += delegate { Choose(); };
            Button btn_Cancel = Ui.Button("取消");
            // 取消 closes the dialog through its DialogResult, and CancelButton maps Esc to it. 确定
            // has none and sets the result in Choose.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btn_Cancel;

            this.Controls.Add(gv_Goods);
            this.Controls.Add(top);
            this.Controls.Add(Ui.ButtonBar(btn_Cancel, btn_OK, btn_All));
            this.Load += new EventHandler(SearchForm_Load);
        }

        private void SearchForm_Load(object sender, EventArgs e)
        {
            if (withStore)
            {
                DataTable sto = Db.Load("FOT_Storage", "select StoID, StoCode, StoName from FOT_Storage"
                    + " where coalesce(IsClosed,0)=0 and coalesce(IsDeleted,0)=0 order by StoCode");
                // The computed column joins code and name for display, while StoID stays the
                // selected value.
                sto.Columns.Add("Text", typeof(string), "StoCode + ' ' + StoName");
                cbo_Storage.DisplayMember = "Text";
                cbo_Storage.ValueMember = "StoID";
                cbo_Storage.DataSource = sto;
                foreach (DataRow r in sto.Rows)
                {
                    // IDs are compared as text against User.StorageID. With no match the combo
                    // keeps its default selection.
                    if (Convert.ToString(r["StoID"]) == User.StorageID)
                    {
                        cbo_Storage.SelectedValue = r["StoID"];
                    }
                }
            }
            Search();
        }

        private void Search()
        {
            // Outside store mode, or with no storage selected, -1 is passed and the stock filter
            // is off.
            int stoID = -1;
            if (withStore && cbo_Storage.SelectedValue != null)
            {
                stoID = Convert.ToInt32(cbo_Storage.SelectedValue);
            }
            // Each search replaces dtGoods, so ticks on earlier results are lost.
            dtGoods = GoodsQuery.Find(txt_Code.Text, false, stoID, withStore && chk_Stock.Checked);
            gv_Goods.DataSource = dtGoods;
        }

        private void SelectAll()
        {
            if (dtGoods == null)
            {
                return;
            }
            // EndEdit commits a checkbox still being edited before the ticks are set.
            gv_Goods.EndEdit();
            foreach (DataRow r in dtGoods.Rows)
            {
                r["IsSelect"] = true;
            }
        }

        private void ChooseCurrent()
        {
            if (gv_Goods.CurrentRow == null || dtGoods == null)
            {
                return;
            }
            // Clone copies only the schema and ImportRow copies the row, so Selected does not
            // share rows with the grid's table.
            DataRow row = ((DataRowView)gv_Goods.CurrentRow.DataBoundItem).Row;
            Selected = dtGoods.Clone();
            Selected.ImportRow(row);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void Choose()
        {
            if (dtGoods == null)
            {
                return;
            }
            // EndEdit commits a pending tick first, so the last click is counted.
            gv_Goods.EndEdit();
            if (!multi)
            {
                ChooseCurrent();
                return;
            }
            Selected = dtGoods.Clone();
            foreach (DataRow r in dtGoods.Rows)
            {
                // Only cells holding a true bool count as ticked.
                if (r["IsSelect"] is bool && (bool)r["IsSelect"])
                {
                    Selected.ImportRow(r);
                }
            }
            // With nothing ticked, the focused row is returned instead. If there is no focused row
            // either, the dialog stays open.
            if (Selected.Rows.Count == 0)
            {
                ChooseCurrent();
                return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
