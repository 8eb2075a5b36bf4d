// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraGrid.Views.BandedGrid (BandedGridView/AdvBandedGridView: columns shown band by band with the band captions drawn over their columns; GridBand, BandedGridColumn, their collections, band header custom draw, banded hit info).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view; OwnerBand is the band it is shown under.</summary>
    public partial class BandedGridColumn : GridColumn
    {
        private GridBand ownerBand;

        public BandedGridColumn() { RowCount = 1; }

        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ownerBand == value) return;
                if (ownerBand != null) ownerBand.Columns.Remove(this);
                if (value != null) value.Columns.Add(this);
                else ownerBand = null;
            }
        }

        internal void SetOwnerBand(GridBand band) { ownerBand = band; Changed(); }

        /// <summary>
        /// ColVIndex, RowIndex, RowCount and AutoFillDown are plain stored values here: setting
        /// ColVIndex does not move the column within its band, and the header painting and column
        /// order in this file never read any of them. In DevExpress these values place and size the
        /// column inside its band.
        /// </summary>
        public int ColVIndex { get; set; }
        public int RowIndex { get; set; }
        public int RowCount { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public partial class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }

        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }

        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }

        public new BandedGridColumn ColumnByFieldName(string fieldName) { return (BandedGridColumn)base.ColumnByFieldName(fieldName); }

        public new BandedGridColumn ColumnByName(string name) { return (BandedGridColumn)base.ColumnByName(name); }
    }

    /// <summary>The columns of a band, in display order.</summary>
    public partial class GridBandColumnCollection : CollectionBase
    {
        public GridBandColumnCollection(GridBand band) { Band = band; }

        public GridBand Band { get; private set; }

        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }

        public void Add(BandedGridColumn column)
        {
            if (column == null || List.Contains(column)) return;
            if (column.OwnerBand != null && column.OwnerBand != Band) column.OwnerBand.Columns.Remove(column);
            List.Add(column);
        }

        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }

        public void Insert(int index, BandedGridColumn column)
        {
            if (column == null || List.Contains(column)) return;
            if (column.OwnerBand != null && column.OwnerBand != Band) column.OwnerBand.Columns.Remove(column);
            List.Insert(Math.Max(0, Math.Min(index, List.Count)), column);
        }

        public void Remove(BandedGridColumn column) { if (List.Contains(column)) List.Remove(column); }

        public bool Contains(BandedGridColumn column) { return List.Contains(column); }

        public int IndexOf(BandedGridColumn column) { return List.IndexOf(column); }

        public int VisibleColumnCount
        {
            get { int n = 0; foreach (BandedGridColumn c in List) if (c.Visible) n++; return n; }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BandedGridColumn c = (BandedGridColumn)value;
            c.SetOwnerBand(Band);
            BandedGridView v = Band.View;
            if (v != null && !v.Columns.Contains(c)) v.Columns.Add(c);
            Band.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BandedGridColumn)value).SetOwnerBand(null);
            Band.Changed();
        }

        protected override void OnClear() { foreach (BandedGridColumn c in List) c.SetOwnerBand(null); }

        protected override void OnClearComplete() { Band.Changed(); }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class OptionsBand
    {
        public OptionsBand() { AllowSize = true; AllowMove = true; AllowPress = true; ShowCaption = true; AllowHotTrack = true; }

        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowPress { get; set; }
        public bool ShowCaption { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    /// <summary>A band: a caption over a group of columns (and child bands).</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class GridBand : Component
    {
        private string caption = "";
        private bool visible = true;
        private int width = 75;
        private BandedGridView view;

        public GridBand()
        {
            Name = "";
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
            ImageIndex = -1;
            RowCount = 1;
            ToolTip = "";
            CustomizationCaption = "";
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
                BandedGridView v = View;
                if (v != null) v.InvalidateHeaders();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; Changed(); }
        }

        /// <summary>Width of the band (the grid sizes the band by its columns' widths).</summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int MinWidth { get; set; }
        public GridBandColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public GridBand ParentBand { get; internal set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public FixedStyle Fixed { get; set; }
        public int ImageIndex { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int RowCount { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string CustomizationCaption { get; set; }

        public bool HasChildren { get { return Children.Count > 0; } }

        public BandedGridView View
        {
            get { return view ?? (ParentBand == null ? null : ParentBand.View); }
            internal set
            {
                view = value;
                if (value != null)
                {
                    foreach (BandedGridColumn c in Columns) if (!value.Columns.Contains(c)) value.Columns.Add(c);
                }
            }
        }

        public GridBandCollection Collection { get { return ParentBand != null ? ParentBand.Children : (view == null ? null : view.Bands); } }

        public int Index { get { GridBandCollection c = Collection; return c == null ? -1 : c.IndexOf(this); } }

        public int VisibleIndex
        {
            get
            {
                GridBandCollection c = Collection;
                if (c == null || !visible) return -1;
                int i = 0;
                foreach (GridBand b in c)
                {
                    if (b == this) return i;
                    if (b.Visible) i++;
                }
                return -1;
            }
            set
            {
                GridBandCollection c = Collection;
                if (c == null) return;
                c.MoveTo(this, value);
            }
        }

        public string GetTextCaption() { return caption; }

        public override string ToString() { return caption; }

        internal void Changed()
        {
            BandedGridView v = View;
            if (v != null) v.LayoutChanged();
        }
    }

    /// <summary>The bands of a view (or the child bands of a band).</summary>
    public partial class GridBandCollection : CollectionBase
    {
        public GridBandCollection(BandedGridView view, GridBand parentBand)
        {
            View = view;
            ParentBand = parentBand;
        }

        public BandedGridView View { get; private set; }

        public GridBand ParentBand { get; private set; }

        public GridBand this[int index] { get { return (GridBand)List[index]; } }

        public GridBand this[string name]
        {
            get
            {
                foreach (GridBand b in List) if (b.Name == name) return b;
                foreach (GridBand b in List) if (b.Caption == name) return b;
                return null;
            }
        }

        public GridBand Add(GridBand band) { List.Add(band); return band; }

        public GridBand Add() { return Add(new GridBand()); }

        public GridBand AddBand(string caption) { GridBand b = new GridBand(); b.Caption = caption; return Add(b); }

        public void AddRange(GridBand[] bands)
        {
            BandedGridView v = OwnerView;
            if (v != null) v.BeginUpdate();
            foreach (GridBand b in bands) List.Add(b);
            if (v != null) v.EndUpdate();
        }

        public void Insert(int index, GridBand band) { List.Insert(Math.Max(0, Math.Min(index, List.Count)), band); }

        public void Remove(GridBand band) { if (List.Contains(band)) List.Remove(band); }

        public bool Contains(GridBand band) { return List.Contains(band); }

        public int IndexOf(GridBand band) { return List.IndexOf(band); }

        public int VisibleBandCount { get { int n = 0; foreach (GridBand b in List) if (b.Visible) n++; return n; } }

        public GridBand FirstVisibleBand { get { foreach (GridBand b in List) if (b.Visible) return b; return null; } }

        public GridBand LastVisibleBand { get { GridBand r = null; foreach (GridBand b in List) if (b.Visible) r = b; return r; } }

        internal void MoveTo(GridBand band, int index)
        {
            if (!List.Contains(band)) return;
            InnerList.Remove(band);
            InnerList.Insert(Math.Max(0, Math.Min(index, InnerList.Count)), band);
            band.Changed();
        }

        internal BandedGridView OwnerView { get { return View ?? (ParentBand == null ? null : ParentBand.View); } }

        protected override void OnInsertComplete(int index, object value)
        {
            GridBand b = (GridBand)value;
            b.ParentBand = ParentBand;
            if (View != null) b.View = View;
            else
            {
                BandedGridView v = OwnerView;
                if (v != null) foreach (BandedGridColumn c in b.Columns) if (!v.Columns.Contains(c)) v.Columns.Add(c);
            }
            b.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GridBand b = (GridBand)value;
            BandedGridView v = OwnerView;
            b.ParentBand = null;
            b.View = null;
            if (v != null) v.LayoutChanged();
        }

        protected override void OnClearComplete()
        {
            BandedGridView v = OwnerView;
            if (v != null) v.LayoutChanged();
        }
    }

    public partial class BandHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public BandHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridBandInfoArgs info)
            : base(graphics, bounds, appearance)
        {
            Info = info;
        }

        public GridBandInfoArgs Info { get; private set; }
        public GridBand Band { get { return Info.Band; } }
    }

    public delegate void BandHeaderCustomDrawEventHandler(object sender, BandHeaderCustomDrawEventArgs e);

    /// <summary>A grid view whose columns sit under bands: the header shows a band row over the column captions.</summary>
    public partial class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
            BandPanelRowHeight = -1;
        }

        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        public GridBandCollection Bands { get; private set; }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        public int BandPanelRowHeight { get; set; }

        public int MinBandPanelRowCount { get; set; }

        public event BandHeaderCustomDrawEventHandler CustomDrawBandHeader;

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }

        public override GridColumn CreateColumn() { return new BandedGridColumn(); }

        /// <summary>Visible columns band by band (bands in order, children first-to-last), then in band order.</summary>
        public override GridColumn[] GetVisibleColumns()
        {
            List<GridColumn> l = new List<GridColumn>();
            AddBandColumns(Bands, l);
            return l.ToArray();
        }

        private static void AddBandColumns(GridBandCollection bands, List<GridColumn> l)
        {
            foreach (GridBand b in bands)
            {
                if (!b.Visible) continue;
                if (b.HasChildren) AddBandColumns(b.Children, l);
                foreach (BandedGridColumn c in b.Columns) if (c.Visible && !l.Contains(c)) l.Add(c);
            }
        }

        /// <summary>The top-level or child band holding the column as shown.</summary>
        protected GridBand GetColumnBand(DataGridView g, int columnIndex)
        {
            BandedGridColumn c = g.Columns[columnIndex].Tag as BandedGridColumn;
            return c == null ? null : c.OwnerBand;
        }

        private bool ShowBandRow { get { return OptionsView.ShowBands && Bands.Count > 0; } }

        protected override void ApplyHeaderLayout(DataGridView g)
        {
            int rows = (OptionsView.ShowColumnHeaders ? 1 : 0) + (ShowBandRow ? 1 : 0);
            g.ColumnHeadersVisible = rows > 0;
            // The band row and the caption row get the same height, taken from
            // ColumnPanelRowHeight and the font. BandPanelRowHeight and MinBandPanelRowCount are
            // not read here, whereas DevExpress sizes the band panel from them.
            int h = Math.Max(ColumnPanelRowHeight, g.Font.Height + 9);
            if (rows > 0) g.ColumnHeadersHeight = h * rows;
        }

        protected override void PaintColumnHeader(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            if (!ShowBandRow)
            {
                base.PaintColumnHeader(g, e);
                return;
            }
            Rectangle r = e.CellBounds;
            int bandH = OptionsView.ShowColumnHeaders ? r.Height / 2 : r.Height;
            // Only one band row is drawn. A column under a child band shows the child band's
            // caption, and the parent band's caption is never drawn above it. DevExpress stacks
            // one header row for each band level.
            GridBand band = GetColumnBand(g, e.ColumnIndex);
            if (band != null)
            {
                int first = e.ColumnIndex, last = e.ColumnIndex;
                while (first > 0 && GetColumnBand(g, first - 1) == band) first--;
                while (last < g.Columns.Count - 1 && GetColumnBand(g, last + 1) == band) last++;
                int left = r.Left, right = r.Right;
                for (int j = first; j < e.ColumnIndex; j++) left -= g.Columns[j].Width;
                for (int j = e.ColumnIndex + 1; j <= last; j++) right += g.Columns[j].Width;
                Rectangle br = new Rectangle(left, r.Top, right - left, bandH);
                AppearanceObject a = new AppearanceObject();
                a.Assign(band.AppearanceHeader);
                if (!a.Options.UseTextOptions)
                {
                    a.TextOptions.HAlignment = HorzAlignment.Center;
                    a.Options.UseTextOptions = true;
                }
                GridBandInfoArgs info = new GridBandInfoArgs { Band = band, Caption = band.OptionsBand.ShowCaption ? band.Caption : "", Bounds = br, Graphics = e.Graphics, Appearance = a };
                System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
                e.Graphics.SetClip(new Rectangle(r.Left, r.Top, r.Width, bandH));
                bool handled = false;
                // The event fires once for each column header cell under the band. Each call gets
                // the bounds of the whole band, but drawing is clipped to that one column.
                // DevExpress raises CustomDrawBandHeader once for each band header.
                if (CustomDrawBandHeader != null)
                {
                    BandHeaderCustomDrawEventArgs be = new BandHeaderCustomDrawEventArgs(e.Graphics, br, a, info);
                    string before = info.Caption;
                    CustomDrawBandHeader(this, be);
                    handled = be.Handled;
                    if (info.Caption == before && band.OptionsBand.ShowCaption) info.Caption = band.Caption;
                }
                if (!handled) PaintHeaderBox(e.Graphics, br, info.Caption, a, DataGridViewContentAlignment.MiddleCenter, g.ColumnHeadersDefaultCellStyle.Font ?? g.Font);
                e.Graphics.Restore(state);
            }
            else
            {
                PaintHeaderBox(e.Graphics, new Rectangle(r.Left, r.Top, r.Width, bandH), "", null, DataGridViewContentAlignment.MiddleCenter, g.Font);
            }
            if (OptionsView.ShowColumnHeaders) PaintColumnCaption(g, e, new Rectangle(r.Left, r.Top + bandH, r.Width, r.Height - bandH));
            e.Handled = true;
        }

        protected override GridHitInfo CreateHitInfo() { return new BandedGridHitInfo(); }

        public new BandedGridHitInfo CalcHitInfo(Point pt)
        {
            BandedGridHitInfo hi = (BandedGridHitInfo)base.CalcHitInfo(pt);
            if (hi.Column is BandedGridColumn)
            {
                hi.Band = ((BandedGridColumn)hi.Column).OwnerBand;
                DataGridView g = GridControl.InnerGrid;
                // A hit becomes Band only when column captions are shown too and the point lies in
                // the upper half of the header. When captions are hidden, the band row fills the
                // whole header, yet a point there is still reported as Column. DevExpress reports
                // Band for any point over a band header.
                if (hi.HitTest == GridHitTest.Column && ShowBandRow && OptionsView.ShowColumnHeaders && pt.Y - g.Top < g.ColumnHeadersHeight / 2)
                {
                    hi.HitTest = GridHitTest.Band;
                    hi.Column = null;
                }
            }
            return hi;
        }

        public new BandedGridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
    }

    /// <summary>The advanced banded view (columns may stack in rows inside a band; shown like the banded view).</summary>
    public partial class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }

        public AdvBandedGridView(GridControl grid) : this() { GridControl = grid; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public partial class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get; set; }

        public bool InBandPanel { get { return HitTest == GridHitTest.Band || HitTest == GridHitTest.BandPanel; } }
    }
}
