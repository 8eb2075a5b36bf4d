using System.Windows.Forms;

namespace P105.M050
{
    partial class F001
    {
        private DevExpress.XtraGrid.GridControl gcPromotionSheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromotionSheet;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ImageComboBoxEdit IcbeCounponsType;
        private DevExpress.XtraEditors.TextEdit teCouponsCode;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.LabelControl lblCounponsType;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.LabelControl lblTimeRange;
        private DevExpress.XtraEditors.LabelControl lblCouponsCode;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.TextEdit teCouponsName;
        private DevExpress.XtraEditors.LabelControl lblCouponsName;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblTimeRange1;
        private DevExpress.XtraEditors.LabelControl lblStatus;

        #region 视图列
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RICB;
        private DevExpress.XtraGrid.Columns.GridColumn colReduce;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponsName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colLowSaleNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RIStatus;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValidity;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn ColCheckGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.SimpleButton btnEnable;
        private DevExpress.XtraEditors.SimpleButton btnUnEnable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;


        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPromotionSheet = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvPromotionSheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCouponsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RICB = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colReduce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCheckGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowSaleNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RIStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.icbeStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblTimeRange1 = new DevExpress.XtraEditors.LabelControl();
            this.teCouponsCode = new DevExpress.XtraEditors.TextEdit();
            this.teCouponsName = new DevExpress.XtraEditors.TextEdit();
            this.lblCouponsName = new DevExpress.XtraEditors.LabelControl();
            this.IcbeCounponsType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCounponsType = new DevExpress.XtraEditors.LabelControl();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblTimeRange = new DevExpress.XtraEditors.LabelControl();
            this.lblCouponsCode = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnEnable = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnEnable = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotionSheet)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotionSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RICB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RIStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCouponsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCouponsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcbeCounponsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPromotionSheet
            // 
            this.gcPromotionSheet.ContextMenuStrip = this.cms;
            this.gcPromotionSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPromotionSheet.EmbeddedNavigator.Name = "";
            this.gcPromotionSheet.Location = new System.Drawing.Point(0, 60);
            this.gcPromotionSheet.MainView = this.gvPromotionSheet;
            this.gcPromotionSheet.Name = "gcPromotionSheet";
            this.gcPromotionSheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RICB,
            this.RIStatus});
            this.gcPromotionSheet.Size = new System.Drawing.Size(1012, 447);
            this.gcPromotionSheet.TabIndex = 11;
            this.gcPromotionSheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromotionSheet});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(121, 26);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // gvPromotionSheet
            // 
            this.gvPromotionSheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPromotionSheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPromotionSheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCouponsCode,
            this.colCouponsType,
            this.colReduce,
            this.colCouponsName,
            this.ColCheckGoods,
            this.colValidity,
            this.colTotalNum,
            this.colReceived,
            this.colUsed,
            this.colLowSaleNum,
            this.colStatus,
            this.colIsDeleted,
            this.colLocName,
            this.colCreateTime,
            this.colRemark});
            this.gvPromotionSheet.GridControl = this.gcPromotionSheet;
            this.gvPromotionSheet.Name = "gvPromotionSheet";
            this.gvPromotionSheet.OptionsView.ShowDetailButtons = false;
            this.gvPromotionSheet.OptionsView.ShowGroupPanel = false;
            // 
            // colCouponsCode
            // 
            this.colCouponsCode.Caption = "优惠券单号";
            this.colCouponsCode.FieldName = "CouponsCode";
            this.colCouponsCode.Name = "colCouponsCode";
            this.colCouponsCode.OptionsColumn.ReadOnly = true;
            this.colCouponsCode.Visible = true;
            this.colCouponsCode.VisibleIndex = 0;
            this.colCouponsCode.Width = 61;
            // 
            // colCouponsType
            // 
            this.colCouponsType.Caption = "优惠券类型";
            this.colCouponsType.ColumnEdit = this.RICB;
            this.colCouponsType.FieldName = "CouponsType";
            this.colCouponsType.Name = "colCouponsType";
            this.colCouponsType.OptionsColumn.ReadOnly = true;
            this.colCouponsType.Visible = true;
            this.colCouponsType.VisibleIndex = 2;
            this.colCouponsType.Width = 61;
            // 
            // RICB
            // 
            this.RICB.AutoHeight = false;
            this.RICB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RICB.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("满减券", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("折扣券", 1, -1)});
            this.RICB.Name = "RICB";
            // 
            // colReduce
            // 
            this.colReduce.Caption = "优惠方式";
            this.colReduce.FieldName = "ReducePrice1";
            this.colReduce.Name = "colReduce";
            this.colReduce.OptionsColumn.ReadOnly = true;
            this.colReduce.Visible = true;
            this.colReduce.VisibleIndex = 4;
            this.colReduce.Width = 50;
            // 
            // colCouponsName
            // 
            this.colCouponsName.Caption = "优惠券名称";
            this.colCouponsName.FieldName = "CouponsName";
            this.colCouponsName.Name = "colCouponsName";
            this.colCouponsName.OptionsColumn.ReadOnly = true;
            this.colCouponsName.Visible = true;
            this.colCouponsName.VisibleIndex = 1;
            this.colCouponsName.Width = 73;
            // 
            // ColCheckGoods
            // 
            this.ColCheckGoods.Caption = "适用商品";
            this.ColCheckGoods.FieldName = "CheckGoods1";
            this.ColCheckGoods.Name = "ColCheckGoods";
            this.ColCheckGoods.Visible = true;
            this.ColCheckGoods.VisibleIndex = 5;
            this.ColCheckGoods.Width = 52;
            // 
            // colValidity
            // 
            this.colValidity.Caption = "有效期";
            this.colValidity.FieldName = "Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.OptionsColumn.ReadOnly = true;
            this.colValidity.Visible = true;
            this.colValidity.VisibleIndex = 6;
            this.colValidity.Width = 78;
            // 
            // colTotalNum
            // 
            this.colTotalNum.Caption = "发放总量";
            this.colTotalNum.FieldName = "TotalNum1";
            this.colTotalNum.Name = "colTotalNum";
            this.colTotalNum.OptionsColumn.ReadOnly = true;
            this.colTotalNum.Visible = true;
            this.colTotalNum.VisibleIndex = 7;
            this.colTotalNum.Width = 61;
            // 
            // colReceived
            // 
            this.colReceived.Caption = "已领取";
            this.colReceived.FieldName = "Received";
            this.colReceived.Name = "colReceived";
            this.colReceived.OptionsColumn.ReadOnly = true;
            this.colReceived.Visible = true;
            this.colReceived.VisibleIndex = 8;
            this.colReceived.Width = 47;
            // 
            // colUsed
            // 
            this.colUsed.Caption = "已使用";
            this.colUsed.FieldName = "Used";
            this.colUsed.Name = "colUsed";
            this.colUsed.OptionsColumn.ReadOnly = true;
            this.colUsed.Visible = true;
            this.colUsed.VisibleIndex = 9;
            this.colUsed.Width = 47;
            // 
            // colLowSaleNum
            // 
            this.colLowSaleNum.Caption = "最低消费金额";
            this.colLowSaleNum.FieldName = "LowSaleNum";
            this.colLowSaleNum.Name = "colLowSaleNum";
            this.colLowSaleNum.OptionsColumn.ReadOnly = true;
            this.colLowSaleNum.Visible = true;
            this.colLowSaleNum.VisibleIndex = 3;
            this.colLowSaleNum.Width = 72;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.RIStatus;
            this.colStatus.FieldName = "StatusID";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            this.colStatus.Width = 44;
            // 
            // RIStatus
            // 
            this.RIStatus.AutoHeight = false;
            this.RIStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RIStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过帐", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1)});
            this.RIStatus.Name = "RIStatus";
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.Caption = "停用";
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.ReadOnly = true;
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 14;
            this.colIsDeleted.Width = 46;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "创建地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 11;
            this.colLocName.Width = 62;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.FieldName = "CreateDate";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 12;
            this.colCreateTime.Width = 55;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 13;
            this.colRemark.Width = 182;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.icbeStatus);
            this.panelTop.Controls.Add(this.lblStatus);
            this.panelTop.Controls.Add(this.simpleButton1);
            this.panelTop.Controls.Add(this.lblTimeRange1);
            this.panelTop.Controls.Add(this.teCouponsCode);
            this.panelTop.Controls.Add(this.teCouponsName);
            this.panelTop.Controls.Add(this.lblCouponsName);
            this.panelTop.Controls.Add(this.IcbeCounponsType);
            this.panelTop.Controls.Add(this.deEndDate);
            this.panelTop.Controls.Add(this.lblCounponsType);
            this.panelTop.Controls.Add(this.deStartDate);
            this.panelTop.Controls.Add(this.lblTimeRange);
            this.panelTop.Controls.Add(this.lblCouponsCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1012, 60);
            this.panelTop.TabIndex = 10;
            this.panelTop.Text = "panelTop";
            // 
            // icbeStatus
            // 
            this.icbeStatus.EditValue = -1;
            this.icbeStatus.Location = new System.Drawing.Point(650, 33);
            this.icbeStatus.Name = "icbeStatus";
            this.icbeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过帐", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1)});
            this.icbeStatus.Size = new System.Drawing.Size(179, 21);
            this.icbeStatus.TabIndex = 148;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(590, 36);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(60, 14);
            this.lblStatus.TabIndex = 147;
            this.lblStatus.Text = "单据状态：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(883, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(96, 35);
            this.simpleButton1.TabIndex = 30;
            this.simpleButton1.Text = "查询";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblTimeRange1
            // 
            this.lblTimeRange1.Location = new System.Drawing.Point(292, 38);
            this.lblTimeRange1.Name = "lblTimeRange1";
            this.lblTimeRange1.Size = new System.Drawing.Size(60, 14);
            this.lblTimeRange1.TabIndex = 145;
            this.lblTimeRange1.Text = "结束日期：";
            // 
            // teCouponsCode
            // 
            this.teCouponsCode.Location = new System.Drawing.Point(75, 5);
            this.teCouponsCode.Name = "teCouponsCode";
            this.teCouponsCode.Size = new System.Drawing.Size(183, 21);
            this.teCouponsCode.TabIndex = 14;
            // 
            // teCouponsName
            // 
            this.teCouponsName.Location = new System.Drawing.Point(352, 5);
            this.teCouponsName.Name = "teCouponsName";
            this.teCouponsName.Size = new System.Drawing.Size(183, 21);
            this.teCouponsName.TabIndex = 29;
            // 
            // lblCouponsName
            // 
            this.lblCouponsName.Location = new System.Drawing.Point(280, 9);
            this.lblCouponsName.Name = "lblCouponsName";
            this.lblCouponsName.Size = new System.Drawing.Size(72, 14);
            this.lblCouponsName.TabIndex = 28;
            this.lblCouponsName.Text = "优惠券名称：";
            // 
            // IcbeCounponsType
            // 
            this.IcbeCounponsType.EditValue = -1;
            this.IcbeCounponsType.Location = new System.Drawing.Point(650, 6);
            this.IcbeCounponsType.Name = "IcbeCounponsType";
            this.IcbeCounponsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IcbeCounponsType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("满减券", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("折扣券", 1, -1)});
            this.IcbeCounponsType.Size = new System.Drawing.Size(179, 21);
            this.IcbeCounponsType.TabIndex = 27;
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(352, 34);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(183, 21);
            this.deEndDate.TabIndex = 148;
            // 
            // lblCounponsType
            // 
            this.lblCounponsType.Location = new System.Drawing.Point(579, 9);
            this.lblCounponsType.Name = "lblCounponsType";
            this.lblCounponsType.Size = new System.Drawing.Size(72, 14);
            this.lblCounponsType.TabIndex = 6;
            this.lblCounponsType.Text = "优惠券类型：";
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(75, 34);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(183, 21);
            this.deStartDate.TabIndex = 7;
            // 
            // lblTimeRange
            // 
            this.lblTimeRange.Location = new System.Drawing.Point(19, 37);
            this.lblTimeRange.Name = "lblTimeRange";
            this.lblTimeRange.Size = new System.Drawing.Size(60, 14);
            this.lblTimeRange.TabIndex = 6;
            this.lblTimeRange.Text = "开始日期：";
            // 
            // lblCouponsCode
            // 
            this.lblCouponsCode.Location = new System.Drawing.Point(7, 10);
            this.lblCouponsCode.Name = "lblCouponsCode";
            this.lblCouponsCode.Size = new System.Drawing.Size(72, 14);
            this.lblCouponsCode.TabIndex = 6;
            this.lblCouponsCode.Text = "优惠券单号：";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnEnable);
            this.panelBottom.Controls.Add(this.btnUnEnable);
            this.panelBottom.Controls.Add(this.simpleButton3);
            this.panelBottom.Controls.Add(this.simpleButton2);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 507);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1012, 43);
            this.panelBottom.TabIndex = 29;
            this.panelBottom.Text = "panelBottom";
            // 
            // btnEnable
            // 
            this.btnEnable.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnable.Appearance.Options.UseFont = true;
            this.btnEnable.Location = new System.Drawing.Point(292, 5);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(96, 35);
            this.btnEnable.TabIndex = 31;
            this.btnEnable.Text = "启用";
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnUnEnable
            // 
            this.btnUnEnable.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnEnable.Appearance.Options.UseFont = true;
            this.btnUnEnable.Location = new System.Drawing.Point(439, 5);
            this.btnUnEnable.Name = "btnUnEnable";
            this.btnUnEnable.Size = new System.Drawing.Size(96, 35);
            this.btnUnEnable.TabIndex = 30;
            this.btnUnEnable.Text = "停用";
            this.btnUnEnable.Click += new System.EventHandler(this.btnUnEnable_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(144, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(96, 35);
            this.simpleButton3.TabIndex = 29;
            this.simpleButton3.Text = "打开优惠券";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(12, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 35);
            this.simpleButton2.TabIndex = 15;
            this.simpleButton2.Text = "新增优惠券";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.gcPromotionSheet);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPromotionSheet)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotionSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RICB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RIStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCouponsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCouponsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcbeCounponsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
