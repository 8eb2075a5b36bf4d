/*
 * Card picker over the first table of the given DataSet. A read-only grid shows whichever of six
 * known columns that table has. Double-click, Enter and 确定 all call Choose, which puts the current
 * DataRow in Tag and closes with DialogResult.OK. 取消 or Esc closes with Cancel and leaves Tag
 * untouched, so the caller reads Tag only after OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P050.M010
{
    /// <summary>
    /// 选择会员卡: the cards found for one entry (first table of the DataSet); OK returns the chosen
    /// DataRow in Tag.
    /// </summary>
    public class F028 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This field references the caller's table and is not a copy, so the returned row belongs
        /// to the caller's DataSet.
        /// </summary>
        private readonly DataTable dtCard;
        private DataGridView gv_Card;

        public F028(DataSet ds)
        {
            this.Name = "F028";
            this.Text = "选择会员卡";
            this.ClientSize = new Size(640, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            this.dtCard = ds.Tables[0];

            gv_Card = new DataGridView();
            gv_Card.Dock = DockStyle.Fill;
            gv_Card.ReadOnly = true;
            gv_Card.AllowUserToAddRows = false;
            gv_Card.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gv_Card.MultiSelect = false;
            gv_Card.BackgroundColor = Color.White;
            // Turning off generation keeps columns outside the list below from appearing.
            gv_Card.AutoGenerateColumns = false;
            string[,] cols = { { "CardCode", "卡号" }, { "CardName", "卡类型" }, { "VIPCode", "会员编号" }, { "VIPName", "会员姓名" },
                               { "Mobile", "手机" }, { "Point", "积分" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                // Columns missing from the result are skipped. For example, a result without Point
                // shows five columns.
                if (dtCard.Columns.Contains(cols[i, 0]))
                {
                    DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                    c.DataPropertyName = cols[i, 0];
                    c.HeaderText = cols[i, 1];
                    gv_Card.Columns.Add(c);
                }
            }
            gv_Card.DataSource = dtCard;
            gv_Card.CellDoubleClick += delegate { Choose(); };
            gv_Card.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marking the key handled stops the grid from acting on Enter itself, so the
                    // highlighted row is the one chosen.
                    e.Handled = true;
                    Choose();
                }
            };

            Button btn_OK = new Button();
            btn_OK.Text = "确定";
            btn_OK.Size = new Size(80, 26);
            btn_OK.Click += delegate { Choose(); };
            Button btn_Cancel = new Button();
            btn_Cancel.Text = "取消";
            btn_Cancel.Size = new Size(80, 26);
            // This DialogResult closes the form as Cancel, and making it CancelButton lets Esc do
            // the same.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btn_Cancel;
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Bottom;
            bar.FlowDirection = FlowDirection.RightToLeft;
            bar.Height = 36;
            // Added first into right-to-left flow, 取消 is rightmost and 确定 sits to its left.
            bar.Controls.Add(btn_Cancel);
            bar.Controls.Add(btn_OK);
            this.Controls.Add(gv_Card);
            this.Controls.Add(bar);
        }

        private void Choose()
        {
            // When the list is empty there is no current row, so nothing is chosen and the dialog
            // stays open.
            if (gv_Card.CurrentRow == null)
            {
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView, and its Row
            // is the caller's row.
            this.Tag = ((DataRowView)gv_Card.CurrentRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
