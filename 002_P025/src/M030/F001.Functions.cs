/*
 * Manages sheets that move goods from a send storage to a receive storage, each with header rows
 * in the main table and line rows in the detail table of the shared DataSet ds. It can copy
 * external require sheets into new unsaved sheets, set the discount on every line, batch-import
 * sheets from a spreadsheet through staging tables and a stored procedure, narrow the storage
 * pickers when the send option is ticked, and refresh available stock per line. Most bulk edits
 * detach gc_Detail from bsDetail first and reattach it afterwards. Batch import also unhooks
 * bsMain.PositionChanged while it runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraEditors.Repository;
using ClientSys;
using RemotingUtility;

namespace P025.M030
{
    public partial class F001 : FormBase
    {
        /// <summary>
        /// 发货调拨单复制单据
        /// </summary>
        /// <param name="dsTemp"></param>
        private void CopySheet(DataSet dsTemp)
        {
            // Holds every header and detail row this copy adds, in the order added. The catch
            // block walks it backwards, so detail rows are undone before their header.
            ArrayList copiedRows = new ArrayList();
            try
            {
                // The grid is detached while rows are added in bulk and reattached once the copy
                // ends. On an exception the catch block reattaches it.
                this.gc_Detail.DataSource = null;
                
                DataRow drMain;
                string[] sheetID;
                DataRow[] drDetails;
                DataRow drDetail;
                //复制赋值头表 
                foreach (DataRow dr in dsTemp.Tables["BCT_PosRequireSheet"].Rows)
                {
                    // One new header is built for each row of the source BCT_PosRequireSheet
                    // table.
                    drMain = ds.Tables[MainTableName].NewRow();
                    // GetSerialNumber returns a comma-separated pair: element 0 becomes SheetID
                    // and element 1 becomes SheetCode. For example, "7,100007" gives ID 7 and code
                    // 100007.
                    sheetID = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), Tables[0]).ToString().Split(new char[1] { ',' });
                    //表头
                    drMain["SheetID"] = sheetID[0];
                    drMain["SheetCode"] = sheetID[1];
                    // Dates are reset to the user's working date, AccDate is cleared, the auditor
                    // becomes -1 and StatusID becomes 0. Status 0 is the value btn_Discount_Click
                    // and ce_Send_Click require before they allow edits.
                    drMain["SheetDate"] = ClientSys.User.DDate;
                    drMain["AccDate"] = DBNull.Value;
                    drMain["PeriodDate"] = ClientSys.User.DDate;
                    drMain["MakerID"] = ClientSys.User.UserID;
                    drMain["MakerName"] = ClientSys.User.UserName;
                    drMain["AuditorID"] = -1;
                    drMain["AuditorName"] = "";
                    drMain["SheetLocID"] = ClientSys.User.LocationID;
                    drMain["StatusID"] = 0;
                    // Storages, description, remark and sheet property come from the source
                    // header. Its StoID and ReceiveStoID columns map to SendStorage and
                    // ReceiveStorage.
                    drMain["SendStorageID"] = dr["StoID"];
                    drMain["SendStorageCode"] = dr["StoCode"];
                    drMain["SendStorageName"] = dr["StoName"];
                    drMain["ReceiveStorageID"] = dr["ReceiveStoID"];
                    drMain["ReceiveStorageCode"] = dr["ReceiveStoCode"];
                    drMain["ReceiveStorageName"] = dr["ReceiveStoName"];
                    drMain["ReasonID"] = -1;
                    drMain["YourRef"] = "";
                    drMain["MyRef"] = "";
                    drMain["Description"] = dr["Description"];
                    drMain["Remark"] = dr["Remark"];
                    drMain["SheetPropertyID"] = dr["SheetPropertyID"];
                    drMain["SheetPropertyCode"] = dr["SheetPropertyCode"];
                    drMain["SheetPropertyName"] = dr["SheetPropertyName"];
                    //表身
                    drMain["IsComplete"] = false;
                    drMain["Address"] = "";
                    // The header totals start at 0 and are recomputed after each detail row is
                    // added below.
                    drMain["Quantity"] = 0;
                    drMain["Amount"] = 0;
                    ds.Tables[MainTableName].Rows.Add(drMain);
                    // The row is recorded right after Rows.Add, so any later exception in the loop
                    // still rolls it back.
                    copiedRows.Add(drMain);
                    // If the source has no detail table, only headers are created and their totals
                    // stay 0.
                    if (dsTemp.Tables.Contains("BCT_PosRequireDetail"))
                    {
                        //客户端写入表身集合数据
                        drDetails = dsTemp.Tables["BCT_PosRequireDetail"].Select("SheetID = '" + dr["SheetID"].ToString() + "'");
                        // The Select filter above quotes the source SheetID as text, so only lines
                        // of this source header are copied.
                        for (int i = 0; i < drDetails.Length; i++)
                        {
                            drDetail = ds.Tables[DetailTableName].NewRow();
                            //表身
                            drDetail["SheetID"] = drMain["SheetID"];
                            // DetailID and ShowOrder both come from GetMaxID for the new SheetID.
                            // Each line is added to the table before the next iteration calls
                            // GetMaxID again.
                            drDetail["DetailID"] = GetMaxID("DetailID",drMain["SheetID"].ToString());
                            drDetail["GCodeID"] = drDetails[i]["GCodeID"];
                            drDetail["GCodeCode"] = drDetails[i]["GCodeCode"];
                            drDetail["GoodsName"] = drDetails[i]["GoodsName"];
                            drDetail["Unit"] = drDetails[i]["Unit"];
                            drDetail["Price"] =drDetails[i]["Price"];
                            drDetail["GoodsCode"] = drDetails[i]["GoodsCode"];
                            drDetail["SizeName"] = drDetails[i]["SizeName"];
                            // Discount is always 100 here, whatever the source held. Quantity
                            // takes the source line's ConfirmQuantity.
                            drDetail["Discount"] = 100;
                            drDetail["Quantity"] = drDetails[i]["ConfirmQuantity"];
                            //不从订货单复制，值显示订货单的数据
                            drDetail["RefSheetID"] = drDetails[i]["SheetID"];
                            drDetail["RefSheetCode"] = dr["SheetCode"];
                            drDetail["RefDetailID"] = drDetails[i]["DetailID"];
                            drDetail["RefSheetTypeID"] = "26030";
                            drDetail["RefCount"] = 0;
                            drDetail["RefQuantity"] = 0;
                            drDetail["ShowOrder"] = GetMaxID("ShowOrder", drMain["SheetID"].ToString());
                            ds.Tables[DetailTableName].Rows.Add(drDetail);
                            copiedRows.Add(drDetail);
                            // The totals are summed over all detail rows of the new SheetID after
                            // each added line. For example, lines of 3 and 5 give a header
                            // Quantity of 8 after the second line. The filter is unquoted, so it
                            // compares numerically.
                            object quantity = ds.Tables[DetailTableName].Compute("sum(Quantity)", "SheetID=" + drMain["SheetID"]);
                            object amount = ds.Tables[DetailTableName].Compute("sum(Amount)", "SheetID=" + drMain["SheetID"]);
                            // This Select finds the header added above, drMain, and writes the
                            // running totals into it.
                            ds.Tables[MainTableName].Select("SheetID=" + drMain["SheetID"])[0]["Quantity"] = quantity;
                            ds.Tables[MainTableName].Select("SheetID=" + drMain["SheetID"])[0]["Amount"] = amount;
                        }
                    }
                }
                // The grid is reattached before Save, so the copied rows are bound when the save
                // runs.
                this.gc_Detail.DataSource = bsDetail;
                // Only a return of 0 from Save(false) counts as success, which refreshes the
                // controls and reports the copy. Any other value leaves the copied rows unsaved
                // with no message.
                if (Save(false) == 0)
                {
                    SetControl();
                    MessageBox.Show("单据复制成功");
                }
            }
            catch (Exception ex)
            {
                // Any failure removes the rows added by this copy that are still unsaved,
                // keeping sheets and edits that existed before the copy.
                for (int i = copiedRows.Count - 1; i >= 0; i--)
                {
                    DataRow row = (DataRow)copiedRows[i];
                    // RejectChanges on a row still in the Added state removes it from its table.
                    // Rows whose state already changed, such as those accepted by a save, are left
                    // in place.
                    if (row.RowState == DataRowState.Added) row.RejectChanges();
                }
                // The grid is rebound even after a failure, so the form is not left without detail
                // rows.
                this.gc_Detail.DataSource = bsDetail;
                MessageBox.Show(ex.Message);
            }
        }

        #region 按钮事件
        /// <summary>
        /// Opens the discount dialog only when a header is current and its StatusID is 0. The
        /// dialog is modal, and its updateDiscountEvent calls UpdateDiscountEvent with the chosen
        /// value.
        /// </summary>
        private void btn_Discount_Click(object sender,EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // ClosePopup runs before the dialog opens.
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (drv != null)
                {
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 frm = new P001.M120.F001();
                        frm.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        frm.GroupText = "修改折扣";
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same discount into every detail line of the current header. The string is
        /// converted to the Discount column's type on assignment. The grid is detached while the
        /// lines change.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            DataRowView drv=(DataRowView)bsMain.Current;
            this.gc_Detail.DataSource = null;
            // The SheetID filter is unquoted, so it matches numerically.
            DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"].ToString());
            foreach (DataRow dr in drs)
            {
                dr["Discount"] = discount;
            }
            this.gc_Detail.DataSource = bsDetail;
        }
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Batch_Click(object sender,EventArgs e)
        {
            // Current edits are saved with Save(true) before the import form opens.
            Save(true);

            // The import form gets the staging header rows this user and location already hold for
            // type 25030.
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001",
                    da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable",
                    "select * from ImportMainTable where SheetTypeID=25030 and LocID=" + ClientSys.User.LocationID
                    + " and UserID=" + ClientSys.User.UserID).Tables[0]);

            if (frmBatch != null)
            {
                // The form is shown modeless as an MDI child. BatchImportEvent runs later,
                // whenever that form raises importEvent with the spreadsheet rows.
                frmBatch._SheetName = "25030";
                frmBatch.FileName = "MoveRequest.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm ;
                frmBatch.Show();
            }
        }

        /// <summary>
        /// 窗体导入事件
        /// </summary>
        /// <param name="dt"></param>
        private void BatchImportEvent(DataTable dt)
        {
            // rows is only read by the catch block, which passes rows + 1 when rows is 0. The
            // failure message therefore names row 1.
            int rows = 0;
            try
            {
                //判断文件结构
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // The sheet must have the seven named columns. An empty table does nothing and
                    // shows no message.
                    if (dt.Columns.Contains("移库原因") && dt.Columns.Contains("发出仓") && dt.Columns.Contains("接收仓") && dt.Columns.Contains("备注") &&
                    dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量"))
                    {
                        // The handler is removed so header position changes during the import do
                        // not reload details. The finally block removes it again before re-adding
                        // it, so it never ends up attached twice.
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        //清除表格
                        this.gc_Detail.DataSource = null;
                        DataRow drImport;
                        string[] sheet;
                        int sheetID;
                        long sheetCode;
                        DataRow drNewImport;
                        // Makes one staging header per receive storage code not already in the
                        // staging main table. For example, rows with receive codes A, A, B give
                        // two headers. The first row for each code supplies the send storage and
                        // the reason.
                        foreach (DataRow dr in dt.Rows)
                        {//导入表头
                            drImport = (DataRow)dr;
                            if (dsImport.Tables[ImportMainTableName].Select("ReceiveStoCode='" + dr["接收仓"].ToString() + "'").Length == 0)
                            {
                                // CreateSheetCode returns a pair: element 0 becomes the int
                                // SheetID and element 1 the long SheetCode.
                                sheet = CreateSheetCode();
                                sheetID = Convert.ToInt32(sheet[0]);
                                sheetCode = Convert.ToInt64(sheet[1]);
                                //表头
                                drNewImport = dsImport.Tables[ImportMainTableName].NewRow();
                                drNewImport["SheetID"] = sheetID;
                                drNewImport["SheetCode"] = sheetCode;
                                drNewImport["SheetTypeID"] = "25030";//（固定）
                                drNewImport["ReceiveStoCode"] = dr["接收仓"].ToString();
                                drNewImport["StoCode"] = dr["发出仓"].ToString();
                                drNewImport["ReasonCode"] = dr["移库原因"].ToString();
                                drNewImport["MonthCode"] = "";
                                drNewImport["SAPCode"] = "";
                                drNewImport["SaleType"] = "";
                                //固定值
                                drNewImport["LocID"] = ClientSys.User.LocationID;
                                drNewImport["UserID"] = ClientSys.User.UserID;
                                
                                dsImport.Tables[ImportMainTableName].Rows.Add(drNewImport);
                            }
                        }

                        DataRowView drv = (DataRowView)bsMain.Current;
                        int detailID = 0;
                        int showOrder = 0;
                        // Every spreadsheet row whose 接收仓 matches a staging header becomes one of
                        // its detail lines. DetailID and ShowOrder restart at 1 for each header,
                        // so header A with two rows gets 1 and 2, and B gets 1.
                        foreach (DataRow dr in dsImport.Tables[ImportMainTableName].Rows)
                        {
                            DataRow[] drDetails = dt.Select("接收仓='" +dr["ReceiveStoCode"].ToString()+ "'");
                            foreach (DataRow drD in drDetails)
                            {
                                detailID++;//根据表身一个表头单号一个表身序号进行重新编号
                                showOrder++;
                                DataRow drNewDetail = dsImport.Tables[ImportDetailTableName].NewRow();
                                drNewDetail["SheetTypeID"] = 25030;//根据单据类型控制
                                drNewDetail["SheetID"] = dr["SheetID"];
                                drNewDetail["DetailID"] = detailID;//从1开始
                                // GCodeCode joins 款号 and 尺码 with a hyphen. For example, X01 and M
                                // give "X01-M".
                                drNewDetail["GCodeCode"] = drD["款号"].ToString() + "-" + drD["尺码"].ToString();//表头款号加尺码导入
                                drNewDetail["Discount"] = 100;; //折扣为100
                                drNewDetail["Quantity"] = drD["数量"].ToString();
                                drNewDetail["ShowOrder"] = showOrder;//从1开始
                                drNewDetail["LocID"] = ClientSys.User.LocationID;
                                drNewDetail["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(drNewDetail);
                            }
                            detailID = 0;
                            showOrder = 0;
                        }
                        // After the staging rows are saved, the stored procedure returns two
                        // tables: 0 holds headers and 1 holds details. They are renamed to the
                        // form's table names, the form's DataSet is cleared and the result is
                        // merged in, replacing every sheet that was loaded.
                        if (SaveDataByImport())
                        {
                            try
                            {
                                // This local ds hides the form's field, so the form's DataSet is
                                // reached through this.ds below.
                                DataSet ds;
                                ds = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_MoveRequestDetail_BatchImport]",
                                     "@SheetDate,@PeriodDate,@MakerID,@SheetLocID"
                                     , new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });
                                MessageBox.Show("导入成功");
                                ds.Tables[0].TableName = MainTableName;
                                ds.Tables[1].TableName = DetailTableName;
                                this.ds.Clear();
                                this.ds.Merge(ds);
                                frmBatch.Close();
                            }
                            catch (Exception ex)
                            {
                                // If the procedure fails, one batch deletes this user's and
                                // location's type 25030 staging rows, detail table first.
                                da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID + " " +
                                    "delete from " + ImportMainTableName + " where SheetTypeID=25030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID + "");
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                    }
                }
            }
            catch
            {
                // Any exception outside the inner try clears the whole form DataSet through
                // BatchRollBacks.
                BatchRollBacks(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                // Runs on every path, so the grid is always rebound and the position handler
                // attached exactly once.
                this.gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// 导入失败回滚
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            // Clears every table in ds, including sheets unrelated to the import, before showing
            // the failed row number.
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows of the detail grid view, passing the sheet type 25030.
            ExportDetailToExcel(gv_Detail, "25030");
        }

        /// <summary>
        /// 清空重量，加价和粒数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // Clears style-related values through ClearStyle.
            ClearStyle();
        }
        #endregion

        #region 内置函数
        /// <summary>
        /// Reloads the current header by its SheetID. It does nothing when no header is current.
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(drv["SheetID"].ToString());
            }
        }

        /// <summary>
        /// Acts only when permission 25030019 is granted, system option 1010 equals "y" in any
        /// letter case, and the current header's StatusID is "0". Ticked, the receive location
        /// becomes the user's own location and is locked. Unticked, it is cleared to -1 and the
        /// receive storage list is limited to storages of the chosen receive location.
        /// </summary>
        private void ce_Send_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                //如果勾选了，发出就等于当前所在的分公司，接收方就查询分公司，
                if (ClientUtility.PermissionManage.Permission("25030019", false)
                    && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y"
                    && drv["StatusID"].ToString() == "0")
                {
                    this.pceb_ReceiveLoc.Properties.ReadOnly = this.ce_Send.Checked;
                    //如果不选了，恢复原来的状态
                    if (!this.ce_Send.Checked)
                    {
                        //pceb_ReceiveStorageName 只能选择调往仓库类型为drv["ToStoType"]，并且必须属于的是选择的发出分公司
                        string condition = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID="+Convert.ToInt32(this.pceb_ReceiveLoc.ValueList["ReceiveLocID"])+")";
                        this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + Convert.ToInt32(drv["ToStoType"]) +condition;
                        this.pceb_ReceiveStorageName.IsQuery = true;
                        this.pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.Popup;
                        this.pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.Query;
                        // When unticked, the send storage list is also limited to storages with
                        // IsOut = 1.
                        this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + Convert.ToInt32(drv["FromStoType"]) + " and FOT_Storage.IsOut = 1";
                        //接收分公司为空
                        drv["ReceiveLocID"] = -1;
                        drv["ReceiveLocCode"] = "";
                        drv["ReceiveLocName"] = "";
                        this.txt_ReceiveLocName.Text = "";
                    }
                    else
                    {
                        //发货仓将直接填入本公司发货仓（如果有多家）
                        drv["ReceiveLocID"] = ClientSys.User.LocationID;
                        drv["ReceiveLocCode"] = ClientSys.User.LocationCode;
                        drv["ReceiveLocName"] = ClientSys.User.LocationShortName;
                        this.txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
                        this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + Convert.ToInt32(drv["ToStoType"]);
                        this.pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.Query;
                        this.pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.Popup;
                        this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + Convert.ToInt32(drv["FromStoType"]);

                    }
                    // In both branches, both storages are reset to ID -1 with empty code and name,
                    // so they must be picked again under the new filters.
                    drv["ReceiveStorageID"] = -1;
                    drv["ReceiveStorageCode"] = "";
                    drv["ReceiveStorageName"] = "";
                    this.pceb_ReceiveStorageName.Text = "";
                    this.txt_ReceiveStorageName.Text = "";

                    drv["SendStorageID"] = -1;
                    drv["SendStorageCode"] = "";
                    drv["SendStorageName"] = "";
                    this.pceb_SendStorageName.Text = "";
                    this.txt_SendStorageName.Text = "";
                }
            }
        }

        /// <summary>
        /// Refreshes each detail line's UseQuantity from the BalQuantity that GetUseQuantity
        /// returns for the line's GCodeID. Any exception is swallowed and leaves the lines as they
        /// were.
        /// </summary>
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = bsMain.Current as DataRowView;
                    // The SQL passed as a parameter reads saved rows of BMT_MoveRequestDetail and
                    // pairs each GCodeID with the header's SendStorageID. Lines that exist only in
                    // the local DataSet get no result.
                    string strSql = "select GCodeID,'" + Convert.ToInt32(drv["SendStorageID"]) +"' StoID FROM BMT_MoveRequestDetail where SheetID=" + Convert.ToInt32(drv["SheetID"]) ;
                    ArrayList Param = new ArrayList();
                    Param.Add("@SqlStrParam");
                    ArrayList Value = new ArrayList();
                    Value.Add(strSql);
                    DataTable dt = da.LoadSP(ClientSys.User.HostName, "", "GetUseQuantity", Param, Value); 
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);//要修改的行
                        foreach (DataRow dr in drs)
                        {
                            //根据款号和仓库的查询结果运算表头剩余库存数量
                            DataRow[] drDetails= dt.Select("GCodeID=" + dr["GCodeID"]);
                            // Only the first result row for a GCodeID is used. Lines with no match
                            // keep their current UseQuantity.
                            if (drDetails.Length > 0)
                            {
                                bool unchanged = dr.RowState == DataRowState.Unchanged;
                                dr["UseQuantity"] = drDetails[0]["BalQuantity"];
                                if (unchanged) dr.AcceptChanges();
                            }
                        }
                        // Changes are accepted only on lines that had no pending edits, so the
                        // refreshed stock does not mark the sheet as modified.
                    }
                }
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// Disposes the form's component container when disposing is true, then lets the base class
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
