// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): option and appearance sets of DevExpress.XtraGrid.Views.Grid.GridView.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    /// <summary>Base of the option sets: a change tells the view to refresh its layout.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class GridOptionsBase
    {
        internal GridView View;

        protected void Changed() { if (View != null) View.OnOptionsChanged(); }

        /// <summary>An editing option changed: the open editor (if any) is closed; the layout stays.</summary>
        protected void EditingChanged() { if (View != null) View.CloseEditor(); }
    }

    public partial class GridOptionsView : GridOptionsBase
    {
        private bool showGroupPanel = true, showIndicator = true, showFooter, columnAutoWidth = true, showColumnHeaders = true,
            showBands = true, showHorzLines = true, showVertLines = true;

        /// <summary>
        /// Unlike the other layout flags of this class, setting ShowGroupPanel only stores the
        /// value and calls no Changed, so the view is not told to refresh; in DevExpress, toggling
        /// the group panel updates the view at once.
        /// </summary>
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; } }
        public bool ShowIndicator { get { return showIndicator; } set { if (showIndicator == value) return; showIndicator = value; Changed(); } }
        public bool ShowFooter { get { return showFooter; } set { if (showFooter == value) return; showFooter = value; Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { if (columnAutoWidth == value) return; columnAutoWidth = value; Changed(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { if (showColumnHeaders == value) return; showColumnHeaders = value; Changed(); } }
        public bool ShowBands { get { return showBands; } set { if (showBands == value) return; showBands = value; Changed(); } }
        public bool ShowHorzLines { get { return showHorzLines; } set { if (showHorzLines == value) return; showHorzLines = value; Changed(); } }
        public bool ShowVertLines { get { return showVertLines; } set { if (showVertLines == value) return; showVertLines = value; Changed(); } }
        /// <summary>
        /// The auto-properties from here down only store their value and notify the view of
        /// nothing, while in DevExpress a change to any view option raises the options' change
        /// notification.
        /// </summary>
        public bool ShowDetailButtons { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowFilterPanel { get; set; }
        public bool ShowPreview { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnHeaderAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public partial class GridOptionsBehavior : GridOptionsBase
    {
        private bool editable = true, readOnly;

        public GridOptionsBehavior() { AllowIncrementalSearch = false; FocusLeaveOnTab = false; }

        public bool Editable { get { return editable; } set { if (editable == value) return; editable = value; EditingChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { if (readOnly == value) return; readOnly = value; EditingChanged(); } }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        /// <summary>
        /// Left at the bool default of false here, while in DevExpress AutoPopulateColumns defaults
        /// to true, so a grid bound without designed columns gets none from this stub.
        /// </summary>
        public bool AutoPopulateColumns { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public partial class GridOptionsSelection : GridOptionsBase
    {
        private bool multiSelect;

        public GridOptionsSelection() { EnableAppearanceFocusedCell = true; EnableAppearanceFocusedRow = true; }

        public bool MultiSelect { get { return multiSelect; } set { if (multiSelect == value) return; multiSelect = value; Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public partial class GridOptionsNavigation : GridOptionsBase
    {
        public GridOptionsNavigation() { UseTabKey = true; AutoMoveRowFocus = true; }

        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool UseOfficePageNavigation { get; set; }
    }

    public partial class GridOptionsCustomization : GridOptionsBase
    {
        public GridOptionsCustomization() { AllowSort = true; AllowFilter = true; AllowGroup = true; AllowColumnMoving = true; AllowColumnResizing = true; }

        public bool AllowSort { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; }
        public bool AllowBandResizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        /// <summary>
        /// AllowQuickHideColumns defaults to true in DevExpress but is false here, like every flag
        /// of this class that the constructor does not set.
        /// </summary>
        public bool AllowQuickHideColumns { get; set; }
    }

    public partial class GridOptionsMenu : GridOptionsBase
    {
        public GridOptionsMenu() { EnableColumnMenu = true; EnableFooterMenu = true; EnableGroupPanelMenu = true; }

        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public partial class GridOptionsFilter : GridOptionsBase
    {
        /// <summary>
        /// These filter flags all start false in this stub, whereas DevExpress enables the filter
        /// editor and both most-recently-used filter lists by default.
        /// </summary>
        public bool AllowFilterEditor { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public partial class GridOptionsDetail : GridOptionsBase
    {
        public GridOptionsDetail() { EnableMasterViewMode = true; }

        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowZoomDetail { get; set; }
    }

    public partial class GridOptionsPrint : GridOptionsBase
    {
        public GridOptionsPrint() { PrintHeader = true; PrintFooter = true; UsePrintStyles = true; }

        public bool PrintHeader { get; set; }
        public bool PrintFooter { get; set; }
        public bool PrintGroupFooter { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool AutoWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
    }

    /// <summary>The appearances of a grid view's parts.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject(); Row = new AppearanceObject(); FocusedRow = new AppearanceObject();
            FocusedCell = new AppearanceObject(); SelectedRow = new AppearanceObject(); HideSelectionRow = new AppearanceObject();
            EvenRow = new AppearanceObject(); OddRow = new AppearanceObject(); FooterPanel = new AppearanceObject();
            GroupPanel = new AppearanceObject(); GroupRow = new AppearanceObject(); Empty = new AppearanceObject();
            BandPanel = new AppearanceObject(); HeaderPanelBackground = new AppearanceObject(); ViewCaption = new AppearanceObject();
            GroupFooter = new AppearanceObject(); Preview = new AppearanceObject(); HorzLine = new AppearanceObject();
            VertLine = new AppearanceObject(); TopNewRow = new AppearanceObject(); RowSeparator = new AppearanceObject();
            ColumnFilterButton = new AppearanceObject(); FilterPanel = new AppearanceObject(); DetailTip = new AppearanceObject();
        }

        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject BandPanel { get; private set; }
        public AppearanceObject HeaderPanelBackground { get; private set; }
        public AppearanceObject ViewCaption { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
        public AppearanceObject TopNewRow { get; private set; }
        public AppearanceObject RowSeparator { get; private set; }
        public AppearanceObject ColumnFilterButton { get; private set; }
        public AppearanceObject FilterPanel { get; private set; }
        public AppearanceObject DetailTip { get; private set; }
    }
}
