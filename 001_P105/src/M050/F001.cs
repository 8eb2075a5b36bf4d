/*
 * Browse form for coupon records. Query builds a SQL string from the top-panel filters, loads the
 * result into the typed dataset ds through da, and the grid shows it through bsMain. The bottom
 * buttons open sheet 105050 for a new coupon or for the current row, or write IsDeleted for the
 * current row and reload. bsMain_CurrentChanged decides which of the enable and disable buttons
 * can be clicked. Query runs from the search button, the Search override and
 * F002.RefreshFormEvent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using RemotingUtility;
using DevReport;
using Label = System.Windows.Forms.Label;
using Timer = System.Threading.Timer;
using P001;

namespace P105.M050
{
    public partial class F001 : FormBase
    {
        /// <summary>
        /// Sits between ds's VC_Coupons table and the grid; its Current row is what the open,
        /// enable and disable buttons act on.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Has to come after InitData, which replaces ds with a new empty DSF001; the position
            // is restored only once the merged rows exist.
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
        }

        public override void InitData()
        {
            SheetName = "105051、优惠券维护单浏览";
            this.Name = "F001";

             da = User.RemotingFactory.CreatePDataAccess();
            
            MainTableName = "VC_Coupons";
            // Both dates default to User.DDate, so the first query covers records created on that
            // one day.
            deStartDate.EditValue = User.DDate;
            deEndDate.EditValue = User.DDate;

            ds = new DSF001();

            //绑定主表
            bsMain.DataSource = ds;
            // MainTableName must already be set here, since it names the table the grid binds to.
            bsMain.DataMember = this.MainTableName;
            gcPromotionSheet.DataSource = bsMain;

            // Makes this list reload whenever F002 raises RefreshFormEvent.
            F002.RefreshFormEvent += RefreshDataSet;
            bsMain.CurrentChanged += bsMain_CurrentChanged;

            // Widens the indicator column so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gvPromotionSheet.IndicatorWidth = 30;
            gvPromotionSheet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        #region 序号 
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowhandle = e.RowHandle;
            // Special rows have negative handles and get no number; data handle 0 is shown as 1.
            if (rowhandle >= 0)//当该行为自动过滤行时，该行不显示行号
            {
                rowhandle += 1;//行号从1开始，所以要加1
                e.Info.DisplayText = rowhandle.ToString();
            }
            // Setting -1 removes the indicator glyph so only the number is drawn.
            e.Info.ImageIndex = -1;
        }
        #endregion
        private void RefreshDataSet()
        {
            Query();
        }      

        public override void Search()
        {
            Query();
        }

        private void Query()
        {
            try
            {
                // Besides raw fields, the query builds the display columns the grid binds to:
                // TotalNum1 shows 不限制 for a TotalNum of -1. ReducePrice1 reads CouponsType 0 as a
                // yuan reduction and any other type as a discount with one decimal. Validity is a
                // day count when TimeRange is 0, else a BeginDate ~ EndDate range. CheckGoods1
                // tells all goods from specified goods. The where 1=1 lets every filter below
                // start with " and".
                string strSql = @"Select a.CouponsID, a.CouponsCode, a.CouponsName, a.CouponsType, CAST(LowSaleNum AS decimal(18,2)) LowSaleNum
                    , CAST(a.ReducePrice AS decimal(18,2)) ReducePrice, a.TotalNum, a.Received, a.Used,a.IsDeleted ,a.CheckGoods,
                    a.TimeRange, a.DayNum, a.BeginDate,a.EndDate, a.CreateDate, a.Remark, a.MakerID, a.LocID, a.StatusID,LocName,
                    case when CONVERT(nvarchar(20),TotalNum)='-1' then '不限制' else CONVERT(nvarchar(20),TotalNum) end [TotalNum1],
                    case when CONVERT(nvarchar(20),CouponsType)='0' then '立减 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) 
                    +' 元' else '打 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) +' 折' end [ReducePrice1],Maker.UserName AS MakerName,
                    case when TimeRange=0 then '领取 '+ CONVERT(nvarchar(20),DayNum) +' 天内有效' 
                    else CONVERT(varchar(100), BeginDate, 111) +' ~ '+CONVERT(varchar(100), EndDate, 111)  end [Validity],case when CheckGoods=0 then '全部商品' else '指定商品' end [CheckGoods1]
                    from VC_Coupons a left join FOT_User AS Maker on a.MakerID = Maker.UserID left join FOT_Location b on a.LocID=b.LocID where 1=1";

                //单据编号
                if (teCouponsCode.Text.Trim() != "")
                {
                    // Prefix match: input AB finds every code starting with AB.
                    strSql += " and a.CouponsCode like '" + teCouponsCode.Text.Trim().Replace("'", "''") + "%'";
                }
                //优惠券名称
                if (teCouponsName.Text.Trim() != "")
                {
                    strSql += " and a.CouponsName like '" + teCouponsName.Text.Trim().Replace("'", "''") + "%'";
                }
                //优惠券类型
                if (IcbeCounponsType.EditValue.ToString() != "-1")
                {
                    // EditValue -1 is the 全部 item, which the check above turns into no type
                    // filter.
                    strSql += " and a.CouponsType='" + IcbeCounponsType.EditValue.ToString().Replace("'", "''") + "'";
                }
                //制单时间
                strSql += " and (a.CreateDate>= '" + deStartDate.Text.Replace("'", "''") + "' and a.CreateDate< DATEADD(day, 1, '" + deEndDate.Text.Replace("'", "''") + "'))";

                // Same -1 convention as the type filter, here for the 全部 status item.
                if (icbeStatus.EditValue.ToString() != "-1")
                    strSql += " and a.StatusID= '" + icbeStatus.EditValue.ToString().Replace("'", "''") + "'";

                // Keeps rows created at the user's own location plus rows whose location has
                // LocTypeID 1.
                strSql += " and (a.LocID='"+User.LocationID+"' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 ) order by a.CouponsID desc";

                // Clearing and merging into the same ds keeps bsMain's binding. If loading fails
                // after this, the grid stays empty.
                ds.Clear();
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, strSql));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gvPromotionSheet,"105050");
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // An empty argument array opens the sheet with no coupon, unlike simpleButton3_Click.
            SheetManage.Open("105050", new object[0], MdiParent);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                // Hands over this form's dataset, binding source and the current CouponsID, in
                // that order.
                object[] objNew = new object[] { ds, bsMain, dr["CouponsID"].ToString() };
                SheetManage.Open("105050", objNew, MdiParent);
            }
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                // Query resets the focus, so the handle is saved and set again afterwards. It is
                // restored by position, so another row gets focus if the reload shifts rows.
                int nH = gvPromotionSheet.FocusedRowHandle;
                // IsDeleted 0 puts the coupon back in use; 777 sets 1 to stop it.
                string strSql = "update VC_Coupons set IsDeleted=0 where CouponsID='" + dr["CouponsID"].ToString() + "'";
                da.ExecuteSQL(User.HostName, strSql);
                Query();
                gvPromotionSheet.FocusedRowHandle = nH;
            }
        }

        private void btnUnEnable_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                int nH = gvPromotionSheet.FocusedRowHandle;
                string strSql = "update VC_Coupons set IsDeleted=1 where CouponsID='" + dr["CouponsID"].ToString() + "'";
                da.ExecuteSQL(User.HostName, strSql);
                Query();
                gvPromotionSheet.FocusedRowHandle = nH;
            }
        }
        #region 优惠券当前map_CurrentChanged
        private void bsMain_CurrentChanged(object sender, EventArgs e)
        {
            // With no current row, both buttons keep whatever state they had before.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;

                // Rows created at another location can't be toggled from here.
                if (drv["LocID"].ToString() != User.LocationID)
                {
                    btnEnable.Enabled = false;
                    btnUnEnable.Enabled = false;
                }
                else if (drv["StatusID"].ToString() == "1")
                {
                    // Only StatusID 1 rows reach this branch. A False or empty IsDeleted (a DBNull
                    // prints as empty) counts as in use, so only 停用 is offered.
                    if (drv["IsDeleted"].ToString() == "False" || drv["IsDeleted"].ToString() == "")
                    {
                        btnEnable.Enabled = false;
                        btnUnEnable.Enabled = true;
                    }
                    else
                    {
                        btnEnable.Enabled = true;
                        btnUnEnable.Enabled = false;
                    }
                }
                else
                {
                    // Every other status disables both buttons.
                    btnEnable.Enabled = false;
                    btnUnEnable.Enabled = false;
                }
            }
        }
        #endregion
    }
}
