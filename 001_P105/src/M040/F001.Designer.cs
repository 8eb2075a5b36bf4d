namespace P105.M040
{
    partial class F001
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcWelfareSheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWelfareSheet;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.TextEdit teWelfareCode;
        private DevExpress.XtraEditors.LabelControl lblWelfareCode;
        private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.TextEdit teWelfareName;
        private DevExpress.XtraEditors.LabelControl lblWelfareName;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RICB;
        private DevExpress.XtraGrid.Columns.GridColumn colWelfareName;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RIStatus;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraEditors.SimpleButton btnEnable;
        private DevExpress.XtraEditors.SimpleButton btnUnEnable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcWelfareSheet = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvWelfareSheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWelfareCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWelfareName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RIStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RICB = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.icbeStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.teWelfareCode = new DevExpress.XtraEditors.TextEdit();
            this.teWelfareName = new DevExpress.XtraEditors.TextEdit();
            this.lblWelfareName = new DevExpress.XtraEditors.LabelControl();
            this.lblWelfareCode = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnEnable = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnEnable = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWelfareSheet)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvWelfareSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RIStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RICB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWelfareCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWelfareName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // gcWelfareSheet
            //
            this.gcWelfareSheet.ContextMenuStrip = this.cms;
            this.gcWelfareSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWelfareSheet.EmbeddedNavigator.Name = "";
            this.gcWelfareSheet.Location = new System.Drawing.Point(0, 60);
            this.gcWelfareSheet.MainView = this.gvWelfareSheet;
            this.gcWelfareSheet.Name = "gcWelfareSheet";
            this.gcWelfareSheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RICB,
            this.RIStatus});
            this.gcWelfareSheet.Size = new System.Drawing.Size(1012, 447);
            this.gcWelfareSheet.TabIndex = 11;
            this.gcWelfareSheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWelfareSheet});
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
            // gvWelfareSheet
            //
            this.gvWelfareSheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvWelfareSheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvWelfareSheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWelfareCode,
            this.colWelfareName,
            this.colBeginDate,
            this.colEndDate,
            this.colMakerName,
            this.colStatus,
            this.colRemark,
            this.colLocName,
            this.colIsDeleted});
            this.gvWelfareSheet.GridControl = this.gcWelfareSheet;
            this.gvWelfareSheet.Name = "gvWelfareSheet";
            this.gvWelfareSheet.OptionsView.ShowDetailButtons = false;
            this.gvWelfareSheet.OptionsView.ShowGroupPanel = false;
            //
            // colWelfareCode
            //
            this.colWelfareCode.Caption = "福利包编码";
            this.colWelfareCode.FieldName = "WelfareCode";
            this.colWelfareCode.Name = "colWelfareCode";
            this.colWelfareCode.OptionsColumn.ReadOnly = true;
            this.colWelfareCode.Visible = true;
            this.colWelfareCode.VisibleIndex = 0;
            this.colWelfareCode.Width = 102;
            //
            // colWelfareName
            //
            this.colWelfareName.Caption = "福利包名称";
            this.colWelfareName.FieldName = "WelfareName";
            this.colWelfareName.Name = "colWelfareName";
            this.colWelfareName.OptionsColumn.ReadOnly = true;
            this.colWelfareName.Visible = true;
            this.colWelfareName.VisibleIndex = 1;
            this.colWelfareName.Width = 127;
            //
            // colBeginDate
            //
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 3;
            this.colBeginDate.Width = 95;
            //
            // colEndDate
            //
            this.colEndDate.Caption = "截止日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 4;
            this.colEndDate.Width = 95;
            //
            // colMakerName
            //
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 6;
            this.colMakerName.Width = 89;
            //
            // colStatus
            //
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.RIStatus;
            this.colStatus.FieldName = "StatusID";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 95;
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
            // colRemark
            //
            this.colRemark.Caption = "单据备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 246;
            //
            // colLocName
            //
            this.colLocName.Caption = "创建地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 5;
            this.colLocName.Width = 95;
            //
            // colIsDeleted
            //
            this.colIsDeleted.Caption = "停用";
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.OptionsColumn.ReadOnly = true;
            this.colIsDeleted.Visible = true;
            this.colIsDeleted.VisibleIndex = 8;
            this.colIsDeleted.Width = 47;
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
            // panelTop
            //
            this.panelTop.Controls.Add(this.deEndDate);
            this.panelTop.Controls.Add(this.deStartDate);
            this.panelTop.Controls.Add(this.lblEndDate);
            this.panelTop.Controls.Add(this.lblStartDate);
            this.panelTop.Controls.Add(this.icbeStatus);
            this.panelTop.Controls.Add(this.lblStatus);
            this.panelTop.Controls.Add(this.simpleButton1);
            this.panelTop.Controls.Add(this.teWelfareCode);
            this.panelTop.Controls.Add(this.teWelfareName);
            this.panelTop.Controls.Add(this.lblWelfareName);
            this.panelTop.Controls.Add(this.lblWelfareCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1012, 60);
            this.panelTop.TabIndex = 10;
            this.panelTop.Text = "panelTop";
            //
            // deEndDate
            //
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(352, 30);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(183, 23);
            this.deEndDate.TabIndex = 151;
            //
            // deStartDate
            //
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(75, 30);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(183, 23);
            this.deStartDate.TabIndex = 152;
            //
            // lblEndDate
            //
            this.lblEndDate.Location = new System.Drawing.Point(293, 33);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(60, 14);
            this.lblEndDate.TabIndex = 149;
            this.lblEndDate.Text = "截止日期：";
            //
            // lblStartDate
            //
            this.lblStartDate.Location = new System.Drawing.Point(19, 33);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(60, 14);
            this.lblStartDate.TabIndex = 150;
            this.lblStartDate.Text = "起始日期：";
            //
            // icbeStatus
            //
            this.icbeStatus.EditValue = -1;
            this.icbeStatus.Location = new System.Drawing.Point(633, 5);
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
            this.lblStatus.Location = new System.Drawing.Point(573, 8);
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
            // teWelfareCode
            //
            this.teWelfareCode.Location = new System.Drawing.Point(75, 5);
            this.teWelfareCode.Name = "teWelfareCode";
            this.teWelfareCode.Size = new System.Drawing.Size(183, 21);
            this.teWelfareCode.TabIndex = 14;
            //
            // teWelfareName
            //
            this.teWelfareName.Location = new System.Drawing.Point(352, 5);
            this.teWelfareName.Name = "teWelfareName";
            this.teWelfareName.Size = new System.Drawing.Size(183, 21);
            this.teWelfareName.TabIndex = 29;
            //
            // lblWelfareName
            //
            this.lblWelfareName.Location = new System.Drawing.Point(281, 9);
            this.lblWelfareName.Name = "lblWelfareName";
            this.lblWelfareName.Size = new System.Drawing.Size(72, 14);
            this.lblWelfareName.TabIndex = 28;
            this.lblWelfareName.Text = "福利包名称：";
            //
            // lblWelfareCode
            //
            this.lblWelfareCode.Location = new System.Drawing.Point(7, 10);
            this.lblWelfareCode.Name = "lblWelfareCode";
            this.lblWelfareCode.Size = new System.Drawing.Size(72, 14);
            this.lblWelfareCode.TabIndex = 6;
            this.lblWelfareCode.Text = "福利包编码：";
            //
            // panelBottom
            //
            this.panelBottom.Controls.Add(this.btnEnable);
            this.panelBottom.Controls.Add(this.simpleButton3);
            this.panelBottom.Controls.Add(this.btnUnEnable);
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
            this.btnEnable.TabIndex = 33;
            this.btnEnable.Text = "启用";
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            //
            // simpleButton3
            //
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(144, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(96, 35);
            this.simpleButton3.TabIndex = 29;
            this.simpleButton3.Text = "打开福利包";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            //
            // btnUnEnable
            //
            this.btnUnEnable.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnEnable.Appearance.Options.UseFont = true;
            this.btnUnEnable.Location = new System.Drawing.Point(439, 5);
            this.btnUnEnable.Name = "btnUnEnable";
            this.btnUnEnable.Size = new System.Drawing.Size(96, 35);
            this.btnUnEnable.TabIndex = 32;
            this.btnUnEnable.Text = "停用";
            this.btnUnEnable.Click += new System.EventHandler(this.btnUnEnable_Click);
            //
            // simpleButton2
            //
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(12, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 35);
            this.simpleButton2.TabIndex = 15;
            this.simpleButton2.Text = "新增福利包";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            //
            // F001
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.gcWelfareSheet);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWelfareSheet)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvWelfareSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RIStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RICB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWelfareCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWelfareName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
