/*
 * Shows a searchable list of the sheets in an editor's header table and loads the chosen one back
 * into that editor. The constructor takes the editor's DataSet and header BindingSource, derives
 * the header table name, builds the controls and calls InitData, and LoadForm wires the buttons
 * and runs the first Search. Search builds a parameterised query from the filter controls, adds a
 * StatusName column and rebinds the grid. ChooseSheet finds the open editor sharing the DataSet
 * and lets it handle its pending changes. It then refills the DataSet through the editor's
 * ReadHeader found by reflection, or by merging the listed row, moves the header binding to the
 * chosen sheet and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;

namespace HX.PublicModule
{
    /// <summary>
    /// 单据查询: the sheet list of a sheet editor (codes 25021, 105021 and the editors' SheetListCode).
    /// Opened by SheetManage.Open(code, new object[]{ ds, bsMain }, parent) with the editor's DataSet and
    /// header BindingSource; finds sheets of the header table by sheet code, status and date, and loads
    /// the chosen one into the editor (through the editor's own ReadHeader(string), which also reads the
    /// lines), moving bsMain to it.
    /// </summary>
    public class FormSheetList : FormBase
    {
        /// <summary>
        /// Position in this array is the StatusID value. Search shows StatusID n as statusNames[n],
        /// and the status combo lists these names after 全部, so combo index k filters StatusID k-1.
        /// </summary>
        private static readonly string[] statusNames = { "活动", "已过账", "已取消", "非活动", "过帐发出", "撤消过帐发出", "过帐失败" };

        /// <summary>
        /// The editor's own DataSet, held by reference: ChooseSheet empties and refills it, and
        /// FindEditor recognises the editor by this same reference.
        /// </summary>
        private readonly DataSet sheetDs;
        /// <summary>
        /// The editor's header binding; ChooseSheet moves its Position to the chosen sheet and
        /// MergeListed silences and resets it.
        /// </summary>
        private readonly BindingSource sheetBs;
        private readonly string headerTable;
        /// <summary>
        /// Binds the search result to the grid; its Current is the row ChooseSheet loads, and its
        /// order is the order the other listed sheets are merged in.
        /// </summary>
        private readonly BindingSource bsList = new BindingSource();

        private Panel panelFilter;
        private Panel panelButtons;
        private TextBox txt_SheetCode;
        private ComboBox cb_Status;
        private DateTimePicker de_StartDate;
        private DateTimePicker de_EndDate;
        private Button btn_Search;
        private Button btn_OK;
        private Button btn_Close;
        private DataGridView gv_List;

        public FormSheetList(DataSet ds, BindingSource bs)
        {
            sheetDs = ds;
            sheetBs = bs;
            // With an empty DataMember the DataSet's first table is taken as the header table.
            headerTable = !string.IsNullOrEmpty(bs.DataMember) ? bs.DataMember : ds.Tables[0].TableName;
            // The controls must exist before InitData, which sets the date pickers' values.
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            FormBase editor = FindEditor();
            SheetName = "单据查询－" + (editor != null && !string.IsNullOrEmpty(editor.SheetName) ? editor.SheetName : headerTable);
            Name = "FormSheetList";
            MainTableName = headerTable;
            // Search runs its query through da and stores each result in ds.
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DataSet();
            // Both pickers start at User.DDate, and each one filters only while its check box is
            // ticked.
            de_StartDate.Value = User.DDate;
            de_EndDate.Value = User.DDate;
        }

        public override void LoadForm()
        {
            btn_Search.Click += delegate { Search(); };
            btn_OK.Click += delegate { ChooseSheet(); };
            btn_Close.Click += delegate { Close(); };
            gv_List.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 when the column header is double-clicked, which must not load a
                // sheet.
                if (e.RowIndex >= 0)
                {
                    ChooseSheet();
                }
            };
            Search();
        }

        public override void SetBarTool()
        {
            SetButton("Search,Help,Exit");
        }

        /// <summary>Lists the sheets of the header table matching the code prefix, status and date range.</summary>
        public override void Search()
        {
            DataTable schema = sheetDs.Tables[headerTable];
            // The editor's schema decides the joins: MakerName is added only if the header table
            // has MakerID, and AuditorName only if it has both AuditorName and AuditorID.
            bool withMaker = schema != null && schema.Columns.Contains("MakerID");
            bool withAuditor = schema != null && schema.Columns.Contains("AuditorName") && schema.Columns.Contains("AuditorID");
            List<object> values = new List<object>();
            string sql = "select " + headerTable + ".*" + (withMaker ? ", Maker.UserName as MakerName" : "")
                + (withAuditor ? ", Auditor.UserName as AuditorName" : "") + " from " + headerTable;
            if (withMaker)
            {
                sql += " left join FOT_User Maker on Maker.UserID = " + headerTable + ".MakerID";
            }
            if (withAuditor)
            {
                sql += " left join FOT_User Auditor on Auditor.UserID = " + headerTable + ".AuditorID";
            }
            sql += " where 1 = 1";
            if (txt_SheetCode.Text.Trim() != "")
            {
                // Each placeholder is numbered by the count of values added so far, so they stay
                // @p0, @p1, ... in the order DataSetLoad pairs them. The code is a prefix match:
                // ABC finds ABC001.
                sql += " and " + headerTable + ".SheetCode like @p" + values.Count;
                values.Add(txt_SheetCode.Text.Trim() + "%");
            }
            if (cb_Status.SelectedIndex > 0)
            {
                sql += " and " + headerTable + ".StatusID = @p" + values.Count;
                // Index 0 is 全部 and adds no filter; index 3 gives StatusID 2.
                values.Add(cb_Status.SelectedIndex - 1);
            }
            if (de_StartDate.Checked)
            {
                sql += " and " + headerTable + ".SheetDate >= @p" + values.Count;
                values.Add(de_StartDate.Value.ToString("yyyy-MM-dd"));
            }
            if (de_EndDate.Checked)
            {
                sql += " and " + headerTable + ".SheetDate < @p" + values.Count;
                // The end bound is exclusive and one day past the picked date, so for an end date
                // D a sheet at any hour of D still has SheetDate < D+1.
                values.Add(de_EndDate.Value.Date.AddDays(1).ToString("yyyy-MM-dd"));
            }
            sql += " order by " + headerTable + ".SheetDate desc, " + headerTable + ".SheetID desc";

            DataSet result = da.DataSetLoad(User.HostName, headerTable, sql, values.ToArray());
            DataTable list = result.Tables[0];
            // StatusName exists only in this result; a StatusID that is not an integer or lies
            // outside 0..6 leaves it null.
            list.Columns.Add("StatusName", typeof(string));
            foreach (DataRow row in list.Rows)
            {
                int status;
                if (int.TryParse(row["StatusID"].ToString(), out status) && status >= 0 && status < statusNames.Length)
                {
                    row["StatusName"] = statusNames[status];
                }
            }
            // Clears the Modified state the StatusName writes left, so rows merged later from this
            // list carry no pending change.
            list.AcceptChanges();
            ds = result;
            bsList.DataSource = list;
            // Mono's DataGridView maps its columns' DataPropertyName only when its DataSource is set.
            gv_List.DataSource = null;
            gv_List.DataSource = bsList;
            // Columns whose field the result lacks are hidden rather than left empty.
            gv_List.Columns["colMakerName"].Visible = list.Columns.Contains("MakerName");
            gv_List.Columns["colRemark"].Visible = list.Columns.Contains("Remark");
        }

        /// <summary>Loads the chosen sheet into the editor and shows it there.</summary>
        private void ChooseSheet()
        {
            DataRowView chosen = bsList.Current as DataRowView;
            // Nothing is loaded when the list has no current row.
            if (chosen == null)
            {
                return;
            }
            string sheetID = chosen["SheetID"].ToString();
            FormBase editor = FindEditor();
            // The editor's pending changes are handled first; 2 keeps them and its sheet.
            if (editor != null && editor.DataSetChange() == Save_Result.SavedFailed)
            {
                return;
            }
            // Null when no editor is open or its type has no ReadHeader(string); the listed row is
            // then merged directly.
            MethodInfo readHeader = editor != null ? FindReadHeader(editor.GetType()) : null;
            // Emptied first, like the editors' own Clear; the editor's position handlers may read the
            // lines while the header arrives (the typed tables' keys keep a second read from doubling them).
            sheetDs.Clear();
            // An editor whose ReadHeader adds to the sheets it holds (105020) gets the other listed sheets too, in the
            // list's order, so 首张/上张/下张/末张 move through the list (their lines are read on the move); FormBillSheetEdit holds one.
            List<DataRow> before = new List<DataRow>(), after = new List<DataRow>();
            if (readHeader != null && !(editor is FormBillSheetEdit))
            {
                // listed starts as before and switches to after at the chosen row, which goes into
                // neither list: with A, B, C listed and B chosen, before is [A] and after is [C].
                List<DataRow> listed = before;
                foreach (DataRowView row in bsList)
                {
                    if (row.Row == chosen.Row)
                    {
                        listed = after;
                    }
                    else
                    {
                        listed.Add(row.Row);
                    }
                }
            }
            // Sheets listed before the chosen one are merged first, so the rows in the DataSet
            // follow the list's order around the chosen sheet.
            MergeListed(before);
            if (readHeader != null)
            {
                try
                {
                    readHeader.Invoke(editor, new object[] { sheetID });
                    // what an editor's (string SheetID) constructor runs after ReadHeader: 25140's 记账审核 button by the location's review rule
                    MethodInfo checkVerify = editor.GetType().GetMethod("checkVerify", BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
                    if (checkVerify != null)
                    {
                        checkVerify.Invoke(editor, null);
                    }
                }
                catch (TargetInvocationException ex)
                {
                    // Rethrows the editor's own exception with its original stack instead of the
                    // reflection wrapper.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
                }
            }
            else
            {
                // Columns the editor's table lacks, such as StatusName, are ignored by the merge,
                // and AcceptChanges leaves the header unchanged.
                sheetDs.Merge(new DataRow[] { chosen.Row }, false, MissingSchemaAction.Ignore);
                sheetDs.Tables[headerTable].AcceptChanges();
            }
            MergeListed(after);
            // Finds the chosen sheet by SheetID compared as text and makes it current; if it is
            // not found, Position stays where the merges left it.
            for (int i = 0; i < sheetBs.Count; i++)
            {
                DataRowView row = sheetBs[i] as DataRowView;
                if (row != null && row["SheetID"].ToString() == sheetID)
                {
                    sheetBs.Position = i;
                    break;
                }
            }
            if (editor != null)
            {
                // Refreshes the editor's toolbar for the loaded sheet and brings the editor to the
                // front before this list closes.
                editor.SetBarTool();
                editor.Activate();
            }
            Close();
        }

        /// <summary>
        /// Merges listed sheets into the editor's DataSet; its header binding hears of them once they are all in: Mono's
        /// DataView tells of each row while it still indexes it, and an editor reading the lines of the sheet made current
        /// then (25020, writing the header sums) corrupts the header table's index.
        /// </summary>
        private void MergeListed(List<DataRow> rows)
        {
            // An empty list neither merges nor resets the binding.
            if (rows.Count == 0)
            {
                return;
            }
            // List-change events stay off for the whole Merge and are turned back on in finally
            // even if Merge throws; ResetBindings(false) then sends one reset for all merged rows.
            sheetBs.RaiseListChangedEvents = false;
            try
            {
                sheetDs.Merge(rows.ToArray(), false, MissingSchemaAction.Ignore);
            }
            finally
            {
                sheetBs.RaiseListChangedEvents = true;
            }
            sheetBs.ResetBindings(false);
        }

        /// <summary>The open window working on the list's DataSet.</summary>
        private FormBase FindEditor()
        {
            // MDI children of the main window are tested before the top-level open forms; a form
            // in both lists is only tested twice.
            List<Form> forms = new List<Form>();
            if (User.ParentForm != null)
            {
                forms.AddRange(User.ParentForm.MdiChildren);
            }
            foreach (Form open in Application.OpenForms)
            {
                forms.Add(open);
            }
            foreach (Form form in forms)
            {
                FormBase editor = form as FormBase;
                // The editor is matched by reference equality with the list's DataSet, and this
                // form itself is skipped.
                if (editor != null && editor != this && editor.ds == sheetDs)
                {
                    return editor;
                }
            }
            return null;
        }

        /// <summary>The editor's own header loader ReadHeader(string sheetID), whatever its access.</summary>
        private static MethodInfo FindReadHeader(Type type)
        {
            // Walks from the editor's type up the base types and stops before FormBase, so a
            // ReadHeader declared on FormBase or above is never found; DeclaredOnly makes the most
            // derived declaration win.
            for (Type t = type; t != null && t != typeof(FormBase); t = t.BaseType)
            {
                MethodInfo method = t.GetMethod("ReadHeader", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, new Type[] { typeof(string) }, null);
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the filter strip, the button strip and the read-only grid; the grid's columns
        /// carry names so Search can show or hide colMakerName and colRemark.
        /// </summary>
        private void InitializeComponent()
        {
            panelFilter = new Panel();
            panelButtons = new Panel();
            txt_SheetCode = new TextBox();
            cb_Status = new ComboBox();
            de_StartDate = new DateTimePicker();
            de_EndDate = new DateTimePicker();
            btn_Search = new Button();
            btn_OK = new Button();
            btn_Close = new Button();
            gv_List = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(gv_List)).BeginInit();
            SuspendLayout();

            panelFilter.Dock = DockStyle.Top;
            panelFilter.Height = 40;
            panelFilter.Controls.Add(NewLabel("单据编号", 8));
            txt_SheetCode.Name = "txt_SheetCode";
            txt_SheetCode.SetBounds(68, 9, 110, 21);
            panelFilter.Controls.Add(txt_SheetCode);
            panelFilter.Controls.Add(NewLabel("状态", 188));
            cb_Status.Name = "cb_Status";
            cb_Status.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_Status.SetBounds(224, 9, 100, 21);
            cb_Status.Items.Add("全部");
            cb_Status.Items.AddRange(statusNames);
            cb_Status.SelectedIndex = 0;
            panelFilter.Controls.Add(cb_Status);
            panelFilter.Controls.Add(NewLabel("日期", 334));
            de_StartDate.Name = "de_StartDate";
            de_StartDate.Format = DateTimePickerFormat.Short;
            de_StartDate.ShowCheckBox = true;
            de_StartDate.SetBounds(370, 9, 120, 21);
            panelFilter.Controls.Add(de_StartDate);
            panelFilter.Controls.Add(NewLabel("至", 496));
            de_EndDate.Name = "de_EndDate";
            de_EndDate.Format = DateTimePickerFormat.Short;
            de_EndDate.ShowCheckBox = true;
            de_EndDate.SetBounds(518, 9, 120, 21);
            panelFilter.Controls.Add(de_EndDate);
            btn_Search.Name = "btn_Search";
            btn_Search.Text = "查询";
            btn_Search.SetBounds(648, 8, 75, 24);
            panelFilter.Controls.Add(btn_Search);

            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            btn_OK.Name = "btn_OK";
            btn_OK.Text = "确定";
            btn_OK.SetBounds(8, 8, 75, 24);
            btn_Close.Name = "btn_Close";
            btn_Close.Text = "关闭";
            btn_Close.SetBounds(90, 8, 75, 24);
            panelButtons.Controls.Add(btn_OK);
            panelButtons.Controls.Add(btn_Close);

            gv_List.Name = "gv_List";
            gv_List.Dock = DockStyle.Fill;
            gv_List.AutoGenerateColumns = false;
            gv_List.ReadOnly = true;
            gv_List.AllowUserToAddRows = false;
            gv_List.AllowUserToDeleteRows = false;
            gv_List.MultiSelect = false;
            gv_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gv_List.RowHeadersVisible = false;
            gv_List.Columns.Add(NewColumn("colSheetCode", "SheetCode", "单据编号", 120));
            DataGridViewTextBoxColumn date = NewColumn("colSheetDate", "SheetDate", "单据日期", 100);
            date.DefaultCellStyle.Format = "yyyy-MM-dd";
            gv_List.Columns.Add(date);
            gv_List.Columns.Add(NewColumn("colStatus", "StatusName", "状态", 90));
            gv_List.Columns.Add(NewColumn("colMakerName", "MakerName", "制单人", 90));
            gv_List.Columns.Add(NewColumn("colRemark", "Remark", "备注", 240));
            gv_List.DataSource = bsList;

            // The grid comes first so that it is docked last, into the room the panels leave.
            Controls.Add(gv_List);
            Controls.Add(panelButtons);
            Controls.Add(panelFilter);
            AcceptButton = btn_Search;
            ClientSize = new Size(740, 420);
            ((System.ComponentModel.ISupportInitialize)(gv_List)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Labels share a fixed top of 12, in line with the filter controls placed at top 9.
        /// </summary>
        private static Label NewLabel(string text, int left)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(left, 12);
            return label;
        }

        private static DataGridViewTextBoxColumn NewColumn(string name, string field, string caption, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            // Binds the grid column to the result field of that name; the grid does not generate
            // its own columns.
            column.DataPropertyName = field;
            column.HeaderText = caption;
            column.Width = width;
            return column;
        }
    }
}
