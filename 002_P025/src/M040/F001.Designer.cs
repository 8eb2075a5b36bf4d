namespace P025.M040
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefSheetTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coolRefQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rise_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.ce_Send = new DevExpress.XtraEditors.CheckEdit();
            this.txt_ReceiveLocName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_ReceiveLoc = new P001.M010.PopupContainerEditBase();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtSheetPropertyName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SheetProperty = new P001.M010.PopupContainerEditBase();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ReceiveStorageName = new DevExpress.XtraEditors.TextEdit();
            this.txt_SendStorageName = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReasonName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SendStorageName = new P001.M010.PopupContainerEditBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pceb_ReasonName = new P001.M010.PopupContainerEditBase();
            this.pceb_ReceiveStorageName = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MyRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_YourRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.ce_IsComplete = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Discount = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PLOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Init3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendTxt = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Batch = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromSto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SizeView = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rise_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 153);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                        this.btn_Easy,
                        this.popbtn_GCodeCode,
                        this.rite_Price,
                        this.rite_Discount,
                        this.rite_Quantity,
                        this.rite_Amount,
                        this.rise_Discount});
            this.gc_Detail.Size = new System.Drawing.Size(1107, 358);
            this.gc_Detail.TabIndex = 11;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colGCodeCode,
                        this.colName,
                        this.colUnit,
                        this.colDiscount,
                        this.colQuantity,
                        this.colShowOrder,
                        this.colDiscPrice,
                        this.colAmount,
                        this.colEasy,
                        this.colPrice,
                        this.colRetailAmount,
                        this.colGoodsCode,
                        this.colSizeName,
                        this.colRefSheetTypeID,
                        this.colRefSheetCode,
                        this.colRefCount,
                        this.coolRefQuantity});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 90;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.VipSingleGoods;
            // 
            // colName
            // 
            this.colName.Caption = "描述";
            this.colName.FieldName = "GoodsName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 145;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 73;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Width = 93;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 81;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.Width = 93;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "净价额小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "RetailAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Width = 119;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 9;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            this.colPrice.Width = 95;
            // 
            // colRetailAmount
            // 
            this.colRetailAmount.Caption = "零售小计";
            this.colRetailAmount.ColumnEdit = this.rite_Amount;
            this.colRetailAmount.FieldName = "Amount";
            this.colRetailAmount.Name = "colRetailAmount";
            this.colRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRetailAmount.Visible = true;
            this.colRetailAmount.VisibleIndex = 8;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 72;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 72;
            // 
            // colRefSheetTypeID
            // 
            this.colRefSheetTypeID.Caption = "引用单据";
            this.colRefSheetTypeID.FieldName = "RefSheetTypeID";
            this.colRefSheetTypeID.Name = "colRefSheetTypeID";
            // 
            // colRefSheetCode
            // 
            this.colRefSheetCode.Caption = "引用单据编号";
            this.colRefSheetCode.FieldName = "RefSheetCode";
            this.colRefSheetCode.Name = "colRefSheetCode";
            // 
            // colRefCount
            // 
            this.colRefCount.Caption = "引用次数";
            this.colRefCount.FieldName = "RefCount";
            this.colRefCount.Name = "colRefCount";
            // 
            // coolRefQuantity
            // 
            this.coolRefQuantity.Caption = "引用数量";
            this.coolRefQuantity.FieldName = "RefQuantity";
            this.coolRefQuantity.Name = "coolRefQuantity";
            // 
            // rise_Discount
            // 
            this.rise_Discount.AutoHeight = false;
            this.rise_Discount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rise_Discount.MaxValue = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.rise_Discount.Name = "rise_Discount";
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.ce_Send);
            this.pc_Main.Controls.Add(this.txt_ReceiveLocName);
            this.pc_Main.Controls.Add(this.pceb_ReceiveLoc);
            this.pc_Main.Controls.Add(this.labelControl18);
            this.pc_Main.Controls.Add(this.labelControl17);
            this.pc_Main.Controls.Add(this.txtSheetPropertyName);
            this.pc_Main.Controls.Add(this.pceb_SheetProperty);
            this.pc_Main.Controls.Add(this.txtConfirmRemark);
            this.pc_Main.Controls.Add(this.labelControl12);
            this.pc_Main.Controls.Add(this.txt_ReceiveStorageName);
            this.pc_Main.Controls.Add(this.txt_SendStorageName);
            this.pc_Main.Controls.Add(this.txt_ReasonName);
            this.pc_Main.Controls.Add(this.pceb_SendStorageName);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.icbe_LogisticsStatusID);
            this.pc_Main.Controls.Add(this.pceb_ReasonName);
            this.pc_Main.Controls.Add(this.pceb_ReceiveStorageName);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.txt_Address);
            this.pc_Main.Controls.Add(this.labelControl10);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.txt_MyRef);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_YourRef);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_Status);
            this.pc_Main.Controls.Add(this.de_PeriodDate);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl14);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.labelControl13);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1107, 153);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // ce_Send
            // 
            this.ce_Send.Location = new System.Drawing.Point(865, 102);
            this.ce_Send.Name = "ce_Send";
            this.ce_Send.Properties.Caption = "跨区域调拨";
            this.ce_Send.Size = new System.Drawing.Size(88, 19);
            this.ce_Send.TabIndex = 102;
            this.ce_Send.Click += new System.EventHandler(this.ce_Send_Click);
            // 
            // txt_ReceiveLocName
            // 
            this.txt_ReceiveLocName.Location = new System.Drawing.Point(442, 53);
            this.txt_ReceiveLocName.Name = "txt_ReceiveLocName";
            this.txt_ReceiveLocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveLocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveLocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ReceiveLocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ReceiveLocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveLocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ReceiveLocName.Properties.ReadOnly = true;
            this.txt_ReceiveLocName.Size = new System.Drawing.Size(90, 21);
            this.txt_ReceiveLocName.TabIndex = 101;
            // 
            // pceb_ReceiveLoc
            // 
            this.pceb_ReceiveLoc.DataMember = "";
            this.pceb_ReceiveLoc.DataSource = null;
            this.pceb_ReceiveLoc.FieldsList = null;
            this.pceb_ReceiveLoc.FilterString = "";
            this.pceb_ReceiveLoc.InitDataSet = null;
            this.pceb_ReceiveLoc.Location = new System.Drawing.Point(329, 53);
            this.pceb_ReceiveLoc.Name = "pceb_ReceiveLoc";
            this.pceb_ReceiveLoc.NextControl = null;
            this.pceb_ReceiveLoc.PopupTypeStyle = P001.M010.PopupType.ModSheetDefaultStorage;
            this.pceb_ReceiveLoc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLoc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveLoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveLoc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLoc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLoc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveLoc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReceiveLoc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReceiveLoc.Properties.PopupSizeable = false;
            this.pceb_ReceiveLoc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_ReceiveLoc.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveLoc.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveLoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReceiveLoc.Size = new System.Drawing.Size(113, 21);
            this.pceb_ReceiveLoc.TabIndex = 99;
            this.pceb_ReceiveLoc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReceiveLoc.ValueList")));
            this.pceb_ReceiveLoc.WhereString = "";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(269, 56);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 100;
            this.labelControl18.Text = "接收区域：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(525, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 94;
            this.labelControl17.Text = "单据性质：";
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.Location = new System.Drawing.Point(684, 77);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.ReadOnly = true;
            this.txtSheetPropertyName.Size = new System.Drawing.Size(85, 21);
            this.txtSheetPropertyName.TabIndex = 93;
            // 
            // pceb_SheetProperty
            // 
            this.pceb_SheetProperty.DataMember = "";
            this.pceb_SheetProperty.DataSource = null;
            this.pceb_SheetProperty.FieldsList = null;
            this.pceb_SheetProperty.FilterString = "";
            this.pceb_SheetProperty.InitDataSet = null;
            this.pceb_SheetProperty.Location = new System.Drawing.Point(589, 77);
            this.pceb_SheetProperty.Name = "pceb_SheetProperty";
            this.pceb_SheetProperty.NextControl = null;
            this.pceb_SheetProperty.PopupTypeStyle = P001.M010.PopupType.ModSheetProperty;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SheetProperty.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SheetProperty.Properties.PopupSizeable = false;
            this.pceb_SheetProperty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SheetProperty.Properties.ShowPopupCloseButton = false;
            this.pceb_SheetProperty.Properties.ShowPopupShadow = false;
            this.pceb_SheetProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SheetProperty.Size = new System.Drawing.Size(96, 21);
            this.pceb_SheetProperty.TabIndex = 92;
            this.pceb_SheetProperty.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SheetProperty.ValueList")));
            this.pceb_SheetProperty.WhereString = "";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(78, 101);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(431, 21);
            this.txtConfirmRemark.TabIndex = 91;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(6, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 90;
            this.labelControl12.Text = "收发货备注：";
            // 
            // txt_ReceiveStorageName
            // 
            this.txt_ReceiveStorageName.Location = new System.Drawing.Point(707, 53);
            this.txt_ReceiveStorageName.Name = "txt_ReceiveStorageName";
            this.txt_ReceiveStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ReceiveStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ReceiveStorageName.Properties.ReadOnly = true;
            this.txt_ReceiveStorageName.Size = new System.Drawing.Size(90, 21);
            this.txt_ReceiveStorageName.TabIndex = 83;
            // 
            // txt_SendStorageName
            // 
            this.txt_SendStorageName.Location = new System.Drawing.Point(178, 53);
            this.txt_SendStorageName.Name = "txt_SendStorageName";
            this.txt_SendStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SendStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SendStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SendStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SendStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SendStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SendStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SendStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SendStorageName.Properties.ReadOnly = true;
            this.txt_SendStorageName.Size = new System.Drawing.Size(86, 21);
            this.txt_SendStorageName.TabIndex = 82;
            // 
            // txt_ReasonName
            // 
            this.txt_ReasonName.Location = new System.Drawing.Point(178, 30);
            this.txt_ReasonName.Name = "txt_ReasonName";
            this.txt_ReasonName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ReasonName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ReasonName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ReasonName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ReasonName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ReasonName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ReasonName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ReasonName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ReasonName.Properties.ReadOnly = true;
            this.txt_ReasonName.Size = new System.Drawing.Size(86, 21);
            this.txt_ReasonName.TabIndex = 81;
            // 
            // pceb_SendStorageName
            // 
            this.pceb_SendStorageName.DataMember = "";
            this.pceb_SendStorageName.DataSource = null;
            this.pceb_SendStorageName.FieldsList = null;
            this.pceb_SendStorageName.FilterString = "";
            this.pceb_SendStorageName.InitDataSet = null;
            this.pceb_SendStorageName.Location = new System.Drawing.Point(78, 53);
            this.pceb_SendStorageName.Name = "pceb_SendStorageName";
            this.pceb_SendStorageName.NextControl = null;
            this.pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.ModSheetDefaultStorage;
            this.pceb_SendStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendStorageName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorageName.Properties.PopupSizeable = false;
            this.pceb_SendStorageName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SendStorageName.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorageName.Properties.ShowPopupShadow = false;
            this.pceb_SendStorageName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorageName.Size = new System.Drawing.Size(101, 21);
            this.pceb_SendStorageName.TabIndex = 3;
            this.pceb_SendStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorageName.ValueList")));
            this.pceb_SendStorageName.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "发货仓库：";
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(867, 77);
            this.icbe_LogisticsStatusID.Name = "icbe_LogisticsStatusID";
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_LogisticsStatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_LogisticsStatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待确认", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通知物流收/发货", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已生成", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已导出", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流要求更改单据", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL有差异收/发货", 5, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL无差异收/发货", 6, -1)});
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(144, 21);
            this.icbe_LogisticsStatusID.TabIndex = 51;
            // 
            // pceb_ReasonName
            // 
            this.pceb_ReasonName.DataMember = "";
            this.pceb_ReasonName.DataSource = null;
            this.pceb_ReasonName.FieldsList = null;
            this.pceb_ReasonName.FilterString = "";
            this.pceb_ReasonName.InitDataSet = null;
            this.pceb_ReasonName.Location = new System.Drawing.Point(78, 30);
            this.pceb_ReasonName.Name = "pceb_ReasonName";
            this.pceb_ReasonName.NextControl = null;
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.ModSheetReason;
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
            this.pceb_ReasonName.Size = new System.Drawing.Size(101, 21);
            this.pceb_ReasonName.TabIndex = 5;
            this.pceb_ReasonName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReasonName.ValueList")));
            this.pceb_ReasonName.WhereString = "";
            // 
            // pceb_ReceiveStorageName
            // 
            this.pceb_ReceiveStorageName.DataMember = "";
            this.pceb_ReceiveStorageName.DataSource = null;
            this.pceb_ReceiveStorageName.FieldsList = null;
            this.pceb_ReceiveStorageName.FilterString = "";
            this.pceb_ReceiveStorageName.InitDataSet = null;
            this.pceb_ReceiveStorageName.Location = new System.Drawing.Point(598, 53);
            this.pceb_ReceiveStorageName.Name = "pceb_ReceiveStorageName";
            this.pceb_ReceiveStorageName.NextControl = null;
            this.pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.ModSheetDefaultStorage;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReceiveStorageName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReceiveStorageName.Properties.PopupSizeable = false;
            this.pceb_ReceiveStorageName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_ReceiveStorageName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveStorageName.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveStorageName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReceiveStorageName.Size = new System.Drawing.Size(110, 21);
            this.pceb_ReceiveStorageName.TabIndex = 4;
            this.pceb_ReceiveStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReceiveStorageName.ValueList")));
            this.pceb_ReceiveStorageName.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(773, 80);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 14);
            this.labelControl11.TabIndex = 50;
            this.labelControl11.Text = "3PL收发货状态：";
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(78, 77);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Address.Size = new System.Drawing.Size(431, 21);
            this.txt_Address.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 33;
            this.labelControl10.Text = "收货地址：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(538, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "接收仓库：";
            // 
            // txt_MyRef
            // 
            this.txt_MyRef.Location = new System.Drawing.Point(598, 30);
            this.txt_MyRef.Name = "txt_MyRef";
            this.txt_MyRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MyRef.Size = new System.Drawing.Size(199, 21);
            this.txt_MyRef.TabIndex = 10;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(78, 124);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(431, 21);
            this.txt_Remark.TabIndex = 9;
            // 
            // txt_YourRef
            // 
            this.txt_YourRef.Location = new System.Drawing.Point(329, 30);
            this.txt_YourRef.Name = "txt_YourRef";
            this.txt_YourRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_YourRef.Size = new System.Drawing.Size(203, 21);
            this.txt_YourRef.TabIndex = 8;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(867, 53);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(144, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(867, 30);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(144, 21);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(867, 7);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(144, 21);
            this.icbe_Status.TabIndex = 26;
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(598, 7);
            this.de_PeriodDate.Name = "de_PeriodDate";
            this.de_PeriodDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PeriodDate.Size = new System.Drawing.Size(199, 21);
            this.de_PeriodDate.TabIndex = 2;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(329, 7);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(203, 21);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(538, 33);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "我方参考：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "移库原因：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(269, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "你方参考：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(42, 127);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(538, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "有效日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(817, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(817, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(805, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(78, 7);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(185, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // ce_IsComplete
            // 
            this.ce_IsComplete.Location = new System.Drawing.Point(856, 8);
            this.ce_IsComplete.Name = "ce_IsComplete";
            this.ce_IsComplete.Properties.Caption = "已完成";
            this.ce_IsComplete.Size = new System.Drawing.Size(61, 19);
            this.ce_IsComplete.TabIndex = 27;
            this.ce_IsComplete.Visible = false;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(108, 213);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(682, 21);
            this.txt_Description.TabIndex = 7;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(72, 216);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Discount);
            this.pop_Func.Controls.Add(this.btn_3PLOK);
            this.pop_Func.Controls.Add(this.btn_Init3PL);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_3PL);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(210, 216);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 358);
            this.pop_Func.TabIndex = 14;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 322);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 19;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 299);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 18;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 276);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 9;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Discount
            // 
            this.btn_Discount.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Discount.Location = new System.Drawing.Point(0, 253);
            this.btn_Discount.Name = "btn_Discount";
            this.btn_Discount.Size = new System.Drawing.Size(200, 23);
            this.btn_Discount.TabIndex = 8;
            this.btn_Discount.Text = "修改折扣";
            this.btn_Discount.Click += new System.EventHandler(this.btn_Discount_Click);
            // 
            // btn_3PLOK
            // 
            this.btn_3PLOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_3PLOK.Location = new System.Drawing.Point(0, 230);
            this.btn_3PLOK.Name = "btn_3PLOK";
            this.btn_3PLOK.Size = new System.Drawing.Size(200, 23);
            this.btn_3PLOK.TabIndex = 4;
            this.btn_3PLOK.TabStop = false;
            this.btn_3PLOK.Text = "物流确认";
            this.btn_3PLOK.Visible = false;
            this.btn_3PLOK.Click += new System.EventHandler(this.btn_3PLOK_Click);
            // 
            // btn_Init3PL
            // 
            this.btn_Init3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Init3PL.Location = new System.Drawing.Point(0, 207);
            this.btn_Init3PL.Name = "btn_Init3PL";
            this.btn_Init3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_Init3PL.TabIndex = 5;
            this.btn_Init3PL.Text = "初始化3PL状态";
            this.btn_Init3PL.Click += new System.EventHandler(this.btn_Init3PL_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 184);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 161);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_3PL
            // 
            this.btn_3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_3PL.Location = new System.Drawing.Point(0, 138);
            this.btn_3PL.Name = "btn_3PL";
            this.btn_3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_3PL.TabIndex = 4;
            this.btn_3PL.Text = "通知3PL物流收/发货";
            this.btn_3PL.Click += new System.EventHandler(this.btn_3PL_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 92);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DeleteZero.Location = new System.Drawing.Point(0, 23);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
            this.btn_DeleteZero.TabIndex = 1;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendTxt);
            this.pop_Send.Controls.Add(this.btn_Batch);
            this.pop_Send.Controls.Add(this.btn_SendFromSto);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(49, 288);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 15;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendTxt
            // 
            this.btn_SendTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendTxt.Location = new System.Drawing.Point(0, 92);
            this.btn_SendTxt.Name = "btn_SendTxt";
            this.btn_SendTxt.Size = new System.Drawing.Size(200, 23);
            this.btn_SendTxt.TabIndex = 7;
            this.btn_SendTxt.Text = "单据明细传送(.txt)";
            this.btn_SendTxt.Click += new System.EventHandler(this.btn_SendTxt_Click);
            // 
            // btn_Batch
            // 
            this.btn_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Batch.Location = new System.Drawing.Point(0, 69);
            this.btn_Batch.Name = "btn_Batch";
            this.btn_Batch.Size = new System.Drawing.Size(200, 23);
            this.btn_Batch.TabIndex = 5;
            this.btn_Batch.Text = "批量传送";
            this.btn_Batch.Click += new System.EventHandler(this.btn_Batch_Click);
            // 
            // btn_SendFromSto
            // 
            this.btn_SendFromSto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromSto.Location = new System.Drawing.Point(0, 46);
            this.btn_SendFromSto.Name = "btn_SendFromSto";
            this.btn_SendFromSto.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromSto.TabIndex = 2;
            this.btn_SendFromSto.Text = "从仓库传送";
            this.btn_SendFromSto.Click += new System.EventHandler(this.btn_SendFromSto_Click);
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 23);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // btn_SendFromGoods
            // 
            this.btn_SendFromGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromGoods.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Click += new System.EventHandler(this.btn_SendFromGoods_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Controls.Add(this.ce_IsComplete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1107, 39);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(561, 8);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 3;
            this.btn_Copy.TabStop = false;
            this.btn_Copy.Text = "单据复制";
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_ItemClick);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(383, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(290, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(198, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_SizeView
            // 
            this.btn_SizeView.Location = new System.Drawing.Point(476, 8);
            this.btn_SizeView.Name = "btn_SizeView";
            this.btn_SizeView.Size = new System.Drawing.Size(75, 23);
            this.btn_SizeView.TabIndex = 0;
            this.btn_SizeView.TabStop = false;
            this.btn_SizeView.Text = "尺寸视图";
            this.btn_SizeView.Click += new System.EventHandler(this.btn_SizeView_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1107, 550);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.labelControl16);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rise_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
