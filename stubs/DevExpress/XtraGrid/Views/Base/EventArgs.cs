// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): event arguments and handlers of DevExpress.XtraGrid.Views.Base.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>What the grid does with an invalid row or value (declared here with the grid events that use it).</summary>
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public delegate void CellValueChangingEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public partial class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }

        public object Row { get; private set; }
    }

    public partial class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { Valid = true; ErrorText = ""; }

        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class InvalidRowExceptionEventArgs : RowObjectEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) : base(rowHandle, row)
        {
            ErrorText = errorText;
            WindowCaption = "Error";
            ExceptionMode = ExceptionMode.DisplayError;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            // In this stub ListSourceRowIndex is just a copy of the row handle, while in
            // DevExpress it is the row's index in the data source, which can differ from the
            // handle once rows are sorted, filtered or grouped.
            ListSourceRowIndex = rowHandle;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        /// <summary>
        /// This always gives false here, so a handler never sees the text of a group row;
        /// DevExpress sets it to true when the text is being formatted for a group row.
        /// </summary>
        public bool IsForGroupRow { get { return false; } }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Base of the custom-draw events: what is drawn where; Handled = the handler drew it.</summary>
    public partial class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance ?? new AppearanceObject();
        }

        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache { get { return Graphics == null ? null : new GraphicsCache(Graphics); } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public partial class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle,
            GridColumn column, object cellValue, string displayText)
            : base(graphics, bounds, appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
