using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientUtility;

namespace P001.M070
{
    /// <summary>
    /// 导入: reads a text (tab or comma separated) or Excel file whose header row holds the
    /// column captions (Chinese or English name), maps the captions to the English names, shows
    /// the rows and hands them to the sheet on 导入 through importEvent (columns = English names).
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        public delegate void ImportEvent(DataTable dt);

        /// <summary>Raised with the rows to import; the sheet closes this window when it is done.</summary>
        public event ImportEvent importEvent;

        private readonly IDictionary captions;
        private readonly DataTable pending;
        private DataTable dtImport;
        private TextBox txt_FileName;
        private DataGridView gv_Import;
        private Label lbl_Info;

        public F001(MyHashTable captions) : this(captions, null)
        {
        }

        /// <param name="captions">English name → Chinese caption of the importable columns.</param>
        /// <param name="pendingRows">this user's staged rows (ImportTable) left from an unfinished import.</param>
        public F001(MyHashTable captions, DataTable pendingRows)
        {
            this.captions = (IDictionary)captions ?? new Hashtable();
            this.pending = pendingRows;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "F001";
            this.Text = "导入数据";
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.StartPosition = FormStartPosition.CenterScreen;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            Label lbl = new Label();
            lbl.Text = "文件：";
            lbl.SetBounds(6, 9, 44, 20);
            txt_FileName = new TextBox();
            txt_FileName.SetBounds(50, 6, 520, 22);
            txt_FileName.ReadOnly = true;
            Button btn_Open = Ui.Button("选择文件");
            btn_Open.SetBounds(576, 4, 80, 26);
            btn_Open.Click += new EventHandler(btn_Open_Click);
            top.Controls.AddRange(new Control[] { lbl, txt_FileName, btn_Open });

            gv_Import = Ui.Grid(true);
            lbl_Info = new Label();
            lbl_Info.Dock = DockStyle.Bottom;
            lbl_Info.Height = 20;
            lbl_Info.Text = "列标题: " + CaptionList();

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

        private string CaptionList()
        {
            ArrayList names = new ArrayList();
            foreach (DictionaryEntry de in captions)
            {
                names.Add(Convert.ToString(de.Value));
            }
            return string.Join(", ", (string[])names.ToArray(typeof(string)));
        }

        /// <summary>Staged rows of an import that did not finish would be imported again: offer to drop them.</summary>
        private void F001_Shown(object sender, EventArgs e)
        {
            if (pending != null && pending.Rows.Count > 0)
            {
                if (MessageBox.Show("存在上次未完成的导入数据 " + pending.Rows.Count + " 行，是否清除？", "系统提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TableFile.ClearPending(pending, false);
                    pending.Clear();
                }
            }
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = TableFile.DialogFilter;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                LoadFile(dlg.FileName);
            }
        }

        /// <summary>Reads the file and keeps the columns whose caption is known, renamed to their English name.</summary>
        public void LoadFile(string fileName)
        {
            DataTable src;
            try
            {
                src = TableFile.Read(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件失败: " + ex.Message, "系统提示");
                return;
            }
            txt_FileName.Text = fileName;
            DataTable dt = new DataTable("Import");
            foreach (DataColumn col in src.Columns)
            {
                string en = EnglishName(col.ColumnName);
                if (en != null && !dt.Columns.Contains(en))
                {
                    dt.Columns.Add(en, typeof(string)).Caption = Convert.ToString(captions[en]);
                }
            }
            foreach (DataRow r in src.Rows)
            {
                DataRow n = dt.NewRow();
                foreach (DataColumn col in src.Columns)
                {
                    string en = EnglishName(col.ColumnName);
                    if (en != null)
                    {
                        n[en] = r[col];
                    }
                }
                dt.Rows.Add(n);
            }
            dt.AcceptChanges();
            dtImport = dt;
            gv_Import.DataSource = dtImport;
            foreach (DataGridViewColumn c in gv_Import.Columns)
            {
                c.HeaderText = dtImport.Columns[c.DataPropertyName].Caption;
            }
            lbl_Info.Text = "共 " + dtImport.Rows.Count + " 行, " + dtImport.Columns.Count + " 列";
            if (dtImport.Columns.Count == 0)
            {
                MessageBox.Show("文件的列标题与导入格式不符，应为: " + CaptionList(), "系统提示");
            }
        }

        /// <summary>English name of a file column: the caption matches a Chinese or an English name.</summary>
        private string EnglishName(string header)
        {
            foreach (DictionaryEntry de in captions)
            {
                string en = Convert.ToString(de.Key);
                if (string.Equals(en, header, StringComparison.OrdinalIgnoreCase) || Convert.ToString(de.Value) == header)
                {
                    return en;
                }
            }
            return null;
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (dtImport == null || dtImport.Rows.Count == 0 || dtImport.Columns.Count == 0)
            {
                MessageBox.Show("请先选择要导入的文件", "系统提示");
                return;
            }
            if (importEvent != null)
            {
                importEvent(dtImport);
            }
        }
    }
}
