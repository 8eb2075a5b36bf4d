// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): the card and layout views and the view repository (namespaces the files import; no file shows data through them, so they keep columns and settings only).
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view showing rows as cards (kept as a column view; not displayed).</summary>
    public partial class CardView : ColumnView
    {
        public CardView() { CardCaptionFormat = ""; }

        public CardView(GridControl grid) : this() { GridControl = grid; }

        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view laying a row's fields out as a form (kept as a column view; not displayed).</summary>
    public partial class LayoutView : ColumnView
    {
        public LayoutView() { }

        public LayoutView(GridControl grid) : this() { GridControl = grid; }

        public string CardCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    /// <summary>A component holding views to be shared by grids.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class ViewRepository : Component
    {
        public ViewRepository() { Views = new System.Collections.Generic.List<BaseView>(); }

        public System.Collections.Generic.List<BaseView> Views { get; private set; }
    }
}
