namespace P105.M010
{
    partial class F002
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

        private void InitializeComponent()
        {
            this.btn_Open = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.te_ID = new DevExpress.XtraEditors.TextEdit();
            this.te_MarkerName = new DevExpress.XtraEditors.TextEdit();
            this.te_SheetDate = new DevExpress.XtraEditors.TextEdit();
            this.te_VCCode = new DevExpress.XtraEditors.TextEdit();
            this.te_CardNum = new DevExpress.XtraEditors.TextEdit();
            this.te_Pre = new DevExpress.XtraEditors.TextEdit();
            this.lue_Type = new DevExpress.XtraEditors.LookUpEdit();
            this.te_Total = new DevExpress.XtraEditors.TextEdit();
            this.te_SerialNum = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.ce_Continue = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Copy = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_Status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_ClientName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.te_ClientMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.te_ClientCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ce_Status = new DevExpress.XtraEditors.CheckEdit();
            this.de_ClientBirthday = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MarkerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VCCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Pre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SerialNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Continue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Copy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ClientBirthday.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(513, 298);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(84, 23);
            this.btn_Open.TabIndex = 8;
            this.btn_Open.Tag = "8";
            this.btn_Open.Text = "确认开卡";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(623, 298);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(84, 23);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.Tag = "4";
            this.btn_Close.Text = "关闭";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "单号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(50, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "卡号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(269, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(488, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "制单日期：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(257, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "卡面编号：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(512, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(38, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "卡前缀：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(269, 90);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "卡类型：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(512, 90);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "额度：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(269, 156);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "序列号：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(50, 230);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "备注：";
            // 
            // te_ID
            // 
            this.te_ID.Location = new System.Drawing.Point(92, 22);
            this.te_ID.Name = "te_ID";
            this.te_ID.Properties.ReadOnly = true;
            this.te_ID.Size = new System.Drawing.Size(153, 21);
            this.te_ID.TabIndex = 10;
            // 
            // te_MarkerName
            // 
            this.te_MarkerName.Location = new System.Drawing.Point(323, 22);
            this.te_MarkerName.Name = "te_MarkerName";
            this.te_MarkerName.Properties.ReadOnly = true;
            this.te_MarkerName.Size = new System.Drawing.Size(153, 21);
            this.te_MarkerName.TabIndex = 10;
            // 
            // te_SheetDate
            // 
            this.te_SheetDate.Location = new System.Drawing.Point(554, 21);
            this.te_SheetDate.Name = "te_SheetDate";
            this.te_SheetDate.Properties.ReadOnly = true;
            this.te_SheetDate.Size = new System.Drawing.Size(153, 21);
            this.te_SheetDate.TabIndex = 10;
            // 
            // te_VCCode
            // 
            this.te_VCCode.Location = new System.Drawing.Point(92, 53);
            this.te_VCCode.Name = "te_VCCode";
            this.te_VCCode.Properties.ReadOnly = true;
            this.te_VCCode.Size = new System.Drawing.Size(153, 21);
            this.te_VCCode.TabIndex = 10;
            // 
            // te_CardNum
            // 
            this.te_CardNum.Location = new System.Drawing.Point(323, 53);
            this.te_CardNum.Name = "te_CardNum";
            this.te_CardNum.Size = new System.Drawing.Size(153, 21);
            this.te_CardNum.TabIndex = 10;
            // 
            // te_Pre
            // 
            this.te_Pre.Location = new System.Drawing.Point(92, 87);
            this.te_Pre.Name = "te_Pre";
            this.te_Pre.Size = new System.Drawing.Size(153, 21);
            this.te_Pre.TabIndex = 10;
            // 
            // lue_Type
            // 
            this.lue_Type.Location = new System.Drawing.Point(323, 87);
            this.lue_Type.Name = "lue_Type";
            this.lue_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_Type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Type.Properties.NullText = "";
            this.lue_Type.Size = new System.Drawing.Size(153, 21);
            this.lue_Type.TabIndex = 31;
            // 
            // te_Total
            // 
            this.te_Total.EditValue = "0";
            this.te_Total.Location = new System.Drawing.Point(554, 87);
            this.te_Total.Name = "te_Total";
            this.te_Total.Size = new System.Drawing.Size(153, 21);
            this.te_Total.TabIndex = 10;
            // 
            // te_SerialNum
            // 
            this.te_SerialNum.Location = new System.Drawing.Point(323, 153);
            this.te_SerialNum.Name = "te_SerialNum";
            this.te_SerialNum.Properties.ReadOnly = true;
            this.te_SerialNum.Size = new System.Drawing.Size(153, 21);
            this.te_SerialNum.TabIndex = 10;
            this.te_SerialNum.Enter += new System.EventHandler(this.te_SerialNum_Enter);
            // 
            // me_Remark
            // 
            this.me_Remark.Location = new System.Drawing.Point(92, 189);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(615, 96);
            this.me_Remark.TabIndex = 32;
            // 
            // ce_Continue
            // 
            this.ce_Continue.Location = new System.Drawing.Point(90, 296);
            this.ce_Continue.Name = "ce_Continue";
            this.ce_Continue.Properties.Caption = "连续开卡";
            this.ce_Continue.Size = new System.Drawing.Size(75, 19);
            this.ce_Continue.TabIndex = 33;
            // 
            // ce_Copy
            // 
            this.ce_Copy.Location = new System.Drawing.Point(182, 296);
            this.ce_Copy.Name = "ce_Copy";
            this.ce_Copy.Properties.Caption = "复制上一次操作内容";
            this.ce_Copy.Size = new System.Drawing.Size(135, 19);
            this.ce_Copy.TabIndex = 33;
            // 
            // cbe_Status
            // 
            this.cbe_Status.Location = new System.Drawing.Point(554, 53);
            this.cbe_Status.Name = "cbe_Status";
            this.cbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Status.Properties.Items.AddRange(new object[] {
            "0、未分配",
            "1、有效",
            "2、已冻结",
            "3、已注销",
            "4、已过期"});
            this.cbe_Status.Properties.ReadOnly = true;
            this.cbe_Status.Size = new System.Drawing.Size(153, 21);
            this.cbe_Status.TabIndex = 34;
            // 
            // te_ClientName
            // 
            this.te_ClientName.Location = new System.Drawing.Point(91, 120);
            this.te_ClientName.Name = "te_ClientName";
            this.te_ClientName.Size = new System.Drawing.Size(153, 21);
            this.te_ClientName.TabIndex = 36;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(49, 123);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "姓名：";
            // 
            // te_ClientMobile
            // 
            this.te_ClientMobile.Location = new System.Drawing.Point(322, 120);
            this.te_ClientMobile.Name = "te_ClientMobile";
            this.te_ClientMobile.Size = new System.Drawing.Size(153, 21);
            this.te_ClientMobile.TabIndex = 38;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(280, 123);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Text = "手机：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(512, 124);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 39;
            this.labelControl14.Text = "生日：";
            // 
            // te_ClientCardNo
            // 
            this.te_ClientCardNo.Location = new System.Drawing.Point(92, 153);
            this.te_ClientCardNo.Name = "te_ClientCardNo";
            this.te_ClientCardNo.Size = new System.Drawing.Size(153, 21);
            this.te_ClientCardNo.TabIndex = 42;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(26, 156);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 41;
            this.labelControl15.Text = "身份证号：";
            // 
            // ce_Status
            // 
            this.ce_Status.Location = new System.Drawing.Point(334, 296);
            this.ce_Status.Name = "ce_Status";
            this.ce_Status.Properties.Caption = "是否直接启用";
            this.ce_Status.Size = new System.Drawing.Size(120, 19);
            this.ce_Status.TabIndex = 43;
            // 
            // de_ClientBirthday
            // 
            this.de_ClientBirthday.EditValue = null;
            this.de_ClientBirthday.Location = new System.Drawing.Point(554, 120);
            this.de_ClientBirthday.Name = "de_ClientBirthday";
            this.de_ClientBirthday.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_ClientBirthday.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_ClientBirthday.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_ClientBirthday.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_ClientBirthday.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_ClientBirthday.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_ClientBirthday.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_ClientBirthday.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_ClientBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ClientBirthday.Size = new System.Drawing.Size(153, 21);
            this.de_ClientBirthday.TabIndex = 44;
            // 
            // F002
            // 
            this.AcceptButton = this.btn_Open;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(737, 343);
            this.Controls.Add(this.de_ClientBirthday);
            this.Controls.Add(this.ce_Status);
            this.Controls.Add(this.te_ClientCardNo);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.te_ClientMobile);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.te_ClientName);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.cbe_Status);
            this.Controls.Add(this.ce_Copy);
            this.Controls.Add(this.ce_Continue);
            this.Controls.Add(this.me_Remark);
            this.Controls.Add(this.lue_Type);
            this.Controls.Add(this.te_SerialNum);
            this.Controls.Add(this.te_Total);
            this.Controls.Add(this.te_Pre);
            this.Controls.Add(this.te_CardNum);
            this.Controls.Add(this.te_VCCode);
            this.Controls.Add(this.te_SheetDate);
            this.Controls.Add(this.te_MarkerName);
            this.Controls.Add(this.te_ID);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F002";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "储值卡维护";
            this.Load += new System.EventHandler(this.F002_Load);
            ((System.ComponentModel.ISupportInitialize)(this.te_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MarkerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Pre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SerialNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Continue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ClientBirthday.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btn_Open;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit te_ID;
        private DevExpress.XtraEditors.TextEdit te_MarkerName;
        private DevExpress.XtraEditors.TextEdit te_SheetDate;
        private DevExpress.XtraEditors.TextEdit te_VCCode;
        private DevExpress.XtraEditors.TextEdit te_CardNum;
        private DevExpress.XtraEditors.TextEdit te_Pre;
        private DevExpress.XtraEditors.LookUpEdit lue_Type;
        private DevExpress.XtraEditors.TextEdit te_Total;
        private DevExpress.XtraEditors.TextEdit te_SerialNum;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.CheckEdit ce_Continue;
        private DevExpress.XtraEditors.CheckEdit ce_Copy;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Status;
        private DevExpress.XtraEditors.TextEdit te_ClientName;
        private DevExpress.XtraEditors.TextEdit te_ClientMobile;
        private DevExpress.XtraEditors.TextEdit te_ClientCardNo;
        private DevExpress.XtraEditors.CheckEdit ce_Status;
        private DevExpress.XtraEditors.DateEdit de_ClientBirthday;
    }
}
