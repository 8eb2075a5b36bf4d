namespace P105.M020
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
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Card = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pceb_Type = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Card)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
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
            this.pc_Main.Size = new System.Drawing.Size(875, 83);
            this.pc_Main.TabIndex = 5;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(101, 56);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(429, 21);
            this.txt_Remark.TabIndex = 5;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(615, 56);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 51;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(615, 32);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 52;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(615, 8);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", (object)0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", (object)1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", (object)2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", (object)3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", (object)4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", (object)5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", (object)6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(180, 21);
            this.icbe_StatusID.TabIndex = 50;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(350, 9);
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
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(62, 59);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 43;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(567, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(567, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(579, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 48;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(311, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(62, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(101, 9);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 83);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_Card,
            this.pceb_Type});
            this.gc_Detail.Size = new System.Drawing.Size(875, 318);
            this.gc_Detail.TabIndex = 21;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colCardNum,
            this.colClientName,
            this.colClientMobile,
            this.colClientBirthday,
            this.colClientCardNo,
            this.colCardType,
            this.colNewName,
            this.colNewMobile,
            this.colNewBirthday,
            this.colNewCardNo,
            this.colNewCardType});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colCardNum
            // 
            this.colCardNum.Caption = "卡号";
            this.colCardNum.ColumnEdit = this.pceb_Card;
            this.colCardNum.FieldName = "CardNum";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCardNum.Visible = true;
            this.colCardNum.VisibleIndex = 1;
            this.colCardNum.Width = 100;
            // 
            // pceb_Card
            // 
            this.pceb_Card.AutoHeight = false;
            this.pceb_Card.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Card.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Card.DataMember = "";
            this.pceb_Card.FieldsList = null;
            this.pceb_Card.FilterString = "";
            this.pceb_Card.InitDataset = null;
            this.pceb_Card.IsQuery = false;
            this.pceb_Card.Name = "pceb_Card";
            this.pceb_Card.PopupSizeable = false;
            this.pceb_Card.PopupTypeStyle = P001.M010.PopupType.Goods;
            this.pceb_Card.Rollback = true;
            this.pceb_Card.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Card.ShowPopupCloseButton = false;
            this.pceb_Card.ShowPopupShadow = false;
            this.pceb_Card.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Card.ValueList = null;
            this.pceb_Card.WhereString = "";
            // 
            // pceb_Type
            // 
            this.pceb_Type.AutoHeight = false;
            this.pceb_Type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Type.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Type.DataMember = "";
            this.pceb_Type.FieldsList = null;
            this.pceb_Type.FilterString = "";
            this.pceb_Type.InitDataset = null;
            this.pceb_Type.IsQuery = false;
            this.pceb_Type.Name = "pceb_Type";
            this.pceb_Type.PopupSizeable = false;
            this.pceb_Type.Rollback = true;
            this.pceb_Type.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Type.ShowPopupCloseButton = false;
            this.pceb_Type.ShowPopupShadow = false;
            this.pceb_Type.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Type.ValueList = null;
            this.pceb_Type.WhereString = "";
            // 
            // colClientName
            // 
            this.colClientName.Caption = "原姓名";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 2;
            this.colClientName.Width = 88;
            // 
            // colClientMobile
            // 
            this.colClientMobile.Caption = "原手机号";
            this.colClientMobile.FieldName = "ClientMobile";
            this.colClientMobile.Name = "colClientMobile";
            this.colClientMobile.OptionsColumn.ReadOnly = true;
            this.colClientMobile.Visible = true;
            this.colClientMobile.VisibleIndex = 3;
            this.colClientMobile.Width = 88;
            // 
            // colClientBirthday
            // 
            this.colClientBirthday.Caption = "原生日";
            this.colClientBirthday.DisplayFormat.FormatString = "d";
            this.colClientBirthday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClientBirthday.FieldName = "ClientBirthday";
            this.colClientBirthday.Name = "colClientBirthday";
            this.colClientBirthday.OptionsColumn.ReadOnly = true;
            this.colClientBirthday.Visible = true;
            this.colClientBirthday.VisibleIndex = 4;
            this.colClientBirthday.Width = 100;
            // 
            // colClientCardNo
            // 
            this.colClientCardNo.Caption = "原身份证号";
            this.colClientCardNo.FieldName = "ClientCardNo";
            this.colClientCardNo.Name = "colClientCardNo";
            this.colClientCardNo.OptionsColumn.AllowSize = false;
            this.colClientCardNo.OptionsColumn.FixedWidth = true;
            this.colClientCardNo.OptionsColumn.ReadOnly = true;
            this.colClientCardNo.Visible = true;
            this.colClientCardNo.VisibleIndex = 5;
            this.colClientCardNo.Width = 100;
            // 
            // colCardType
            // 
            this.colCardType.Caption = "原卡类型";
            this.colCardType.FieldName = "TypeName";
            this.colCardType.Name = "colCardType";
            this.colCardType.OptionsColumn.AllowSize = false;
            this.colCardType.OptionsColumn.FixedWidth = true;
            this.colCardType.OptionsColumn.ReadOnly = true;
            this.colCardType.Visible = true;
            this.colCardType.VisibleIndex = 6;
            this.colCardType.Width = 100;
            // 
            // colNewName
            // 
            this.colNewName.Caption = "新姓名";
            this.colNewName.FieldName = "NewName";
            this.colNewName.Name = "colNewName";
            this.colNewName.Visible = true;
            this.colNewName.VisibleIndex = 7;
            this.colNewName.Width = 90;
            // 
            // colNewMobile
            // 
            this.colNewMobile.Caption = "新手机号";
            this.colNewMobile.FieldName = "NewMobile";
            this.colNewMobile.Name = "colNewMobile";
            this.colNewMobile.Visible = true;
            this.colNewMobile.VisibleIndex = 8;
            this.colNewMobile.Width = 90;
            // 
            // colNewBirthday
            // 
            this.colNewBirthday.Caption = "新生日";
            this.colNewBirthday.DisplayFormat.FormatString = "d";
            this.colNewBirthday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNewBirthday.FieldName = "NewBirthday";
            this.colNewBirthday.Name = "colNewBirthday";
            this.colNewBirthday.Visible = true;
            this.colNewBirthday.VisibleIndex = 9;
            this.colNewBirthday.Width = 100;
            // 
            // colNewCardNo
            // 
            this.colNewCardNo.Caption = "新身份证号";
            this.colNewCardNo.FieldName = "NewCardNo";
            this.colNewCardNo.Name = "colNewCardNo";
            this.colNewCardNo.Visible = true;
            this.colNewCardNo.VisibleIndex = 10;
            this.colNewCardNo.Width = 100;
            // 
            // colNewCardType
            // 
            this.colNewCardType.Caption = "新卡类型";
            this.colNewCardType.ColumnEdit = this.pceb_Type;
            this.colNewCardType.FieldName = "NewTypeName";
            this.colNewCardType.Name = "colNewCardType";
            this.colNewCardType.Visible = true;
            this.colNewCardType.VisibleIndex = 11;
            this.colNewCardNo.Width = 100;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btn_Func);
            this.panelControl4.Controls.Add(this.btn_Print);
            this.panelControl4.Controls.Add(this.btn_OK);
            this.panelControl4.Controls.Add(this.btn_UndoOK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 401);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(875, 39);
            this.panelControl4.TabIndex = 20;
            this.panelControl4.Text = "panelControl4";
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(360, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(75, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(188, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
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
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(102, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(122, 132);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 263);
            this.pop_Func.TabIndex = 71;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 117;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 161);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 116;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 138);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 115;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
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
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 92);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 46);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 23);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(875, 440);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.pc_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Card)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNum;
        private DevExpress.XtraGrid.Columns.GridColumn colClientBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colClientCardNo;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colClientMobile;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraGrid.Columns.GridColumn colNewName;
        private DevExpress.XtraGrid.Columns.GridColumn colNewMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colNewBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardNo;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Card;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardType;
    }
}
