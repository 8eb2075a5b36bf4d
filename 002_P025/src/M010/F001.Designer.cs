namespace P025.M010
{
    partial class F001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colOutPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSheetPropertyName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SheetProperty = new P001.M010.PopupContainerEditBase();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MoveTypeID = new DevExpress.XtraEditors.TextEdit();
            this.txt_OutStoID = new DevExpress.XtraEditors.TextEdit();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pceb_OutStoID = new P001.M010.PopupContainerEditBase();
            this.pceb_MoveTypeID = new P001.M010.PopupContainerEditBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_OutStoIDh = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnRefUseQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PLOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Init3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Batch = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromSto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutStoID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_OutStoID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutStoIDh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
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
            this.gc_Detail.Location = new System.Drawing.Point(0, 107);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.rite_Price,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc_Detail.Size = new System.Drawing.Size(1012, 404);
            this.gc_Detail.TabIndex = 6;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colGoodsName,
            this.colUnit,
            this.colQuantity,
            this.colPrice,
            this.colRetailAmount,
            this.colOutPrice,
            this.colShowOrder,
            this.colEasy,
            this.colAmount,
            this.colGoodsCode,
            this.colSizeName,
            this.colUseQuantity});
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
            this.colGCodeCode.Width = 68;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.WithStore;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 58;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 107;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 116;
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
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 110;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colRetailAmount
            // 
            this.colRetailAmount.Caption = "零售额";
            this.colRetailAmount.ColumnEdit = this.rite_Amount;
            this.colRetailAmount.FieldName = "RetailAmount";
            this.colRetailAmount.Name = "colRetailAmount";
            this.colRetailAmount.OptionsColumn.ReadOnly = true;
            this.colRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRetailAmount.Visible = true;
            this.colRetailAmount.VisibleIndex = 9;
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
            // colOutPrice
            // 
            this.colOutPrice.Caption = "净价格";
            this.colOutPrice.ColumnEdit = this.rite_Price;
            this.colOutPrice.FieldName = "OutPrice";
            this.colOutPrice.Name = "colOutPrice";
            this.colOutPrice.OptionsColumn.FixedWidth = true;
            this.colOutPrice.Visible = true;
            this.colOutPrice.VisibleIndex = 10;
            this.colOutPrice.Width = 107;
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
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 12;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 100;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 57;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 60;
            // 
            // colUseQuantity
            // 
            this.colUseQuantity.Caption = "可用量";
            this.colUseQuantity.ColumnEdit = this.rite_Quantity;
            this.colUseQuantity.FieldName = "UseQuantity";
            this.colUseQuantity.Name = "colUseQuantity";
            this.colUseQuantity.OptionsColumn.ReadOnly = true;
            this.colUseQuantity.Visible = true;
            this.colUseQuantity.VisibleIndex = 6;
            this.colUseQuantity.Width = 90;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Sto;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.txtSheetPropertyName);
            this.pc_Main.Controls.Add(this.pceb_SheetProperty);
            this.pc_Main.Controls.Add(this.txtConfirmRemark);
            this.pc_Main.Controls.Add(this.labelControl12);
            this.pc_Main.Controls.Add(this.txt_MoveTypeID);
            this.pc_Main.Controls.Add(this.txt_OutStoID);
            this.pc_Main.Controls.Add(this.icbe_LogisticsStatusID);
            this.pc_Main.Controls.Add(this.pceb_OutStoID);
            this.pc_Main.Controls.Add(this.pceb_MoveTypeID);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_OutStoIDh);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_Status);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 107);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(746, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 90;
            this.labelControl7.Text = "单据性质：";
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.Location = new System.Drawing.Point(921, 51);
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
            this.txtSheetPropertyName.Size = new System.Drawing.Size(85, 23);
            this.txtSheetPropertyName.TabIndex = 89;
            // 
            // pceb_SheetProperty
            // 
            this.pceb_SheetProperty.DataMember = "";
            this.pceb_SheetProperty.DataSource = null;
            this.pceb_SheetProperty.FieldsList = null;
            this.pceb_SheetProperty.FilterString = "";
            this.pceb_SheetProperty.InitDataSet = null;
            this.pceb_SheetProperty.Location = new System.Drawing.Point(809, 51);
            this.pceb_SheetProperty.Name = "pceb_SheetProperty";
            this.pceb_SheetProperty.PopupTypeStyle = P001.M010.PopupType.SheetProperty;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_SheetProperty.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SheetProperty.Properties.PopupSizeable = false;
            this.pceb_SheetProperty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SheetProperty.Properties.ShowPopupCloseButton = false;
            this.pceb_SheetProperty.Properties.ShowPopupShadow = false;
            this.pceb_SheetProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SheetProperty.Size = new System.Drawing.Size(113, 23);
            this.pceb_SheetProperty.TabIndex = 88;
            this.pceb_SheetProperty.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SheetProperty.ValueList")));
            this.pceb_SheetProperty.WhereString = "";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(73, 53);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(667, 23);
            this.txtConfirmRemark.TabIndex = 87;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(2, 56);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 86;
            this.labelControl12.Text = "收发货备注：";
            // 
            // txt_MoveTypeID
            // 
            this.txt_MoveTypeID.Location = new System.Drawing.Point(441, 29);
            this.txt_MoveTypeID.Name = "txt_MoveTypeID";
            this.txt_MoveTypeID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MoveTypeID.Properties.ReadOnly = true;
            this.txt_MoveTypeID.Size = new System.Drawing.Size(92, 23);
            this.txt_MoveTypeID.TabIndex = 54;
            // 
            // txt_OutStoID
            // 
            this.txt_OutStoID.Location = new System.Drawing.Point(186, 29);
            this.txt_OutStoID.Name = "txt_OutStoID";
            this.txt_OutStoID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_OutStoID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_OutStoID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_OutStoID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_OutStoID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_OutStoID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_OutStoID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_OutStoID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_OutStoID.Properties.ReadOnly = true;
            this.txt_OutStoID.Size = new System.Drawing.Size(80, 23);
            this.txt_OutStoID.TabIndex = 53;
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(633, 29);
            this.icbe_LogisticsStatusID.Name = "icbe_LogisticsStatusID";
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_LogisticsStatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_LogisticsStatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待确认", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通知物流收/发货", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已生成", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已导出", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流要求更改单据", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL有差异收/发货", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL无差异收/发货", 6, -1)});
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(152, 23);
            this.icbe_LogisticsStatusID.TabIndex = 52;
            // 
            // pceb_OutStoID
            // 
            this.pceb_OutStoID.DataMember = "";
            this.pceb_OutStoID.DataSource = null;
            this.pceb_OutStoID.FieldsList = null;
            this.pceb_OutStoID.FilterString = "";
            this.pceb_OutStoID.InitDataSet = null;
            this.pceb_OutStoID.Location = new System.Drawing.Point(73, 29);
            this.pceb_OutStoID.Name = "pceb_OutStoID";
            this.pceb_OutStoID.PopupTypeStyle = P001.M010.PopupType.StoNoRoll;
            this.pceb_OutStoID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_OutStoID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_OutStoID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_OutStoID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_OutStoID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_OutStoID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_OutStoID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_OutStoID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_OutStoID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_OutStoID.Properties.CloseOnOuterMouseClick = false;
            this.pceb_OutStoID.Properties.PopupSizeable = false;
            this.pceb_OutStoID.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_OutStoID.Properties.ShowPopupCloseButton = false;
            this.pceb_OutStoID.Properties.ShowPopupShadow = false;
            this.pceb_OutStoID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_OutStoID.Size = new System.Drawing.Size(114, 23);
            this.pceb_OutStoID.TabIndex = 2;
            this.pceb_OutStoID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_OutStoID.ValueList")));
            this.pceb_OutStoID.WhereString = "";
            // 
            // pceb_MoveTypeID
            // 
            this.pceb_MoveTypeID.DataMember = "";
            this.pceb_MoveTypeID.DataSource = null;
            this.pceb_MoveTypeID.FieldsList = null;
            this.pceb_MoveTypeID.FilterString = "";
            this.pceb_MoveTypeID.InitDataSet = null;
            this.pceb_MoveTypeID.Location = new System.Drawing.Point(334, 29);
            this.pceb_MoveTypeID.Name = "pceb_MoveTypeID";
            this.pceb_MoveTypeID.PopupTypeStyle = P001.M010.PopupType.MoveTypeOut;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_MoveTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_MoveTypeID.Properties.CloseOnOuterMouseClick = false;
            this.pceb_MoveTypeID.Properties.PopupSizeable = false;
            this.pceb_MoveTypeID.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_MoveTypeID.Properties.ShowPopupCloseButton = false;
            this.pceb_MoveTypeID.Properties.ShowPopupShadow = false;
            this.pceb_MoveTypeID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_MoveTypeID.Size = new System.Drawing.Size(108, 23);
            this.pceb_MoveTypeID.TabIndex = 3;
            this.pceb_MoveTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_MoveTypeID.ValueList")));
            this.pceb_MoveTypeID.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(275, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "移动类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "发货仓库：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(540, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 14);
            this.labelControl9.TabIndex = 48;
            this.labelControl9.Text = "3PL收发货状态：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(73, 76);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(667, 23);
            this.txt_Remark.TabIndex = 5;
            // 
            // txt_OutStoIDh
            // 
            this.txt_OutStoIDh.Enabled = false;
            this.txt_OutStoIDh.Location = new System.Drawing.Point(598, 7);
            this.txt_OutStoIDh.Name = "txt_OutStoIDh";
            this.txt_OutStoIDh.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_OutStoIDh.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_OutStoIDh.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_OutStoIDh.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_OutStoIDh.Size = new System.Drawing.Size(187, 23);
            this.txt_OutStoIDh.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(859, 29);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(147, 23);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(859, 7);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(147, 23);
            this.icbe_Status.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(334, 7);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.de_SheetDate.Size = new System.Drawing.Size(199, 23);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(38, 79);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(551, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(809, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(797, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(275, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(73, 7);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(193, 23);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(-61, 101);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnRefUseQuantity);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_3PLOK);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Init3PL);
            this.pop_Func.Controls.Add(this.btn_3PL);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.labelControl16);
            this.pop_Func.Location = new System.Drawing.Point(369, 144);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 361);
            this.pop_Func.TabIndex = 14;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnRefUseQuantity
            // 
            this.btnRefUseQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefUseQuantity.Location = new System.Drawing.Point(0, 322);
            this.btnRefUseQuantity.Name = "btnRefUseQuantity";
            this.btnRefUseQuantity.Size = new System.Drawing.Size(200, 23);
            this.btnRefUseQuantity.TabIndex = 17;
            this.btnRefUseQuantity.Text = "刷新可用量";
            this.btnRefUseQuantity.Click += new System.EventHandler(this.btnRefUseQuantity_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 299);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 13;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 276);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 12;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 253);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 10;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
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
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 207);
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
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 184);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Init3PL
            // 
            this.btn_Init3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Init3PL.Location = new System.Drawing.Point(0, 161);
            this.btn_Init3PL.Name = "btn_Init3PL";
            this.btn_Init3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_Init3PL.TabIndex = 7;
            this.btn_Init3PL.Text = "初始化3PL状态";
            this.btn_Init3PL.Click += new System.EventHandler(this.btn_Init3PL_Click);
            // 
            // btn_3PL
            // 
            this.btn_3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_3PL.Location = new System.Drawing.Point(0, 138);
            this.btn_3PL.Name = "btn_3PL";
            this.btn_3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_3PL.TabIndex = 6;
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
            this.pop_Send.Controls.Add(this.btn_Batch);
            this.pop_Send.Controls.Add(this.btn_SendFromSto);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(75, 281);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 15;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_Batch
            // 
            this.btn_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Batch.Location = new System.Drawing.Point(0, 69);
            this.btn_Batch.Name = "btn_Batch";
            this.btn_Batch.Size = new System.Drawing.Size(200, 23);
            this.btn_Batch.TabIndex = 8;
            this.btn_Batch.Text = "批量传送";
            this.btn_Batch.Click += new System.EventHandler(this.btn_Batch_Click);
            // 
            // btn_SendFromSto
            // 
            this.btn_SendFromSto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromSto.Location = new System.Drawing.Point(0, 46);
            this.btn_SendFromSto.Name = "btn_SendFromSto";
            this.btn_SendFromSto.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromSto.TabIndex = 7;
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
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 39);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(385, 7);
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
            this.btn_Send.Location = new System.Drawing.Point(292, 7);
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
            this.btn_Print.Location = new System.Drawing.Point(200, 8);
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
            this.btn_SizeView.Location = new System.Drawing.Point(478, 8);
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
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutStoID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_OutStoID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutStoIDh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            this.pop_Func.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
