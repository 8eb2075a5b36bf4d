/*
 * A fixed dialog that gathers up to four prefix filters on goods columns and a zero-stock flag.
 * Pressing OK builds a one-table DataSet from the non-empty filters and an and-joined like
 * fragment, raises goodsSelectEvent with both and the flag, then closes with DialogResult.OK. A
 * handler has to be attached before OK is pressed. Cancel closes without raising the event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HX.PublicModule.PublicForm
{
    /// <summary>
    /// 商品范围选择：按款号、品牌、季节、颜色（View_ArchiveGoods 的列，前方一致）选择商品，可过滤零库存；
    /// 确定时以 goodsSelectEvent 交回条件表、where 片段（接在 View_JXC_Goods 查询之后）和是否过滤零库存。
    /// </summary>
    public class FormGoodsSelect : Form
    {
        public delegate void GoodsSelectEvent(DataSet dsRange, string where, bool isFilterStock0);
        public event GoodsSelectEvent goodsSelectEvent;

        /// <summary>
        /// Rows line up by index with boxes. Column 0 is the view column, used both for the Range
        /// rows and in the SQL; column 1 is the label text. Both loops run to boxes.Length (4), so
        /// this table needs at least four rows.
        /// </summary>
        private static readonly string[,] fields = new string[,]
        {
            { "GoodsGroupCode", "款号" }, { "BrandName", "品牌" }, { "SeasonName", "季节" }, { "ColorName", "颜色" }
        };
        private readonly TextBox[] boxes = new TextBox[4];
        private readonly CheckBox ceStock0 = new CheckBox();

        public FormGoodsSelect()
        {
            Text = "选择商品";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 200);
            // Each filter row sits 30 pixels below the previous one. For i = 3 the label is at y
            // 105 and the box at y 102, which leaves room for the check box at 132.
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.Text = fields[i, 1] + "：";
                label.SetBounds(12, 15 + i * 30, 60, 20);
                boxes[i] = new TextBox();
                boxes[i].Name = "txt" + fields[i, 0];
                boxes[i].SetBounds(75, 12 + i * 30, 210, 21);
                Controls.Add(label);
                Controls.Add(boxes[i]);
            }
            ceStock0.Name = "ceStock0";
            ceStock0.Text = "过滤零库存";
            // Ticked by default, so zero-stock goods are filtered out unless the user unticks it.
            ceStock0.Checked = true;
            ceStock0.SetBounds(75, 132, 150, 20);
            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.SetBounds(129, 165, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.SetBounds(210, 165, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(ceStock0);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataSet dsRange = new DataSet("GoodsRange");
            DataTable range = dsRange.Tables.Add("Range");
            range.Columns.Add("Field", typeof(string));
            range.Columns.Add("Value", typeof(string));
            string where = "";
            for (int i = 0; i < boxes.Length; i++)
            {
                string value = boxes[i].Text.Trim();
                // A box that is blank after trimming adds no Range row and no clause. If every box
                // is blank, where stays empty and the Range table has no rows.
                if (value == "")
                {
                    continue;
                }
                // Example: code "K1" and brand "AB" give two rows and the fragment
                // "View_ArchiveGoods.GoodsGroupCode like 'K1%' and View_ArchiveGoods.BrandName
                // like 'AB%'".
                range.Rows.Add(fields[i, 0], value);
                // The fragment is appended to the caller's SQL text, so the typed value is quoted here.
                where += (where == "" ? "" : " and ") + "View_ArchiveGoods." + fields[i, 0] + " like '" + value.Replace("'", "''") + "%'";
            }
            // DialogResult is set before the event is raised, and Close comes after it, so the
            // handler runs while the dialog is still open.
            DialogResult = DialogResult.OK;
            if (goodsSelectEvent != null)
            {
                goodsSelectEvent(dsRange, where, ceStock0.Checked);
            }
            Close();
        }
    }
}
