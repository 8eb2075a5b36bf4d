using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// Result codes of Save(bool) and DataSetChange(); compared with their int results, so they are
    /// int constants.
    /// </summary>
    public static class Save_Result
    {
        /// <summary>Saved, or nothing to save.</summary>
        public const int Success = 0;
        /// <summary>Changes are pending and the user chose not to save them (or only new rows are pending).</summary>
        public const int NotSaved = 1;
        /// <summary>The user cancelled, the data was refused (CheckData/CreateNewSheet) or the server failed.</summary>
        public const int SavedFailed = 2;
    }

    /// <summary>
    /// Base of every module window: an MDI child of User.ParentForm holding the working DataSet ds of the
    /// tables in Tables, saved through da; a main toolbar whose buttons (SetButton) call the virtual
    /// hooks; pending-change checks on navigation (DataSetChange) and on closing (BaseFormClosing).
    /// Forms call InitData() from their constructors; LoadForm() and SetBarTool() run when the form loads.
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        #region 状态
        /// <summary>Working DataSet (typed DataSet of the form).</summary>
        public DataSet ds;
        /// <summary>Data-server proxy.</summary>
        public IRDataAccess da;
        /// <summary>Tables of ds saved by Save(), in saving order (header, detail, ...).</summary>
        public string[] Tables;
        public string MainTableName = "";
        public string DetailTableName = "";
        /// <summary>"code、name", the window title.</summary>
        public string SheetName = "";
        /// <summary>Ask to save pending changes when the window closes.</summary>
        public bool FormCheckOut;
        /// <summary>Grid views whose editors are closed before saving and whose layout ClearStyle restores.</summary>
        public object[] GridViewObjs = new object[0];
        /// <summary>BindingSources ended before saving.</summary>
        public object[] BindingSourceObjs = new object[0];
        /// <summary>Staging rows of imports: tables ImportMainTableName and ImportDetailTableName.</summary>
        public DataSet dsImport = new DataSet();
        public DataSet dsEvent = new DataSet();
        public string ImportMainTableName = "ImportMainTable";
        public string ImportDetailTableName = "ImportTable";
        #endregion

        private static readonly string[,] barButtonTexts = new string[,]
        {
            { "Search", "查询" }, { "Refresh", "刷新" }, { "First", "首张" }, { "Previous", "上张" }, { "Next", "下张" },
            { "Last", "末张" }, { "Add", "新增" }, { "Delete", "删除" }, { "Save", "保存" }, { "Clear", "清除" },
            { "Print", "打印" }, { "Table", "表格" }, { "Help", "帮助" }, { "Exit", "退出" }
        };

        private readonly ToolStrip barMain = new ToolStrip();
        private readonly List<GridLayout> gridLayouts = new List<GridLayout>();

        private class GridLayout
        {
            public GridColumn Column;
            public bool Visible;
            public int VisibleIndex;
            public int Width;
        }

        public FormBase()
        {
            CreateImportTables();
            // the sheets turn Enter into Tab in their own KeyPress handlers, which see their controls' keys only so
            KeyPreview = true;

            barMain.Name = "barMain";
            barMain.Dock = DockStyle.Top;
            barMain.GripStyle = ToolStripGripStyle.Hidden;
            for (int i = 0; i < barButtonTexts.GetLength(0); i++)
            {
                ToolStripButton button = new ToolStripButton(barButtonTexts[i, 1]);
                button.Name = barButtonTexts[i, 0];
                button.Available = false;
                button.Enabled = false;
                button.Click += new EventHandler(BarButton_Click);
                barMain.Items.Add(button);
            }
            Controls.Add(barMain);
        }

        /// <summary>The staging tables of imports (database tables ImportMainTable / ImportTable).</summary>
        private void CreateImportTables()
        {
            DataTable main = dsImport.Tables.Add(ImportMainTableName);
            main.Columns.Add("SheetTypeID", typeof(int));
            main.Columns.Add("SheetID", typeof(int));
            main.Columns.Add("SheetCode", typeof(long));
            main.Columns.Add("StoCode", typeof(string));
            main.Columns.Add("ReceiveStoCode", typeof(string));
            main.Columns.Add("MoveTypeCode", typeof(string));
            main.Columns.Add("ReasonCode", typeof(string));
            main.Columns.Add("SaleType", typeof(string));
            main.Columns.Add("Remark", typeof(string));
            main.Columns.Add("MonthCode", typeof(string));
            main.Columns.Add("SAPCode", typeof(string));
            main.Columns.Add("LocID", typeof(int));
            main.Columns.Add("UserID", typeof(int));

            DataTable detail = dsImport.Tables.Add(ImportDetailTableName);
            detail.Columns.Add("SheetTypeID", typeof(int));
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("Discount", typeof(decimal));
            detail.Columns.Add("Quantity", typeof(decimal));
            detail.Columns.Add("Price", typeof(decimal));
            detail.Columns.Add("StoCode", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("LocID", typeof(int));
            detail.Columns.Add("UserID", typeof(int));
        }

        #region 窗体事件
        protected override void OnLoad(EventArgs e)
        {
            // Docked first, so the toolbar stays above the form's own docked controls.
            barMain.SendToBack();
            if (!DesignMode)
            {
                if (!string.IsNullOrEmpty(SheetName))
                {
                    Text = SheetName;
                }
                DropRepeatedPositionChanged();
                FollowFirstParentRow();
                FollowItemChanges();
                FollowAddedSheet();
                LoadForm();
                SetBarTool();
                KeepGridLayout();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono's CurrencyManager raises PositionChanged on every reset of its list (each table a Merge fills, an AcceptChanges)
        /// though the position stays; .NET raises it on a move only. A handler reading the current sheet's lines (ReadDetail:
        /// a Merge and an AcceptChanges) would so call itself without end: while it runs, a repeat on the same position is dropped.
        /// </summary>
        private void DropRepeatedPositionChanged()
        {
            System.Reflection.FieldInfo handlers = typeof(BindingManagerBase).GetField("onPositionChangedHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (handlers == null)
            {
                return;
            }
            foreach (BindingSource bs in FieldBindingSources())
            {
                CurrencyManager cm = bs.CurrencyManager;
                EventHandler raise = cm == null ? null : handlers.GetValue(cm) as EventHandler;
                if (raise == null)
                {
                    continue;
                }
                int last = cm.Position;
                object lastRow = CurrentRow(cm);
                bool raising = false;
                handlers.SetValue(cm, (EventHandler)delegate(object sender, EventArgs e)
                {
                    // a reset that leaves the same row current (AcceptChanges) is no move either: a copy form's
                    // ticked lines would be read again and lose their ticks
                    if (cm.Position == last && (raising || (lastRow != null && CurrentRow(cm) == lastRow)))
                    {
                        return;
                    }
                    bool outer = raising;
                    raising = true;
                    last = cm.Position;
                    lastRow = CurrentRow(cm);
                    try
                    {
                        raise(sender, e);
                    }
                    finally
                    {
                        raising = outer;
                    }
                });
            }
        }

        /// <summary>
        /// The BindingSources in the fields of the form's classes down to FormBase (only fields of a BindingSource type are
        /// read: a remoting proxy field (da) cast with 'as' would ask the server).
        /// </summary>
        internal List<BindingSource> FieldBindingSources()
        {
            List<BindingSource> sources = new List<BindingSource>();
            for (Type t = GetType(); t != typeof(FormBase).BaseType; t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    BindingSource bs = typeof(BindingSource).IsAssignableFrom(f.FieldType) ? f.GetValue(this) as BindingSource : null;
                    if (bs != null)
                    {
                        sources.Add(bs);
                    }
                }
            }
            return sources;
        }

        private static object CurrentRow(CurrencyManager cm)
        {
            DataRowView drv = cm.Position >= 0 && cm.Position < cm.Count ? cm.List[cm.Position] as DataRowView : null;
            return drv == null ? null : drv.Row;
        }

        /// <summary>
        /// Mono's BindingSource leaves a relation-bound child (bsDetail) on an empty list when the first row is added
        /// to its empty parent: the parent is reset once then, so the child follows the new row.
        /// </summary>
        private void FollowFirstParentRow()
        {
            List<BindingSource> parents = new List<BindingSource>();
            foreach (BindingSource child in FieldBindingSources())
            {
                BindingSource parent = child.DataSource as BindingSource;
                if (parent != null && !string.IsNullOrEmpty(child.DataMember) && !parents.Contains(parent))
                {
                    parents.Add(parent);
                    parent.ListChanged += delegate(object sender, ListChangedEventArgs e)
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && parent.Count == 1)
                        {
                            parent.ResetBindings(false);
                        }
                    };
                    // a row added before the form loaded (NewSheet in InitData) is followed now
                    if (parent.Count > 0)
                    {
                        parent.ResetBindings(false);
                    }
                }
            }
        }

        /// <summary>
        /// Mono's CurrencyManager does not push a changed value of the current row (a popup filling ReasonName, the
        /// sums written into the header) into the bound controls: each BindingSource's bindings read it again then.
        /// Nor does it move to the first row added after the list was emptied (ds.Clear() then Merge): Current would
        /// throw; the position goes to the first row, as under .NET.
        /// </summary>
        private void FollowItemChanges()
        {
            foreach (BindingSource bs in FieldBindingSources())
            {
                bs.ListChanged += delegate(object sender, ListChangedEventArgs e)
                {
                    if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == bs.Position)
                    {
                        // a copy: a re-read value's handler may rebind a control of bs (TextEditEx.SDI) meanwhile
                        foreach (Binding b in new System.Collections.ArrayList(bs.CurrencyManager.Bindings))
                        {
                            b.ReadValue();
                        }
                    }
                };
                DataView view = bs.List as DataView;
                if (view != null && view.Table != null)
                {
                    // Merge adds the rows without a ListChanged of the view
                    view.Table.RowChanged += delegate(object sender, DataRowChangeEventArgs e)
                    {
                        if (e.Action == DataRowAction.Add && bs.Position < 0 && bs.Count > 0)
                        {
                            bs.Position = 0;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// A sheet added beside the blank sheet (SheetID -1) that opening the form made, while that one has only blank lines
        /// (单据复制 of another sheet), takes its place: the blank sheet and its blank lines go, so that only the added sheet is
        /// saved, and the added sheet becomes current.
        /// </summary>
        private void FollowAddedSheet()
        {
            if (ds == null || !ds.Tables.Contains(MainTableName) || !ds.Tables[MainTableName].Columns.Contains("SheetID"))
            {
                return;
            }
            BindingSource bsMain = FieldBindingSources().Find(bs => bs.DataSource == ds && bs.DataMember == MainTableName);
            if (bsMain == null)
            {
                return;
            }
            ds.Tables[MainTableName].RowChanged += delegate(object sender, DataRowChangeEventArgs e)
            {
                DataRow blank = SelectPopup.CurrentRow(bsMain);
                if (e.Action != DataRowAction.Add || blank == null || e.Row == blank || blank.RowState != DataRowState.Added
                    || blank["SheetID"].ToString() != "-1")
                {
                    return;
                }
                foreach (DataTable table in ds.Tables)
                {
                    if (table.TableName == MainTableName || !table.Columns.Contains("SheetID"))
                    {
                        continue;
                    }
                    foreach (DataRow line in table.Select("SheetID = -1"))
                    {
                        if (line.RowState != DataRowState.Added || !IsBlankLine(line))
                        {
                            return;
                        }
                    }
                }
                foreach (DataTable table in ds.Tables)
                {
                    if (table.TableName != MainTableName && table.Columns.Contains("SheetID"))
                    {
                        foreach (DataRow line in table.Select("SheetID = -1"))
                        {
                            table.Rows.Remove(line);
                        }
                    }
                }
                blank.Table.Rows.Remove(blank);
                MoveTo(bsMain, e.Row);
            };
        }

        /// <summary>Is an added row an empty line of the sheet: no goods, no quantity (FormBillEdit: no style, no size quantity).</summary>
        protected virtual bool IsBlankLine(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            return row.Table.TableName == DetailTableName && columns.Contains("GCodeID") && columns.Contains("Quantity")
                && Convert.ToDecimal(row["GCodeID"] is DBNull ? -1 : row["GCodeID"]) <= 0 && Convert.ToDecimal(row["Quantity"] is DBNull ? 0 : row["Quantity"]) == 0;
        }

        /// <summary>Makes row the current item of bs.</summary>
        protected static void MoveTo(BindingSource bs, DataRow row)
        {
            if (row == null)
            {
                return;
            }
            for (int i = 0; i < bs.Count; i++)
            {
                DataRowView drv = bs[i] as DataRowView;
                if (drv != null && drv.Row == row)
                {
                    bs.Position = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Mono's Control.OnEnabledChanged ends with the virtual Refresh(), which these forms override as the toolbar's
        /// 刷新 (save, clear, new sheet), so every message box closing over the form would run it. Under Mono this does
        /// the same work with a plain repaint in place of Refresh().
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.OnEnabledChanged(e);
                return;
            }
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            if (IsHandleCreated)
            {
                typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("EnableWindow", any).Invoke(null, new object[] { Handle, Enabled });
                Invalidate(true);
                Update();
            }
            EventHandler handler = (EventHandler)Events[typeof(Control).GetField("EnabledChangedEvent", any).GetValue(null)];
            if (handler != null)
            {
                handler(this, e);
            }
            System.Reflection.MethodInfo parentChanged = typeof(Control).GetMethod("OnParentEnabledChanged", any);
            foreach (Control c in Controls)
            {
                parentChanged.Invoke(c, new object[] { e });
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !DesignMode && BaseFormClosing() == Save_Result.SavedFailed)
            {
                e.Cancel = true;
            }
        }

        private void BarButton_Click(object sender, EventArgs e)
        {
            // Toolbar buttons take no focus: push the value being typed into its binding first.
            WriteFocusedValue();
            switch (((ToolStripItem)sender).Name)
            {
                case "Search": Search(); break;
                case "Refresh": Refresh(); break;
                case "First": First(); break;
                case "Previous": Previous(); break;
                case "Next": Next(); break;
                case "Last": Last(); break;
                case "Add": Add(); break;
                case "Delete": Delete(); break;
                case "Save": Save(); break;
                case "Clear": Clear(); break;
                case "Print": Print(); break;
                case "Table": ShowTableSetting(); break;
                case "Help": MessageBox.Show(SheetName, "帮助", MessageBoxButtons.OK, MessageBoxIcon.Information); break;
                case "Exit": Close(); break;
            }
        }

        /// <summary>
        /// Writes the value of the focused editor into its bindings, as Validate() does on .NET (Mono does not implement
        /// ContainerControl.Validate); display-only bindings (DataSourceUpdateMode.Never) stay as they are.
        /// </summary>
        private void WriteFocusedValue()
        {
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
            {
                focused = ((ContainerControl)focused).ActiveControl;
            }
            for (Control c = focused; c != null && c != this; c = c.Parent)
            {
                foreach (Binding b in c.DataBindings)
                {
                    if (b.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                    {
                        b.WriteValue();
                    }
                }
            }
        }
        #endregion

        #region 虚方法 (overridden by the forms)
        /// <summary>Sets SheetName, Tables, ds, da and the bindings; called by the forms' constructors.</summary>
        public virtual void InitData()
        {
        }

        /// <summary>Called when the form loads: handlers, lookup data, GridViewObjs/BindingSourceObjs.</summary>
        public virtual void LoadForm()
        {
        }

        /// <summary>Chooses the toolbar buttons (SetButton); called after LoadForm and whenever the status changes.</summary>
        public virtual void SetBarTool()
        {
            SetButton("Search,Help,Table,Exit");
        }

        public virtual void Search()
        {
        }

        public virtual void Add()
        {
        }

        public virtual void Delete()
        {
        }

        /// <summary>Toolbar "保存": saves the pending changes; true when saved.</summary>
        public virtual bool Save()
        {
            return Save(false) == Save_Result.Success;
        }

        public virtual void Print()
        {
        }

        public virtual void First()
        {
        }

        public virtual void Previous()
        {
        }

        public virtual void Next()
        {
        }

        public virtual void Last()
        {
        }

        public virtual void Clear()
        {
        }

        /// <summary>Toolbar "刷新": offers to save, empties ds and starts a new sheet.</summary>
        public override void Refresh()
        {
            if (ds != null && Save(true) != Save_Result.SavedFailed)
            {
                ds.Clear();
                NewSheet();
            }
            base.Refresh();
        }

        /// <summary>Adds a blank sheet; true when done.</summary>
        public virtual bool NewSheet()
        {
            return true;
        }

        /// <summary>Before saving: gives a new sheet its real SheetID/SheetCode; false stops the save.</summary>
        public virtual bool CreateNewSheet()
        {
            return true;
        }

        /// <summary>Validation before saving; false stops the save.</summary>
        public virtual bool CheckData()
        {
            return true;
        }

        /// <summary>Detaches the form's row handlers of ds while saving (AcceptChanges); mirror of AddAllTableRowEvents.</summary>
        public virtual void RemoveAllTableRowEvents()
        {
        }

        public virtual void AddAllTableRowEvents()
        {
        }

        /// <summary>Closes the open cell editors of GridViewObjs.</summary>
        public virtual void EndEditGridView()
        {
            foreach (object view in GridViewObjs ?? new object[0])
            {
                GridView grid = view as GridView;
                if (grid != null)
                {
                    grid.CloseEditor();
                }
            }
        }

        /// <summary>Ends the current edit of BindingSourceObjs.</summary>
        public virtual void EndEditBindingSource()
        {
            foreach (object source in BindingSourceObjs ?? new object[0])
            {
                BindingSource bs = source as BindingSource;
                if (bs != null)
                {
                    bs.EndEdit();
                }
            }
        }

        /// <summary>Called when the window closes: 2 keeps it open. Asks to save when FormCheckOut.</summary>
        public virtual int BaseFormClosing()
        {
            return FormCheckOut ? Save(true) : Save_Result.Success;
        }
        #endregion

        #region 保存
        /// <summary>
        /// Saves the pending changes of the tables in Tables: 0 saved (or nothing to save), 1 the user chose
        /// not to save (ask only), 2 cancelled or failed. With ask the user is asked first.
        /// </summary>
        public int Save(bool ask)
        {
            if (ds == null)
            {
                return Save_Result.Success;
            }
            EndEditGridView();
            EndEditBindingSource();
            if (GetTableChanges().Tables.Count == 0)
            {
                return Save_Result.Success;
            }
            if (ask)
            {
                DialogResult answer = MessageBox.Show("数据已经修改，是否保存？", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.No)
                {
                    return Save_Result.NotSaved;
                }
                if (answer != DialogResult.Yes)
                {
                    return Save_Result.SavedFailed;
                }
            }
            if (!CheckData() || !CreateNewSheet())
            {
                return Save_Result.SavedFailed;
            }
            DataSet changes = GetTableChanges();
            if (changes.Tables.Count == 0)
            {
                return Save_Result.Success;
            }
            RemoveAllTableRowEvents();
            try
            {
                DataAccess.SaveDataSet(User.HostName, changes);
                foreach (DataTable table in changes.Tables)
                {
                    ds.Tables[table.TableName].AcceptChanges();
                }
                return Save_Result.Success;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Save_Result.SavedFailed;
            }
            finally
            {
                AddAllTableRowEvents();
            }
        }

        /// <summary>
        /// Checks ds for pending changes before leaving the current sheet: 0没有更改, 1有添加 (only new rows,
        /// e.g. an unsaved new sheet; not asked), 2修改或删除 → asks to save: 0 saved, 1 not saved,
        /// 2 cancelled or failed (callers stop on 2).
        /// </summary>
        public int DataSetChange()
        {
            if (ds == null)
            {
                return Save_Result.Success;
            }
            EndEditGridView();
            EndEditBindingSource();
            DataSet changes = GetTableChanges();
            if (changes.Tables.Count == 0)
            {
                return Save_Result.Success;
            }
            foreach (DataTable table in changes.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted)
                    {
                        return Save(true);
                    }
                }
            }
            return Save_Result.NotSaved;
        }

        /// <summary>Writes the staged import rows of dsImport to the server; the staging tables are emptied.</summary>
        public bool SaveDataByImport()
        {
            try
            {
                DataSet changes = dsImport.GetChanges();
                if (changes != null)
                {
                    DataAccess.SaveDataSet(User.HostName, changes);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入数据保存失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                foreach (DataTable table in dsImport.Tables)
                {
                    table.Clear();
                }
            }
        }

        /// <summary>The changed rows of the tables of Tables that ds holds, one table each, in the order of Tables.</summary>
        private DataSet GetTableChanges()
        {
            DataSet changes = new DataSet();
            if (ds == null || Tables == null)
            {
                return changes;
            }
            foreach (string name in Tables)
            {
                if (string.IsNullOrEmpty(name) || !ds.Tables.Contains(name) || changes.Tables.Contains(name))
                {
                    continue;
                }
                DataTable table = ds.Tables[name].GetChanges();
                if (table == null)
                {
                    continue;
                }
                // A binding writing back the value it shows marks a row modified without changing it.
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    if (table.Rows[i].RowState == DataRowState.Modified && !HasNewValue(table.Rows[i]))
                    {
                        table.Rows.RemoveAt(i);
                    }
                }
                if (table.Rows.Count > 0)
                {
                    changes.Tables.Add(table);
                }
            }
            return changes;
        }

        private static bool HasNewValue(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (string.IsNullOrEmpty(column.Expression) && !Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]))
                {
                    return true;
                }
            }
            return false;
        }

        private IRDataAccess DataAccess
        {
            get
            {
                if (da == null)
                {
                    da = User.RemotingFactory.CreatePDataAccess();
                }
                return da;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>Shows exactly the named toolbar buttons (comma list: Search,Save,Add,...).</summary>
        public void SetButton(string buttons)
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in (buttons ?? "").Split(','))
            {
                names.Add(name.Trim());
            }
            foreach (ToolStripItem item in barMain.Items)
            {
                bool on = names.Contains(item.Name);
                item.Available = on;
                item.Enabled = on;
            }
        }

        /// <summary>May the sheet be edited: no sheet (-1) or an active one (0), and the user holds permissionCode.</summary>
        public bool GetEdit(int statusID, string permissionCode)
        {
            return (statusID == 0 || statusID == -1) && PermissionManage.Permission(permissionCode, false);
        }

        /// <summary>Records an event of a sheet (0 生成, 1 保存, 2 过帐, 3 撤消过帐, 4 取消, 5 撤消取消, 8 完成) in BP_SheetEvent.</summary>
        public void AddEvent(string sheetTypeCode, string sheetName, string sheetID, string sheetCode, int eventType, string remark)
        {
            object eventID = DataAccess.GetTableID(User.HostName, "BP_SheetEvent");
            DataAccess.ExecuteSQL(User.HostName,
                "insert into BP_SheetEvent (EventID, SheetTypeID, SheetName, SheetID, SheetCode, EventTypeID, Remark, UserID, LocID, EventDate, HostName) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                new object[] { Convert.ToInt32(eventID), Key(sheetTypeCode), sheetName ?? "", Key(sheetID), sheetCode ?? "", eventType, remark ?? "",
                    Key(User.UserID), Key(User.LocationID), DateTime.Now, User.HostName });
        }

        private static object Key(string value)
        {
            int id;
            if (int.TryParse(value, out id))
            {
                return id;
            }
            return value;
        }

        /// <summary>
        /// Writes sums of detail columns into the current header row. spec: "HeaderCol,DetailTable.Col|..."
        /// (e.g. "Quantity,BMT_OtherOutDetail.Quantity|Amount,BMT_OtherOutDetail.Amount"); the lines are the
        /// header's child rows (its relation, else the rows of the same SheetID).
        /// </summary>
        public void SumToParent(DataSet ds, BindingSource bsMain, string mainTable, string spec)
        {
            DataRowView current = bsMain.Current as DataRowView;
            if (current == null || string.IsNullOrEmpty(spec))
            {
                return;
            }
            DataRow header = current.Row;
            foreach (string pair in spec.Split('|'))
            {
                string[] parts = pair.Split(',');
                if (parts.Length != 2)
                {
                    continue;
                }
                string headerColumn = parts[0].Trim();
                int dot = parts[1].LastIndexOf('.');
                string detailTable = parts[1].Substring(0, dot).Trim();
                string detailColumn = parts[1].Substring(dot + 1).Trim();

                decimal sum = 0;
                foreach (DataRow line in LinesOf(ds, header, mainTable, detailTable))
                {
                    if (line.RowState == DataRowState.Deleted || line.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    object value = line[detailColumn];
                    if (!(value is DBNull))
                    {
                        sum += Convert.ToDecimal(value);
                    }
                }
                object old = header[headerColumn];
                if (old is DBNull || Convert.ToDecimal(old) != sum)
                {
                    header[headerColumn] = sum;
                }
            }
        }

        private static DataRow[] LinesOf(DataSet ds, DataRow header, string mainTable, string detailTable)
        {
            foreach (DataRelation relation in ds.Relations)
            {
                if (relation.ParentTable.TableName == mainTable && relation.ChildTable.TableName == detailTable)
                {
                    return header.GetChildRows(relation);
                }
            }
            List<DataRow> lines = new List<DataRow>();
            string key = header["SheetID"].ToString();
            foreach (DataRow line in ds.Tables[detailTable].Rows)
            {
                if (line.RowState != DataRowState.Deleted && line["SheetID"].ToString() == key)
                {
                    lines.Add(line);
                }
            }
            return lines.ToArray();
        }

        /// <summary>Handler for ColumnChanged of the forms' tables: a new status refreshes the toolbar.</summary>
        public void GridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "StatusID")
            {
                SetBarTool();
            }
        }
        #endregion

        #region 表格
        /// <summary>Remembers the designed column layout of GridViewObjs (restored by ClearStyle).</summary>
        private void KeepGridLayout()
        {
            gridLayouts.Clear();
            foreach (object view in GridViewObjs ?? new object[0])
            {
                GridView grid = view as GridView;
                if (grid == null)
                {
                    continue;
                }
                foreach (GridColumn column in grid.Columns)
                {
                    GridLayout layout = new GridLayout();
                    layout.Column = column;
                    layout.Visible = column.Visible;
                    layout.VisibleIndex = column.VisibleIndex;
                    layout.Width = column.Width;
                    gridLayouts.Add(layout);
                }
            }
        }

        /// <summary>清除表格样式: puts the columns of GridViewObjs back as designed.</summary>
        public void ClearStyle()
        {
            foreach (GridLayout layout in gridLayouts)
            {
                layout.Column.Visible = layout.Visible;
                layout.Column.Width = layout.Width;
            }
            foreach (GridLayout layout in gridLayouts)
            {
                if (layout.Visible)
                {
                    layout.Column.VisibleIndex = layout.VisibleIndex;
                }
            }
        }

        /// <summary>Toolbar "表格": choose the shown columns of the first grid of GridViewObjs.</summary>
        private void ShowTableSetting()
        {
            GridView grid = null;
            foreach (object view in GridViewObjs ?? new object[0])
            {
                grid = view as GridView;
                if (grid != null)
                {
                    break;
                }
            }
            if (grid == null)
            {
                return;
            }
            using (Form dialog = new Form())
            {
                dialog.Text = "表格设置";
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ClientSize = new System.Drawing.Size(260, 340);
                CheckedListBox list = new CheckedListBox();
                list.CheckOnClick = true;
                list.SetBounds(8, 8, 244, 290);
                List<GridColumn> columns = new List<GridColumn>();
                foreach (GridColumn column in grid.Columns)
                {
                    columns.Add(column);
                    list.Items.Add(column.Caption != "" ? column.Caption : column.FieldName, column.Visible);
                }
                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(96, 306, 75, 26);
                Button cancel = new Button();
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(177, 306, 75, 26);
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        columns[i].Visible = list.GetItemChecked(i);
                    }
                }
            }
        }

        /// <summary>导出Excel: saves the rows of the view as an Excel file named after the sheet code.</summary>
        public void ExportDetailToExcel(GridView view, string sheetCode)
        {
            string path = AskExportFile(sheetCode + ".xls", "Excel 文件 (*.xls)|*.xls");
            if (path != null)
            {
                view.ExportToXls(path);
            }
        }

        /// <summary>导出Csv: saves the rows of the view as a CSV file named after the sheet code.</summary>
        public void ExportToSvc(GridView view, string sheetCode)
        {
            string path = AskExportFile(sheetCode + ".csv", "CSV 文件 (*.csv)|*.csv");
            if (path != null)
            {
                view.ExportToCsv(path);
            }
        }

        private string AskExportFile(string fileName, string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                dialog.Filter = filter;
                dialog.OverwritePrompt = true;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }
        #endregion
    }
}
