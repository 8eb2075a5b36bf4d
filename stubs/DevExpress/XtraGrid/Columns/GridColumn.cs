// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraGrid.Columns (GridColumn, its options, summary item and collection).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>Behaviour options of a column.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true; AllowFocus = true; AllowSize = true; AllowMove = true; AllowSort = DefaultBoolean.Default;
            AllowGroup = DefaultBoolean.Default; ShowInCustomizationForm = true; ShowCaption = true; AllowIncrementalSearch = true;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool ShowCaption { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool TabStop { get; set; }
    }

    /// <summary>A total shown in the view footer under its column.</summary>
    public partial class GridSummaryItem
    {
        public GridSummaryItem() { DisplayFormat = ""; FieldName = ""; SummaryType = SummaryItemType.None; }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName ?? ""; DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>Value computed at the last footer refresh (Custom items: set by CustomSummaryCalculate).</summary>
        public object SummaryValue { get; set; }

        /// <summary>DisplayFormat applied to the value; default formats like the original's when DisplayFormat is empty.</summary>
        public virtual string GetDisplayText(object value)
        {
            string fmt = DisplayFormat ?? "";
            if (fmt.Length == 0)
            {
                switch (SummaryType)
                {
                    case SummaryItemType.Sum: fmt = "SUM={0:0.##}"; break;
                    case SummaryItemType.Average: fmt = "AVG={0:0.##}"; break;
                    case SummaryItemType.Min: fmt = "MIN={0}"; break;
                    case SummaryItemType.Max: fmt = "MAX={0}"; break;
                    default: fmt = "{0}"; break;
                }
            }
            try
            {
                if (fmt.IndexOf('{') >= 0) return string.Format(fmt, value);
                IFormattable f = value as IFormattable;
                if (f != null && IsPlainFormat(fmt)) return f.ToString(fmt, null);
            }
            catch (FormatException)
            {
            }
            return fmt;
        }

        private static bool IsPlainFormat(string fmt)
        {
            if (fmt.Length <= 3 && char.IsLetter(fmt[0]))
            {
                for (int i = 1; i < fmt.Length; i++) if (!char.IsDigit(fmt[i])) return false;
                return true;
            }
            foreach (char c in fmt) if ("#0.,%".IndexOf(c) < 0) return false;
            return true;
        }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    /// <summary>A column of a view: field, caption, visibility, width, editor, formats and options.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class GridColumn : Component
    {
        private string caption = "";
        private string fieldName = "";
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            Name = "";
            OptionsColumn = new OptionsColumn();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem();
            ImageIndex = -1;
            ImageAlignment = StringAlignment.Near;
            ToolTip = "";
            CustomizationCaption = "";
            GroupIndex = -1;
            MinWidth = 20;
        }

        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                value = value ?? "";
                if (caption == value) return;
                caption = value;
                View?.OnColumnCaptionChanged(this);
            }
        }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                value = value ?? "";
                if (fieldName == value) return;
                if (SummaryItem.FieldName == fieldName) SummaryItem.FieldName = value;
                fieldName = value;
                Changed();
            }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) visibleIndex = -1;
                else visibleIndex = View == null ? 0 : View.NextVisibleIndex();
                Changed();
            }
        }

        public virtual int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                value = value < -1 ? -1 : value;
                if (visibleIndex == value) return;
                visibleIndex = value;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { if (width == value) return; width = value; View?.OnColumnWidthChanged(this); }
        }

        public int MinWidth { get; set; }

        /// <summary>
        /// VisibleWidth always equals Width in this stub. In DevExpress it is the width actually
        /// drawn, which can differ from Width when the view sizes its columns automatically.
        /// </summary>
        public int VisibleWidth { get { return Width; } }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { if (columnEdit == value) return; columnEdit = value; Changed(); }
        }

        /// <summary>The editor used for the cells: ColumnEdit (a default text editor when null).</summary>
        public RepositoryItem RealColumnEdit { get { return columnEdit; } }

        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo GroupFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public string SummaryText { get { return View == null ? "" : View.GetSummaryText(this); } }

        public int ImageIndex { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public string ToolTip { get; set; }
        public string CustomizationCaption { get; set; }
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// SortOrder, SortIndex and GroupIndex are only stored values here and tell no view about a
        /// change. In DevExpress, setting them re-sorts or regroups the owning view.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; }
        public int GroupIndex { get; set; }

        /// <summary>The view holding the column (set when it is added to a view's Columns).</summary>
        public ColumnView View { get; internal set; }

        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public Type ColumnType { get { return View == null ? typeof(object) : View.GetColumnType(this); } }

        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }

        /// <summary>
        /// Returns the same text as GetCaption in this stub. In DevExpress, GetTextCaption gives
        /// the caption with any HTML formatting tags removed.
        /// </summary>
        public string GetTextCaption() { return GetCaption(); }

        public void BestFit() { View?.BestFitColumn(this); }

        public override string ToString() { return GetCaption(); }

        protected void Changed() { View?.OnColumnChanged(this); }
    }

    /// <summary>The columns of a view; the string indexer finds a column by field name (null when missing).</summary>
    public partial class GridColumnCollection : CollectionBase
    {
        public GridColumnCollection(ColumnView view) { View = view; }

        public ColumnView View { get; private set; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public virtual GridColumn Add() { return AddField(""); }

        public virtual void Add(GridColumn column) { List.Add(column); }

        public void AddRange(GridColumn[] columns)
        {
            View?.BeginUpdate();
            foreach (GridColumn c in columns) List.Add(c);
            View?.EndUpdate();
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = View != null ? View.CreateColumn() : new GridColumn();
            c.FieldName = fieldName;
            c.Name = "col" + fieldName;
            List.Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = AddVisible(fieldName); c.Caption = caption; return c;
        }

        public void Insert(int index, GridColumn column) { List.Insert(index, column); }

        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }

        public bool Contains(GridColumn column) { return List.Contains(column); }

        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = View;
            View?.OnColumnsChanged(c, true);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            View?.OnColumnsChanged(c, false);
            c.View = null;
        }

        protected override void OnClearComplete() { View?.OnColumnsChanged(null, false); }

        protected override void OnClear() { foreach (GridColumn c in List) c.View = null; }
    }
}
