/*
 * Edits the coupon lines of the header row current in bsHeader; the lines live in the
 * "VC_WelfareCoupons" table of ds, which the grid shows through bsRange. Add and the Enter key
 * append lines numbered by GetMaxID, and CheckOK validates them before a save, including a stock
 * query through the remote data access. SendFromCase opens an import form whose importEvent
 * callback adds lines and closes that form. Print runs through a dialog whose callback raises the
 * print count and prints. Most operations read bsHeader.Current and ds, so the three-argument
 * constructor is the one that supplies them.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
using P001.M090; 
using DevReport;
using ClientUtility;
using P001.M010;
using P001.M070;

namespace P105.M040
{
    public partial class F002C001 : F002C000
    {
        #region Fields
        /// <summary>
        /// Remote data access used for the stock query in CheckOK and the coupon lookup in
        /// importEvent.
        /// </summary>
        private RemotingUtility.IRDataAccess da =ClientSys.User.RemotingFactory.CreatePDataAccess();
        private BindingSource bsHeader = null;
        private BindingSource bsRange = null;
        private DataSet ds = null;
        /// <summary>
        /// Kept so importEvent can close the import form after a successful import.
        /// </summary>
        private P001.M070.F001 frm = null;
        Hashtable htRang = new Hashtable();
        /// <summary>
        /// Kept so PrintEvent can read the choice made in the dialog and close it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        #endregion

        #region 构造函数
        public F002C001()
        {
            InitializeComponent();
            InitDate();
        }

        /// <summary>
        /// bsRange backs the grid and its Count is the line count CheckOK tests; ds must hold the
        /// "VC_WelfareCoupons" table that Add, CheckOK and importEvent use directly.
        /// </summary>
        public F002C001(BindingSource bsHeader, BindingSource bsRange, DataSet ds)
        {
            InitializeComponent();
            this.bsHeader = bsHeader;
            this.bsRange = bsRange;
            this.ds = ds;
            InitDate();
        }
        #endregion

        #region InitDate
        private void InitDate()
        {
            // Registering the view lets the inherited EndEditGridView close its cell editor.
            GridViewObjs = new object[] { gv_Range };
            gc_Range.DataSource = bsRange;

            this.pceb_CouponsCode.DataSource = bsRange;
            this.pceb_CouponsCode.DataMember = "CouponsCode";
            this.pceb_CouponsCode.FieldsList = new Fields[]
            { new Fields("CouponsID", CouponsCols.CouponsID),
              new Fields("CouponsCode", CouponsCols.CouponsCode),
              new Fields("CouponsName", CouponsCols.CouponsName),
              new Fields("CouponsType", CouponsCols.CouponsType),
              new Fields("ReducePrice", CouponsCols.ReducePrice),
              new Fields("Validity", CouponsCols.Validity),
            };
            this.pceb_CouponsCode.PopupTypeStyle = PopupType.p_110;
            this.pceb_CouponsCode.bvalidat = true;

                    
            // Enter pressed inside the grid reaches FormKeyDown through the view's KeyDown.
            gv_Range.KeyDown += new KeyEventHandler(FormKeyDown);
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the quantity column of the last row appends a line and puts focus
                    // on its code column, so entry can go on row after row; Enter anywhere else
                    // keeps the view's default. Any exception here is swallowed.
                    if (gv_Range.FocusedColumn.FieldName == "Value" && gv_Range.IsLastRow)
                    {
                        Add();
                        gv_Range.MoveLast();
                        gv_Range.FocusedColumn = gv_Range.Columns["CouponsCode"];
                    }
                }
            }
            catch { }
        }

        #endregion

        #region GetMaxID
        /// <summary>
        /// Returns one more than the column's largest value among lines of the current header, e.g.
        /// DetailIDs 1, 2 and 5 give 6. With no lines Compute yields DBNull, whose ToString is "",
        /// so the result is 1. A current header row is required.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int maxid = 0;

            DataRowView row = (DataRowView)bsHeader.Current;
                Object maxvalue = ds.Tables["VC_WelfareCoupons"].Compute("max(" + filedname + ")","WelfareID = '" + row[WelfareHeader.WelfareID] + "'");
                if (maxvalue.ToString() != "") maxid = Convert.ToInt32(maxvalue);
            return maxid + 1;
        }
        #endregion

        #region public 
        /// <summary>
        /// Adds a line only when a header is current and its StatusID is 0; otherwise, or on any
        /// exception, returns false.
        /// </summary>
        public override bool Add()
        {
            try
            {
                if (bsHeader.Current != null)
                {
                    DataRowView header = (DataRowView)bsHeader.Current;

                    if (Convert.ToInt32(header[WelfareHeader.StatusID]) == 0)
                    {

                        DataRow row = ds.Tables["VC_WelfareCoupons"].NewRow();
                        row[WelfareCoupons.DetailID] =GetMaxID(WelfareCoupons.DetailID);
                        row[WelfareCoupons.WelfareID] = header[WelfareHeader.WelfareID];

                        // The -1 coupon and zero quantity are placeholders that CheckOK rejects
                        // until a coupon is chosen and a quantity entered.
                        row[WelfareCoupons.CouponsID] = -1;
                        row[WelfareCoupons.CouponsCode] = "";
                        row[WelfareCoupons.CouponsName] = "";
                        row[WelfareCoupons.CouponsType] = "";
                        row[WelfareCoupons.ReducePrice] = "";
                        row[WelfareCoupons.Validity] = "";
                        row[WelfareCoupons.Value] = 0;
                        // Both numbers are taken before the row is added, so they reflect the same
                        // existing lines.
                        row[WelfareCoupons.ShowOrder]=GetMaxID(WelfareCoupons.ShowOrder);

                        ds.Tables["VC_WelfareCoupons"].Rows.Add(row);
                        gv_Range.MoveLast();
                        gv_Range.FocusedColumn = gv_Range.Columns["CouponsCode"];
                        return true;
                    }

                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public override bool NewAdd()
        {
            return Add();
        }

        /// <summary>
        /// Removes only the current line; with no current line it still reports true, and it
        /// returns false only on an exception.
        /// </summary>
        public override bool Delete()
        {
            try
            {
                if (bsRange.Current != null)
                {
                    bsRange.RemoveCurrent();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// true makes all seven columns editable and false makes them read-only; colShowOrder still
        /// has AllowEdit off from the designer and stays uneditable either way.
        /// </summary>
        public override void SetControl(bool flag)
        {
            SetGridDetailColumn(flag);
        }

        private void SetGridDetailColumn(bool flag)
        {
            colShowOrder.OptionsColumn.ReadOnly = !flag;
            colCouponsCode.OptionsColumn.ReadOnly = !flag;
            colCouponName.OptionsColumn.ReadOnly = !flag;
            colCouponType.OptionsColumn.ReadOnly = !flag;
            colReducePrice.OptionsColumn.ReadOnly = !flag;
            colValidity.OptionsColumn.ReadOnly = !flag;
            colCouponNum.OptionsColumn.ReadOnly = !flag;
        }
         
        /// <summary>
        /// 外部检查保存的判断
        /// </summary>
        public override bool CheckOK()
        {
            // Checks run in order and stop at the first failure with a message: header name, at
            // least one line, a chosen coupon, a positive quantity, then stock. A current header
            // row is required.
            DataRowView header = (DataRowView)bsHeader.Current;
            if (header[WelfareHeader.WelfareName].ToString() == "")
            {                
                MessageBox.Show("福利包名称不能为空");
                return false;
            }

            if (bsRange.Count == 0)
            {
                MessageBox.Show("明细条目不能为空");
                return false;
            }

            // Filtering on WelfareID keeps lines of other headers in the same table out of the
            // check.
            DataRow[] rows = ds.Tables["VC_WelfareCoupons"].Select("WelfareID = '" + header[WelfareHeader.WelfareID].ToString() + "' and " + WelfareCoupons.CouponsID + " < 0");
            if (rows.Length > 0)
            {
                MessageBox.Show("存在未选择优惠券的条目");
                return false;
            }


            rows = ds.Tables["VC_WelfareCoupons"].Select("WelfareID = '" + header[WelfareHeader.WelfareID].ToString() + "' and  " + WelfareCoupons.Value + "<=0");
            if (rows.Length > 0)
            {
                MessageBox.Show("存在数量为零的条目");
                return false;
            }

            // After the zero check this is every line of the header.
            rows = ds.Tables["VC_WelfareCoupons"].Select("WelfareID = '" + header[WelfareHeader.WelfareID].ToString() + "' and  " + WelfareCoupons.Value + ">0");


            if (rows.Length > 0)
            {
                    string sqlwhere = ""; 
                    foreach (DataRow r in rows)
                    { 
                        // One subquery per line, joined by "union": a coupon comes back when
                        // TotalNum is not -1 and TotalNum minus Received is below the asked
                        // quantity, e.g. 100 total, 95 received, 10 asked gives 5 < 10; rows with
                        // TotalNum -1 never come back.
                        sqlwhere +=" select " + CouponsCols.CouponsID +" from VC_Coupons"
                                  +" where " + CouponsCols.CouponsID + "='" + r[CouponsCols.CouponsID].ToString().Replace("'", "''") + "'"
                                  +" and (" + CouponsCols.TotalNum + "!='-1' and " + CouponsCols.TotalNum + "-" + CouponsCols.Received + "<'" + r[WelfareCoupons.Value].ToString().Replace("'", "''") + "') union";
                    } 
                    // Cuts the trailing "union" from the last subquery.
                    sqlwhere = sqlwhere.Substring(0, sqlwhere.Length - 5);
                    DataTable dt = da.DataSetLoad(User.HostName, "VC_Coupons", sqlwhere).Tables["VC_Coupons"];

                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("优惠券可用量不足");
                        return false;
                    }

           }
             

            return true;
        }
        #endregion

        #region SendFromCase  导入优惠券按钮事件
        /// <summary>
        /// Only with a current header: gathers ENName to CHName pairs from the template rows with
        /// that ID and passes them to an import form created by name. The form is shown as a
        /// non-modal MDI child, so results arrive later through importEvent.
        /// </summary>
        public override void SendFromCase()
        {
            if (bsHeader.Current != null)
            {
                MyHashTable ht = new MyHashTable();

                foreach (DataRow temprow in ClientSys.User.DSReportTemplate.Tables[1].Select("ID='50020001'"))
                {
                    ht.Add(temprow["ENName"].ToString() ,temprow["CHName"]);
                }

                frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { ht });

                if (frm != null)
                {
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }


        /// <summary>
        /// rows counts lines already added and is what the failure message reports; a failure on
        /// the first line reports 1, a failure on the third reports 2. A table with no rows or no
        /// columns does nothing and leaves the import form open.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                        DataRowView headerrow = (DataRowView)bsHeader.Current;

                    // Each imported line takes the posted coupon of its CouponsCode (an unknown code
                    // fails the import) and its Value. Every line is numbered after the rows added
                    // just before it, because GetMaxID rereads the table.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow newrow = ds.Tables["VC_WelfareCoupons"].NewRow();
                        newrow[WelfareCoupons.WelfareID] = headerrow[WelfareHeader.WelfareID];
                        newrow[WelfareCoupons.DetailID] = GetMaxID(WelfareCoupons.DetailID);
                        newrow[WelfareCoupons.ShowOrder] = GetMaxID(WelfareCoupons.ShowOrder);
                        // The code is passed as parameter @p0; only coupons with StatusID 1 that
                        // are not deleted match. ReducePrice gets two decimals for type 0 and one
                        // otherwise, and Validity is either a day count or a date range in SQL
                        // Server style 111 (yyyy/mm/dd).
                        DataTable coupon = da.DataSetLoad(User.HostName, "VC_Coupons", "select CouponsID, CouponsCode, CouponsName, CouponsType,"
                            + " case when CouponsType=0 then CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) else CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) end ReducePrice,"
                            + " case when TimeRange=0 then '领取 '+CONVERT(nvarchar(20),DayNum)+' 天内有效' else CONVERT(varchar(100),BeginDate,111)+' ~ '+CONVERT(varchar(100),EndDate,111) end Validity"
                            + " from VC_Coupons where CouponsCode=@p0 and StatusID=1 and isnull(IsDeleted,0)=0", new object[] { row[WelfareCoupons.CouponsCode] }).Tables["VC_Coupons"];
                        // Copies every returned column into the line by name, so the detail table
                        // needs columns of those names.
                        foreach (DataColumn col in coupon.Columns) newrow[col.ColumnName] = coupon.Rows[0][col];
                        // Replaces the numeric type with display text: "0" gets the first label,
                        // any other value the second.
                        newrow[WelfareCoupons.CouponsType] = coupon.Rows[0][CouponsCols.CouponsType].ToString() == "0" ? "满减券" : "折扣券";
                        newrow[WelfareCoupons.Value] = row[WelfareCoupons.Value];

                        ds.Tables["VC_WelfareCoupons"].Rows.Add(newrow);
                        rows++;
                    }
                    // The form is closed only once every line is added, then the host is asked to
                    // save.
                    frm.Close();


                    if (SaveDateEvent != null) SaveDateEvent();

                    MessageBox.Show("导入成功！", "系统提示");
                }
            }
            catch
            {
                RollBack(rows == 0 ? rows + 1 : rows);
            }
        }

        private void RollBack(int rows)
        {
            // RejectChanges undoes every pending change in the table, including unsaved edits made
            // before the import.
            ds.Tables["VC_WelfareCoupons"].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }
        private void btnPrintView_Click(object sender, EventArgs e)
        {

        }
        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only with a current header; with no DataSetChangeEvent subscriber i stays 0, so the
        /// dialog is shown, and a return of 1 or 2 skips it.
        /// </summary>
        public override void Print()
        {
            if (bsHeader.Current != null)
            {
                int i = 0;
                if (DataSetChangeEvent != null) i = DataSetChangeEvent();
                if (i != 2 && i != 1)
                {
                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A Cancel result leaves the dialog open; any other result prints and then closes it.
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }

        private void PrintAndSetting(int op)
        {
            DataRowView row = bsHeader.Current as DataRowView;
            int count;
            // Only Yes raises PrintCount and asks the host to save before printing; a DBNull count
            // counts as 0, so the first print stores 1.
            if (op == (int)MyDialogResult.Yes)
            {
                count = 0;
                if (!(row[WelfareHeader.PrintCount] is DBNull))
                {
                    count = Convert.ToInt32(row[WelfareHeader.PrintCount]);
                }
                row[WelfareHeader.PrintCount] = count + 1;
                if (SaveDateEvent != null) SaveDateEvent();
            }

            // The report gets the chosen option, the whole data set and the header's WelfareID as
            // text.
            DevPrint.PrintDevReport(op, "R050.M020.R50021", new object[] { ds, row[WelfareHeader.WelfareID].ToString() });
        }
        #endregion

    }

}
