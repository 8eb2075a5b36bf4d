// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraGrid.GridControl (a UserControl hosting one DataGridView bound to the data, shown and edited through its MainView) and its view collection.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: DataSource/DataMember give the rows, MainView the columns, options and events.</summary>
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly GridHostGrid grid;
        private readonly GridFooter footer;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private BaseView focusedView;
        private CurrencyManager dataManager;
        private BindingContext ownBindingContext;
        private BindingContext fallbackBindingContext;
        private int initCount;

        public GridControl()
        {
            grid = new GridHostGrid(this);
            grid.Dock = DockStyle.Fill;
            footer = new GridFooter(this);
            footer.Dock = DockStyle.Bottom;
            footer.Visible = false;
            Controls.Add(grid);
            Controls.Add(footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridControlNavigator();
            LookAndFeel = new UserLookAndFeel();
            Size = new Size(400, 200);
        }

        /// <summary>The DataGridView showing the rows.</summary>
        public DataGridView InnerGrid { get { return grid; } }

        internal GridFooter Footer { get { return footer; } }

        public object DataSource
        {
            get { return dataSource; }
            set { if (dataSource == value) return; dataSource = value; RebindData(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { value = value ?? ""; if (dataMember == value) return; dataMember = value; RebindData(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.HideEditor();
                mainView = value;
                if (value != null) value.GridControl = this;
                RebindData();
            }
        }

        public BaseView DefaultView { get { return mainView; } }

        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { focusedView = value; }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public ViewRepositoryCollection Views { get { return ViewCollection; } }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public object ExternalRepository { get; set; }

        public GridControlNavigator EmbeddedNavigator { get; private set; }

        /// <summary>
        /// The flag is only stored, and no navigator bar is created or shown by this control,
        /// whereas DevExpress shows the embedded navigator along the bottom of the grid when it is
        /// true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>Binding context: the parent's (so a DataTable shares currency with the form's other bound controls).</summary>
        public override BindingContext BindingContext
        {
            get
            {
                if (ownBindingContext != null) return ownBindingContext;
                if (Parent != null && Parent.BindingContext != null) return Parent.BindingContext;
                return fallbackBindingContext ?? (fallbackBindingContext = new BindingContext());
            }
            set
            {
                ownBindingContext = value;
                OnBindingContextChanged(EventArgs.Empty);
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            RebindData();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            RebindData();
        }

        internal GridHostGrid Host { get { return grid; } }

        /// <summary>The currency manager of the bound list (null while no data source).</summary>
        internal CurrencyManager DataManager
        {
            get
            {
                if (dataManager == null && dataSource != null && initCount == 0)
                {
                    try
                    {
                        dataManager = BindingContext[dataSource, dataMember] as CurrencyManager;
                    }
                    catch (Exception)
                    {
                        dataManager = null;
                    }
                    if (dataManager != null)
                    {
                        dataManager.PositionChanged += DataManager_PositionChanged;
                        dataManager.ListChanged += DataManager_ListChanged;
                    }
                }
                return dataManager;
            }
        }

        private void ReleaseDataManager()
        {
            if (dataManager == null) return;
            dataManager.PositionChanged -= DataManager_PositionChanged;
            dataManager.ListChanged -= DataManager_ListChanged;
            dataManager = null;
        }

        private void DataManager_PositionChanged(object sender, EventArgs e)
        {
            ColumnView v = mainView as ColumnView;
            if (v != null) v.CheckFocusedRowChanged();
        }

        private void DataManager_ListChanged(object sender, ListChangedEventArgs e)
        {
            ColumnView v = mainView as ColumnView;
            if (v != null)
            {
                if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                    || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                    v.OnListSchemaMaybeChanged();
                v.OnRowValuesChanged();
                v.CheckFocusedRowChanged();
            }
        }

        private object boundSource;
        private string boundMember;
        private BaseView boundView;
        private BindingContext boundContext;

        /// <summary>Takes the currency manager of DataSource/DataMember and lets the main view rebuild and bind the inner grid.</summary>
        protected internal void RebindData()
        {
            if (initCount > 0) return;
            BindingContext bc = BindingContext;
            if (dataManager != null && boundSource == dataSource && boundMember == dataMember && boundView == mainView && boundContext == bc) return;
            boundSource = dataSource;
            boundMember = dataMember;
            boundView = mainView;
            boundContext = bc;
            ReleaseDataManager();
            ColumnView cv = mainView as ColumnView;
            if (cv == null)
            {
                try
                {
                    grid.DataSource = null;
                    grid.AutoGenerateColumns = true;
                    grid.DataMember = dataMember;
                    grid.DataSource = dataSource;
                }
                catch (Exception)
                {
                    grid.DataSource = null;
                }
                return;
            }
            grid.AutoGenerateColumns = false;
            CurrencyManager cm = DataManager;
            cv.OnDataSourceChanged();
            cv.LayoutChanged();
            footer.Invalidate();
        }

        public void RefreshDataSource()
        {
            CurrencyManager cm = DataManager;
            if (cm != null) cm.Refresh();
            grid.Invalidate();
            footer.Invalidate();
        }

        public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }

        public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) RebindData();
        }

        public void ForceInitialize() { if (dataManager == null) RebindData(); }

        /// <summary>
        /// This stub always returns true, whereas DevExpress returns true only when its printing
        /// library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        public void ExportToXls(string filePath) { if (mainView != null) mainView.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { if (mainView != null) mainView.ExportToXlsx(filePath); }
        public void ExportToCsv(string filePath) { if (mainView != null) mainView.ExportToCsv(filePath); }
        public void ExportToText(string filePath) { if (mainView != null) mainView.ExportToText(filePath); }
        public void ExportToHtml(string filePath) { if (mainView != null) mainView.ExportToHtml(filePath); }

        public void ShowPrintPreview() { if (mainView != null) mainView.ShowPrintPreview(); }

        public void Print() { if (mainView != null) mainView.Print(); }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (grid.CanFocus) grid.Focus();
        }
    }

    /// <summary>The views of a grid (MainView and the others the designer lists).</summary>
    public partial class ViewRepositoryCollection : CollectionBase
    {
        public ViewRepositoryCollection(GridControl grid) { GridControl = grid; }

        public GridControl GridControl { get; private set; }

        public BaseView this[int index] { get { return (BaseView)List[index]; } }

        public BaseView this[string name]
        {
            get
            {
                foreach (BaseView v in List) if (v.Name == name) return v;
                return null;
            }
        }

        public void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); }

        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }

        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }

        public bool Contains(BaseView view) { return List.Contains(view); }

        public int IndexOf(BaseView view) { return List.IndexOf(view); }

        protected override void OnInsertComplete(int index, object value)
        {
            BaseView v = (BaseView)value;
            v.GridControl = GridControl;
            if (GridControl.MainView == null) GridControl.MainView = v;
        }
    }

    /// <summary>The navigator bar of a grid (not shown; settings kept).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class GridControlNavigator
    {
        public GridControlNavigator() { Name = ""; }

        public string Name { get; set; }
        public bool Visible { get; set; }
        public string TextStringFormat { get; set; }
        public object Buttons { get; set; }
    }
}
