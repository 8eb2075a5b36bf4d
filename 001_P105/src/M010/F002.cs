/*
 * Opens a new stored-value card. Load binds the card-type lookup to BD_ValueCardType rows with
 * IsDeleted '0' and fills maker and date. Entering the read-only serial field reads a card from
 * the reader and accepts it only if its serial is unused. The open button validates the inputs,
 * rejects a reused te_CardNum, inserts the VC_ValueCard row and then a VC_ValueCardFundChange row
 * that it finds by serial number. When option "1017" is "y", the reader is skipped and the card
 * number doubles as the serial.
 */
using DevExpress.XtraEditors;
using RemotingUtility;
using System;
using System.Data;
using System.Windows.Forms;

namespace P105.M010
{
    public partial class F002 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in F002_Load; every query in the handlers goes through it, so they rely on Load
        /// having run.
        /// </summary>
        private IRDataAccess da;
        int ID = 0;
        DataSet ds = new DataSet();
        public F002()
        {
            InitializeComponent();
        }
        public F002(int id)
        {
            InitializeComponent();
            this.ID = id;
        }
        public F002(string SerialNum)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal, e.g. O'Neil becomes
        /// O''Neil; null is returned as is.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        private void F002_Load(object sender, EventArgs e)
        {
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            // The merged table keeps its name, which is how the lookup finds it in ds on the next
            // line.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_ValueCardType", "Select BD_ValueCardType.* From BD_ValueCardType where IsDeleted = '0'"));
            lue_Type.Properties.DataSource = ds.Tables["BD_ValueCardType"];
            lue_Type.Properties.DisplayMember = "Name";
            // EditValue therefore holds the type ID, which goes into TypeID on insert.
            lue_Type.Properties.ValueMember = "ID";
            // Picking the first row gives EditValue a value whenever at least one type exists.
            lue_Type.ItemIndex = 0;

            te_MarkerName.Text = ClientSys.User.UserName;
            // The Tag carries the user ID that is written as MakerID.
            te_MarkerName.Tag = ClientSys.User.UserID;
            te_SheetDate.Text = DateTime.Now.ToString();
            cbe_Status.SelectedIndex = 0;
            // Direct activation is offered only to users holding permission "105010001".
            ce_Status.Enabled= ClientUtility.PermissionManage.Permission("105010001",false);
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            try
            {
                // With option "1017" set to "n", the serial must already have been read from the
                // card.
                if (te_SerialNum.Text.Trim() == "" && ClientUtility.SysOptionManage.GetStringOption("1017").ToLower() == "n")
                {
                    MessageBox.Show("请点击序列号文本框读入序列号！");
                    return;
                }

                if (te_CardNum.Text.Trim() == "")
                {
                    MessageBox.Show("请输入卡面编号！");
                    return;
                }
                if (lue_Type.EditValue == null)
                {
                    MessageBox.Show("请选择卡类型！");
                    return;
                }
                if (te_Total.Text.Trim() == "")
                {
                    MessageBox.Show("请输入卡的额度！");
                    return;
                }
                // The check compares text, so "0.00" also counts as nonzero and blocks direct
                // activation.
                if (te_Total.Text.Trim() != "0" && ce_Status.Checked == true)
                {
                    MessageBox.Show("额度大于零时，不能直接激活！");
                    return;
                }
                // With option "y", the card number overwrites the serial, and the empty/"0" check
                // below then applies to it.
                if (ClientUtility.SysOptionManage.GetStringOption("1017").ToLower() == "y") te_SerialNum.Text = te_CardNum.Text;
                if (te_SerialNum.Text == "" || te_SerialNum.Text == "0")
                {
                    MessageBox.Show("请点击序列号文本框读入序列号！");
                    return;
                }
                string cardnum = te_CardNum.Text.Trim();
                // A card number that already exists in VC_ValueCard is rejected before anything is
                // inserted.
                string sql = string.Format("select count(*) from VC_ValueCard where CardNum='{0}'", SqlText(cardnum));
                object objCardCnt = da.GetFieldValue(ClientSys.User.HostName, sql);
                if (Convert.ToInt32(objCardCnt) > 0)
                {
                    MessageBox.Show("卡面编号重复，该卡已开卡，不能重复开卡！");
                    return;
                }
                string status = "0";
                if (ce_Status.Checked == true) status = "1";
                string sInsertSQl = "insert into VC_ValueCard([VCID],[VCCode],[SheetDate]\n           ,[Pre],[TypeID],[CardNum],[SerialNum],[Total]\n           ,[Balance],[StatusID],[MakerID],[SheetLocID],[Remark],[ClientName],[ClientMobile],[ClientCardNo],[ClientBirthday]) values(\n            '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}'\n           , '{8}', '{9}', '{10}', '{11}', '{12}', '{13}', '{14}', '{15}', '{16}')";

                // te_CardNum fills both VCCode and CardNum, and te_Total fills both Total and
                // Balance, so a new card starts with its full limit as balance.
                string sExecSql = string.Format(sInsertSQl, da.GetTableID(ClientSys.User.HostName, "VC_ValueCard"), SqlText(te_CardNum.Text.Trim()), SqlText(te_SheetDate.Text.Trim())
                , SqlText(te_Pre.Text.Trim()), lue_Type.EditValue, SqlText(te_CardNum.Text.Trim()), SqlText(te_SerialNum.Text.Trim()), SqlText(te_Total.Text.Trim())
                , SqlText(te_Total.Text.Trim()), status, te_MarkerName.Tag, ClientSys.User.LocationID, SqlText(me_Remark.Text)
                , SqlText(te_ClientName.Text.Trim()), SqlText(te_ClientMobile.Text.Trim()), SqlText(te_ClientCardNo.Text.Trim()), SqlText(de_ClientBirthday.Text));
                da.ExecuteSQL(ClientSys.User.HostName, sExecSql);

                // Finds the row just inserted by SerialNum and records its Balance as AddBalance.
                // The two statements are separate calls, so if this one fails the card row
                // remains.
                string sExecSql2 = @"INSERT INTO [VC_ValueCardFundChange]
                        ([AccDate],[LocID],[UserID],[SheetTypeID], [SheetID],[DetailID],[SheetCode],[EventName],[VCID],[Balance],[AddBalance])
                    select '{0}' [AccDate], {1} [LocID], {2} [UserID], {3} [SheetTypeID],
                        [VCID] [SheetID], 0 [DetailID], [VCCode] [SheetCode],'开卡',[VCID],[Balance], [Balance] [AddBalance] 
                    from VC_ValueCard where SerialNum='{4}'";
                // Element order must match placeholders {0} to {4}, with 105010 as the sheet type.
                object[] o = { DateTime.Now, ClientSys.User.LocationID, ClientSys.User.UserID, 105010, SqlText(te_SerialNum.Text.Trim()) };
                sExecSql2 = string.Format(sExecSql2, o);
                da.ExecuteSQL(ClientSys.User.HostName, sExecSql2);

                MessageBox.Show("开卡成功！");
                // Cleared so the next card must be read again.
                te_SerialNum.Text = "";
                // Without continuous mode the form closes with OK. With it, fields reset unless
                // copy is checked, in which case all but the serial are kept; lue_Type and
                // ce_Status keep their values either way.
                if (ce_Continue.Checked == false)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    if (ce_Copy.Checked == false)
                    {
                        te_MarkerName.Text = ClientSys.User.UserName;
                        te_MarkerName.Tag = ClientSys.User.UserID;
                        te_SheetDate.Text = DateTime.Now.ToString();
                        cbe_Status.SelectedIndex = 0;
                        te_CardNum.Text = "";
                        te_Pre.Text = "";
                        te_Total.Text = "0";
                        te_ClientName.Text ="";
                        te_ClientMobile.Text ="";
                        te_ClientCardNo.Text ="";
                        de_ClientBirthday.Text ="";
                        me_Remark.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("开卡失败：" + ex.Message);
            }
        }

        private void te_SerialNum_Enter(object sender, EventArgs e)
        {
            // Under option "y" the serial comes from the card number in btn_Open_Click instead.
            if (ClientUtility.SysOptionManage.GetStringOption("1017").ToLower() == "y") return;
            string s = ClientSys.Driver.CardReader.ReadCardID();
            // The reader result is treated as "no card" when it is empty or "0".
            if (s == "" || s == "0")
            {
                MessageBox.Show("没有读到卡，请确认卡已放好！");
            }
            else
            {
                string sql = string.Format("select count(*) from VC_ValueCard where SerialNum='{0}'", SqlText(s));
                object obj = da.GetFieldValue(ClientSys.User.HostName, sql);
                // Because the field is read-only, this is the only place a serial from the reader
                // is accepted, and only if it is unused.
                if (Convert.ToInt32(obj) > 0)
                {
                    MessageBox.Show("该卡已开卡，不能重复开卡！");
                }
                else te_SerialNum.Text = s;
            }
        }
    }
}
