/*
 * Lists transfer-send sheets from BMT_MoveSendSizeSheet so one of them can be copied into another
 * form. InitData binds the typed DataSet to the two grids as master and detail. Search fills the
 * master table from the filter panel. Moving to another master row merges that sheet's detail
 * lines into the same DataSet. The two check-box handlers keep the IsSelect flags limited to a
 * single sheet. Copy rechecks the sheet's status in the database, then hands the selected master
 * and detail rows to SheetCopyEvent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace P025.M050
{
    public partial class F103 : FormCopy
    {
        #region 私有变量        
        /// <summary>
        /// Master binding source over ds; InitData also points bsDetail at it, so both grids follow
        /// the same current sheet.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        BindingSource bsDetail = new BindingSource();
        #endregion
        public F103()
        {
            // Must run before InitData, which reads and configures controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitData();

        }
        #region 初始化数据
        public override void InitData()
        {
            this.SheetName = "25152、调拨发出复制";
            this.Name = "F103";
            this.MainTableName = "BMT_MoveSendSizeSheet";
            this.DetailTableName = "BMT_MoveSendSizeDetail";
            this.Tables = new string[] { "BMT_MoveSendSizeSheet", "BMT_MoveSendSizeDetail" };
            // Listed in the same order as Tables, master first and detail second.
            this.BindingSourceObjs = new object[2] { this.bsMain, this.bsDetail };

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF103();

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            bsDetail.DataSource = bsMain;
            // Binding through bsMain by relation name makes bsDetail show only the child rows of
            // the current master row, so the typed DataSet must contain a relation with exactly
            // this name.
            bsDetail.DataMember = MainTableName + "_" + DetailTableName;
            gc.DataSource = bsMain;
            gc_Detail.DataSource = bsDetail;
            //仓库录入
            txt_ReasonName.SDI = new SelectDataInfo(SelectPopupType.MoveReason, bsMain);
            txt_SendStorageName.SDI = new SelectDataInfo(SelectPopupType.Storage, bsMain);
            // These type codes are passed to the decimal editors as given; the editors decide how
            // to format each column.
            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";
            // Subscribed only after binding, so details load whenever the user or a reload moves
            // the current sheet.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Both dates start as today, so a search without changes only matches sheets dated
            // within today's date string range.
            de_StartDate.Text = DateTime.Now.ToShortDateString();
            de_EndDate.Text = DateTime.Now.ToShortDateString();

            // The detail check-box column is editable only when system option 1013 reads "y" in
            // any letter case; any other value makes it read-only.
            colIsSelect.OptionsColumn.ReadOnly =
                ClientUtility.SysOptionManage.GetStringOption("1013").ToLower() == 
                "y" ? false : true;

            //权限,查看成本
            this.gv_Detail.Columns["Amount"].Visible =
            this.gv_Detail.Columns["Price"].Visible =
            this.gv_Detail.Columns["Discount"].Visible =
                ClientUtility.PermissionManage.Permission("25140012", false);
        }
        /// <summary>
        /// 单据改变时刷新明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            // Skips positions with no current row, for example after ds.Clear leaves the master
            // table empty.
            if (bsMain.Current is DataRowView && bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;

                // RefQuantityTemp is the quantity not yet referenced, floored at zero: Quantity 10
                // and RefQuantity 4 give 6, while Quantity 3 and RefQuantity 5 give 0.
                // RecvBalQuantity is the balance for the same goods and color in the sheet's
                // receiving storage.
                string strSel = @"SELECT BMT_MoveSendSizeDetail.*,Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName,GoodsGroup.Unit Unit,SizeGroup.Name AS SizeName,Related.RelName RelName,GoodsGroup.HelpCode  HelpCode,(case  when BMT_MoveSendSizeDetail.Quantity>BMT_MoveSendSizeDetail.RefQuantity then BMT_MoveSendSizeDetail.Quantity-BMT_MoveSendSizeDetail.RefQuantity else 0 end) as RefQuantityTemp, View_GoodsColorInfo.BalQuantity RecvBalQuantity FROM BMT_MoveSendSizeDetail " +
                 " left join BMT_MoveSendSizeSheet on BMT_MoveSendSizeSheet.SheetID=BMT_MoveSendSizeDetail.SheetID"
                 + @" left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveSendSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID " +
                  @"left join FGD_GoodsColor AS Color on BMT_MoveSendSizeDetail.ColorID=Color.ID 
                    left join FGD_GoodsSizeGroup AS SizeGroup on BMT_MoveSendSizeDetail.SizeGroupID=SizeGroup.ID " +
                  @"left join FOT_RelatedUnit AS Related on BMT_MoveSendSizeDetail.RelID=Related.RelID 
                    left join View_GoodsColorInfo on View_GoodsColorInfo.GoodsGroupID=BMT_MoveSendSizeDetail.GoodsGroupID and View_GoodsColorInfo.ColorID=BMT_MoveSendSizeDetail.ColorID and View_GoodsColorInfo.StoID=BMT_MoveSendSizeSheet.ReceiveStorageID " +
                  @"where BMT_MoveSendSizeDetail.SheetID=" + drv["SheetID"];
                // Merging adds this sheet's lines next to lines already loaded for other sheets;
                // the detail grid still shows only the current sheet's lines through the relation.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveSendSizeDetail", strSel));
            }
        }
        #endregion

        #region LoadForm
        public override void LoadForm()
        {
            //控件关联事件
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.rick_IsSelect.QueryValueByCheckState += new QueryValueByCheckStateEventHandler(rick_IsSelect_QueryValueByCheckState);
            // LoadForm only attaches the handlers; the constructor does not call it.
            this.rick_IsSelect2.QueryValueByCheckState += new QueryValueByCheckStateEventHandler(rick_IsSelect2_QueryValueByCheckState);
        }
        /// <summary>
        /// Handles the detail check box. It keeps all IsSelect flags within the sheet focused in
        /// the master grid: every other sheet and its lines are cleared, the sheet itself is
        /// marked, and the focused detail line takes the new check state. If there is no focused
        /// row, or the sheet is not found, the empty catch ignores the exception and leaves any
        /// flags already changed.
        /// </summary>
        void rick_IsSelect2_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            try
            {
                // Indeterminate or unchecked states both count as not selected.
                bool bSelect = (CheckState)(e.CheckState) == CheckState.Checked;
                string strSheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();

                foreach (DataRow dr in this.ds.Tables[this.MainTableName].Select("SheetID<>'" + strSheetID + "'"))
                    dr["IsSelect"] = false;
                foreach (DataRow dr in this.ds.Tables[this.DetailTableName].Select("SheetID<>'" + strSheetID + "'"))
                    dr["IsSelect"] = false;

                DataRow[] drM = this.ds.Tables[this.MainTableName].Select("SheetID='" + strSheetID + "'");
                // The master row is always marked, even when the line is being unchecked, so the
                // sheet stays selected for Copy.
                drM[0]["IsSelect"] = true;

                // The line is taken from the detail grid's focused row, so the grid's sort or
                // filter order does not matter.
                gv_Detail.GetDataRow(gv_Detail.FocusedRowHandle)["IsSelect"] = bSelect;
            }
            catch { }
        }
        /// <summary>
        /// Handles the master check box. It clears every IsSelect flag in both tables, then sets
        /// all detail lines of the focused sheet to the new check state. Ticking one sheet
        /// therefore drops the selection of any other sheet.
        /// </summary>
        void rick_IsSelect_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            try
            {
                DataRow[] drM = this.ds.Tables[this.MainTableName].Select();
                foreach (DataRow dr in drM)
                    dr["IsSelect"] = false;

                DataRow[] drD = this.ds.Tables[this.DetailTableName].Select();
                foreach (DataRow dr in drD)
                    dr["IsSelect"] = false;

                bool bSelect = (CheckState)(e.CheckState) == CheckState.Checked;
                string strSheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();

                // The filter compares SheetID without quotes here, while the detail check handler
                // quotes it.
                DataRow[] drSel = this.ds.Tables[this.DetailTableName].Select("SheetID=" + strSheetID);
                foreach (DataRow d in drSel)
                {
                    d["IsSelect"] = bSelect;
                }
            }
            catch { }
        }
        #endregion
        #region 根据查询条件进行查询操作
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Concatenating with "" turns null into an empty string, and each quote is doubled, so
            // O'Neil becomes O''Neil.
            return (value + "").Replace("'", "''");
        }
        /// <summary>
        /// 根据查询条件进行查询操作
        /// </summary>
        public override void Search()
        {
            try
            {
                // The base query ends in "where"; each optional filter below appends its condition
                // followed by "and", and the location clause that always comes last closes the
                // chain.
                string sel = @" Select BMT_MoveSendSizeSheet.*,a.StoCode AS SendStorageCode,a.StoName AS SendStorageName,b.StoName AS ReceiveStorageName,
                    b.StoCode AS ReceiveStorageCode,
                    BMD_MoveReason.Name AS MovReasonName,
                    BMD_MoveReason.Code MovReasonCode,
                    Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Detail.RefCount,BD_SheetProperty.Code SheetPropertyCode,
                    BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.LocName ReceiveLocName from BMT_MoveSendSizeSheet
                    left join FOT_User AS Maker on BMT_MoveSendSizeSheet.MakerID = Maker.UserID
                    left join FOT_User AS Auditor on BMT_MoveSendSizeSheet.AuditorID = Auditor.UserID
                    left join FOT_Storage AS a on a.StoID=BMT_MoveSendSizeSheet.SendStorageID
                    left join FOT_Storage AS b on b.StoID=BMT_MoveSendSizeSheet.ReceiveStorageID
                    left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveSendSizeSheet.MovReasonID
                    left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveSendSizeSheet.SheetPropertyID
                    left join FOT_Location on FOT_Location.LocID=BMT_MoveSendSizeSheet.ReceiveLocID
                    left join (select sum(RefCount) as RefCount,SheetID from BMT_MoveSendSizeDetail group by SheetID) as Detail on BMT_MoveSendSizeSheet.SheetID = Detail.SheetID
                    where ";

                //根据调出编码进行查询
                if (txt_SheetCode.Text.Trim() != "")
                    sel += " BMT_MoveSendSizeSheet.SheetCode='" + SqlText(txt_SheetCode.Text.Trim()) + "' and ";
                //根据单据状态进行查询
                int statusid = Convert.ToInt32(icbe_Status.EditValue);
                // -1 ("全部") matches status 1 or 3; 1 or 3 matches exactly; any other value adds no
                // status filter.
                if (statusid == 1 || statusid == 3)
                    sel += " BMT_MoveSendSizeSheet.StatusID = " + statusid + " and ";
                else if (statusid == -1)
                { sel += " (BMT_MoveSendSizeSheet.StatusID =1 or BMT_MoveSendSizeSheet.StatusID =3) and"; }
                //根据调出仓进行查询
                if (!String.IsNullOrEmpty(this.txt_SendStorageName.EditValue + ""))
                    sel += " a.StoName like '" + SqlText(this.txt_SendStorageName.EditValue) + "%' and ";
                //根据调出原因进行查询
                if (!String.IsNullOrEmpty(this.txt_ReasonName.EditValue + ""))
                    sel += " BMD_MoveReason.Name like '" + SqlText(this.txt_ReasonName.EditValue) + "%' and ";
                //根据开始时间和结束时间进行查询
                if (de_StartDate.EditValue != null)
                    sel += " BMT_MoveSendSizeSheet.SheetDate > ='" + SqlText(de_StartDate.Text) + "' and ";
                // Dates are compared as the editors' display text, so the database must parse that
                // text in its current format.
                if (de_EndDate.EditValue != null)
                    sel += " BMT_MoveSendSizeSheet.SheetDate < ='" + SqlText(de_EndDate.Text) + "' and ";
                //根据店铺进行权限控制
                sel += " BMT_MoveSendSizeSheet.ReceiveLocID='" + ClientSys.User.LocationID + "'"; //只显示单据接受店铺是当前店铺的
                //如果登陆门店时总公司，且开启了调拨审核，则可以看到需要审核的单据
                DataTable dtLoc = da.DataSetLoad(ClientSys.User.HostName, "LOC", "select * from FOT_Location where MainLoc = 1").Tables["LOC"];
                // Only the first location with MainLoc = 1 is examined. When it has approval on
                // and the user works at a different location, sheets must have a Reviewer other
                // than -1, be made at the main location, or be made at their own receiving
                // location.
                if (dtLoc.Rows.Count > 0)
                {
                    if (dtLoc.Rows[0]["IsExamine"].ToString() == "True")
                    {
                        if (dtLoc.Rows[0]["LocID"].ToString() != ClientSys.User.LocationID.ToString())
                            sel += " and ((BMT_MoveSendSizeSheet.Reviewer !=-1 or BMT_MoveSendSizeSheet.SheetLocID='" + dtLoc.Rows[0]["LocID"].ToString() + "') or (BMT_MoveSendSizeSheet.SheetLocID=BMT_MoveSendSizeSheet.ReceiveLocID))";
                    }
                }
                // Users who are not system users only see sheets whose receiving storage is
                // assigned to them in FOR_UserStorage.
                if (!ClientSys.User.IsSys)
                {
                    sel += @" and BMT_MoveSendSizeSheet.ReceiveStorageID in(select StoID from FOR_UserStorage where UserID=" + 
                        ClientSys.User.UserID + ")";
                }
                sel+=" order by BMT_MoveSendSizeSheet.AccDate desc ";
                DataSet dsLoaded = da.DataSetLoad(ClientSys.User.HostName, MainTableName, sel);
                // Clearing first drops old master and detail rows, so lines from a previous search
                // do not linger under the relation.
                ds.Clear();
                ds.Merge(dsLoaded);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 复制界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            DialogResult dgr = MessageBox.Show("您确定复制单据吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dgr == DialogResult.OK)
            {
                try
                {
                    // Commits pending grid edits so the IsSelect values just ticked are in the
                    // rows before they are queried.
                    ds.AcceptChanges();
                    DataRow[] drsMain = ds.Tables[MainTableName].Select("IsSelect = true");//主表选择行
                    DataRow[] drsDetail = ds.Tables[DetailTableName].Select("IsSelect = true");//子表选择行
                    // Nothing happens when no sheet is ticked. When more than one is, only the
                    // first one's status and reference count are checked.
                    if (drsMain.Length > 0)
                    {
                        // Rechecks the database, since the sheet may have been posted or cancelled
                        // after the search; only status 1 or 3 may be copied.
                        string sql = "select 1 from BMT_MoveSendSizeSheet where SheetID=" + drsMain[0]["SheetID"].ToString() + " and (StatusID=1 or StatusID=3)";
                        DataSet dsExists = da.DataSetLoad(ClientSys.User.HostName, "ExistsMove", sql);
                        if (dsExists.Tables["ExistsMove"].Rows.Count == 0)
                        {
                            MessageBox.Show(@"被复制单据状态已发生变化，不可复制单据!");
                            return;
                        }
                        // Sums the RefCount that Search loaded for this sheet; any result other
                        // than "0" means it has been referenced before, so the user must confirm
                        // the copy.
                        string a = this.ds.Tables[MainTableName].Compute("sum(RefCount)", "SheetID=" + drsMain[0]["SheetID"]).ToString();
                        if (a != "0")
                        {
                            DialogResult dg = MessageBox.Show("该单据已经复制过,要再次复制吗?", "系统提示",
                                          MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (dg == DialogResult.OK)
                            {
                                CopySheet(drsMain, drsDetail);
                            }
                        }
                        else
                        {
                            CopySheet(drsMain, drsDetail);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }



        }
        /// <summary>
        /// 复制方法
        /// </summary>
        /// <param name="drsMain"></param>
        /// <param name="drsDetail"></param>
        private void CopySheet(DataRow[] drsMain, DataRow[] drsDetail)
        {
            // The merge builds tables with the same names and columns as the source rows, so a
            // subscriber can read them by MainTableName and DetailTableName.
            DataSet dsTemp = new DataSet();
            dsTemp.Merge(drsMain);
            dsTemp.Merge(drsDetail);
            // The form closes only after the inherited event has a subscriber to receive the rows;
            // without one, nothing is copied and the form stays open.
            if (SheetCopyEvent != null)
            {
                SheetCopyEvent(dsTemp);
                this.Close();
            }
        }

        private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = gv_Detail.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        private void gv_Main_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow dr = gv_Main.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(dr["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }
    }
}
