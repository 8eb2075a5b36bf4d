using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace P001.M030
{
    /// <summary>
    /// 商品编码 cell editor of the detail grids: a typed code or bar code (Enter or leaving the cell)
    /// or the button looks the goods up (FGT_GoodsCode + FGT_Goods); a unique match is taken at
    /// once, otherwise the goods search opens. The chosen goods' columns are written into the
    /// current line of DataSource as FieldsList says (line column ← goods column).
    /// </summary>
    public class RepositoryItemButtonEditBase : RepositoryItemButtonEdit
    {
        public PopupFormType PopupTypeStyle = PopupFormType.NONE;

        public Fields[] FieldsList;

        /// <summary>The lines (bsDetail); its current row receives the goods.</summary>
        public BindingSource DataSource;

        /// <summary>The line column edited by the cell ("GCodeCode").</summary>
        public string DataMember = "";

        protected override BaseEdit CreateEditorInstance()
        {
            return new GoodsCodeEdit();
        }

        /// <summary>The storage of the sheet header (for the stock cost of the store variants), -1 when unknown.</summary>
        internal int HeaderStorage()
        {
            BindingSource head = DataSource == null ? null : DataSource.DataSource as BindingSource;
            DataRowView drv = head == null ? null : head.Current as DataRowView;
            if (drv == null)
            {
                return -1;
            }
            foreach (string col in new string[] { "OutStoID", "SendStorageID", "InStoID", "StoID" })
            {
                int id;
                if (drv.Row.Table.Columns.Contains(col) && int.TryParse(Convert.ToString(drv[col]), out id))
                {
                    return id;
                }
            }
            return -1;
        }

        /// <summary>Writes the goods row into the current line; returns the value for the edited column.</summary>
        internal object Apply(DataRow goods)
        {
            object shown = goods.Table.Columns.Contains("GCodeCode") ? goods["GCodeCode"] : null;
            DataRowView drv = DataSource == null ? null : DataSource.Current as DataRowView;
            if (drv == null || FieldsList == null)
            {
                return shown;
            }
            DataRow line = drv.Row;
            foreach (Fields f in FieldsList)
            {
                if (f == null || !goods.Table.Columns.Contains(f.PopupField) || !line.Table.Columns.Contains(f.FormField))
                {
                    continue;
                }
                object v = goods[f.PopupField];
                line[f.FormField] = v ?? DBNull.Value;
                if (f.FormField == DataMember)
                {
                    shown = v;
                }
            }
            return shown;
        }

        /// <summary>The line's current value of the edited column.</summary>
        internal object CurrentValue()
        {
            DataRowView drv = DataSource == null ? null : DataSource.Current as DataRowView;
            if (drv == null || string.IsNullOrEmpty(DataMember) || !drv.Row.Table.Columns.Contains(DataMember))
            {
                return null;
            }
            return drv[DataMember];
        }
    }

    /// <summary>The editor control of a RepositoryItemButtonEditBase cell.</summary>
    internal class GoodsCodeEdit : ButtonEdit
    {
        private bool busy;

        private RepositoryItemButtonEditBase Item
        {
            get { return base.Properties as RepositoryItemButtonEditBase; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && IsModified && Item != null && !Item.ReadOnly)
            {
                Lookup(false);
            }
            base.OnKeyDown(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsModified && Item != null && !Item.ReadOnly)
            {
                Lookup(false);
            }
            base.OnValidating(e);
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (Item != null && !Item.ReadOnly)
            {
                Lookup(true);
            }
        }

        /// <summary>Looks the typed code up; search = always show the search window.</summary>
        private void Lookup(bool search)
        {
            if (busy)
            {
                return;
            }
            busy = true;
            try
            {
                RepositoryItemButtonEditBase item = Item;
                string text = Convert.ToString(EditValue).Trim();
                DataRow goods = null;
                if (!search && text.Length > 0)
                {
                    DataTable dt = GoodsQuery.Find(text, true, item.HeaderStorage(), false);
                    if (dt.Rows.Count == 1)
                    {
                        goods = dt.Rows[0];
                    }
                }
                if (goods == null && (search || text.Length > 0))
                {
                    using (SearchForm frm = new SearchForm(item.PopupTypeStyle, text, false))
                    {
                        if (frm.ShowDialog(FindForm()) == DialogResult.OK && frm.Selected != null && frm.Selected.Rows.Count > 0)
                        {
                            goods = frm.Selected.Rows[0];
                        }
                    }
                }
                if (goods != null)
                {
                    if (GoodsQuery.IsStoreType(item.PopupTypeStyle) && goods.Table.Columns.Contains("CostPrice") && item.HeaderStorage() >= 0)
                    {
                        DataTable st = GoodsQuery.Find(Convert.ToString(goods["GCodeCode"]), true, item.HeaderStorage(), false);
                        if (st.Rows.Count > 0)
                        {
                            goods = st.Rows[0];
                        }
                    }
                    EditValue = item.Apply(goods);
                }
                else if (!search)
                {
                    EditValue = item.CurrentValue();
                }
                IsModified = false;
            }
            finally
            {
                busy = false;
            }
        }
    }
}
