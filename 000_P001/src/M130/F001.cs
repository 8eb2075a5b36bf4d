/*
 * Imports several sheets at once from one file whose columns are named like the template of the
 * sheet type. Shown lists the expected captions and offers to clear headers staged by an
 * unfinished batch import. 选择文件 reads the file into dtImport as it is, 导出模板 saves the template's
 * header line, and 导入 passes dtImport to importEvent. Unlike the single import window, columns are
 * neither renamed nor filtered, so the receiving sheet sees the file's own captions.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using P001.M070;

namespace P001.M130
{
    /// <summary>
    /// 批量导入: reads a file holding the headers and lines of several sheets (columns named as
    /// in the template of the sheet type, e.g. 出库类型 发出仓 备注 款号 尺码 数量 净价格), shows
    /// the rows and hands them on 导入 through importEvent with the file's column names.
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        public delegate void ImportEvent(DataTable dt);

        /// <summary>
        /// Raised with the rows exactly as they were read from the file.
        /// </summary>
        public event ImportEvent importEvent;

        /// <summary>Sheet type code ("25010"): chooses the template's columns.</summary>
        public string _SheetName = "";

        /// <summary>Name of the template file offered by 导出模板.</summary>
        public string FileName = "";

        /// <summary>
        /// Staged headers passed in by the caller; they are cleared here only when the user agrees.
        /// </summary>
        private readonly DataTable pending;
        private DataTable dtImport;
        private TextBox txt_FileName;
        private DataGridView gv_Import;
        private Label lbl_Info;

        /// <param name="pendingMainRows">this user's staged headers (ImportMainTable) left from an unfinished import.</param>
        public F001(DataTable pendingMainRows)
        {
            this.pending = pendingMainRows;
            this.Name = "F001";
            this.Text = "批量导入";
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.StartPosition = FormStartPosition.CenterScreen;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            Label lbl = new Label();
            lbl.Text = "文件：";
            lbl.SetBounds(6, 9, 44, 20);
            txt_FileName = new TextBox();
            txt_FileName.SetBounds(50, 6, 480, 22);
            txt_FileName.ReadOnly = true;
            Button btn_Open = Ui.Button("选择文件");
            btn_Open.SetBounds(536, 4, 80, 26);
            btn_Open.Click += new EventHandler(btn_Open_Click);
            Button btn_Template = Ui.Button("导出模板");
            btn_Template.SetBounds(620, 4, 80, 26);
            btn_Template.Click += new EventHandler(btn_Template_Click);
            top.Controls.AddRange(new Control[] { lbl, txt_FileName, btn_Open, btn_Template });

            gv_Import = Ui.Grid(true);
            lbl_Info = new Label();
            lbl_Info.Dock = DockStyle.Bottom;
            lbl_Info.Height = 20;

            Button btn_Import = Ui.Button("导入");
            btn_Import.Click += new EventHandler(btn_Import_Click);
            Button btn_Close = Ui.Button("关闭");
            btn_Close.Click += delegate { Close(); };

            this.Controls.Add(gv_Import);
            this.Controls.Add(lbl_Info);
            this.Controls.Add(top);
            this.Controls.Add(Ui.ButtonBar(btn_Close, btn_Import));
            this.Shown += new EventHandler(F001_Shown);
        }

        /// <summary>Columns of the batch file of a sheet type.</summary>
        private string[] TemplateColumns()
        {
            // Only 25010 and 25020 have their own columns. Any other code, including an empty one,
            // gets the third set.
            switch (_SheetName)
            {
                case "25010": return new string[] { "出库类型", "发出仓", "备注", "款号", "尺码", "数量", "净价格" };
                case "25020": return new string[] { "入库类型", "接收仓", "备注", "款号", "尺码", "数量", "净价格" };
                default: return new string[] { "移库原因", "发出仓", "接收仓", "备注", "款号", "尺码", "数量" };
            }
        }

        private void F001_Shown(object sender, EventArgs e)
        {
            // Filled when the window is shown rather than in the constructor, so a _SheetName
            // assigned after construction picks the listed template.
            lbl_Info.Text = "列标题: " + string.Join(", ", TemplateColumns());
            // pending counts sheet headers, so the question reports sheets, not lines.
            if (pending != null && pending.Rows.Count > 0)
            {
                if (MessageBox.Show("存在上次未完成的批量导入数据 " + pending.Rows.Count + " 张单据，是否清除？", "系统提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The staged data is cleared through TableFile before the local copy is
                    // emptied.
                    TableFile.ClearPending(pending, true);
                    pending.Clear();
                }
            }
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = TableFile.DialogFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    LoadFile(dlg.FileName);
                }
            }
        }

        public void LoadFile(string fileName)
        {
            try
            {
                // When reading fails, the previous dtImport and file name stay in place.
                dtImport = TableFile.Read(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件失败: " + ex.Message, "系统提示");
                return;
            }
            txt_FileName.Text = fileName;
            gv_Import.DataSource = dtImport;
            // Replaces the template caption list that Shown put here with the row count.
            lbl_Info.Text = "共 " + dtImport.Rows.Count + " 行";
        }

        /// <summary>Writes the template's header row as a tab separated text file (opens in Excel).</summary>
        private void btn_Template_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "文本文件 (*.txt)|*.txt";
                // The suggested name is FileName, or the sheet type code when FileName is empty,
                // with the extension set to .txt. For example, "25010" gives "25010.txt".
                dlg.FileName = Path.ChangeExtension(FileName == "" ? _SheetName : FileName, ".txt");
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Writes one tab-separated header line as UTF-8 with a byte order mark, so the
                    // text is marked as UTF-8.
                    File.WriteAllText(dlg.FileName, string.Join("\t", TemplateColumns()) + "\r\n", new UTF8Encoding(true));
                }
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            // A file with only the header line gives zero rows and is refused just like having no
            // file at all.
            if (dtImport == null || dtImport.Rows.Count == 0)
            {
                MessageBox.Show("请先选择要导入的文件", "系统提示");
                return;
            }
            // With no subscriber the click does nothing, and this method never closes the window
            // itself.
            if (importEvent != null)
            {
                importEvent(dtImport);
            }
        }
    }
}
