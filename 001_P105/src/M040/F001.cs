/*
 * Lists records from the VC_Welfare table in a read-only grid, filtered by code prefix, name
 * prefix, sheet-date range, status and location. InitData binds the grid to the typed data set
 * through bsMain, and Query refills that data set; the search button, the Search override and
 * F002's RefreshFormEvent all lead to Query. bsMain_CurrentChanged enables the enable and disable
 * buttons only for posted rows of the user's own location. Those buttons write IsDeleted straight
 * to the database and then run Query again. The other buttons open sheet "105040", either empty or
 * with the current WelfareID.
 */
using System;
using System.Data;

using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using System.Linq;

namespace P105.M040
{
    public partial class F001 : FormBase
    {
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Runs the normal setup first, so the fresh data set exists before the passed-in rows are
        /// merged into it, and the passed binding position is then copied onto bsMain.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
        }

        public override void InitData()
        {
            this.SheetName = "105041、福利包维护单浏览";
            this.Name = "F001";
            da = User.RemotingFactory.CreatePDataAccess();
            MainTableName = "VC_Welfare";
            // Both date filters start on User.DDate, so the first query covers a single sheet
            // date.
            deStartDate.EditValue = User.DDate;
            deEndDate.EditValue = User.DDate;
            ds = new DSF001();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            gcWelfareSheet.DataSource = bsMain;
            F002.RefreshFormEvent += new F002.RefreshForm(RefreshDataSet);
            this.bsMain.CurrentChanged += new System.EventHandler(this.bsMain_CurrentChanged);

            this.gvWelfareSheet.IndicatorWidth = 30;
            gvWelfareSheet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Numbers data rows from 1: row handle 0 shows "1", handle 4 shows "5". Negative handles
        /// keep their default text, while the indicator image is cleared on every row.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int iRow = e.RowHandle;
            if (iRow >= 0)
            {
                iRow++;
                e.Info.DisplayText = iRow.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        void RefreshDataSet()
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
                // "where 1=1" lets each optional filter below be appended as " and ..." without
                // checking whether it is the first one.
                string StrSql = @"Select WelfareID, WelfareCode, WelfareName, SheetDate, AccDate, BeginDate, EndDate, a.LocID, StatusID,
                    MakerID, AuditorID,Auditor.UserName AS AuditorName,Maker.UserName MakerName, a.Remark ,LocName,a.IsDeleted 
                    from VC_Welfare a left join FOT_User AS Maker on a.MakerID = Maker.UserID left join FOT_User AS Auditor on a.AuditorID = Auditor.UserID
                    left join FOT_Location b on a.LocID=b.LocID where 1=1";
                if (teWelfareCode.Text.Trim() != "")
                {
                    // Appending "%" makes this a prefix match, and doubling single quotes keeps
                    // the typed text inside the string literal.
                    StrSql += " and a.WelfareCode like '" + teWelfareCode.Text.Trim().Replace("'", "''") + "%'";
                }
                if (teWelfareName.Text.Trim() != "")
                {
                    StrSql += " and a.WelfareName like '" + teWelfareName.Text.Trim().Replace("'", "''") + "%'";
                }
                StrSql += " and (a.SheetDate>='" + deStartDate.Text + "' and a.SheetDate<= '" + deEndDate.Text + "')";
                // The status editor's -1 item adds no status condition; any other value restricts
                // StatusID to that value.
                if (icbeStatus.EditValue.ToString() != "-1") StrSql += " and a.StatusID= '" + icbeStatus.EditValue.ToString() + "'";
                // Keeps rows created at the user's own location, plus rows whose location has
                // LocTypeID 1. Newest WelfareID comes first.
                StrSql += " and (a.LocID='" + User.LocationID + "' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 ) order by a.WelfareID desc";
                // The data set is cleared before the merge so that rows from the previous search
                // do not stay in the grid.
                ds.Clear();
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, StrSql));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gvWelfareSheet, "105050");
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            SheetManage.Open("105040", new object[0], this.MdiParent);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                // The data set, the binding source and the row's WelfareID are passed together to
                // the opened sheet.
                object[] datas = new object[] { ds, bsMain, dr["WelfareID"].ToString() };
                SheetManage.Open("105040", datas, this.MdiParent);
            }
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                // Query rebuilds every row, so the focused handle is saved first and restored
                // after the reload. It points to the same position in the grid, not necessarily
                // the same record.
                int focusIndex = gvWelfareSheet.FocusedRowHandle;
                string ssql = "update VC_Welfare set IsDeleted=0 where WelfareID='" + dr["WelfareID"].ToString() + "'";
                da.ExecuteSQL(User.HostName, ssql);
                Query();
                gvWelfareSheet.FocusedRowHandle = focusIndex;
            }
        }

        private void btnUnEnable_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                int focusIndex = gvWelfareSheet.FocusedRowHandle;
                string ssql = "update VC_Welfare set IsDeleted=1 where WelfareID='" + dr["WelfareID"].ToString() + "'";
                da.ExecuteSQL(User.HostName, ssql);
                Query();
                gvWelfareSheet.FocusedRowHandle = focusIndex;
            }
        }
        /// <summary>
        /// A null Current leaves both buttons as they were. A row from another location, or with
        /// any StatusID other than "1", disables both. Otherwise exactly one button is enabled:
        /// IsDeleted "False" or empty allows only disabling, and any other value allows only
        /// enabling.
        /// </summary>
        private void bsMain_CurrentChanged(object sender, System.EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                if (dr["LocID"].ToString() != ClientSys.User.LocationID)
                {
                    btnEnable.Enabled = false;
                    btnUnEnable.Enabled = false;
                }
                else
                {
                    if (dr["StatusID"].ToString() == "1")//已过帐
                    {
                        if (dr["IsDeleted"].ToString() == "False" || dr["IsDeleted"].ToString() == "")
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
                        btnEnable.Enabled = false;
                        btnUnEnable.Enabled = false;
                    }
                }
            }
        }
    }
}
