/*
 * Shows a loaded table in a grid under a text box and reports the row the user chooses. Bind sets
 * the table, its "field:caption" columns and a fixed filter. ApplyFilter then combines that filter
 * with one built from the typed text and puts the result on the table's DefaultView, which is what
 * the grid is bound to. Double click, Enter in the grid and Enter in the box all end in
 * PickCurrent, which raises Picked with the DataRow behind the chosen grid row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P001.M010
{
    /// <summary>
    /// Content of a popup: a filter box (typed text narrows the rows by code or name) over the
    /// list; double click or Enter picks the row.
    /// </summary>
    internal class PopupList : UserControl
    {
        /// <summary>DataGridView whose Enter picks the current row instead of moving down.</summary>
        private class PickGrid : DataGridView
        {
            public event EventHandler Pick;

            /// <summary>
            /// The key code is masked out of keyData, so Enter with a modifier also picks. The key
            /// is consumed, so the grid does not move down a row; other keys keep their normal
            /// handling.
            /// </summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter)
                {
                    if (Pick != null) Pick(this, EventArgs.Empty);
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        private readonly TextBox txt_Filter;
        private readonly PickGrid gv_List;
        /// <summary>
        /// Table last given to Bind; ApplyFilter does nothing until it is set.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// The "field:caption" specs from Bind; TextFilter matches typed text only against the
        /// first two of them.
        /// </summary>
        private string[] columns = new string[0];
        private string baseFilter = "";

        /// <summary>Raised with the row the user picked.</summary>
        public event Action<DataRow> Picked;

        public PopupList()
        {
            this.Size = new Size(420, 260);
            txt_Filter = new TextBox();
            txt_Filter.Dock = DockStyle.Top;
            txt_Filter.TextChanged += delegate { ApplyFilter(); };
            txt_Filter.KeyDown += new KeyEventHandler(txt_Filter_KeyDown);
            gv_List = new PickGrid();
            gv_List.Dock = DockStyle.Fill;
            gv_List.ReadOnly = true;
            gv_List.AllowUserToAddRows = false;
            gv_List.AllowUserToDeleteRows = false;
            gv_List.AutoGenerateColumns = false;
            gv_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gv_List.MultiSelect = false;
            gv_List.RowHeadersVisible = false;
            gv_List.BackgroundColor = Color.White;
            // A double click on the column header has RowIndex -1 and picks nothing.
            gv_List.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) PickCurrent(); };
            gv_List.Pick += delegate { PickCurrent(); };
            // The grid is added before the box so that the Fill grid takes only the space left
            // under the top-docked box.
            this.Controls.Add(gv_List);
            this.Controls.Add(txt_Filter);
        }

        /// <summary>Shows table with the columns "field:caption"; filterBase (FilterString) always applies.</summary>
        public void Bind(DataTable table, string[] columns, string filterBase, string text)
        {
            this.table = table;
            this.columns = columns;
            this.baseFilter = filterBase ?? "";
            gv_List.DataSource = null;
            gv_List.Columns.Clear();
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                // Specs whose field is not in the table are skipped, so a longer caption list
                // still binds to a narrower table.
                if (!table.Columns.Contains(p[0]))
                {
                    continue;
                }
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = p[0];
                // A spec without a caption, as built from plain column names, uses the field name
                // as header.
                col.HeaderText = p.Length > 1 ? p[1] : p[0];
                col.Width = 120;
                gv_List.Columns.Add(col);
            }
            if (gv_List.Columns.Count > 0)
            {
                gv_List.Columns[gv_List.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            gv_List.DataSource = table.DefaultView;
            // Setting Text raises TextChanged only when the text differs, so ApplyFilter is called
            // explicitly as well to cover an unchanged text.
            txt_Filter.Text = text ?? "";
            ApplyFilter();
        }

        public void FocusFilter()
        {
            txt_Filter.Focus();
            txt_Filter.SelectionStart = txt_Filter.Text.Length;
        }

        private void ApplyFilter()
        {
            if (table == null)
            {
                return;
            }
            string typed = PopupQuery.TextFilter(table, columns, txt_Filter.Text);
            string f = baseFilter.Trim();
            if (typed != "")
            {
                // Example: base "StoTypeID=3" and typed "01" give "(StoTypeID=3) and
                // (Convert([StoCode], 'System.String') like '%01%' or Convert([StoName],
                // 'System.String') like '%01%')".
                f = f == "" ? typed : "(" + f + ") and (" + typed + ")";
            }
            try
            {
                table.DefaultView.RowFilter = f;
            }
            catch (Exception)
            {
                // If DataView rejects the combined expression, only the typed-text part is
                // applied.
                table.DefaultView.RowFilter = typed;
            }
        }

        private void txt_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves into the grid only when there is a row to land on.
            if (e.KeyCode == Keys.Down && gv_List.Rows.Count > 0)
            {
                e.Handled = true;
                gv_List.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // SuppressKeyPress keeps the Enter from reaching the text box as a key press.
                e.SuppressKeyPress = true;
                PickCurrent();
            }
        }

        private void PickCurrent()
        {
            DataGridViewRow r = gv_List.CurrentRow;
            // With no current row the first visible row is picked; an empty grid picks nothing.
            if (r == null && gv_List.Rows.Count > 0)
            {
                r = gv_List.Rows[0];
            }
            if (r != null && Picked != null)
            {
                Picked(((DataRowView)r.DataBoundItem).Row);
            }
        }
    }
}
