namespace P105.M040
{
    partial class F002C001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gc_Range = new DevExpress.XtraGrid.GridControl();
            this.gv_Range = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCouponsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_CouponsCode = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colCouponName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReducePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CouponsCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Range
            // 
            this.gc_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Range.EmbeddedNavigator.Name = "";
            this.gc_Range.Location = new System.Drawing.Point(0, 0);
            this.gc_Range.MainView = this.gv_Range;
            this.gc_Range.Name = "gc_Range";
            this.gc_Range.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_CouponsCode});
            this.gc_Range.Size = new System.Drawing.Size(1856, 872);
            this.gc_Range.TabIndex = 8;
            this.gc_Range.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Range});
            // 
            // gv_Range
            // 
            this.gv_Range.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Range.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Range.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCouponsCode,
            this.colCouponName,
            this.colCouponType,
            this.colReducePrice,
            this.colValidity,
            this.colCouponNum,
            this.colShowOrder});
            this.gv_Range.GridControl = this.gc_Range;
            this.gv_Range.Name = "gv_Range";
            this.gv_Range.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Range.OptionsSelection.InvertSelection = true;
            this.gv_Range.OptionsView.ShowDetailButtons = false;
            this.gv_Range.OptionsView.ShowGroupPanel = false;
            this.gv_Range.OptionsView.ShowIndicator = false;
            // 
            // colCouponsCode
            // 
            this.colCouponsCode.Caption = "优惠券单号";
            this.colCouponsCode.ColumnEdit = this.pceb_CouponsCode;
            this.colCouponsCode.FieldName = "CouponsCode";
            this.colCouponsCode.Name = "colCouponsCode";
            this.colCouponsCode.OptionsColumn.AllowSize = false;
            this.colCouponsCode.OptionsColumn.FixedWidth = true;
            this.colCouponsCode.OptionsColumn.ReadOnly = true;
            this.colCouponsCode.Visible = true;
            this.colCouponsCode.VisibleIndex = 1;
            this.colCouponsCode.Width = 70;
            // 
            // pceb_CouponsCode
            // 
            this.pceb_CouponsCode.AutoHeight = false;
            this.pceb_CouponsCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_CouponsCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_CouponsCode.DataMember = "";
            this.pceb_CouponsCode.FieldsList = null;
            this.pceb_CouponsCode.FilterString = "";
            this.pceb_CouponsCode.InitDataset = null;
            this.pceb_CouponsCode.IsQuery = false;
            this.pceb_CouponsCode.Name = "pceb_CouponsCode";
            this.pceb_CouponsCode.PopupSizeable = false;
            this.pceb_CouponsCode.PopupTypeStyle = default(P001.M010.PopupType);
            this.pceb_CouponsCode.Rollback = true;
            this.pceb_CouponsCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_CouponsCode.ShowPopupCloseButton = false;
            this.pceb_CouponsCode.ShowPopupShadow = false;
            this.pceb_CouponsCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_CouponsCode.ValueList = null;
            this.pceb_CouponsCode.WhereString = "";
            // 
            // colCouponName
            // 
            this.colCouponName.Caption = "优惠券名称";
            this.colCouponName.FieldName = "CouponsName";
            this.colCouponName.Name = "colCouponName";
            this.colCouponName.OptionsColumn.AllowFocus = false;
            this.colCouponName.OptionsColumn.AllowSize = false;
            this.colCouponName.OptionsColumn.FixedWidth = true;
            this.colCouponName.Visible = true;
            this.colCouponName.VisibleIndex = 2;
            this.colCouponName.Width = 100;
            // 
            // colCouponType
            // 
            this.colCouponType.Caption = "优惠券类型";
            this.colCouponType.FieldName = "CouponsType";
            this.colCouponType.Name = "colCouponType";
            this.colCouponType.OptionsColumn.AllowFocus = false;
            this.colCouponType.OptionsColumn.AllowSize = false;
            this.colCouponType.OptionsColumn.FixedWidth = true;
            this.colCouponType.Visible = true;
            this.colCouponType.VisibleIndex = 3;
            this.colCouponType.Width = 80;
            // 
            // colReducePrice
            // 
            this.colReducePrice.Caption = "优惠方式";
            this.colReducePrice.FieldName = "ReducePrice";
            this.colReducePrice.Name = "colReducePrice";
            this.colReducePrice.OptionsColumn.AllowFocus = false;
            this.colReducePrice.OptionsColumn.AllowSize = false;
            this.colReducePrice.OptionsColumn.FixedWidth = true;
            this.colReducePrice.Visible = true;
            this.colReducePrice.VisibleIndex = 4;
            this.colReducePrice.Width = 80;
            // 
            // colValidity
            // 
            this.colValidity.Caption = "有效期";
            this.colValidity.FieldName = "Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.OptionsColumn.AllowFocus = false;
            this.colValidity.OptionsColumn.AllowSize = false;
            this.colValidity.OptionsColumn.FixedWidth = true;
            this.colValidity.Visible = true;
            this.colValidity.VisibleIndex = 5;
            this.colValidity.Width = 120;
            // 
            // colCouponNum
            // 
            this.colCouponNum.Caption = "数量";
            this.colCouponNum.FieldName = "Value";
            this.colCouponNum.Name = "colCouponNum";
            this.colCouponNum.OptionsColumn.AllowSize = false;
            this.colCouponNum.OptionsColumn.FixedWidth = true;
            this.colCouponNum.Visible = true;
            this.colCouponNum.VisibleIndex = 6;
            this.colCouponNum.Width = 100;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowEdit = false;
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "合计：";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 20;
            // 
            // F002C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Range);
            this.Name = "F002C001";
            this.Size = new System.Drawing.Size(1856, 872);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_CouponsCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Range;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Range;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_CouponsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponName;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponType;
        private DevExpress.XtraGrid.Columns.GridColumn colReducePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colValidity;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponNum;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
    }
}
