// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): event arguments of DevExpress.XtraGrid.Views.Grid, the draw-info objects of DevExpress.XtraGrid.Drawing and the hit info of Views.Grid.ViewInfo.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a header/indicator cell shows: handlers change DisplayText/Caption or ImageIndex.</summary>
    public partial class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
    }

    public partial class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public IndicatorObjectInfoArgs() { DisplayText = ""; ImageIndex = -1; Appearance = new AppearanceObject(); }

        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public bool IsRowIndicator { get; set; }
        public int RowHandle { get; set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public partial class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public HeaderObjectInfoArgs() { Caption = ""; }

        public string Caption { get; set; }
        public AppearanceObject Appearance { get; set; }
    }

    public partial class GridColumnInfoArgs : HeaderObjectInfoArgs
    {
        public GridColumn Column { get; set; }
    }

    public partial class GridBandInfoArgs : HeaderObjectInfoArgs
    {
        public DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, IndicatorObjectInfoArgs info)
            : base(graphics, bounds, appearance)
        {
            Info = info;
        }

        public IndicatorObjectInfoArgs Info { get; private set; }
        public int RowHandle { get { return Info.RowHandle; } }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public partial class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumnInfoArgs info)
            : base(graphics, bounds, appearance)
        {
            Info = info;
        }

        public GridColumnInfoArgs Info { get; private set; }
        public GridColumn Column { get { return Info.Column; } }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public GridRowCellState State { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
        public GridRowCellState State { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    [Flags]
    public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16, Even = 32, Odd = 64 }

    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class InitNewRowEventArgs : RowEventArgs
    {
        public InitNewRowEventArgs(int rowHandle) : base(rowHandle) { }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public partial class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item)
        {
            RowHandle = rowHandle; Column = column; RepositoryItem = item;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public partial class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column, string text)
            : base(graphics, bounds, appearance)
        {
            Column = column; DisplayText = text;
        }

        public GridColumn Column { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This list has fewer areas than the DevExpress GridHitTest, which also has values such as
    /// RowEdge, RowPreview and RowGroupButton, so a hit info from this stub can never name those
    /// spots.
    /// </summary>
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnEdge, ColumnButton, ColumnPanel, Footer, RowFooter, GroupPanel, EmptyRow, VScrollBar, HScrollBar, Band, BandPanel }

    /// <summary>What lies under a point of the grid (from GridView.CalcHitInfo).</summary>
    public partial class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }

        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public BaseView View { get; set; }

        public bool IsValid { get { return HitTest != GridHitTest.None; } }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnEdge; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        /// <summary>
        /// Always false in this stub, while in DevExpress it is true when the point lies on a group
        /// row; none of the hit-test values here marks a group row anyway.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
    }
}
