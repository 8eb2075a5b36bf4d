// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): the DataGridView a GridControl hosts (keys, mouse and painting routed to the main GridView) and the footer strip showing column summaries.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The DataGridView inside a GridControl; cells are read-only here, the view edits them with its own editors.</summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class GridHostGrid : DataGridView
    {
        private readonly GridControl owner;

        public GridHostGrid(GridControl owner)
        {
            this.owner = owner;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 30;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            StandardTab = false;
            DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
        }

        public GridControl GridControl { get { return owner; } }

        internal GridView View { get { return owner.MainView as GridView; } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            GridView v = View;
            if (v != null && v.ProcessGridKey(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            GridView v = View;
            if (v != null) v.OnGridKeyPress(e);
            if (!e.Handled) base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            GridView v = View;
            if (v != null) v.RaiseKeyUp(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            GridView v = View;
            if (v != null) v.EnsureLayout();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            GridView v = View;
            if (v != null) v.OnGridCurrentCellChanged();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridView v = View;
            if (v != null) v.OnGridCellFormatting(e);
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            GridView v = View;
            if (v != null && !e.Handled) v.OnGridCellPainting(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            GridView v = View;
            if (v != null) v.OnGridCellMouseClick(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            GridView v = View;
            if (v != null) v.OnGridColumnWidthChanged(e.Column);
            owner.Footer.Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            GridView v = View;
            if (v != null) v.CloseEditor();
            owner.Footer.Invalidate();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            GridView v = View;
            if (v != null) v.CloseEditor();
            base.OnMouseDown(e);
            if (v != null) v.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            GridView v = View;
            if (v != null) v.RaiseMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GridView v = View;
            if (v != null) v.RaiseMouseMove(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            GridView v = View;
            if (v != null) v.RaiseClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            GridView v = View;
            if (v != null) v.RaiseDoubleClick(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            GridView v = View;
            if (v != null) { owner.FocusedView = v; v.RaiseGotFocus(e); }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            GridView v = View;
            if (v != null) v.RaiseLostFocus(e);
        }
    }

    /// <summary>The footer strip: each column's summary text drawn under the column.</summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class GridFooter : Control
    {
        private readonly GridControl owner;

        public GridFooter(GridControl owner)
        {
            this.owner = owner;
            Height = 22;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridView v = owner.MainView as GridView;
            DataGridView g = owner.InnerGrid;
            Color back = v != null && v.Appearance.FooterPanel.Options.UseBackColor ? v.Appearance.FooterPanel.BackColor : SystemColors.Control;
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            if (v == null) return;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                GridColumn col = dc.Tag as GridColumn;
                if (col == null || !dc.Visible) continue;
                string text = v.GetSummaryText(col);
                if (text.Length == 0) continue;
                Rectangle hr = g.GetCellDisplayRectangle(dc.Index, -1, false);
                if (hr.Width <= 0) continue;
                Rectangle r = new Rectangle(hr.X + 1, 2, hr.Width - 2, Height - 4);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                bool number = col.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.Custom;
                TextRenderer.DrawText(e.Graphics, text, Font, Rectangle.Inflate(r, -2, 0), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine |
                    (number ? TextFormatFlags.Right : TextFormatFlags.Left));
            }
        }
    }
}
