/*
 * Asks for one discount percent and applies it to a sheet's lines. 确定 checks that the input is a
 * number from 0 to 100. It then either hands the invariant-culture text to updateDiscountEvent,
 * or, with no subscriber, writes the decimal into the Discount column of dt's rows for sheetID.
 * Either way the window closes with OK. The second path needs dt, and usually sheetID, to be set
 * before the window is shown.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace P001.M120
{
    /// <summary>
    /// 修改折扣: asks for one discount (percent, 100 = none) for all lines of the sheet. With
    /// updateDiscountEvent subscribed the sheet applies it; otherwise it is written into the
    /// Discount of dt's lines of sheetID.
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        public delegate void UpdateDiscountEvent(string discount);

        public event UpdateDiscountEvent updateDiscountEvent;

        /// <summary>Detail lines (when no handler applies the discount).</summary>
        public DataTable dt;

        /// <summary>Sheet whose lines get the discount.</summary>
        public string sheetID;

        private GroupBox gb_Discount;
        private TextBox txt_Discount;

        /// <summary>Caption of the input group.</summary>
        public string GroupText
        {
            get { return gb_Discount.Text; }
            set { gb_Discount.Text = value; }
        }

        public F001()
        {
            this.Name = "F001";
            this.Text = "修改折扣";
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            gb_Discount = new GroupBox();
            gb_Discount.Dock = DockStyle.Fill;
            gb_Discount.Text = "修改折扣";
            Label lbl = new Label();
            lbl.Text = "折扣(%)：";
            lbl.SetBounds(16, 32, 70, 20);
            txt_Discount = new TextBox();
            txt_Discount.SetBounds(90, 28, 120, 22);
            // 100 is the starting value and means no discount.
            txt_Discount.Text = "100";
            gb_Discount.Controls.Add(lbl);
            gb_Discount.Controls.Add(txt_Discount);

            Button btn_OK = Ui.Button("确定");
            btn_OK.Click += new EventHandler(btn_OK_Click);
            Button btn_Cancel = Ui.Button("取消");
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.Controls.Add(gb_Discount);
            this.Controls.Add(Ui.ButtonBar(btn_Cancel, btn_OK));
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            decimal discount;
            // Parsing uses the user's culture, so "85,5" is 85.5 where the comma is the decimal
            // separator. Values below 0 or above 100 keep the window open.
            if (!decimal.TryParse(txt_Discount.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out discount)
                || discount < 0 || discount > 100)
            {
                MessageBox.Show("请输入 0 到 100 之间的折扣", "系统提示");
                txt_Discount.Focus();
                return;
            }
            // The handler gets culture-independent text, so 85.5 becomes "85.5" whatever the
            // user's culture.
            string text = discount.ToString(CultureInfo.InvariantCulture);
            if (updateDiscountEvent != null)
            {
                updateDiscountEvent(text);
            }
            else if (dt != null && dt.Columns.Contains("Discount"))
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Deleted rows are skipped, because their values cannot be read. A null
                    // sheetID updates every row; otherwise rows are matched by SheetID as text.
                    if (r.RowState != DataRowState.Deleted && (sheetID == null || Convert.ToString(r["SheetID"]) == sheetID))
                    {
                        r["Discount"] = discount;
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
