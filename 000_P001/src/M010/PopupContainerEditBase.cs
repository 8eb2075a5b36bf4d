using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace P001.M010
{
    /// <summary>The settings of a popup editor; a grid item and the cell editors it creates share one.</summary>
    internal class PopupSettings
    {
        public PopupType PopupTypeStyle;
        public Fields[] FieldsList;
        public BindingSource DataSource;
        public string DataMember = "";
        public string DisplayMember = "";
        public string WhereString = "";
        public string FilterString = "";
        public DataSet InitDataSet;
        public bool IsQuery;
        public Hashtable ValueList = new Hashtable();
        public Control NextControl;
        public bool bvalidat;
        public bool Rollback = true;
        public string SqlFiledName = "";
        public bool Category;
    }

    /// <summary>
    /// Lookup editor: its dropdown lists the rows of the PopupTypeStyle's table (filtered by
    /// WhereString and by typed text). Picking a row fills ValueList (every column of the row and
    /// every FieldsList form field), writes each FieldsList pair into the current row of DataSource
    /// (in a grid: the focused row), shows the DataMember value and moves on to NextControl.
    /// A code typed into the box and confirmed with Enter is looked up the same way.
    /// </summary>
    public class PopupContainerEditBase : PopupContainerEdit
    {
        internal PopupSettings settings;
        private readonly bool inGrid;
        private readonly bool searchMode;
        private BindingSource boundSource;
        private DataTable listTable;
        private PopupKind listKind;
        private PopupList list;
        private DataRow picked;
        private bool pickedNow;

        public PopupContainerEditBase() : this(new PopupSettings(), false, false)
        {
        }

        internal PopupContainerEditBase(PopupSettings settings, bool inGrid, bool searchMode)
        {
            this.settings = settings;
            this.inGrid = inGrid;
            this.searchMode = searchMode;
            this.QueryPopUp += new CancelEventHandler(PopupContainerEditBase_QueryPopUp);
        }

        #region 属性
        public PopupType PopupTypeStyle
        {
            get { return settings.PopupTypeStyle; }
            set { settings.PopupTypeStyle = value; }
        }

        public Fields[] FieldsList
        {
            get { return settings.FieldsList; }
            set { settings.FieldsList = value; RefreshFromSource(); }
        }

        /// <summary>The rows receiving the chosen values (bsMain); the editor shows its current DataMember.</summary>
        public BindingSource DataSource
        {
            get { return settings.DataSource; }
            set { settings.DataSource = value; HookSource(); }
        }

        /// <summary>The form column the editor shows (e.g. "OutStoCode").</summary>
        public string DataMember
        {
            get { return settings.DataMember; }
            set { settings.DataMember = value ?? ""; RefreshFromSource(); }
        }

        /// <summary>Extra SQL condition appended to the list's query (" and FOT_Storage.StoTypeID=3").</summary>
        public string WhereString
        {
            get { return settings.WhereString; }
            set { settings.WhereString = value ?? ""; }
        }

        /// <summary>Row filter applied to the loaded list.</summary>
        public string FilterString
        {
            get { return settings.FilterString; }
            set { settings.FilterString = value ?? ""; }
        }

        /// <summary>Rows to list instead of querying (first table).</summary>
        public DataSet InitDataSet
        {
            get { return settings.InitDataSet; }
            set { settings.InitDataSet = value; }
        }

        /// <summary>Set when the filter changed: the list is read again (it is read on every opening).</summary>
        public bool IsQuery
        {
            get { return settings.IsQuery; }
            set { settings.IsQuery = value; }
        }

        /// <summary>The chosen row's values: its columns and the FieldsList form fields; empty until a row is chosen.</summary>
        public Hashtable ValueList
        {
            get { return settings.ValueList; }
            set { settings.ValueList = value ?? new Hashtable(); }
        }

        public Control NextControl
        {
            get { return settings.NextControl; }
            set { settings.NextControl = value; }
        }

        /// <summary>Typed text must match a row; otherwise the previous value comes back.</summary>
        public bool bvalidat
        {
            get { return settings.bvalidat; }
            set { settings.bvalidat = value; }
        }
        #endregion

        #region 数据源
        private void HookSource()
        {
            if (boundSource != null)
            {
                boundSource.CurrentChanged -= new EventHandler(Source_Changed);
                boundSource.ListChanged -= new ListChangedEventHandler(Source_ListChanged);
            }
            boundSource = inGrid || searchMode ? null : settings.DataSource;
            if (boundSource != null)
            {
                boundSource.CurrentChanged += new EventHandler(Source_Changed);
                boundSource.ListChanged += new ListChangedEventHandler(Source_ListChanged);
            }
            RefreshFromSource();
        }

        private void Source_Changed(object sender, EventArgs e)
        {
            RefreshFromSource();
        }

        private void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshFromSource();
        }

        /// <summary>Shows the current row's DataMember (not while the user is typing).</summary>
        private void RefreshFromSource()
        {
            if (boundSource == null || (IsModified && ContainsFocus) || IsPopupOpen)
            {
                return;
            }
            DataRow row = TargetRow();
            object v = row != null && settings.DataMember != "" && row.Table.Columns.Contains(settings.DataMember) ? row[settings.DataMember] : null;
            EditValue = v is DBNull ? null : v;
            IsModified = false;
        }

        /// <summary>The row that receives the chosen values: DataSource's current row, in a grid the focused row.</summary>
        private DataRow TargetRow()
        {
            if (searchMode)
            {
                return null;
            }
            if (settings.DataSource != null)
            {
                DataRowView drv = null;
                try
                {
                    drv = settings.DataSource.Current as DataRowView;
                }
                catch (Exception)
                {
                }
                return drv == null || drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached ? null : drv.Row;
            }
            if (inGrid)
            {
                for (Control c = Parent; c != null; c = c.Parent)
                {
                    DevExpress.XtraGrid.GridControl grid = c as DevExpress.XtraGrid.GridControl;
                    if (grid != null)
                    {
                        DevExpress.XtraGrid.Views.Base.ColumnView view = (grid.FocusedView ?? grid.MainView) as DevExpress.XtraGrid.Views.Base.ColumnView;
                        return view == null ? null : view.GetFocusedDataRow();
                    }
                }
            }
            return null;
        }
        #endregion

        #region 弹出
        /// <summary>
        /// Reads the list again (also called by the forms with (null, null) after they changed
        /// WhereString). Opening the popup clears ValueList; a read-only editor does not open.
        /// </summary>
        public void PopupContainerEditBase_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (e != null)
            {
                if (Properties.ReadOnly || e.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                settings.ValueList.Clear();
                picked = null;
            }
            try
            {
                LoadList();
            }
            catch (Exception ex)
            {
                listTable = null;
                if (e != null)
                {
                    e.Cancel = true;
                    MessageBox.Show(ex.Message, "系统提示");
                }
            }
        }

        private void LoadList()
        {
            listKind = PopupQuery.Resolve(settings.PopupTypeStyle, settings.FieldsList, settings.Category);
            if (settings.InitDataSet != null && settings.InitDataSet.Tables.Count > 0 && !settings.Category)
            {
                listTable = settings.InitDataSet.Tables[0].Copy();
                return;
            }
            string categorySql = null;
            if (settings.Category)
            {
                DataRow row = TargetRow();
                categorySql = row != null && row.Table.Columns.Contains(settings.SqlFiledName) ? Convert.ToString(row[settings.SqlFiledName]) : "";
            }
            listTable = PopupQuery.Load(listKind, settings.WhereString, categorySql);
            settings.IsQuery = false;
        }

        protected override Control CreatePopupContent()
        {
            if (listTable == null)
            {
                return null;
            }
            if (list == null)
            {
                list = new PopupList();
                list.Picked += new Action<DataRow>(List_Picked);
            }
            string[] cols = PopupQuery.Columns(listKind);
            if ((settings.InitDataSet != null && !settings.Category) || !listTable.Columns.Contains(cols[0].Split(':')[0]))
            {
                cols = AllColumns(listTable);
            }
            list.Bind(listTable, cols, settings.FilterString, IsModified ? Convert.ToString(EditValue) : "");
            return list;
        }

        private static string[] AllColumns(DataTable dt)
        {
            string[] cols = new string[dt.Columns.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i] = dt.Columns[i].ColumnName;
            }
            return cols;
        }

        protected override void OnPopupContentShown(Control content)
        {
            base.OnPopupContentShown(content);
            if (list != null)
            {
                list.FocusFilter();
            }
        }

        private void List_Picked(DataRow row)
        {
            picked = row;
            ClosePopup();
        }

        /// <summary>
        /// The value of the closing popup: with a picked row the values are taken over first and
        /// QueryResultValue follows; closing without a pick changes nothing.
        /// </summary>
        protected override object GetPopupResultValue()
        {
            if (picked == null)
            {
                return EditValue;
            }
            DataRow row = picked;
            picked = null;
            Take(row);
            pickedNow = true;
            return base.GetPopupResultValue();
        }

        protected override void OnClosed(ClosedEventArgs e)
        {
            bool next = pickedNow;
            pickedNow = false;
            if (next)
            {
                IsModified = false;
            }
            else if (IsModified && settings.Rollback && !searchMode)
            {
                Restore();
            }
            base.OnClosed(e);
            if (next && settings.NextControl != null && settings.NextControl.CanFocus)
            {
                settings.NextControl.Focus();
            }
        }

        /// <summary>Takes the row over: ValueList, the DataSource row, the shown value.</summary>
        private void Take(DataRow row)
        {
            settings.ValueList.Clear();
            foreach (DataColumn col in row.Table.Columns)
            {
                settings.ValueList[col.ColumnName] = row[col];
            }
            object shown = null;
            string member = searchMode ? settings.DisplayMember : settings.DataMember;
            if (settings.FieldsList != null)
            {
                foreach (Fields f in settings.FieldsList)
                {
                    if (f != null && row.Table.Columns.Contains(f.PopupField))
                    {
                        settings.ValueList[f.FormField] = row[f.PopupField];
                        if (f.FormField == member)
                        {
                            shown = row[f.PopupField];
                        }
                    }
                }
            }
            if (shown == null && !string.IsNullOrEmpty(member) && row.Table.Columns.Contains(member))
            {
                shown = row[member];
            }
            EditValue = shown is DBNull ? null : shown;
            IsModified = false;
            DataRow target = TargetRow();
            if (target != null && settings.FieldsList != null)
            {
                foreach (Fields f in settings.FieldsList)
                {
                    if (f != null && row.Table.Columns.Contains(f.PopupField) && target.Table.Columns.Contains(f.FormField))
                    {
                        target[f.FormField] = row[f.PopupField];
                    }
                }
            }
        }

        /// <summary>Back to the row's value (or empty) after typed text that matched nothing.</summary>
        private void Restore()
        {
            DataRow row = TargetRow();
            object v = row != null && settings.DataMember != "" && row.Table.Columns.Contains(settings.DataMember) ? row[settings.DataMember] : null;
            EditValue = v is DBNull ? null : v;
            IsModified = false;
        }
        #endregion

        #region 录入
        /// <summary>
        /// Enter after typing: a code (or name) matching one row is taken at once; otherwise the
        /// popup opens filtered by the text (in a grid cell the previous value comes back).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && !IsPopupOpen && !Properties.ReadOnly)
            {
                if (IsModified && !searchMode && Convert.ToString(EditValue).Trim() != "")
                {
                    bool taken = TakeTyped();
                    if (!taken && !inGrid)
                    {
                        ShowPopup();
                        return true;
                    }
                    if (!taken)
                    {
                        Restore();
                    }
                    if (!inGrid)
                    {
                        return true;
                    }
                }
                else if (!inGrid && settings.NextControl != null && settings.NextControl.CanFocus)
                {
                    settings.NextControl.Focus();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Leaving with typed text: a unique match is taken, otherwise the previous value comes back.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (IsModified && !IsPopupOpen && !searchMode && !Properties.ReadOnly)
            {
                if (Convert.ToString(EditValue).Trim() == "" || !TakeTyped())
                {
                    if (settings.Rollback || settings.bvalidat)
                    {
                        Restore();
                    }
                }
            }
            base.OnLeave(e);
        }

        /// <summary>Looks the typed text up as a code or name; takes the row (and raises QueryResultValue and Closed) when exactly one matches.</summary>
        private bool TakeTyped()
        {
            string text = Convert.ToString(EditValue).Trim();
            try
            {
                LoadList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示");
                return false;
            }
            DataRow match = null;
            int count = 0;
            string[] cols = PopupQuery.Columns(listKind);
            foreach (DataRow r in listTable.Rows)
            {
                for (int i = 0; i < cols.Length && i < 2; i++)
                {
                    string col = cols[i].Split(':')[0];
                    if (listTable.Columns.Contains(col) && string.Equals(Convert.ToString(r[col]).Trim(), text, StringComparison.OrdinalIgnoreCase))
                    {
                        match = r;
                        count++;
                        break;
                    }
                }
            }
            if (count != 1)
            {
                return false;
            }
            settings.ValueList.Clear();
            Take(match);
            QueryResultValueEventArgs q = new QueryResultValueEventArgs(EditValue);
            OnQueryResultValue(q);
            pickedNow = true;
            OnClosed(new ClosedEventArgs(PopupCloseMode.Normal));
            return true;
        }
        #endregion

        /// <summary>Fills ValueList with the type's default row (the first of its list), e.g. the default sheet property.</summary>
        public void GetDefaultValue(PopupType type)
        {
            settings.ValueList.Clear();
            PopupKind kind = PopupQuery.Resolve(type, settings.FieldsList, false);
            DataTable dt = PopupQuery.Load(kind, "", null);
            if (settings.FieldsList == null)
            {
                return;
            }
            foreach (Fields f in settings.FieldsList)
            {
                if (f == null)
                {
                    continue;
                }
                if (dt.Rows.Count > 0 && dt.Columns.Contains(f.PopupField))
                {
                    settings.ValueList[f.FormField] = dt.Rows[0][f.PopupField];
                }
                else
                {
                    settings.ValueList[f.FormField] = f.PopupField == "ID" || f.FormField.EndsWith("ID") ? (object)(-1) : "";
                }
            }
        }
    }

    /// <summary>
    /// The lookup box of the browse forms: no bound row; the chosen row's DisplayMember value (its
    /// FieldsList popup column) becomes EditValue, and typed text stays as typed (a name prefix).
    /// </summary>
    public class PopupContainerEditSearchBase : PopupContainerEditBase
    {
        public PopupContainerEditSearchBase() : base(new PopupSettings(), false, true)
        {
        }

        /// <summary>The form field whose value is shown and returned (e.g. "OutStoName").</summary>
        public string DisplayMember
        {
            get { return settings.DisplayMember; }
            set { settings.DisplayMember = value ?? ""; }
        }
    }
}
