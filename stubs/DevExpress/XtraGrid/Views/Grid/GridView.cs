// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraGrid.Views.Grid.GridView (columns shown in the grid's DataGridView, in-place editing with the columns' repository editors, keyboard navigation, custom-draw/style events, footer summaries, selection, hit test).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        private BaseEdit activeEditor;
        private int editRowHandle = GridControl.InvalidRowHandle;
        private GridColumn editColumn;
        private object editInitialValue;
        private bool layoutDirty = true;
        private bool syncing;
        private bool posting;
        private int indicatorWidth = -1;
        private int rowHeight = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView { View = this };
            OptionsBehavior = new GridOptionsBehavior { View = this };
            OptionsSelection = new GridOptionsSelection { View = this };
            OptionsNavigation = new GridOptionsNavigation { View = this };
            OptionsCustomization = new GridOptionsCustomization { View = this };
            OptionsMenu = new GridOptionsMenu { View = this };
            OptionsFilter = new GridOptionsFilter { View = this };
            OptionsDetail = new GridOptionsDetail { View = this };
            OptionsPrint = new GridOptionsPrint { View = this };
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances();
            GroupPanelText = "";
            PreviewFieldName = "";
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; private set; }
        public string GroupPanelText { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// This stub never groups, so GroupCount is always 0, whereas DevExpress returns the number
        /// of columns the view is grouped by.
        /// </summary>
        public int GroupCount { get { return 0; } }
        public int FixedLineWidth { get; set; }
        public int LevelIndent { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }

        /// <summary>Width of the row indicator (the DataGridView's row headers); -1 = default.</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { if (indicatorWidth == value) return; indicatorWidth = value; OnOptionsChanged(); }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set { if (rowHeight == value) return; rowHeight = value; OnOptionsChanged(); }
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        internal GridHostGrid Host
        {
            get { return GridControl != null && GridControl.MainView == this ? (GridHostGrid)GridControl.InnerGrid : null; }
        }

        #region layout

        protected internal void OnOptionsChanged() { LayoutChanged(); }

        /// <summary>Marks the grid for rebuilding; rebuilt now when its window exists, else when it is created.</summary>
        public override void LayoutChanged()
        {
            layoutDirty = true;
            GridHostGrid g = Host;
            if (g != null && g.IsHandleCreated && !IsLockUpdate) EnsureLayout();
        }

        internal void EnsureLayout()
        {
            if (!layoutDirty || IsLockUpdate) return;
            GridHostGrid g = Host;
            if (g == null) return;
            layoutDirty = false;
            RebuildGrid(g);
            RaiseLayout();
        }

        protected internal override void OnColumnWidthChanged(GridColumn column)
        {
            if (syncing) return;
            DataGridViewColumn dc = FindGridColumn(column);
            if (dc == null) return;
            syncing = true;
            try
            {
                if (dc.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) dc.FillWeight = Math.Max(1, column.Width);
                else dc.Width = Math.Max(dc.MinimumWidth, column.Width);
            }
            finally
            {
                syncing = false;
            }
        }

        protected internal override void OnColumnCaptionChanged(GridColumn column)
        {
            DataGridViewColumn dc = FindGridColumn(column);
            if (dc != null) dc.HeaderText = column.OptionsColumn.ShowCaption ? column.GetCaption() : "";
        }

        /// <summary>Repaints the column (and band) headers.</summary>
        public void InvalidateHeaders()
        {
            GridHostGrid g = Host;
            if (g != null && g.IsHandleCreated && g.ColumnHeadersVisible)
                g.Invalidate(new Rectangle(0, 0, g.Width, g.ColumnHeadersHeight));
        }

        internal void OnGridColumnWidthChanged(DataGridViewColumn dc)
        {
            GridColumn col = dc.Tag as GridColumn;
            if (syncing || col == null) return;
            syncing = true;
            try
            {
                if (dc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) col.Width = dc.Width;
            }
            finally
            {
                syncing = false;
            }
            if (activeEditor != null) CloseEditor();
        }

        internal DataGridViewColumn FindGridColumn(GridColumn column)
        {
            GridHostGrid g = Host;
            if (g == null || column == null) return null;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == column) return dc;
            return null;
        }

        /// <summary>Whether the column shows a check box (boolean field without another editor).</summary>
        protected bool IsCheckColumn(GridColumn col)
        {
            if (GetColumnType(col) != typeof(bool)) return false;
            return col.ColumnEdit == null || col.ColumnEdit.GetType().Name.IndexOf("CheckEdit", StringComparison.Ordinal) >= 0;
        }

        protected static DataGridViewContentAlignment ToAlignment(HorzAlignment h, DataGridViewContentAlignment def)
        {
            switch (h)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
            }
            return def;
        }

        /// <summary>The visible columns in the order the grid shows them.</summary>
        protected virtual GridColumn[] GetDisplayColumns() { return GetVisibleColumns(); }

        /// <summary>Recreates the DataGridView's columns from the view's columns and options, then binds it to the data.</summary>
        private void RebuildGrid(GridHostGrid g)
        {
            CloseEditor();
            syncing = true;
            try
            {
                GridControl gc = GridControl;
                g.DataSource = null;
                g.Columns.Clear();
                CurrencyManager cm = DataManager;
                PropertyDescriptorCollection props = null;
                if (cm != null)
                {
                    try { props = cm.GetItemProperties(); }
                    catch (Exception) { props = null; }
                }
                bool autoWidth = OptionsView.ColumnAutoWidth;
                foreach (GridColumn col in GetDisplayColumns())
                {
                    DataGridViewColumn dc;
                    if (IsCheckColumn(col)) dc = new DataGridViewCheckBoxColumn();
                    else dc = new DataGridViewTextBoxColumn();
                    PropertyDescriptor p = props == null || col.FieldName.Length == 0 ? null : props.Find(col.FieldName, true);
                    if (p != null) dc.DataPropertyName = p.Name;
                    dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                    dc.HeaderText = col.OptionsColumn.ShowCaption ? col.GetCaption() : "";
                    dc.ToolTipText = col.ToolTip;
                    dc.Tag = col;
                    dc.ReadOnly = true;
                    // Columns are built not sortable, so clicking a header never sorts here, while
                    // DevExpress sorts by a header click when sorting is allowed.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.MinimumWidth = Math.Max(2, Math.Min(col.MinWidth, Math.Max(2, col.Width)));
                    dc.Resizable = col.OptionsColumn.AllowSize && !col.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    Type t = p == null ? typeof(object) : p.PropertyType;
                    bool numeric = t == typeof(decimal) || t == typeof(int) || t == typeof(double) || t == typeof(long) || t == typeof(short) || t == typeof(float);
                    HorzAlignment cellAlign = col.AppearanceCell.Options.UseTextOptions ? col.AppearanceCell.TextOptions.HAlignment
                        : Appearance.Row.Options.UseTextOptions ? Appearance.Row.TextOptions.HAlignment : HorzAlignment.Default;
                    dc.DefaultCellStyle.Alignment = ToAlignment(cellAlign, numeric && col.ColumnEdit == null ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft);
                    if (col.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = col.AppearanceCell.BackColor;
                    if (col.AppearanceCell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = col.AppearanceCell.ForeColor;
                    if (col.AppearanceCell.Options.UseFont) dc.DefaultCellStyle.Font = col.AppearanceCell.Font;
                    AppearanceObject ha = col.AppearanceHeader.Options.UseTextOptions ? col.AppearanceHeader : Appearance.HeaderPanel;
                    dc.HeaderCell.Style.Alignment = ToAlignment(ha.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
                    if (col.AppearanceHeader.Options.UseBackColor) dc.HeaderCell.Style.BackColor = col.AppearanceHeader.BackColor;
                    if (col.AppearanceHeader.Options.UseForeColor) dc.HeaderCell.Style.ForeColor = col.AppearanceHeader.ForeColor;
                    if (autoWidth && !col.OptionsColumn.FixedWidth)
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dc.FillWeight = Math.Max(1, Math.Min(col.Width, 10000));
                    }
                    else
                    {
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dc.Width = Math.Max(dc.MinimumWidth, col.Width);
                    }
                    g.Columns.Add(dc);
                }
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.RowHeadersWidth = Math.Max(4, indicatorWidth > 0 ? indicatorWidth : 30);
                if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.GridColor = SystemColors.ControlDark;
                g.CellBorderStyle = OptionsView.ShowHorzLines || OptionsView.ShowVertLines
                    ? (OptionsView.ShowVertLines ? (OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleVertical) : DataGridViewCellBorderStyle.SingleHorizontal)
                    : DataGridViewCellBorderStyle.None;
                if (Appearance.Row.Options.UseBackColor) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
                if (Appearance.Row.Options.UseForeColor) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                if (Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
                if (Appearance.FocusedRow.Options.UseBackColor) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
                if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                ApplyHeaderLayout(g);
                gc.Footer.Visible = OptionsView.ShowFooter;
                builtSchema = SchemaOf(props);
                if (cm != null && gc.DataSource != null)
                {
                    if (g.BindingContext != gc.BindingContext) g.BindingContext = gc.BindingContext;
                    g.DataMember = gc.DataMember;
                    g.DataSource = gc.DataSource;
                }
            }
            finally
            {
                syncing = false;
            }
            SyncCurrentCell();
            GridControl.Footer.Invalidate();
        }

        private string builtSchema;

        private static string SchemaOf(PropertyDescriptorCollection props)
        {
            if (props == null) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (PropertyDescriptor p in props) sb.Append(p.Name).Append(':').Append(p.PropertyType.Name).Append(';');
            return sb.ToString();
        }

        /// <summary>The bound list was reset or its fields changed: rebuild when the fields differ from the built ones.</summary>
        protected internal override void OnListSchemaMaybeChanged()
        {
            CurrencyManager cm = DataManager;
            PropertyDescriptorCollection props = null;
            if (cm != null)
            {
                try { props = cm.GetItemProperties(); }
                catch (Exception) { props = null; }
            }
            if (SchemaOf(props) == builtSchema) return;
            if (Columns.Count == 0 && cm != null) PopulateColumns();
            LayoutChanged();
        }

        /// <summary>Column header visibility and height (the banded view adds a band row).</summary>
        protected virtual void ApplyHeaderLayout(DataGridView g)
        {
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (g.ColumnHeadersVisible) g.ColumnHeadersHeight = Math.Max(ColumnPanelRowHeight, g.Font.Height + 9);
        }

        /// <summary>Puts the grid's current cell on the focused row and column.</summary>
        private void SyncCurrentCell()
        {
            GridHostGrid g = Host;
            if (g == null) return;
            DataGridViewColumn dc = FindGridColumn(base.FocusedColumn);
            int h = FocusedRowHandle;
            if (dc == null || h < 0 || h >= g.Rows.Count) return;
            if (g.CurrentCell != null && g.CurrentCell.ColumnIndex == dc.Index && g.CurrentCell.RowIndex == h) return;
            syncing = true;
            try
            {
                g.CurrentCell = g[dc.Index, h];
            }
            catch (Exception)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        internal void OnGridCurrentCellChanged()
        {
            GridHostGrid g = Host;
            if (g == null) return;
            DataGridViewCell cell = g.CurrentCell;
            if (activeEditor != null && (cell == null || cell.RowIndex != editRowHandle || cell.OwningColumn.Tag != editColumn)) CloseEditor();
            if (syncing || cell == null) return;
            GridColumn col = cell.OwningColumn.Tag as GridColumn;
            if (col != null) base.SetFocusedColumnCore(col);
            CheckFocusedRowChanged();
        }

        public override GridColumn FocusedColumn
        {
            get { return base.FocusedColumn; }
            set
            {
                if (value != null && value.View != this) return;
                if (value != editColumn) CloseEditor();
                base.SetFocusedColumnCore(value);
                EnsureLayout();
                SyncCurrentCell();
            }
        }

        public override int FocusedRowHandle
        {
            get { return base.FocusedRowHandle; }
            set
            {
                if (value != editRowHandle) CloseEditor();
                base.FocusedRowHandle = value;
                SyncCurrentCell();
            }
        }

        public override void RefreshData()
        {
            GridHostGrid g = Host;
            if (g != null) g.Invalidate();
            if (GridControl != null) GridControl.Footer.Invalidate();
        }

        public void RefreshRow(int rowHandle)
        {
            GridHostGrid g = Host;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle);
        }

        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }

        /// <summary>
        /// The whole row is repainted, not only the given column's cell as in DevExpress.
        /// </summary>
        public void InvalidateRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }

        public void InvalidateFooter() { if (GridControl != null) GridControl.Footer.Invalidate(); }

        /// <summary>
        /// Only the footer is repainted here: no summaries are recalculated, unlike DevExpress,
        /// which recomputes group and total summaries.
        /// </summary>
        public void UpdateSummary() { InvalidateFooter(); }

        /// <summary>
        /// As with UpdateSummary, this only repaints the footer rather than recomputing the total
        /// summaries as DevExpress does.
        /// </summary>
        public void UpdateTotalSummary() { InvalidateFooter(); }

        protected internal override void OnRowValuesChanged()
        {
            if (GridControl != null) GridControl.Footer.Invalidate();
            if (activeEditor != null && !posting)
            {
                object v = GetRowCellValue(editRowHandle, editColumn);
                if (!ValuesEqual(v, editInitialValue))
                {
                    editInitialValue = v;
                    activeEditor.EditValue = v is DBNull ? null : v;
                }
            }
        }

        /// <summary>Sets each column's width to fit its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            BeginUpdate();
            try
            {
                foreach (GridColumn c in GetDisplayColumns()) BestFitColumn(c);
            }
            finally
            {
                EndUpdate();
            }
        }

        protected internal override void BestFitColumn(GridColumn column)
        {
            GridHostGrid g = Host;
            Font f = g == null ? Control.DefaultFont : g.Font;
            int w = TextRenderer.MeasureText(column.GetCaption(), f).Width + 12;
            int n = Math.Min(RowCount, 1000);
            for (int h = 0; h < n; h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), f).Width + 10);
            column.Width = w;
        }

        /// <summary>
        /// Empty in this stub, since it has no group rows; DevExpress expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>
        /// Empty in this stub; DevExpress collapses every group row.
        /// </summary>
        public void CollapseAllGroups() { }

        /// <summary>
        /// Empty in this stub, since it shows no detail views; DevExpress opens the master row's
        /// detail.
        /// </summary>
        public void ExpandMasterRow(int rowHandle) { }

        /// <summary>
        /// Empty in this stub; DevExpress closes the master row's detail.
        /// </summary>
        public void CollapseMasterRow(int rowHandle) { }

        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }

        /// <summary>
        /// The invalidate argument is ignored here. The grid scrolls only when the row is not
        /// already displayed, and the row is then put at the top.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            GridHostGrid g = Host;
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return;
            if (!g.Rows[rowHandle].Displayed)
            {
                try { g.FirstDisplayedScrollingRowIndex = rowHandle; }
                catch (Exception) { }
            }
        }

        public int TopRowIndex
        {
            get { GridHostGrid g = Host; return g == null ? 0 : Math.Max(0, g.FirstDisplayedScrollingRowIndex); }
            // Setting this only scrolls when the row is off screen, so a row that is already
            // visible does not become the top row, unlike DevExpress, which scrolls the given row
            // to the top.
            set { MakeRowVisible(value); }
        }

        /// <summary>
        /// Empty in this stub; DevExpress opens the column customization form.
        /// </summary>
        public void ShowCustomization() { }

        /// <summary>
        /// Empty in this stub; DevExpress closes the customization form.
        /// </summary>
        public void HideCustomization() { }

        #endregion

        #region selection

        public override int[] GetSelectedRows()
        {
            GridHostGrid g = Host;
            if (g == null) return base.GetSelectedRows();
            List<int> l = new List<int>();
            foreach (DataGridViewRow r in g.SelectedRows) if (r.Index >= 0 && r.Index < RowCount) l.Add(r.Index);
            if (l.Count == 0) return base.GetSelectedRows();
            l.Sort();
            return l.ToArray();
        }

        public override void SelectRow(int rowHandle)
        {
            GridHostGrid g = Host;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true;
        }

        public override void UnselectRow(int rowHandle)
        {
            GridHostGrid g = Host;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false;
        }

        public override void SelectAll()
        {
            GridHostGrid g = Host;
            if (g != null && OptionsSelection.MultiSelect) g.SelectAll();
        }

        public override void ClearSelection()
        {
            GridHostGrid g = Host;
            if (g != null) g.ClearSelection();
        }

        #endregion

        #region hit test

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = CreateHitInfo();
            hi.HitPoint = pt;
            hi.View = this;
            GridHostGrid g = Host;
            if (g == null) return hi;
            EnsureLayout();
            if (GridControl.Footer.Visible && GridControl.Footer.Bounds.Contains(pt))
            {
                hi.HitTest = GridHitTest.Footer;
                return hi;
            }
            if (!g.Bounds.Contains(pt)) return hi;
            DataGridView.HitTestInfo ht = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (ht.ColumnIndex >= 0) hi.Column = g.Columns[ht.ColumnIndex].Tag as GridColumn;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.HitTest = GridHitTest.RowCell;
                    hi.RowHandle = ht.RowIndex;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hi.HitTest = GridHitTest.RowIndicator;
                    hi.RowHandle = ht.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hi.HitTest = GridHitTest.ColumnPanel;
                    break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    hi.HitTest = GridHitTest.VScrollBar;
                    break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    hi.HitTest = GridHitTest.HScrollBar;
                    break;
                default:
                    hi.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        protected virtual GridHitInfo CreateHitInfo() { return new GridHitInfo(); }

        #endregion

        #region editing

        public override BaseEdit ActiveEditor { get { return activeEditor; } }

        public override bool IsEditing { get { return activeEditor != null; } }

        public object EditingValue
        {
            get { return activeEditor == null ? null : activeEditor.EditValue; }
            set { if (activeEditor != null) activeEditor.EditValue = value; }
        }

        public bool EditingValueModified { get { return activeEditor != null && !ValuesEqual(activeEditor.EditValue, editInitialValue); } }

        /// <summary>Whether cells of the column may be edited (view Editable, column AllowEdit and not ReadOnly).</summary>
        protected bool CanEditColumn(GridColumn col)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col != null && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;
        }

        /// <summary>The repository item editing a cell: CustomRowCellEditForEditing/CustomRowCellEdit may replace the column's.</summary>
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (CustomRowCellEdit != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        protected virtual BaseEdit CreateDefaultEditor(GridColumn column)
        {
            if (GetColumnType(column) == typeof(DateTime)) return new DateEdit();
            return new TextEdit();
        }

        /// <summary>Opens the focused cell's editor (column.ColumnEdit.CreateEditor(), a TextEdit otherwise) over the cell.</summary>
        public override void ShowEditor()
        {
            if (activeEditor != null) return;
            GridHostGrid g = Host;
            if (g == null) return;
            EnsureLayout();
            int h = FocusedRowHandle;
            GridColumn col = FocusedColumn;
            if (h < 0 || h >= g.Rows.Count || !CanEditColumn(col)) return;
            DataGridViewColumn dc = FindGridColumn(col);
            if (dc == null || dc is DataGridViewCheckBoxColumn) return;
            if (!RaiseShowingEditor()) return;
            RepositoryItem item = GetRowCellRepositoryItem(h, col);
            if (CustomRowCellEditForEditing != null)
            {
                CustomRowCellEditEventArgs ce = new CustomRowCellEditEventArgs(h, col, item);
                CustomRowCellEditForEditing(this, ce);
                item = ce.RepositoryItem;
            }
            SyncCurrentCell();
            Rectangle r = g.GetCellDisplayRectangle(dc.Index, h, false);
            if (r.Width <= 0 || r.Height <= 0) return;
            BaseEdit ed = item != null ? item.CreateEditor() : CreateDefaultEditor(col);
            if (ed == null) return;
            object v = GetRowCellValue(h, col);
            editRowHandle = h;
            editColumn = col;
            editInitialValue = v;
            ed.EditValue = v is DBNull ? null : v;
            ed.Bounds = r;
            g.Controls.Add(ed);
            activeEditor = ed;
            ed.BringToFront();
            ed.EditValueChanged += Editor_EditValueChanged;
            ed.Leave += Editor_Leave;
            ed.Focus();
            TextBoxBase tb = FindTextBox(ed);
            if (tb != null) tb.SelectAll();
            RaiseShownEditor();
        }

        private static TextBoxBase FindTextBox(Control c)
        {
            if (c is TextBoxBase) return (TextBoxBase)c;
            foreach (Control child in c.Controls)
            {
                TextBoxBase t = FindTextBox(child);
                if (t != null) return t;
            }
            return null;
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != activeEditor) return;
            RaiseCellValueChanging(new CellValueChangedEventArgs(editRowHandle, editColumn, activeEditor.EditValue));
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            if (sender == activeEditor) CloseEditor();
        }

        protected static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null)
            {
                if (a is string && ((string)a).Length == 0) a = null;
                if (b is string && ((string)b).Length == 0) b = null;
                return a == null && b == null;
            }
            if (a.Equals(b)) return true;
            return a.GetType() != b.GetType() && Convert.ToString(a) == Convert.ToString(b);
        }

        /// <summary>Writes the editor's value into the row; false (value restored) when it does not fit the field.</summary>
        public override bool PostEditor()
        {
            if (activeEditor == null || posting) return true;
            object nv = activeEditor.EditValue;
            if (ValuesEqual(nv, editInitialValue)) return true;
            posting = true;
            try
            {
                SetRowCellValue(editRowHandle, editColumn, nv);
                editInitialValue = GetRowCellValue(editRowHandle, editColumn);
                return true;
            }
            catch (Exception)
            {
                // A value the field cannot take (text in a number field...): the cell keeps its value.
                activeEditor.EditValue = editInitialValue is DBNull ? null : editInitialValue;
                return false;
            }
            finally
            {
                posting = false;
            }
        }

        public override void CloseEditor()
        {
            if (activeEditor == null) return;
            PostEditor();
            HideEditor();
        }

        /// <summary>Removes the editor without writing its value.</summary>
        public override void HideEditor()
        {
            BaseEdit ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            ed.EditValueChanged -= Editor_EditValueChanged;
            ed.Leave -= Editor_Leave;
            GridHostGrid g = Host;
            bool hadFocus = ed.ContainsFocus;
            if (ed.Parent != null) ed.Parent.Controls.Remove(ed);
            if (hadFocus && g != null && g.CanFocus) g.Focus();
            if (g != null && g.IsHandleCreated) g.BeginInvoke(new MethodInvoker(ed.Dispose));
            else ed.Dispose();
            editColumn = null;
            editRowHandle = GridControl.InvalidRowHandle;
            if (g != null) g.InvalidateRow(g.CurrentCell == null ? 0 : g.CurrentCell.RowIndex);
            RaiseHiddenEditor();
        }

        /// <summary>Closes the editor, validates the row and ends its edit in the bound list.</summary>
        public override bool UpdateCurrentRow()
        {
            CloseEditor();
            if (!RaiseValidateRow(FocusedRowHandle)) return false;
            CurrencyManager cm = DataManager;
            if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
            return true;
        }

        protected override void OnAddedNewRow(int rowHandle)
        {
            SyncCurrentCell();
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
        }

        #endregion

        #region keyboard and mouse from the grid

        /// <summary>Keys of the grid and its editor: Enter/Tab/Escape close the editor, then KeyDown, then default navigation.</summary>
        internal bool ProcessGridKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            GridHostGrid g = Host;
            if (g == null) return false;
            if (activeEditor != null && activeEditor.ContainsFocus)
            {
                bool rowKey = (key == Keys.Up || key == Keys.Down) && activeEditor.GetType() == typeof(TextEdit);
                if (key == Keys.Escape)
                {
                    HideEditor();
                    return true;
                }
                if (key == Keys.Enter || (key == Keys.Tab && OptionsNavigation.UseTabKey) || rowKey)
                {
                    if (!PostEditor()) return true;
                    HideEditor();
                    KeyEventArgs ke = new KeyEventArgs(keyData);
                    RaiseKeyDown(ke);
                    if (!ke.Handled)
                    {
                        if (rowKey) MoveBy(key == Keys.Up ? -1 : 1);
                        else DefaultNavigation(keyData, false);
                    }
                    return true;
                }
                return false;
            }
            if (!g.Focused) return false;
            KeyEventArgs e = new KeyEventArgs(keyData);
            RaiseKeyDown(e);
            if (e.Handled || e.SuppressKeyPress) return true;
            return DefaultNavigation(keyData, true);
        }

        private bool DefaultNavigation(Keys keyData, bool mayOpenEditor)
        {
            Keys key = keyData & Keys.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    if (OptionsNavigation.EnterMoveNextColumn) MoveNextColumn(false);
                    else if (mayOpenEditor) ShowEditor();
                    return true;
                case Keys.F2:
                    ShowEditor();
                    return true;
                case Keys.Tab:
                    if (!OptionsNavigation.UseTabKey) return false;
                    MoveNextColumn((keyData & Keys.Shift) == Keys.Shift);
                    return true;
            }
            return false;
        }

        /// <summary>Moves the focus to the next (previous) column, wrapping to the next (previous) row.</summary>
        private void MoveNextColumn(bool back)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn c in GetDisplayColumns()) if (c.OptionsColumn.AllowFocus) cols.Add(c);
            if (cols.Count == 0) return;
            int i = cols.IndexOf(FocusedColumn) + (back ? -1 : 1);
            if (i >= cols.Count)
            {
                if (IsLastRow) return;
                MoveNext();
                i = 0;
            }
            else if (i < 0)
            {
                if (FocusedRowHandle <= 0) return;
                MovePrev();
                i = cols.Count - 1;
            }
            FocusedColumn = cols[i];
        }

        internal void OnGridKeyPress(KeyPressEventArgs e)
        {
            RaiseKeyPress(e);
            if (e.Handled || activeEditor != null || char.IsControl(e.KeyChar)) return;
            ShowEditor();
            if (activeEditor == null) return;
            TextBoxBase tb = FindTextBox(activeEditor);
            if (tb != null && !tb.ReadOnly)
            {
                tb.Text = e.KeyChar.ToString();
                tb.SelectionStart = tb.Text.Length;
            }
            e.Handled = true;
        }

        internal void OnGridCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridHostGrid g = Host;
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (RowCellClick != null)
            {
                Point p = g.PointToClient(Control.MousePosition);
                RowCellClickEventArgs re = new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta),
                    e.RowIndex, col, GetRowCellValue(e.RowIndex, col));
                RowCellClick(this, re);
                if (re.Handled) return;
            }
            if (e.Button != MouseButtons.Left || col == null) return;
            if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (!CanEditColumn(col) || !RaiseShowingEditor()) return;
                object v = GetRowCellValue(e.RowIndex, col);
                bool b = v != null && !(v is DBNull) && Convert.ToBoolean(v);
                // the in-place check editor's item decides the stored value (QueryValueByCheckState)
                RepositoryItemCheckEdit ce = col.ColumnEdit as RepositoryItemCheckEdit;
                SetRowCellValue(e.RowIndex, col, ce == null ? (object)!b : ce.GetValueByCheckState(this, b ? CheckState.Unchecked : CheckState.Checked));
                g.InvalidateCell(e.ColumnIndex, e.RowIndex);
                return;
            }
            if (FocusedRowHandle == e.RowIndex && FocusedColumn == col) ShowEditor();
        }

        #endregion

        #region painting

        /// <summary>Cell text (display text of the value) and the RowStyle/RowCellStyle colours.</summary>
        internal void OnGridCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridHostGrid g = Host;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || g == null) return;
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            object v = g.Columns[e.ColumnIndex].DataPropertyName.Length > 0 ? e.Value : GetRowCellValue(e.RowIndex, col);
            if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = v != null && !(v is DBNull) && Convert.ToBoolean(v);
                e.FormattingApplied = true;
            }
            else
            {
                e.Value = GetDisplayText(e.RowIndex, col, v);
                e.FormattingApplied = true;
            }
            if (RowStyle == null && RowCellStyle == null) return;
            AppearanceObject a = new AppearanceObject();
            GridRowCellState state = e.RowIndex == FocusedRowHandle ? GridRowCellState.Focused : GridRowCellState.Default;
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(e.RowIndex, a) { State = state });
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, col, a) { State = state });
            ApplyAppearance(a, e.CellStyle);
        }

        private static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont) style.Font = a.Font;
        }

        internal void OnGridCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            GridHostGrid g = Host;
            if (g == null) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) PaintCell(g, e);
            else if (e.RowIndex >= 0 && e.ColumnIndex < 0) PaintIndicator(g, e);
            else if (e.RowIndex < 0 && e.ColumnIndex >= 0) PaintColumnHeader(g, e);
        }

        private void PaintCell(GridHostGrid g, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            string text = e.FormattedValue as string;
            if (CustomDrawCell != null)
            {
                AppearanceObject a = new AppearanceObject();
                a.TextOptions.HAlignment = HorzAlignment.Default;
                RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, col,
                    GetRowCellValue(e.RowIndex, col), text);
                CustomDrawCell(this, ce);
                if (ce.Handled)
                {
                    e.Handled = true;
                    return;
                }
                ApplyAppearance(a, e.CellStyle);
                if (text != null && ce.DisplayText != text)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                    TextRenderer.DrawText(e.Graphics, ce.DisplayText ?? "", e.CellStyle.Font ?? g.Font, Rectangle.Inflate(e.CellBounds, -2, 0),
                        sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    PaintFocus(g, e);
                    e.Handled = true;
                    return;
                }
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            PaintFocus(g, e);
            e.Handled = true;
        }

        private static void PaintFocus(GridHostGrid g, DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCell c = g.CurrentCell;
            if (c == null || c.RowIndex != e.RowIndex || c.ColumnIndex != e.ColumnIndex) return;
            Rectangle r = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 3, e.CellBounds.Height - 3);
            using (Pen p = new Pen(g.Focused || g.ContainsFocus ? Color.Black : Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                e.Graphics.DrawRectangle(p, r);
        }

        private void PaintIndicator(GridHostGrid g, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
            info.RowHandle = e.RowIndex;
            info.IsRowIndicator = true;
            info.Bounds = e.CellBounds;
            info.Graphics = e.Graphics;
            info.ImageIndex = e.RowIndex == FocusedRowHandle ? 0 : -1;
            RowIndicatorCustomDrawEventArgs ie = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, info.Appearance, info);
            CustomDrawRowIndicator(this, ie);
            if (ie.Handled)
            {
                e.Handled = true;
                return;
            }
            bool glyph = info.ImageIndex >= 0 && string.IsNullOrEmpty(info.DisplayText);
            e.Paint(e.ClipBounds, glyph ? DataGridViewPaintParts.All : DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            if (!string.IsNullOrEmpty(info.DisplayText))
                TextRenderer.DrawText(e.Graphics, info.DisplayText, g.Font, e.CellBounds, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine);
            e.Handled = true;
        }

        /// <summary>A column header cell (the banded view draws its band row above the column captions).</summary>
        protected virtual void PaintColumnHeader(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawColumnHeader == null) return;
            PaintColumnCaption(g, e, e.CellBounds);
        }

        /// <summary>Draws a column caption in the given part of the header cell, raising CustomDrawColumnHeader.</summary>
        protected void PaintColumnCaption(DataGridView g, DataGridViewCellPaintingEventArgs e, Rectangle r)
        {
            GridColumn col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            AppearanceObject a = new AppearanceObject();
            if (col != null) a.Assign(col.AppearanceHeader);
            GridColumnInfoArgs info = new GridColumnInfoArgs { Column = col, Caption = g.Columns[e.ColumnIndex].HeaderText, Bounds = r, Graphics = e.Graphics, Appearance = a };
            if (CustomDrawColumnHeader != null)
            {
                ColumnHeaderCustomDrawEventArgs ce = new ColumnHeaderCustomDrawEventArgs(e.Graphics, r, a, info);
                CustomDrawColumnHeader(this, ce);
                if (ce.Handled) { e.Handled = true; return; }
            }
            PaintHeaderBox(e.Graphics, r, info.Caption, a, e.CellStyle.Alignment, g.ColumnHeadersDefaultCellStyle.Font ?? g.Font);
            e.Handled = true;
        }

        /// <summary>A header box: background, border and caption.</summary>
        protected static void PaintHeaderBox(Graphics gr, Rectangle r, string caption, AppearanceObject a, DataGridViewContentAlignment align, Font font)
        {
            Color back = a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.Control;
            Color fore = a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText;
            using (Brush b = new SolidBrush(back)) gr.FillRectangle(b, r);
            gr.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            HorzAlignment h = a != null && a.Options.UseTextOptions ? a.TextOptions.HAlignment : HorzAlignment.Default;
            if (h == HorzAlignment.Center || (h == HorzAlignment.Default && align == DataGridViewContentAlignment.MiddleCenter)) f |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far || (h == HorzAlignment.Default && align == DataGridViewContentAlignment.MiddleRight)) f |= TextFormatFlags.Right;
            TextRenderer.DrawText(gr, caption ?? "", font, Rectangle.Inflate(r, -3, 0), fore, f);
        }

        #endregion
    }
}
