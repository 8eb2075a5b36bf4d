namespace P025.M050
{
    partial class F002
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_SendStorage = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_ReasonName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CopyHeader = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 58);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Amount,
            this.rite_Quantity});
            this.gc.Size = new System.Drawing.Size(891, 544);
            this.gc.TabIndex = 12;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colSendStorageName,
            this.colReceiveStorageName,
            this.colReasonName,
            this.colQuantity,
            this.colAmount,
            this.colRemark});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 0;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 1;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 2;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 3;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 4;
            // 
            // colSendStorageName
            // 
            this.colSendStorageName.Caption = "发出仓";
            this.colSendStorageName.FieldName = "SendStorageName";
            this.colSendStorageName.Name = "colSendStorageName";
            this.colSendStorageName.OptionsColumn.ReadOnly = true;
            this.colSendStorageName.Visible = true;
            this.colSendStorageName.VisibleIndex = 7;
            // 
            // colReceiveStorageName
            // 
            this.colReceiveStorageName.Caption = "接收仓";
            this.colReceiveStorageName.FieldName = "ReceiveStorageName";
            this.colReceiveStorageName.Name = "colReceiveStorageName";
            this.colReceiveStorageName.OptionsColumn.ReadOnly = true;
            this.colReceiveStorageName.Visible = true;
            this.colReceiveStorageName.VisibleIndex = 8;
            // 
            // colReasonName
            // 
            this.colReasonName.Caption = "移动原因";
            this.colReasonName.FieldName = "ReasonName";
            this.colReasonName.Name = "colReasonName";
            this.colReasonName.OptionsColumn.ReadOnly = true;
            this.colReasonName.Visible = true;
            this.colReasonName.VisibleIndex = 9;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "零售小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pceb_SendStorage);
            this.panelControl2.Controls.Add(this.pceb_ReasonName);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(891, 58);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(275, 12);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.TR_Store;
            this.pceb_SendStorage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendStorage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(150, 23);
            this.pceb_SendStorage.TabIndex = 69;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // pceb_ReasonName
            // 
            this.pceb_ReasonName.DataMember = "";
            this.pceb_ReasonName.DisplayMember = "";
            this.pceb_ReasonName.FieldsList = null;
            this.pceb_ReasonName.FilterString = "";
            this.pceb_ReasonName.InitDataSet = null;
            this.pceb_ReasonName.IsQuery = false;
            this.pceb_ReasonName.Location = new System.Drawing.Point(493, 12);
            this.pceb_ReasonName.Name = "pceb_ReasonName";
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.TR_Sys_MoveReasonAndLossReason;
            this.pceb_ReasonName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReasonName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReasonName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReasonName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReasonName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReasonName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReasonName.Properties.PopupSizeable = false;
            this.pceb_ReasonName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_ReasonName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReasonName.Properties.ShowPopupShadow = false;
            this.pceb_ReasonName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReasonName.Size = new System.Drawing.Size(158, 23);
            this.pceb_ReasonName.TabIndex = 68;
            this.pceb_ReasonName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReasonName.ValueList")));
            this.pceb_ReasonName.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(433, 15);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 67;
            this.labelControl8.Text = "移库原因：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(226, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 66;
            this.labelControl5.Text = "发出仓：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(714, 12);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 23);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(68, 12);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 23);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(275, 34);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 23);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(68, 34);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 23);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(654, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(251, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(44, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Report);
            this.panelControl1.Controls.Add(this.btn_CopyHeader);
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(891, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(120, 602);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Report
            // 
            this.btn_Report.Location = new System.Drawing.Point(10, 142);
            this.btn_Report.Name = "btn_Report";
            this.btn_Report.Size = new System.Drawing.Size(100, 23);
            this.btn_Report.TabIndex = 17;
            this.btn_Report.Text = "打印报表";
            // 
            // btn_CopyHeader
            // 
            this.btn_CopyHeader.Location = new System.Drawing.Point(10, 113);
            this.btn_CopyHeader.Name = "btn_CopyHeader";
            this.btn_CopyHeader.Size = new System.Drawing.Size(100, 23);
            this.btn_CopyHeader.TabIndex = 17;
            this.btn_CopyHeader.Text = "复制表头";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(10, 84);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(100, 23);
            this.btn_Copy.TabIndex = 16;
            this.btn_Copy.Text = "整单复制";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(10, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确认";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(10, 35);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1 = null;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode = null;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate = null;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID = null;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName = null;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName = null;
        private DevExpress.XtraEditors.PanelControl panelControl2 = null;
        private DevExpress.XtraEditors.TextEdit txtSheetID = null;
        private DevExpress.XtraEditors.DateEdit de_EndDate = null;
        private DevExpress.XtraEditors.DateEdit de_StartDate = null;
        private DevExpress.XtraEditors.LabelControl labelControl1 = null;
        private DevExpress.XtraEditors.LabelControl labelControl12 = null;
        private DevExpress.XtraEditors.LabelControl labelControl11 = null;
        private DevExpress.XtraEditors.LabelControl labelControl4 = null;
        private DevExpress.XtraEditors.PanelControl panelControl1 = null;
        private DevExpress.XtraEditors.SimpleButton btn_OK = null;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel = null;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status = null;
        private DevExpress.XtraEditors.SimpleButton btn_Report = null;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader = null;
        private DevExpress.XtraEditors.SimpleButton btn_Copy = null;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStorageName = null;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveStorageName = null;
        private DevExpress.XtraGrid.Columns.GridColumn colReasonName = null;
        private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
        private P001.M010.PopupContainerEditSearchBase pceb_ReasonName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

     }

}
