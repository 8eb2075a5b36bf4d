/*
 * Factory helpers that build pieces of the module's windows: a docked DataGridView whose columns
 * come from "field:caption" strings, a bottom bar that lays buttons out right to left, and a
 * fixed-size button. Each call returns a new control that has no parent; the caller adds it to its
 * own form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace P001
{
    /// <summary>The small pieces the module's windows are built from.</summary>
    internal static class Ui
    {
        /// <summary>A grid filling its parent; columns "field:caption" (none = generated from the data).</summary>
        public static DataGridView Grid(bool readOnly, params string[] columns)
        {
            DataGridView g = new DataGridView();
            g.Dock = DockStyle.Fill;
            g.ReadOnly = readOnly;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowHeadersWidth = 24;
            // Read-only grids select whole rows, as a picker would; editable grids select single
            // cells so that one value can be edited.
            g.SelectionMode = readOnly ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            g.MultiSelect = false;
            g.BackgroundColor = Color.White;
            // Columns are generated from the bound data only when no column specs are passed.
            // Otherwise only the listed columns show, even if the table holds more.
            g.AutoGenerateColumns = columns.Length == 0;
            foreach (string c in columns)
            {
                // For example, "Price:零售价" binds field Price under the caption 零售价, while "Price"
                // alone uses Price as its caption. Any text after a second colon is ignored.
                string[] p = c.Split(':');
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = p[0];
                col.Name = p[0];
                col.HeaderText = p.Length > 1 ? p[1] : p[0];
                col.Width = 110;
                g.Columns.Add(col);
            }
            return g;
        }

        /// <summary>A bottom panel of buttons laid right to left.</summary>
        public static FlowLayoutPanel ButtonBar(params Button[] buttons)
        {
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.Dock = DockStyle.Bottom;
            // With right-to-left flow, the first button passed ends up rightmost.
            p.FlowDirection = FlowDirection.RightToLeft;
            p.Height = 36;
            p.Padding = new Padding(4);
            foreach (Button b in buttons)
            {
                p.Controls.Add(b);
            }
            return p;
        }

        public static Button Button(string text)
        {
            Button b = new Button();
            b.Text = text;
            b.Width = 80;
            b.Height = 26;
            return b;
        }
    }
}
