/*
 * Lets the user reorder a sheet's lines and then renumbers them. The constructor takes the rows
 * behind bsDetail, sorts them by their current number into the private list rows, and Fill redraws
 * the grid from that list. Move swaps two list entries and redraws. Only 确定 writes 1..n back into
 * the rows and refreshes the binding, so Cancel leaves the rows untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace P001.M110
{
    /// <summary>
    /// 重置单据条目序号: shows the sheet's lines in their order; rows can be moved up and down;
    /// 确定 numbers orderField 1..n in the shown order.
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        private readonly BindingSource bsDetail;
        private readonly string orderField;
        private readonly List<DataRow> rows = new List<DataRow>();
        private readonly List<string> fields = new List<string>();
        private DataGridView gv_Order;

        /// <param name="bsDetail">the lines of the current sheet</param>
        /// <param name="captions">shown columns: field → caption</param>
        /// <param name="orderField">the line-number column ("ShowOrder")</param>
        public F001(BindingSource bsDetail, Hashtable captions, string orderField)
        {
            this.bsDetail = bsDetail;
            this.orderField = orderField;
            this.Name = "F001";
            this.Text = "重置单据条目序号";
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.StartPosition = FormStartPosition.CenterParent;

            gv_Order = Ui.Grid(true);
            gv_Order.Columns.Add("No", "序号");
            // fields lines up with the grid columns by index. The order field feeds the 序号 column,
            // followed by one field per caption, so Fill can add each row as one array.
            fields.Add(orderField);
            foreach (DictionaryEntry de in captions)
            {
                fields.Add(Convert.ToString(de.Key));
                gv_Order.Columns.Add(Convert.ToString(de.Key), Convert.ToString(de.Value));
            }
            Button btn_Up = Ui.Button("上移");
            btn_Up.Click += delegate { Move(-1); };
            Button btn_Down = Ui.Button("下移");
            btn_Down.Click += delegate { Move(1); };
            Button btn_OK = Ui.Button("确定");
            btn_OK.Click += new EventHandler(btn_OK_Click);
            Button btn_Cancel = Ui.Button("取消");
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btn_Cancel;
            this.Controls.Add(gv_Order);
            this.Controls.Add(Ui.ButtonBar(btn_Cancel, btn_OK, btn_Down, btn_Up));

            foreach (object o in bsDetail.List)
            {
                DataRowView drv = o as DataRowView;
                // Deleted and detached rows are left out, because a deleted row's current values
                // cannot be read.
                if (drv != null && drv.Row.RowState != DataRowState.Deleted && drv.Row.RowState != DataRowState.Detached)
                {
                    rows.Add(drv.Row);
                }
            }
            rows.Sort(delegate (DataRow a, DataRow b) { return OrderOf(a).CompareTo(OrderOf(b)); });
            Fill(0);
        }

        private decimal OrderOf(DataRow r)
        {
            decimal d;
            // Rows without the column, or whose number does not parse, get decimal.MaxValue and
            // sort last. For example, numbers 2, empty, 1 are ordered as 1, 2, empty.
            return r.Table.Columns.Contains(orderField) && decimal.TryParse(Convert.ToString(r[orderField]), out d) ? d : decimal.MaxValue;
        }

        private void Fill(int current)
        {
            gv_Order.Rows.Clear();
            foreach (DataRow r in rows)
            {
                object[] cells = new object[fields.Count];
                for (int i = 0; i < fields.Count; i++)
                {
                    cells[i] = r.Table.Columns.Contains(fields[i]) ? r[fields[i]] : null;
                }
                gv_Order.Rows.Add(cells);
            }
            // Keeps the moved row selected after the grid is rebuilt.
            if (current >= 0 && current < gv_Order.Rows.Count)
            {
                gv_Order.CurrentCell = gv_Order.Rows[current].Cells[0];
            }
        }

        private void Move(int step)
        {
            if (gv_Order.CurrentRow == null)
            {
                return;
            }
            int i = gv_Order.CurrentRow.Index;
            int j = i + step;
            // Moving the first row up or the last row down does nothing. For example, with three
            // rows, Move(1) on index 2 gives j = 3 and returns.
            if (j < 0 || j >= rows.Count)
            {
                return;
            }
            DataRow t = rows[i];
            rows[i] = rows[j];
            rows[j] = t;
            Fill(j);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Commits any edit still in progress on the bound lines before their numbers are
            // written.
            bsDetail.EndEdit();
            for (int i = 0; i < rows.Count; i++)
            {
                DataColumn col = rows[i].Table.Columns[orderField];
                // The number is converted to the column's own type, for example 3 becomes 3m in a
                // decimal column, so the comparison and the assignment fit the column.
                object no = Convert.ChangeType(i + 1, col.DataType);
                // Rows that already hold their number are not assigned, so they keep their row
                // state.
                if (!no.Equals(rows[i][col]))
                {
                    rows[i][col] = no;
                }
            }
            // Tells the controls bound to bsDetail to reread the rows whose values changed.
            bsDetail.ResetBindings(false);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
