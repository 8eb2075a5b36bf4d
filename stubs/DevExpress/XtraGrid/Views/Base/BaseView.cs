// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraGrid.Views.Base.BaseView and ColumnView (rows = positions in the bound list, cell values, focus, display texts, summaries, events).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl: a component the grid shows; keyboard/mouse events of the grid are raised here.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        protected int updateCount;
        protected int initCount;

        public BaseView() { Name = ""; ViewCaption = ""; LevelName = ""; }

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public string LevelName { get; set; }
        public object Tag { get; set; }
        public object Images { get; set; }
        public int DetailHeight { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        /// <summary>The data the view shows (the grid's DataSource).</summary>
        public object DataSource { get { return gridControl == null ? null : gridControl.DataSource; } }

        public bool IsFocusedView { get { return gridControl != null && gridControl.FocusedView == this; } }

        public bool IsInitialized { get { return initCount == 0; } }

        public bool IsLockUpdate { get { return updateCount > 0 || initCount > 0; } }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        protected internal virtual void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected internal virtual void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected internal virtual void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected internal virtual void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        protected internal virtual void RaiseMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        protected internal virtual void RaiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        protected internal virtual void RaiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        protected internal virtual void RaiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }
        protected internal virtual void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected internal virtual void RaiseLayout() { Layout?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) LayoutChanged();
        }

        public virtual void BeginUpdate() { updateCount++; }

        public virtual void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) LayoutChanged();
        }

        public void CancelUpdate() { if (updateCount > 0) updateCount--; }

        public virtual void BeginDataUpdate() { BeginUpdate(); }

        public virtual void EndDataUpdate() { EndUpdate(); RefreshData(); }

        /// <summary>Rebuilds what the grid shows from the view's settings.</summary>
        public virtual void LayoutChanged() { }

        public virtual void RefreshData() { }

        public virtual void Invalidate() { if (gridControl != null) gridControl.Invalidate(true); }

        public virtual bool PostEditor() { return true; }

        public virtual void CloseEditor() { }

        public virtual void HideEditor() { }

        public virtual void ShowEditor() { }

        public virtual bool IsEditing { get { return false; } }

        public virtual BaseEdit ActiveEditor { get { return null; } }

        public virtual bool UpdateCurrentRow() { return true; }

        public virtual void Focus()
        {
            if (gridControl == null) return;
            gridControl.FocusedView = this;
            gridControl.Focus();
        }

        /// <summary>
        /// Preview does nothing here. DevExpress opens a print preview of the view.
        /// </summary>
        public virtual void ShowPrintPreview() { }

        /// <summary>
        /// Printing does nothing here. DevExpress sends the view to the printer.
        /// </summary>
        public virtual void Print() { }
    }

    /// <summary>A view with columns over the rows of the bound list: row handle = position in that list.</summary>
    public partial class ColumnView : BaseView
    {
        private GridColumn focusedColumn;
        private int lastFocusedRowHandle = GridControl.InvalidRowHandle;
        private readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();

        public ColumnView()
        {
            Columns = CreateColumnCollection();
        }

        public GridColumnCollection Columns { get; private set; }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        public virtual GridColumn CreateColumn() { return new GridColumn(); }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangingEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler ColumnFilterChanged;

        #region data access

        /// <summary>The currency manager of the bound list (shared with the inner DataGridView); null when unbound.</summary>
        protected internal CurrencyManager DataManager
        {
            get { return GridControl != null && GridControl.MainView == this ? GridControl.DataManager : null; }
        }

        protected IList List
        {
            get { CurrencyManager cm = DataManager; return cm == null ? null : cm.List; }
        }

        public virtual int RowCount { get { IList l = List; return l == null ? 0 : l.Count; } }

        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }

        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }

        /// <summary>
        /// Group rows are never reported in this stub, and no handle is ever treated as one. In
        /// DevExpress, group rows have negative handles and this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }

        /// <summary>
        /// Here a row handle is taken as the list position itself. DevExpress maps a handle to its
        /// data source index through the current sorting and grouping, so the two can differ.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }

        public int GetRowHandle(int dataSourceIndex) { return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle; }

        /// <summary>
        /// The row handle is returned unchanged as the visible index. In DevExpress, the visible
        /// index follows the displayed order after sorting, grouping and filtering.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }

        public int GetVisibleRowHandle(int visibleIndex) { return GetRowHandle(visibleIndex); }

        public virtual object GetRow(int rowHandle)
        {
            IList l = List;
            return l != null && rowHandle >= 0 && rowHandle < l.Count ? l[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        protected PropertyDescriptor GetProperty(GridColumn column)
        {
            CurrencyManager cm = DataManager;
            if (cm == null || column == null || string.IsNullOrEmpty(column.FieldName)) return null;
            try
            {
                return cm.GetItemProperties().Find(column.FieldName, true);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Whether the column's field is a property of the bound rows (false: an unbound column).</summary>
        public bool IsBoundColumn(GridColumn column) { return GetProperty(column) != null; }

        protected internal Type GetColumnType(GridColumn column)
        {
            PropertyDescriptor p = GetProperty(column);
            if (p != null) return p.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
            }
            return typeof(object);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            PropertyDescriptor p = GetProperty(column);
            if (p != null) return p.GetValue(row);
            Dictionary<GridColumn, object> d;
            object v;
            return unboundValues.TryGetValue(row, out d) && d.TryGetValue(column, out v) ? v : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v != null && v.Row.Table.Columns.Contains(fieldName) ? v[fieldName] : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public object GetFocusedValue() { return GetRowCellValue(FocusedRowHandle, FocusedColumn); }

        public object FocusedValue { get { return GetFocusedValue(); } }

        /// <summary>Writes a value into the row (converted to the field's type; null/empty = DBNull) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            PropertyDescriptor p = GetProperty(column);
            if (p != null)
            {
                object v = ConvertValue(value, p.PropertyType);
                DataRowView drv = row as DataRowView;
                if (drv != null) drv.Row[column.FieldName] = v ?? DBNull.Value;
                else p.SetValue(row, v);
            }
            else
            {
                Dictionary<GridColumn, object> d;
                if (!unboundValues.TryGetValue(row, out d)) unboundValues[row] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
            }
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            OnRowValuesChanged();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            DataRowView v = GetRow(rowHandle) as DataRowView;
            if (v != null && v.Row.Table.Columns.Contains(fieldName)) v.Row[fieldName] = value ?? DBNull.Value;
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public void SetFocusedValue(object value) { SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }

        /// <summary>A value converted to a field type: strings parsed, empty text = DBNull for non-text fields.</summary>
        protected internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type == null || type == typeof(object)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            string s = value as string;
            if (s != null)
            {
                if (s.Trim().Length == 0) return t == typeof(string) ? (object)s : DBNull.Value;
                if (t == typeof(decimal)) return decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
                if (t == typeof(double)) return double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
                if (t == typeof(bool) && (s == "0" || s == "1")) return s == "1";
            }
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (t == typeof(Guid)) return new Guid(value.ToString());
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            CloseEditor();
            DataRowView drv = row as DataRowView;
            if (drv != null) drv.Delete();
            else List.RemoveAt(rowHandle);
        }

        public virtual void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--) DeleteRow(rows[i]);
        }

        /// <summary>Adds a row to the bound list, focuses it and raises InitNewRow.</summary>
        public virtual void AddNewRow()
        {
            CurrencyManager cm = DataManager;
            if (cm == null) return;
            CloseEditor();
            cm.AddNew();
            OnAddedNewRow(cm.Position);
        }

        protected virtual void OnAddedNewRow(int rowHandle) { }

        #endregion

        #region focus

        public virtual int FocusedRowHandle
        {
            get
            {
                CurrencyManager cm = DataManager;
                return cm == null || cm.Count == 0 || cm.Position < 0 ? GridControl.InvalidRowHandle : cm.Position;
            }
            set
            {
                CurrencyManager cm = DataManager;
                // Negative and out-of-range values are ignored here, so special handles such as
                // GridControl.NewItemRowHandle cannot be focused. DevExpress accepts special
                // handles such as the new item row.
                if (cm == null || value < 0 || value >= cm.Count) return;
                if (cm.Position != value)
                {
                    CloseEditor();
                    cm.Position = value;
                }
                CheckFocusedRowChanged();
            }
        }

        /// <summary>Raises FocusedRowChanged when the focused handle differs from the last one seen.</summary>
        protected internal void CheckFocusedRowChanged()
        {
            int h = FocusedRowHandle;
            if (h == lastFocusedRowHandle) return;
            int prev = lastFocusedRowHandle;
            lastFocusedRowHandle = h;
            OnFocusedRowChanged(prev, h);
        }

        protected virtual void OnFocusedRowChanged(int prev, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        public virtual GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && focusedColumn.View == this && focusedColumn.Visible) return focusedColumn;
                GridColumn[] cols = GetVisibleColumns();
                return cols.Length > 0 ? cols[0] : null;
            }
            set { SetFocusedColumnCore(value); }
        }

        /// <summary>Stores the focused column and raises FocusedColumnChanged when it changes.</summary>
        protected internal virtual void SetFocusedColumnCore(GridColumn column)
        {
            GridColumn prev = focusedColumn;
            if (prev == column) return;
            focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column));
        }

        public bool IsFirstRow { get { return FocusedRowHandle == 0; } }

        public bool IsLastRow { get { int n = RowCount; return n > 0 && FocusedRowHandle == n - 1; } }

        public bool IsLastVisibleRow { get { return IsLastRow; } }

        public void MoveFirst() { FocusedRowHandle = 0; }

        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        public void MoveNext() { MoveBy(1); }

        public void MovePrev() { MoveBy(-1); }

        /// <summary>
        /// A page is a fixed step of 20 rows in this stub. DevExpress moves by the number of rows
        /// the view actually shows on screen.
        /// </summary>
        public void MoveNextPage() { MoveBy(20); }

        public void MovePrevPage() { MoveBy(-20); }

        public void MoveBy(int delta)
        {
            int n = RowCount;
            if (n == 0) return;
            int h = FocusedRowHandle < 0 ? 0 : FocusedRowHandle + delta;
            FocusedRowHandle = Math.Max(0, Math.Min(n - 1, h));
        }

        /// <summary>The visible columns in display order.</summary>
        public virtual GridColumn[] GetVisibleColumns()
        {
            List<GridColumn> l = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) l.Add(c);
            GridColumn[] a = l.ToArray();
            int[] keys = new int[a.Length];
            for (int i = 0; i < a.Length; i++) keys[i] = a[i].VisibleIndex * 1000 + i;
            Array.Sort(keys, a);
            return a;
        }

        public List<GridColumn> VisibleColumns { get { return new List<GridColumn>(GetVisibleColumns()); } }

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            GridColumn[] a = GetVisibleColumns();
            return visibleIndex >= 0 && visibleIndex < a.Length ? a[visibleIndex] : null;
        }

        protected internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) if (c.VisibleIndex > max) max = c.VisibleIndex;
            return max + 1;
        }

        #endregion

        #region selection (the grid view maps these onto its rows)

        public virtual int[] GetSelectedRows()
        {
            int h = FocusedRowHandle;
            return h >= 0 ? new int[] { h } : new int[0];
        }

        public virtual int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public virtual void SelectRow(int rowHandle) { }

        public virtual void UnselectRow(int rowHandle) { }

        public virtual void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) SelectRow(h);
        }

        public virtual void SelectAll() { }

        public virtual void ClearSelection() { }

        public virtual bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }

        #endregion

        #region texts and summaries

        /// <summary>The text a cell shows: column DisplayFormat, else ColumnEdit.GetDisplayText, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            return c == null ? "" : GetRowCellDisplayText(rowHandle, c);
        }

        public string GetFocusedDisplayText() { return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn); }

        protected internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (!column.DisplayFormat.IsEmpty && column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None)
                text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
            else if (value == null || value is DBNull) text = "";
            else if (value is DateTime) text = ((DateTime)value).ToString("d");
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        /// <summary>Computes a summary over all rows (Custom: CustomSummaryCalculate).</summary>
        public object CalcSummary(GridColumn column, GridSummaryItem item)
        {
            int n = RowCount;
            GridColumn src = string.IsNullOrEmpty(item.FieldName) ? column : (Columns.ColumnByFieldName(item.FieldName) ?? column);
            switch (item.SummaryType)
            {
                case SummaryItemType.None:
                    return null;
                case SummaryItemType.Count:
                    return n;
                case SummaryItemType.Custom:
                    if (CustomSummaryCalculate == null) return null;
                    CustomSummaryEventArgs ce = new CustomSummaryEventArgs(0, null, item, CustomSummaryProcess.Start);
                    CustomSummaryCalculate(this, ce);
                    for (int h = 0; h < n && !ce.TotalValueReady; h++)
                    {
                        ce.RowHandle = h;
                        ce.FieldValue = GetRowCellValue(h, src);
                        ce.SummaryProcess = CustomSummaryProcess.Calculate;
                        CustomSummaryCalculate(this, ce);
                    }
                    ce.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate(this, ce);
                    return ce.TotalValue;
            }
            decimal sum = 0;
            int count = 0;
            IComparable min = null, max = null;
            for (int h = 0; h < n; h++)
            {
                object v = GetRowCellValue(h, src);
                if (v == null || v is DBNull) continue;
                if (item.SummaryType == SummaryItemType.Sum || item.SummaryType == SummaryItemType.Average)
                {
                    try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); count++; }
                    catch (Exception) { }
                }
                else
                {
                    IComparable c = v as IComparable;
                    if (c == null) continue;
                    if (min == null || c.CompareTo(min) < 0) min = c;
                    if (max == null || c.CompareTo(max) > 0) max = c;
                }
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? 0m : sum / count;
                case SummaryItemType.Min: return min;
                default: return max;
            }
        }

        /// <summary>The footer text of a column (empty when it has no summary).</summary>
        public string GetSummaryText(GridColumn column)
        {
            GridColumnSummaryItem item = column.SummaryItem;
            if (item.SummaryType == SummaryItemType.None) return "";
            item.SummaryValue = CalcSummary(column, item);
            return item.GetDisplayText(item.SummaryValue);
        }

        #endregion

        #region editing hooks and notifications

        protected internal bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        protected internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }

        protected internal void RaiseHiddenEditor() { HiddenEditor?.Invoke(this, EventArgs.Empty); }

        protected internal void RaiseCellValueChanging(CellValueChangedEventArgs e) { CellValueChanging?.Invoke(this, e); }

        protected internal void RaiseCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }

        /// <summary>Raises ValidateRow (and InvalidRowException when not valid); true when the row is valid.</summary>
        protected internal bool RaiseValidateRow(int rowHandle)
        {
            if (ValidateRow == null || !IsValidRowHandle(rowHandle)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, e);
            if (e.Valid) return true;
            InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(rowHandle, e.Row, e.ErrorText);
            InvalidRowException?.Invoke(this, ie);
            if (ie.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ie.ExceptionMode == ExceptionMode.ThrowException)
                throw new InvalidOperationException(ie.ErrorText);
            return ie.ExceptionMode == ExceptionMode.Ignore;
        }

        protected internal void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Column added/removed/cleared.</summary>
        protected internal virtual void OnColumnsChanged(GridColumn column, bool added) { LayoutChanged(); }

        /// <summary>A column setting that changes the layout (caption, visibility, field, editor).</summary>
        protected internal virtual void OnColumnChanged(GridColumn column) { LayoutChanged(); }

        protected internal virtual void OnColumnWidthChanged(GridColumn column) { LayoutChanged(); }

        protected internal virtual void OnColumnCaptionChanged(GridColumn column) { }

        protected internal virtual void BestFitColumn(GridColumn column) { }

        /// <summary>The bound list was reset or its fields changed.</summary>
        protected internal virtual void OnListSchemaMaybeChanged() { }

        /// <summary>The bound list changed (rows added/removed/reset, values edited).</summary>
        protected internal virtual void OnRowValuesChanged() { }

        /// <summary>The grid was (re)bound: column set up when empty, focus events.</summary>
        protected internal virtual void OnDataSourceChanged()
        {
            if (Columns.Count == 0 && DataManager != null) PopulateColumns();
            RaiseDataSourceChanged();
            CheckFocusedRowChanged();
        }

        /// <summary>Creates a visible column for every field of the bound rows.</summary>
        public virtual void PopulateColumns()
        {
            CurrencyManager cm = DataManager;
            if (cm == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in cm.GetItemProperties())
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    GridColumn c = CreateColumn();
                    c.FieldName = p.Name;
                    c.Caption = p.DisplayName;
                    c.Name = "col" + p.Name;
                    Columns.Add(c);
                    c.VisibleIndex = i++;
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public virtual void PopulateColumns(object dataSource) { PopulateColumns(); }

        public virtual void ClearSorting() { foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; }

        /// <summary>
        /// Column filters are not cleared in this stub. DevExpress removes the filter conditions of
        /// every column.
        /// </summary>
        public virtual void ClearColumnsFilter() { }

        /// <summary>
        /// The filter string is only stored in this stub and never applied to the rows. In
        /// DevExpress, setting ActiveFilterString filters the view.
        /// </summary>
        public string ActiveFilterString { get; set; }

        #endregion
    }
}
