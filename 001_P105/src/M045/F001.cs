/*
 * A sheet-editing form that links up to five value cards to one member card and edits the sheet's
 * date and remark. InitData sets the sheet's identity, header query and tables, then binds every
 * control to the current row of bsMain. After that, Enter-key handlers on the card boxes and on
 * the member box query the database and write the results into that same row. SetControlEditStatus
 * switches the inputs between editable and read-only. CheckOK blocks saving unless at least one
 * card slot holds a card and a member card code is set. Each constructor calls InitializeComponent
 * before InitData, because InitData binds to controls that InitializeComponent creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using DevExpress.Data;
using ClientSys;
using P001;
using ClientUtility;
using System.Data.SqlClient;
using System.Windows.Forms.Layout;
using P001.M080;
using P105.M045;
using RemotingUtility;

namespace P105.M045
{
    /// <summary>
    /// Slot N, for N from 1 to 5, ties together the box txt_VCCardNumN, the box txt_BalanceN and
    /// the row columns VCIDN, VCCardNumN and BalanceN. The handlers below pick a slot by comparing
    /// the sender's Name with "txt_VCCardNum1" to "txt_VCCardNum5", so renaming a box silently
    /// disconnects its slot.
    /// </summary>
    public class F001 : FormBillSheetEdit
    {
        private ButtonEdit txt_SheetCode;
        private DateEdit de_SheetDate;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txt_AuditorName;
        private TextEdit txt_MakerName;
        private ImageComboBoxEdit icbe_Status;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        /// <summary>
        /// Each card-number box is a TextEditEx that receives a selector (SDI) in InitData.
        /// InitializeComponent wires its KeyDown and LostFocus events to the shared slot handlers.
        /// </summary>
        private TextEditEx txt_VCCardNum1;
        private TextEditEx txt_VCCardNum2;
        private TextEditEx txt_VCCardNum3;
        private TextEditEx txt_VCCardNum4;
        private TextEditEx txt_VCCardNum5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private SimpleButton btn_ReadCard;
        private TextEdit txt_CardID;
        /// <summary>
        /// Shows the member's points from the row's Point column. It is read-only and uses an "f2"
        /// mask.
        /// </summary>
        private TextEditDecimal txt_VIPPoint;
        private TextEdit txt_VIPName;
        private LabelControl labelControl5;
        private TextEdit txt_Mobile;
        private TextEdit txt_Remark;
        private LabelControl labelControl15;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        /// <summary>
        /// The balance boxes are read-only, use an "f2" mask and are bound to Balance1 to Balance5.
        /// Their contents come from a card lookup, never from typing.
        /// </summary>
        private TextEdit txt_Balance1;
        private TextEdit txt_Balance2;
        private TextEdit txt_Balance3;
        private TextEdit txt_Balance4;
        private TextEdit txt_Balance5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Holds designer components. Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds an empty form. If the new-sheet permission checked in InitData is granted, a
        /// blank sheet row is also added.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Opens an existing sheet from a caller's dataset. InitData may already have added a blank
        /// row through NewSheet, so ds is cleared before the caller's DSF001 is merged in. The
        /// caller's position is then copied so bsMain shows the same row.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            this.InitData();
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
        }

        /// <summary>
        /// Loads the sheet with the given id through the base class's ReadHeader after the form is
        /// initialised.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();

            this.InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// Sets the sheet code, names, list code, header query and tables, then creates ds and
        /// calls base.InitData. The data bindings come only after that call, so they attach to
        /// bsMain in the state the base class leaves it. Ends by adding a blank sheet when the
        /// "999" permission for this sheet code is granted.
        /// </summary>
        public override void InitData()
        {
            SheetCode = "105045";
            SheetNameNoCode = "储值卡会员变更单";
            SheetName = "105045、储值卡会员变更单";
            SheetListCode = "105046";

            this.Name = "F001";
            // {0} is replaced by the sheet id. Every join is a left join, so the sheet row still
            // loads when a slot's VCID matches no card, for example 0. In that case VCCardNumN and
            // BalanceN come back null. View_JF supplies the member's Point.
            this.SheetSQLFormat = @"select VC_VIPModifySheet.*, vc1.CardNum VCCardNum1, vc1.Balance Balance1, vc2.CardNum VCCardNum2,
                vc2.Balance Balance2, vc3.CardNum VCCardNum3, vc3.Balance Balance3, vc4.CardNum VCCardNum4, vc4.Balance Balance4, vc5.CardNum VCCardNum5, vc5.Balance Balance5, FCT_Card.CardCode, 
                FCT_VIP.VIPCode, FCT_VIP.VIPName, FCT_VIP.Mobile,View_JF.Point, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName 
                from VC_VIPModifySheet
                left join FOT_User AS Maker on VC_VIPModifySheet.MakerID = Maker.UserID 
                left join FOT_User AS Auditor on VC_VIPModifySheet.AuditorID = Auditor.UserID 
                left join VC_ValueCard vc1 on vc1.VCID=VC_VIPModifySheet.VCID1
                left join VC_ValueCard vc2 on vc2.VCID=VC_VIPModifySheet.VCID2
                left join VC_ValueCard vc3 on vc3.VCID=VC_VIPModifySheet.VCID3
                left join VC_ValueCard vc4 on vc4.VCID=VC_VIPModifySheet.VCID4
                left join VC_ValueCard vc5 on vc5.VCID=VC_VIPModifySheet.VCID5
                left join FCT_Card on FCT_Card.CardID=VC_VIPModifySheet.CardID
                left join FCT_VIP on FCT_VIP.VIPID=FCT_Card.VIPID
                left join View_JF on View_JF.CardID=VC_VIPModifySheet.CardID where SheetID = '{0}'";

            this.GridFirstEditFieldName = "";

            this.ReportTemplateName = "";
            this.SheetSumFieldFormat = "";
            this.SizeBandShowIndex = -1;

            // Hands the sheet-code box and the status combo to the base class.
            this.txt_SheetCodeControl = txt_SheetCode;
            this.icbe_StatusControl = icbe_Status;

            FormCheckOut = true;

            // The main table VC_VIPModifySheet and BP_SheetEvent are the tables the form works
            // with.
            this.Tables = new string[2] { "VC_VIPModifySheet", "BP_SheetEvent" };
            MainTableName = "VC_VIPModifySheet";
            ds = new DSF001();
            base.InitData();

            #region 数据绑定
            txt_SheetCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "SheetCode", true));
            de_SheetDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "AuditorName", true));
            txt_MakerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Remark", true));

            #region vc1、2、3、4、5
            // The selector for slot 1 searches VC_ValueCard joined to the card types, with
            // balances converted to decimal(18,2). The where clause has two ## placeholders
            // compared against CardNum and ClientMobile, and it keeps only StatusID=1. The first
            // array pairs result columns with captions. The second maps chosen columns into row
            // columns for this slot, for example VCID to VCID1 and Balance to Balance1. Slots 2 to
            // 5 repeat this with their own suffix.
            txt_VCCardNum1.SDI = new SelectDataInfo(new SelectModulesInfo("选择储值卡", "VC_ValueCard", @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], 
            convert(decimal(18,2), Balance) [Balance],[Name] FROM [VC_ValueCard] a LEFT JOIN [BD_ValueCardType] b on a.TypeID=b.ID",
 @" where  StatusID=1 and (CardNum='##' or ClientMobile='##') order by VCID", "", new[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "Name:储值卡类型", "Balance:余额" }
 , new[] { "VCID:VCID1", "CardNum:VCCardNum1", "ClientName:VCClientName1", "Balance:Balance1" }), bsMain);
            txt_Balance1.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Balance1", true));
            txt_VCCardNum2.SDI = new SelectDataInfo(new SelectModulesInfo("选择储值卡", "VC_ValueCard", @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], 
            convert(decimal(18,2), Balance) [Balance],[Name] FROM [VC_ValueCard] a LEFT JOIN [BD_ValueCardType] b on a.TypeID=b.ID",
 @" where  StatusID=1 and (CardNum='##' or ClientMobile='##') order by VCID", "", new[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "Name:储值卡类型", "Balance:余额" }
 , new[] { "VCID:VCID2", "CardNum:VCCardNum2", "ClientName:VCClientName2", "Balance:Balance2" }), bsMain);
            txt_Balance2.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Balance2", true));
            txt_VCCardNum3.SDI = new SelectDataInfo(new SelectModulesInfo("选择储值卡", "VC_ValueCard", @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], 
            convert(decimal(18,2), Balance) [Balance],[Name] FROM [VC_ValueCard] a LEFT JOIN [BD_ValueCardType] b on a.TypeID=b.ID",
 @" where  StatusID=1 and (CardNum='##' or ClientMobile='##') order by VCID", "", new[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "Name:储值卡类型", "Balance:余额" }
 , new[] { "VCID:VCID3", "CardNum:VCCardNum3", "ClientName:VCClientName3", "Balance:Balance3" }), bsMain);
            txt_Balance3.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Balance3", true));
            txt_VCCardNum4.SDI = new SelectDataInfo(new SelectModulesInfo("选择储值卡", "VC_ValueCard", @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], 
            convert(decimal(18,2), Balance) [Balance],[Name] FROM [VC_ValueCard] a LEFT JOIN [BD_ValueCardType] b on a.TypeID=b.ID",
 @" where  StatusID=1 and (CardNum='##' or ClientMobile='##') order by VCID", "", new[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "Name:储值卡类型", "Balance:余额" }
 , new[] { "VCID:VCID4", "CardNum:VCCardNum4", "ClientName:VCClientName4", "Balance:Balance4" }), bsMain);
            txt_Balance4.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Balance4", true));
            txt_VCCardNum5.SDI = new SelectDataInfo(new SelectModulesInfo("选择储值卡", "VC_ValueCard", @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], 
            convert(decimal(18,2), Balance) [Balance],[Name] FROM [VC_ValueCard] a LEFT JOIN [BD_ValueCardType] b on a.TypeID=b.ID",
 @" where  StatusID=1 and (CardNum='##' or ClientMobile='##') order by VCID", "", new[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "Name:储值卡类型", "Balance:余额" }
 , new[] { "VCID:VCID5", "CardNum:VCCardNum5", "ClientName:VCClientName5", "Balance:Balance5" }), bsMain);
            txt_Balance5.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Balance5", true));
            #endregion


            // These member fields are filled by txt_CardID_KeyDown or by the header query.
            // txt_CardID shows CardCode, while CardID itself is kept only in the row.
            txt_CardID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "CardCode", true));
            txt_Mobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Mobile", true));
            txt_VIPName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "VIPName", true));
            txt_VIPPoint.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Point", true));
            #endregion


            //加载主窗体前回调,新增情况下缺省一张空单
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
            {
                // The permission code is this sheet's code with "999" appended, that is
                // "105045999".
                NewSheet();
            }
        }
        /// <summary>
        /// Counts the slots whose VCID is above 0. For example, VCID1=0, VCID2=0 and VCID3=12 gives
        /// count 1, which passes. A count of 0 shows a message and refuses. Next, an empty CardCode
        /// refuses. Only then does the base check run.
        /// </summary>
        protected override bool CheckOK()
        {
            // The (int) casts require VCID1 to VCID5 to hold integer values in the current row.
            DataRowView drv = (DataRowView)bsMain.Current;//当前行
            int count = 0;
            if ((int)drv["VCID1"] > 0)
                count++;
            if ((int)drv["VCID2"] > 0)
                count++;
            if ((int)drv["VCID3"] > 0)
                count++;
            if ((int)drv["VCID4"] > 0)
                count++;
            if ((int)drv["VCID5"] > 0)
                count++;
            if (count == 0)
            {
                MessageBox.Show("储值卡不能全部都不存在或为空");
                return false;
            }
            if (drv["CardCode"].ToString() == "")
            {
                MessageBox.Show("会员卡不能为空");
                return false;
            }
            return base.CheckOK();
        }
        /// <summary>
        /// Adds one blank header row to the main table and returns true. If any step throws, the
        /// row is not added and the method returns false. The print button is disabled first.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                btn_Print.Enabled = false;

                DataRow BaseRow = ds.Tables[MainTableName].NewRow();

                // The base class fills the shared header fields before the fields below override
                // or extend them.
                base.InitDataRow(BaseRow);				//与业务相关的单头信息

                // SheetID and AuditorID start at -1. The sheet date, maker and location come from
                // the logged-in user.
                BaseRow["SheetID"] = -1;
                BaseRow["SheetDate"] = User.DDate;
                BaseRow["MakerID"] = User.UserID;
                BaseRow["MakerName"] = User.UserName;
                BaseRow["AuditorID"] = -1;

                BaseRow["SheetLocID"] = User.LocationID;

                ds.Tables[MainTableName].Rows.Add(BaseRow);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// The sheet date is enabled only when the sheet is editable and the user holds permission
        /// SheetCode plus "012", that is "105045012". The remark, the five card boxes and the
        /// member box become read-only when canedit is false.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            de_SheetDate.Properties.Enabled = (canedit && ClientUtility.PermissionManage.Permission(SheetCode + "012", false));
            txt_Remark.Properties.ReadOnly = !canedit;
            this.txt_VCCardNum1.Properties.ReadOnly = !canedit;
            this.txt_VCCardNum2.Properties.ReadOnly = !canedit;
            this.txt_VCCardNum3.Properties.ReadOnly = !canedit;
            this.txt_VCCardNum4.Properties.ReadOnly = !canedit;
            this.txt_VCCardNum5.Properties.ReadOnly = !canedit;
            this.txt_CardID.Properties.ReadOnly = !canedit;
            // The read-card button depends only on system option "1017". Any value other than "y"
            // (case-insensitive) enables it, whatever canedit is.
            btn_ReadCard.Enabled = ClientUtility.SysOptionManage.GetStringOption("1017").ToLower() != "y";
            base.SetControlEditStatus(canedit);
        }
        /// <summary>
        /// On leaving a card box with empty text, the matching slot is reset to VCID "0", an empty
        /// number and Balance "0", and both boxes are cleared. Non-empty text is left untouched; a
        /// lookup happens only when Enter is pressed.
        /// </summary>
        private void txt_VCCardNum_LostFocus(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            if (((TextEdit)sender).Text == "" || bsMain.Current == null)
            {
                if (((TextEdit)sender).Name == "txt_VCCardNum1")
                {
                    drv["VCID1"] = "0";
                    drv["VCCardNum1"] = "";
                    drv["Balance1"] = "0";
                    this.txt_VCCardNum1.Text = "";
                    this.txt_Balance1.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum2")
                {
                    drv["VCID2"] = "0";
                    drv["VCCardNum2"] = "";
                    drv["Balance2"] = "0";
                    this.txt_VCCardNum2.Text = "";
                    this.txt_Balance2.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum3")
                {
                    drv["VCID3"] = "0";
                    drv["VCCardNum3"] = "";
                    drv["Balance3"] = "0";
                    this.txt_VCCardNum3.Text = "";
                    this.txt_Balance3.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum4")
                {
                    drv["VCID4"] = "0";
                    drv["VCCardNum4"] = "";
                    drv["Balance4"] = "0";
                    this.txt_VCCardNum4.Text = "";
                    this.txt_Balance4.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum5")
                {
                    drv["VCID5"] = "0";
                    drv["VCCardNum5"] = "";
                    drv["Balance5"] = "0";
                    this.txt_VCCardNum5.Text = "";
                    this.txt_Balance5.Text = "";
                }
            }
        }
        /// <summary>
        /// Despite its name, this handles KeyDown for all five card boxes and acts only on the
        /// Return key.
        /// </summary>
        private void txt_VCCardNum_Enter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                VCCardNumkeyDown(sender);
            }
        }
        /// <summary>
        /// Resolves the typed text of one card box into that box's slot. It does nothing without a
        /// current row, or when StatusID is not 0, which the status combo lists as the first item.
        /// Empty text clears the slot. Otherwise the first matching card fills the slot, or a
        /// warning clears it.
        /// </summary>
        private void VCCardNumkeyDown(object sender)
        {
            if (bsMain.Current == null)
                return;
            DataRowView drv = (DataRowView)bsMain.Current;
            if ((int)drv["StatusID"] != 0)
                return;
            string SearchCode = ((TextEdit)sender).Text.Trim();
            if (SearchCode == "")
            {
                if (((TextEdit)sender).Name == "txt_VCCardNum1")
                {
                    drv["VCID1"] = "0";
                    drv["VCCardNum1"] = "";
                    drv["Balance1"] = "0";
                    this.txt_VCCardNum1.Text = "";
                    this.txt_Balance1.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum2")
                {
                    drv["VCID2"] = "0";
                    drv["VCCardNum2"] = "";
                    drv["Balance2"] = "0";
                    this.txt_VCCardNum2.Text = "";
                    this.txt_Balance2.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum3")
                {
                    drv["VCID3"] = "0";
                    drv["VCCardNum3"] = "";
                    drv["Balance3"] = "0";
                    this.txt_VCCardNum3.Text = "";
                    this.txt_Balance3.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum4")
                {
                    drv["VCID4"] = "0";
                    drv["VCCardNum4"] = "";
                    drv["Balance4"] = "0";
                    this.txt_VCCardNum4.Text = "";
                    this.txt_Balance4.Text = "";
                }
                else if (((TextEdit)sender).Name == "txt_VCCardNum5")
                {
                    drv["VCID5"] = "0";
                    drv["VCCardNum5"] = "";
                    drv["Balance5"] = "0";
                    this.txt_VCCardNum5.Text = "";
                    this.txt_Balance5.Text = "";
                }
            }
            else
            {
                // Matches the text against either CardNum or ClientMobile, only among cards with
                // StatusID=1 at the user's location, ordered by VCID, so the lowest VCID wins.
                // Single quotes are doubled; for example, a'b becomes a''b inside the literal.
                String sql = string.Format(@"select * from VC_ValueCard where  StatusID=1 and (CardNum='{0}' or ClientMobile='{0}') and SheetLocID='{1}' order by VCID"
                    , SearchCode.Replace("'", "''"), User.LocationID);
                DataSet ds0 = da.DataSetLoad(User.HostName, "VC_ValueCard", sql); ;
                // A missing table or zero rows both lead to the "card number wrong" branch below.
                if (ds0.Tables.Contains("VC_ValueCard") && ds0.Tables["VC_ValueCard"].Rows.Count > 0)
                {
                    // A non-null CardID above 0 means the card already points to a member.
                    // Choosing Cancel leaves the slot unchanged.
                    if (!ds0.Tables["VC_ValueCard"].Rows[0].IsNull("CardID") && (int)ds0.Tables["VC_ValueCard"].Rows[0]["CardID"] > 0)
                    {
                        if (MessageBox.Show("该储值卡已经绑定的有会员，是否继续绑定？", "绑定确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                            return;
                    }
                    // A card whose StatusID is not 1 is refused with a warning, and the slot keeps
                    // its previous value.
                    if ((int)ds0.Tables["VC_ValueCard"].Rows[0]["StatusID"] != 1)
                    {
                        MessageBox.Show("储值卡状态不是有效状态，不能绑定？", "绑定确认", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The three values are read as strings and assigned into the row's typed
                    // columns.
                    string VCID = ds0.Tables["VC_ValueCard"].Rows[0]["VCID"].ToString();
                    string VCCardNum = ds0.Tables["VC_ValueCard"].Rows[0]["CardNum"].ToString();
                    string Balance = ds0.Tables["VC_ValueCard"].Rows[0]["Balance"].ToString();
                    if (((TextEdit)sender).Name == "txt_VCCardNum1")
                    {
                        drv["VCID1"] = VCID;
                        drv["VCCardNum1"] = VCCardNum;
                        drv["Balance1"] = Balance;
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum2")
                    {
                        drv["VCID2"] = VCID;
                        drv["VCCardNum2"] = VCCardNum;
                        drv["Balance2"] = Balance;
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum3")
                    {
                        drv["VCID3"] = VCID;
                        drv["VCCardNum3"] = VCCardNum;
                        drv["Balance3"] = Balance;
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum4")
                    {
                        drv["VCID4"] = VCID;
                        drv["VCCardNum4"] = VCCardNum;
                        drv["Balance4"] = Balance;
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum5")
                    {
                        drv["VCID5"] = VCID;
                        drv["VCCardNum5"] = VCCardNum;
                        drv["Balance5"] = Balance;
                    }
                    // EndEdit commits the new values to the row so that the bound number and
                    // balance boxes refresh.
                    bsMain.EndEdit();
                }
                else
                {
                    // A card that was not found clears only the slot of the box that was typed in.
                    MessageBox.Show("储值卡卡号有误！", "绑定确认", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (((TextEdit)sender).Name == "txt_VCCardNum1")
                    {
                        drv["VCID1"] = "0";
                        drv["VCCardNum1"] = "";
                        drv["Balance1"] = "0";
                        this.txt_VCCardNum1.Text = "";
                        this.txt_Balance1.Text = "";
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum2")
                    {
                        drv["VCID2"] = "0";
                        drv["VCCardNum2"] = "";
                        drv["Balance2"] = "0";
                        this.txt_VCCardNum2.Text = "";
                        this.txt_Balance2.Text = "";
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum3")
                    {
                        drv["VCID3"] = "0";
                        drv["VCCardNum3"] = "";
                        drv["Balance3"] = "0";
                        this.txt_VCCardNum3.Text = "";
                        this.txt_Balance3.Text = "";
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum4")
                    {
                        drv["VCID4"] = "0";
                        drv["VCCardNum4"] = "";
                        drv["Balance4"] = "0";
                        this.txt_VCCardNum4.Text = "";
                        this.txt_Balance4.Text = "";
                    }
                    else if (((TextEdit)sender).Name == "txt_VCCardNum5")
                    {
                        drv["VCID5"] = "0";
                        drv["VCCardNum5"] = "";
                        drv["Balance5"] = "0";
                        this.txt_VCCardNum5.Text = "";
                        this.txt_Balance5.Text = "";
                    }
                }
            }
        }


        //选择客户
        private void txt_CardID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Return, finds a member card from the typed text. It returns at once when the text
            // is empty, when there is no current row, or when StatusID is not 0.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_CardID.Text == "" || bsMain.Current == null)
                    return;
                DataRowView drv = (DataRowView)bsMain.Current;
                if ((int)drv["StatusID"] != 0)
                    return;

                // This local ds hides the form's ds field inside the handler, so the query result
                // never touches the sheet's dataset.
                DataSet ds = new DataSet();
                // Only active members (Status=1) with active cards (CardStatusID=1) are matched,
                // and only at the user's location unless the card type is shared. CardCode, Mobile
                // and Tel must match exactly, while HelpCode and VIPCode match anywhere in the
                // text. Points default to 0 when View_JF has no row.
                string sql = String.Format(@"SELECT FCT_Card.CardID,FCT_Card.CardCode,FCT_Card.CardTypeID,FCT_Card.CreateDate,FCD_CardType.Name CardName, FCD_CardType.PeriodDate,FCT_VIP.Birthday,FCT_VIP.Mobile,
                        FCT_VIP.VIPCode,FCT_VIP.VIPName,FCT_VIP.Sex, FCT_VIP.WXUserName,isnull(View_JF.Point, 0) Point FROM FCT_Card left join FCT_VIP on FCT_Card.VIPID = FCT_VIP.VIPID 
                        left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID left join View_JF on View_JF.CardID=FCT_Card.CardID where FCT_VIP.Status=1 and FCT_Card.CardStatusID=1 and (FCT_VIP.LocID={1} or FCD_CardType.IsShare=1) 
                        and (FCT_Card.CardCode = '{0}' or FCT_VIP.Mobile='{0}' or FCT_VIP.Tel='{0}' or FCT_VIP.HelpCode like '%{0}%' or FCT_VIP.VIPCode like '%{0}%') "
                    , this.txt_CardID.Text.Replace("'", "''"), User.LocationID);
                ds.Merge(da.DataSetLoad(User.HostName, "Card", sql));
                // The merge creates the result as the first table of the local dataset.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // With several matches, a chooser form is built from P050.DLL with the result
                    // set. Cancelling aborts. On OK, the form's Tag is used as the chosen row when
                    // it is not null; otherwise the first match is kept.
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        var objs = new object[] { ds };
                        Form gf = SheetManage.CreateInstance("P050.DLL", "P050.M010.F028", objs);
                        if (gf.ShowDialog() == DialogResult.OK)
                        {
                            if (gf.Tag != null)
                                dr = (DataRow)gf.Tag;
                        }
                        else
                            return;
                    }
                    // Copies the card id, code, member code, name, mobile and points into the row,
                    // then EndEdit commits them to the bound boxes.
                    this.txt_CardID.Text = dr["CardCode"].ToString();
                    drv["CardID"] = dr["CardID"].ToString();
                    drv["CardCode"] = dr["CardCode"].ToString();
                    drv["VIPCode"] = dr["VIPCode"].ToString();
                    drv["VIPName"] = dr["VIPName"].ToString();
                    drv["Mobile"] = dr["Mobile"];
                    drv["Point"] = dr["Point"];
                    bsMain.EndEdit();
                }
                else
                {
                    // With no match, the member box is cleared, but the row's existing member
                    // fields stay as they were.
                    MessageBox.Show("没有该客户！");
                    this.txt_CardID.Text = "";
                }
            }
        }

        #region 自动生成的代码
        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. It also wires the events: KeyDown and LostFocus for
        /// the five card boxes and KeyDown for txt_CardID. NextControl chains the card boxes 1 to 5
        /// and then txt_VIPName.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_VCCardNum1 = new HX.PublicModule.TextEditEx();
            this.txt_VCCardNum2 = new HX.PublicModule.TextEditEx();
            this.txt_VCCardNum3 = new HX.PublicModule.TextEditEx();
            this.txt_VCCardNum4 = new HX.PublicModule.TextEditEx();
            this.txt_VCCardNum5 = new HX.PublicModule.TextEditEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_ReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.txt_CardID = new DevExpress.XtraEditors.TextEdit();
            this.txt_VIPPoint = new P001.M080.TextEditDecimal();
            this.txt_VIPName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Balance1 = new P001.M080.TextEditDecimal();
            this.txt_Balance2 = new P001.M080.TextEditDecimal();
            this.txt_Balance3 = new P001.M080.TextEditDecimal();
            this.txt_Balance4 = new P001.M080.TextEditDecimal();
            this.txt_Balance5 = new P001.M080.TextEditDecimal();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(809, 48);
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(262, 62);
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
            this.txt_SheetCode.TabIndex = 1;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(543, 62);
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
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(478, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 108;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(197, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 107;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(262, 390);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 122;
            this.txt_AuditorName.TabStop = false;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(543, 354);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 123;
            this.txt_MakerName.TabStop = false;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(262, 354);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Default, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 121;
            this.icbe_Status.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(209, 394);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 118;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(490, 357);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 119;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(197, 357);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 120;
            this.labelControl6.Text = "单据状态：";
            // 
            // txt_VCCardNum1
            // 
            this.txt_VCCardNum1.InputMember = "VCCardNum1";
            this.txt_VCCardNum1.Location = new System.Drawing.Point(262, 155);
            this.txt_VCCardNum1.Name = "txt_VCCardNum1";
            this.txt_VCCardNum1.NextControl = this.txt_VCCardNum2;
            this.txt_VCCardNum1.ShowMember = "VCCardNum1";
            this.txt_VCCardNum1.Size = new System.Drawing.Size(180, 21);
            this.txt_VCCardNum1.TabIndex = 4;
            this.txt_VCCardNum1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_VCCardNum_Enter);
            this.txt_VCCardNum1.LostFocus += new System.EventHandler(this.txt_VCCardNum_LostFocus);
            // 
            // txt_VCCardNum2
            // 
            this.txt_VCCardNum2.InputMember = "VCCardNum2";
            this.txt_VCCardNum2.Location = new System.Drawing.Point(262, 187);
            this.txt_VCCardNum2.Name = "txt_VCCardNum2";
            this.txt_VCCardNum2.NextControl = this.txt_VCCardNum3;
            this.txt_VCCardNum2.ShowMember = "VCCardNum2";
            this.txt_VCCardNum2.Size = new System.Drawing.Size(180, 21);
            this.txt_VCCardNum2.TabIndex = 5;
            this.txt_VCCardNum2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_VCCardNum_Enter);
            this.txt_VCCardNum2.LostFocus += new System.EventHandler(this.txt_VCCardNum_LostFocus);
            // 
            // txt_VCCardNum3
            // 
            this.txt_VCCardNum3.InputMember = "VCCardNum3";
            this.txt_VCCardNum3.Location = new System.Drawing.Point(262, 220);
            this.txt_VCCardNum3.Name = "txt_VCCardNum3";
            this.txt_VCCardNum3.NextControl = this.txt_VCCardNum4;
            this.txt_VCCardNum3.ShowMember = "VCCardNum3";
            this.txt_VCCardNum3.Size = new System.Drawing.Size(180, 21);
            this.txt_VCCardNum3.TabIndex = 6;
            this.txt_VCCardNum3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_VCCardNum_Enter);
            this.txt_VCCardNum3.LostFocus += new System.EventHandler(this.txt_VCCardNum_LostFocus);
            // 
            // txt_VCCardNum4
            // 
            this.txt_VCCardNum4.InputMember = "VCCardNum4";
            this.txt_VCCardNum4.Location = new System.Drawing.Point(262, 254);
            this.txt_VCCardNum4.Name = "txt_VCCardNum4";
            this.txt_VCCardNum4.NextControl = this.txt_VCCardNum5;
            this.txt_VCCardNum4.ShowMember = "VCCardNum4";
            this.txt_VCCardNum4.Size = new System.Drawing.Size(180, 21);
            this.txt_VCCardNum4.TabIndex = 7;
            this.txt_VCCardNum4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_VCCardNum_Enter);
            this.txt_VCCardNum4.LostFocus += new System.EventHandler(this.txt_VCCardNum_LostFocus);
            // 
            // txt_VCCardNum5
            // 
            this.txt_VCCardNum5.InputMember = "VCCardNum5";
            this.txt_VCCardNum5.Location = new System.Drawing.Point(262, 286);
            this.txt_VCCardNum5.Name = "txt_VCCardNum5";
            this.txt_VCCardNum5.NextControl = this.txt_VIPName;
            this.txt_VCCardNum5.ShowMember = "VCCardNum5";
            this.txt_VCCardNum5.Size = new System.Drawing.Size(180, 21);
            this.txt_VCCardNum5.TabIndex = 8;
            this.txt_VCCardNum5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_VCCardNum_Enter);
            this.txt_VCCardNum5.LostFocus += new System.EventHandler(this.txt_VCCardNum_LostFocus);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 125;
            this.label3.Text = "储值卡1*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(474, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 14);
            this.label5.TabIndex = 127;
            this.label5.Text = "当前余额1";
            // 
            // btn_ReadCard
            // 
            this.btn_ReadCard.Location = new System.Drawing.Point(0, 0);
            this.btn_ReadCard.Name = "btn_ReadCard";
            this.btn_ReadCard.Size = new System.Drawing.Size(75, 23);
            this.btn_ReadCard.TabIndex = 0;
            // 
            // txt_CardID
            // 
            this.txt_CardID.Location = new System.Drawing.Point(262, 94);
            this.txt_CardID.Name = "txt_CardID";
            this.txt_CardID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_CardID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_CardID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CardID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_CardID.Size = new System.Drawing.Size(180, 21);
            this.txt_CardID.TabIndex = 3;
            this.txt_CardID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CardID_KeyDown);
            // 
            // txt_VIPPoint
            // 
            this.txt_VIPPoint.DecimalType = "";
            this.txt_VIPPoint.Dot = -1;
            this.txt_VIPPoint.Location = new System.Drawing.Point(543, 94);
            this.txt_VIPPoint.MaskType = "f";
            this.txt_VIPPoint.Name = "txt_VIPPoint";
            this.txt_VIPPoint.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_VIPPoint.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_VIPPoint.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_VIPPoint.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_VIPPoint.Properties.Mask.EditMask = "f2";
            this.txt_VIPPoint.Properties.ReadOnly = true;
            this.txt_VIPPoint.Rounding = "A";
            this.txt_VIPPoint.Size = new System.Drawing.Size(180, 21);
            this.txt_VIPPoint.TabIndex = 130;
            this.txt_VIPPoint.TabStop = false;
            // 
            // txt_VIPName
            // 
            this.txt_VIPName.Location = new System.Drawing.Point(542, 124);
            this.txt_VIPName.Name = "txt_VIPName";
            this.txt_VIPName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_VIPName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_VIPName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_VIPName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_VIPName.Properties.ReadOnly = true;
            this.txt_VIPName.Size = new System.Drawing.Size(180, 21);
            this.txt_VIPName.TabIndex = 131;
            this.txt_VIPName.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(221, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 128;
            this.labelControl5.Text = "客户：";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(261, 124);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Mobile.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Mobile.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Mobile.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Mobile.Properties.ReadOnly = true;
            this.txt_Mobile.Size = new System.Drawing.Size(180, 21);
            this.txt_Mobile.TabIndex = 132;
            this.txt_Mobile.TabStop = false;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(261, 318);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(460, 21);
            this.txt_Remark.TabIndex = 9;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(220, 321);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 134;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(478, 97);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 128;
            this.labelControl7.Text = "剩余积分：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(208, 127);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 128;
            this.labelControl8.Text = "手机号：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(477, 127);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 128;
            this.labelControl9.Text = "客户名称：";
            // 
            // txt_Balance1
            // 
            this.txt_Balance1.Location = new System.Drawing.Point(543, 154);
            this.txt_Balance1.Name = "txt_Balance1";
            this.txt_Balance1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Balance1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Balance1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Balance1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Balance1.Properties.Mask.EditMask = "f2";
            this.txt_Balance1.Properties.ReadOnly = true;
            this.txt_Balance1.Size = new System.Drawing.Size(180, 21);
            this.txt_Balance1.TabIndex = 136;
            this.txt_Balance1.TabStop = false;
            // 
            // txt_Balance2
            // 
            this.txt_Balance2.Location = new System.Drawing.Point(543, 186);
            this.txt_Balance2.Name = "txt_Balance2";
            this.txt_Balance2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Balance2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Balance2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Balance2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Balance2.Properties.Mask.EditMask = "f2";
            this.txt_Balance2.Properties.ReadOnly = true;
            this.txt_Balance2.Size = new System.Drawing.Size(180, 21);
            this.txt_Balance2.TabIndex = 136;
            this.txt_Balance2.TabStop = false;
            // 
            // txt_Balance3
            // 
            this.txt_Balance3.Location = new System.Drawing.Point(543, 219);
            this.txt_Balance3.Name = "txt_Balance3";
            this.txt_Balance3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Balance3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Balance3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Balance3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Balance3.Properties.Mask.EditMask = "f2";
            this.txt_Balance3.Properties.ReadOnly = true;
            this.txt_Balance3.Size = new System.Drawing.Size(180, 21);
            this.txt_Balance3.TabIndex = 136;
            this.txt_Balance3.TabStop = false;
            // 
            // txt_Balance4
            // 
            this.txt_Balance4.Location = new System.Drawing.Point(543, 253);
            this.txt_Balance4.Name = "txt_Balance4";
            this.txt_Balance4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Balance4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Balance4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Balance4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Balance4.Properties.Mask.EditMask = "f2";
            this.txt_Balance4.Properties.ReadOnly = true;
            this.txt_Balance4.Size = new System.Drawing.Size(180, 21);
            this.txt_Balance4.TabIndex = 136;
            this.txt_Balance4.TabStop = false;
            // 
            // txt_Balance5
            // 
            this.txt_Balance5.Location = new System.Drawing.Point(543, 285);
            this.txt_Balance5.Name = "txt_Balance5";
            this.txt_Balance5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Balance5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Balance5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Balance5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Balance5.Properties.Mask.EditMask = "f2";
            this.txt_Balance5.Properties.ReadOnly = true;
            this.txt_Balance5.Size = new System.Drawing.Size(180, 21);
            this.txt_Balance5.TabIndex = 136;
            this.txt_Balance5.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(199, 289);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 137;
            this.label1.Text = "储值卡5*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 138;
            this.label2.Text = "储值卡4*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 223);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 139;
            this.label4.Text = "储值卡3*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(199, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 140;
            this.label6.Text = "储值卡2*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(474, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 14);
            this.label7.TabIndex = 141;
            this.label7.Text = "当前余额2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(475, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 14);
            this.label8.TabIndex = 142;
            this.label8.Text = "当前余额3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(474, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 143;
            this.label9.Text = "当前余额4";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(474, 290);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 14);
            this.label10.TabIndex = 144;
            this.label10.Text = "当前余额5";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1000, 479);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Balance5);
            this.Controls.Add(this.txt_Balance4);
            this.Controls.Add(this.txt_Balance3);
            this.Controls.Add(this.txt_Balance2);
            this.Controls.Add(this.txt_Balance1);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txt_CardID);
            this.Controls.Add(this.txt_VIPPoint);
            this.Controls.Add(this.txt_VIPName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_VCCardNum5);
            this.Controls.Add(this.txt_VCCardNum4);
            this.Controls.Add(this.txt_VCCardNum3);
            this.Controls.Add(this.txt_VCCardNum2);
            this.Controls.Add(this.txt_VCCardNum1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_AuditorName);
            this.Controls.Add(this.txt_MakerName);
            this.Controls.Add(this.icbe_Status);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_SheetCode);
            this.Controls.Add(this.de_SheetDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "F001";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.icbe_Status, 0);
            this.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_VCCardNum1, 0);
            this.Controls.SetChildIndex(this.txt_VCCardNum2, 0);
            this.Controls.SetChildIndex(this.txt_VCCardNum3, 0);
            this.Controls.SetChildIndex(this.txt_VCCardNum4, 0);
            this.Controls.SetChildIndex(this.txt_VCCardNum5, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txt_Mobile, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.txt_VIPName, 0);
            this.Controls.SetChildIndex(this.txt_VIPPoint, 0);
            this.Controls.SetChildIndex(this.txt_CardID, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.txt_Remark, 0);
            this.Controls.SetChildIndex(this.txt_Balance1, 0);
            this.Controls.SetChildIndex(this.txt_Balance2, 0);
            this.Controls.SetChildIndex(this.txt_Balance3, 0);
            this.Controls.SetChildIndex(this.txt_Balance4, 0);
            this.Controls.SetChildIndex(this.txt_Balance5, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VCCardNum5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VIPName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Balance5.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
