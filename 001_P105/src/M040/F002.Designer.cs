namespace P105.M040
{
    partial class F002
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeStatus;
        private DevExpress.XtraEditors.TextEdit txtAuditUserID;
        private DevExpress.XtraEditors.TextEdit txt_UserID;
        private DevExpress.XtraEditors.LabelControl lblAuditUser;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_WelfareCode;
        private DevExpress.XtraEditors.DateEdit deBegin;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.DateEdit deSheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gcContainer;
        private DevExpress.XtraEditors.PopupContainerEdit popup_CardType;
        private DevExpress.XtraEditors.PopupContainerEdit popup_Pos;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PopupContainerControl pcc_Pos;
        private DevExpress.XtraGrid.GridControl gc_Pos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.PopupContainerControl pcc_CardType;
        private DevExpress.XtraGrid.GridControl gcCardType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CardType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCardName;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btn2_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn2_OK;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_Search2;
        private DevExpress.XtraEditors.TextEdit txt_PosCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit cbPos_All;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_Search1;
        private DevExpress.XtraEditors.TextEdit txt_CardCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit cbType_All;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.TextEdit txt_WelfareName;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtLocName;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.icbeStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditUserID = new DevExpress.XtraEditors.TextEdit();
            this.txt_UserID = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WelfareCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_WelfareName = new DevExpress.XtraEditors.TextEdit();
            this.deBegin = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.deSheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popup_CardType = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_CardType = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcCardType = new DevExpress.XtraGrid.GridControl();
            this.gv_CardType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cbType_All = new DevExpress.XtraEditors.CheckEdit();
            this.btn2_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn2_OK = new DevExpress.XtraEditors.SimpleButton();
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
            this.popup_Pos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_Pos = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtLocName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbPos_All = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gcContainer = new DevExpress.XtraEditors.GroupControl();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WelfareCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WelfareName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_CardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_CardType)).BeginInit();
            this.pcc_CardType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).BeginInit();
            this.pcc_Pos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContainer)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Controls.Add(this.lblRemark);
            this.panelControl2.Controls.Add(this.icbeStatus);
            this.panelControl2.Controls.Add(this.txtAuditUserID);
            this.panelControl2.Controls.Add(this.txt_UserID);
            this.panelControl2.Controls.Add(this.lblAuditUser);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txt_WelfareCode);
            this.panelControl2.Controls.Add(this.txt_WelfareName);
            this.panelControl2.Controls.Add(this.deBegin);
            this.panelControl2.Controls.Add(this.deEnd);
            this.panelControl2.Controls.Add(this.deSheetDate);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1012, 74);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 50);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtRemark.Size = new System.Drawing.Size(425, 21);
            this.txtRemark.TabIndex = 35;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(41, 54);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 36;
            this.lblRemark.Text = "备注：";
            // 
            // icbeStatus
            // 
            this.icbeStatus.Enabled = false;
            this.icbeStatus.Location = new System.Drawing.Point(579, 4);
            this.icbeStatus.Name = "icbeStatus";
            this.icbeStatus.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbeStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbeStatus.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbeStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbeStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过账发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤销过账发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过账失败", 6, -1)});
            this.icbeStatus.Size = new System.Drawing.Size(180, 21);
            this.icbeStatus.TabIndex = 34;
            // 
            // txtAuditUserID
            // 
            this.txtAuditUserID.Enabled = false;
            this.txtAuditUserID.Location = new System.Drawing.Point(824, 27);
            this.txtAuditUserID.Name = "txtAuditUserID";
            this.txtAuditUserID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtAuditUserID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtAuditUserID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtAuditUserID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAuditUserID.Size = new System.Drawing.Size(180, 21);
            this.txtAuditUserID.TabIndex = 33;
            // 
            // txt_UserID
            // 
            this.txt_UserID.Enabled = false;
            this.txt_UserID.Location = new System.Drawing.Point(824, 4);
            this.txt_UserID.Name = "txt_UserID";
            this.txt_UserID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_UserID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_UserID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_UserID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_UserID.Size = new System.Drawing.Size(180, 21);
            this.txt_UserID.TabIndex = 32;
            // 
            // lblAuditUser
            // 
            this.lblAuditUser.Location = new System.Drawing.Point(776, 30);
            this.lblAuditUser.Name = "lblAuditUser";
            this.lblAuditUser.Size = new System.Drawing.Size(48, 14);
            this.lblAuditUser.TabIndex = 29;
            this.lblAuditUser.Text = "审核人：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(776, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "制单人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(543, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "状态：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "编号：";
            // 
            // txt_WelfareCode
            // 
            this.txt_WelfareCode.Location = new System.Drawing.Point(77, 4);
            this.txt_WelfareCode.Name = "txt_WelfareCode";
            this.txt_WelfareCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_WelfareCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_WelfareCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_WelfareCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_WelfareCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_WelfareCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_WelfareCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_WelfareCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_WelfareCode.Properties.ReadOnly = true;
            this.txt_WelfareCode.Size = new System.Drawing.Size(180, 21);
            this.txt_WelfareCode.TabIndex = 0;
            // 
            // txt_WelfareName
            // 
            this.txt_WelfareName.Location = new System.Drawing.Point(77, 27);
            this.txt_WelfareName.Name = "txt_WelfareName";
            this.txt_WelfareName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_WelfareName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_WelfareName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_WelfareName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_WelfareName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_WelfareName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_WelfareName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_WelfareName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_WelfareName.Size = new System.Drawing.Size(180, 21);
            this.txt_WelfareName.TabIndex = 3;
            // 
            // deBegin
            // 
            this.deBegin.EditValue = null;
            this.deBegin.Location = new System.Drawing.Point(322, 27);
            this.deBegin.Name = "deBegin";
            this.deBegin.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.deBegin.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.deBegin.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deBegin.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.deBegin.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.deBegin.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.deBegin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deBegin.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.deBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.deBegin.Size = new System.Drawing.Size(180, 21);
            this.deBegin.TabIndex = 4;
            // 
            // deEnd
            // 
            this.deEnd.EditValue = null;
            this.deEnd.Location = new System.Drawing.Point(579, 27);
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.deEnd.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.deEnd.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deEnd.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.deEnd.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.deEnd.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.deEnd.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deEnd.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.deEnd.Size = new System.Drawing.Size(180, 21);
            this.deEnd.TabIndex = 5;
            // 
            // deSheetDate
            // 
            this.deSheetDate.EditValue = null;
            this.deSheetDate.Location = new System.Drawing.Point(322, 4);
            this.deSheetDate.Name = "deSheetDate";
            this.deSheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.deSheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.deSheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deSheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.deSheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.deSheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.deSheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deSheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.deSheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.deSheetDate.Size = new System.Drawing.Size(180, 21);
            this.deSheetDate.TabIndex = 1;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(519, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "结束日期：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(262, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "起始日期：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(17, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Text = "方案名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(286, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "日期：";
            // 
            // popup_CardType
            // 
            this.popup_CardType.EditValue = "适用卡类型";
            this.popup_CardType.Location = new System.Drawing.Point(541, 7);
            this.popup_CardType.Name = "popup_CardType";
            this.popup_CardType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_CardType.Properties.Appearance.Options.UseFont = true;
            this.popup_CardType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_CardType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "适用卡类型", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_CardType.Properties.PopupControl = this.pcc_CardType;
            this.popup_CardType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popup_CardType.Size = new System.Drawing.Size(76, 24);
            this.popup_CardType.TabIndex = 68;
            this.popup_CardType.TabStop = false;
            this.popup_CardType.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_CardType_QueryResultValue);
            this.popup_CardType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_CardType_QueryPopUp);
            // 
            // pcc_CardType
            // 
            this.pcc_CardType.Controls.Add(this.gcCardType);
            this.pcc_CardType.Controls.Add(this.panelControl6);
            this.pcc_CardType.Controls.Add(this.panelControl3);
            this.pcc_CardType.Location = new System.Drawing.Point(46, 53);
            this.pcc_CardType.Name = "pcc_CardType";
            this.pcc_CardType.Size = new System.Drawing.Size(380, 310);
            this.pcc_CardType.TabIndex = 1;
            this.pcc_CardType.Text = "popupContainerControl1";
            // 
            // gcCardType
            // 
            this.gcCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCardType.EmbeddedNavigator.Name = "";
            this.gcCardType.Location = new System.Drawing.Point(0, 31);
            this.gcCardType.MainView = this.gv_CardType;
            this.gcCardType.Name = "gcCardType";
            this.gcCardType.Size = new System.Drawing.Size(380, 245);
            this.gcCardType.TabIndex = 12;
            this.gcCardType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CardType});
            // 
            // gv_CardType
            // 
            this.gv_CardType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CardType.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CardType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCode,
            this.colCardName});
            this.gv_CardType.GridControl = this.gcCardType;
            this.gv_CardType.Images = this.imageList1;
            this.gv_CardType.Name = "gv_CardType";
            this.gv_CardType.OptionsView.ShowGroupPanel = false;
            this.gv_CardType.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "IsSelected";
            this.gridColumn1.ImageIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 211;
            // 
            // colCardName
            // 
            this.colCardName.Caption = "名称";
            this.colCardName.FieldName = "Name";
            this.colCardName.Name = "colCardName";
            this.colCardName.Visible = true;
            this.colCardName.VisibleIndex = 2;
            this.colCardName.Width = 213;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btn_Search1);
            this.panelControl6.Controls.Add(this.txt_CardCode);
            this.panelControl6.Controls.Add(this.labelControl7);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(380, 31);
            this.panelControl6.TabIndex = 14;
            this.panelControl6.Text = "panelControl6";
            // 
            // btn_Search1
            // 
            this.btn_Search1.Location = new System.Drawing.Point(288, 4);
            this.btn_Search1.Name = "btn_Search1";
            this.btn_Search1.Size = new System.Drawing.Size(75, 23);
            this.btn_Search1.TabIndex = 0;
            this.btn_Search1.Text = "查找";
            this.btn_Search1.Click += new System.EventHandler(this.btn_Search1_Click);
            // 
            // txt_CardCode
            // 
            this.txt_CardCode.Location = new System.Drawing.Point(51, 5);
            this.txt_CardCode.Name = "txt_CardCode";
            this.txt_CardCode.Size = new System.Drawing.Size(228, 21);
            this.txt_CardCode.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "编号：";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cbType_All);
            this.panelControl3.Controls.Add(this.btn2_Cancel);
            this.panelControl3.Controls.Add(this.btn2_OK);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 276);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(380, 34);
            this.panelControl3.TabIndex = 13;
            this.panelControl3.Text = "panelControl3";
            // 
            // cbType_All
            // 
            this.cbType_All.Location = new System.Drawing.Point(5, 10);
            this.cbType_All.Name = "cbType_All";
            this.cbType_All.Properties.Caption = "全选";
            this.cbType_All.Size = new System.Drawing.Size(75, 19);
            this.cbType_All.TabIndex = 2;
            this.cbType_All.EditValueChanged += new System.EventHandler(this.cbType_All_EditValueChanged);
            // 
            // btn2_Cancel
            // 
            this.btn2_Cancel.Location = new System.Drawing.Point(280, 5);
            this.btn2_Cancel.Name = "btn2_Cancel";
            this.btn2_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn2_Cancel.TabIndex = 0;
            this.btn2_Cancel.Text = "取消";
            this.btn2_Cancel.Click += new System.EventHandler(this.btn2_Cancel_Click);
            // 
            // btn2_OK
            // 
            this.btn2_OK.Location = new System.Drawing.Point(168, 5);
            this.btn2_OK.Name = "btn2_OK";
            this.btn2_OK.Size = new System.Drawing.Size(75, 23);
            this.btn2_OK.TabIndex = 0;
            this.btn2_OK.Text = "确定";
            this.btn2_OK.Click += new System.EventHandler(this.btn2_OK_Click);
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.pcc_CardType);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(495, 25);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 217);
            this.pop_Func.TabIndex = 12;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 123;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 161);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 122;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocPrint_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 138);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 121;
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
            // popup_Pos
            // 
            this.popup_Pos.EditValue = "适用门店";
            this.popup_Pos.Location = new System.Drawing.Point(453, 7);
            this.popup_Pos.Name = "popup_Pos";
            this.popup_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_Pos.Properties.Appearance.Options.UseFont = true;
            this.popup_Pos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "适用门店", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_Pos.Properties.CloseOnOuterMouseClick = false;
            this.popup_Pos.Properties.PopupControl = this.pcc_Pos;
            this.popup_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popup_Pos.Size = new System.Drawing.Size(76, 24);
            this.popup_Pos.TabIndex = 67;
            this.popup_Pos.TabStop = false;
            this.popup_Pos.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_Pos_QueryResultValue);
            this.popup_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_Pos_QueryPopUp);
            // 
            // pcc_Pos
            // 
            this.pcc_Pos.Controls.Add(this.gc_Pos);
            this.pcc_Pos.Controls.Add(this.panelControl5);
            this.pcc_Pos.Controls.Add(this.panelControl1);
            this.pcc_Pos.Location = new System.Drawing.Point(0, 25);
            this.pcc_Pos.Name = "pcc_Pos";
            this.pcc_Pos.Size = new System.Drawing.Size(515, 310);
            this.pcc_Pos.TabIndex = 0;
            this.pcc_Pos.Text = "popupContainerControl1";
            // 
            // gc_Pos
            // 
            this.gc_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new System.Drawing.Point(0, 34);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new System.Drawing.Size(515, 242);
            this.gc_Pos.TabIndex = 10;
            this.gc_Pos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Pos});
            // 
            // gv_Pos
            // 
            this.gv_Pos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Pos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Pos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colPosCode,
            this.colPosName,
            this.colLocCode,
            this.colLocName});
            this.gv_Pos.GridControl = this.gc_Pos;
            this.gv_Pos.Images = this.imageList1;
            this.gv_Pos.Name = "gv_Pos";
            this.gv_Pos.OptionsView.ShowGroupPanel = false;
            this.gv_Pos.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "编号";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 3;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 4;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtLocName);
            this.panelControl5.Controls.Add(this.labelControl15);
            this.panelControl5.Controls.Add(this.btn_Search2);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(515, 34);
            this.panelControl5.TabIndex = 14;
            this.panelControl5.Text = "panelControl5";
            // 
            // txtLocName
            // 
            this.txtLocName.Location = new System.Drawing.Point(252, 5);
            this.txtLocName.Name = "txtLocName";
            this.txtLocName.Size = new System.Drawing.Size(150, 21);
            this.txtLocName.TabIndex = 3;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(216, 8);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "地点：";
            // 
            // btn_Search2
            // 
            this.btn_Search2.Location = new System.Drawing.Point(399, 4);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new System.Drawing.Size(75, 23);
            this.btn_Search2.TabIndex = 0;
            this.btn_Search2.Text = "查找";
            this.btn_Search2.Click += new System.EventHandler(this.btn_Search2_Click);
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Location = new System.Drawing.Point(51, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(150, 21);
            this.txt_PosCode.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbPos_All);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(515, 34);
            this.panelControl1.TabIndex = 11;
            this.panelControl1.Text = "panelControl1";
            // 
            // cbPos_All
            // 
            this.cbPos_All.Location = new System.Drawing.Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new System.Drawing.Size(75, 19);
            this.cbPos_All.TabIndex = 2;
            this.cbPos_All.EditValueChanged += new System.EventHandler(this.cbPos_All_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(342, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(168, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.pop_Send);
            this.gcContainer.Controls.Add(this.pop_Func);
            this.gcContainer.Controls.Add(this.pcc_Pos);
            this.gcContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer.Location = new System.Drawing.Point(0, 74);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.ShowCaption = false;
            this.gcContainer.Size = new System.Drawing.Size(1012, 437);
            this.gcContainer.TabIndex = 10;
            this.gcContainer.Text = "groupControl1";
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Location = new System.Drawing.Point(743, 9);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 63);
            this.pop_Send.TabIndex = 17;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btn_UndoOK);
            this.panelControl4.Controls.Add(this.btn_Send);
            this.panelControl4.Controls.Add(this.popup_CardType);
            this.panelControl4.Controls.Add(this.popup_Pos);
            this.panelControl4.Controls.Add(this.btn_Func);
            this.panelControl4.Controls.Add(this.btn_Print);
            this.panelControl4.Controls.Add(this.btn_OK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 511);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1012, 39);
            this.panelControl4.TabIndex = 11;
            this.panelControl4.Text = "panelControl4";
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(103, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 71;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(277, 7);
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
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 70;
            this.btn_Send.TabStop = false;
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(365, 7);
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
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(190, 8);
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
            // colArea
            // 
            this.colArea.Caption = "地区";
            this.colArea.FieldName = "AreaName";
            this.colArea.Name = "colArea";
            this.colArea.OptionsColumn.ReadOnly = true;
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 3;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.gcContainer);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WelfareCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WelfareName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_CardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_CardType)).EndInit();
            this.pcc_CardType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbType_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).EndInit();
            this.pcc_Pos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContainer)).EndInit();
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
