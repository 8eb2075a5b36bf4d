/*
 * Runs a request sheet that moves goods from a sending storage to a receiving storage. The sheet
 * has a header row, reached through bsMain.Current, and detail rows in ds.Tables[DetailTableName]
 * that share its SheetID. Most header actions check StatusID, ask for confirmation, log an event
 * through AddEvent, then change StatusID and the auditor fields and call Save(false). A Save
 * result of 2 leads to rejecting the header table's changes, and a result of 0 often leads to
 * reloading the header with ReadHeader_Refurbish. Detail rows arrive through event callbacks from
 * goods search popups, a size view popup and an import window, and bulk edits unbind gc_Detail
 * until they finish.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using HX.PublicModule;
using System.Data;
using DevExpress.XtraEditors;
using ClientUtility;
using ClientSys;
using P001.M070;
namespace P025.M030
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        #region 表头
        /// <summary>
        /// Posts a sheet whose StatusID is 0 and that passes CheckOK, leaving it at StatusID 4 with
        /// the current user as auditor.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)		//过账
        {
            if (bsMain.Current == null) { return; }
            DialogResult dr = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                DataRowView bs = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(bs["StatusID"].ToString()) == 0)
                {
                    if (CheckOK())
                    {
                        yollowbl = true;
                        // Saves pending edits once before the status change, so the logged event
                        // and the new status are written on top of data that is already saved.
                        this.Save(false);
                        AddEvent("25030", "调拨请求单", bs["SheetID"].ToString(), bs["SheetCode"].ToString(), 2, "");
                        bs["StatusID"] = 4;
                        bs["AuditorID"] = ClientSys.User.UserID;
                        bs["AuditorName"] = ClientSys.User.UserName;
                        #region 保存数据
                        // On 0 the header is reloaded from the database. On 2 the header table's
                        // pending changes are rejected, so StatusID and the auditor fields go back
                        // to their earlier values.
                        int rowstaus = Save(false);
                        if (rowstaus == 0)
                        {
                            ReadHeader_Refurbish(bs["SheetID"].ToString());
                        }
                        #endregion
                        else if (rowstaus == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();		// 表头.rejectChange
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the storage goods search only for a sheet at status 0. Its results come back later
        /// through SendSearchEvent into SetSendFromStorageTable. A new SearchManage is made per
        /// click, so each one carries a single subscription.
        /// </summary>
        private void btn_SendFromSto_Click(object sender, EventArgs e)		//按仓库请求
        {
            if (bsMain.Current != null)
            {
                DataRowView current = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage SM = new P001.M030.SearchManage();
                    SM. PopupTypeStyle = P001.M030.PopupFormType.GoodsStorage;
                    SM. SendSearchEvent += new P001.M030.SearchManage.SearchEvent(this.SetSendFromStorageTable);	// 返回商品查询的结果.委托绑定
                    SM. ShowSearchForm(null);				// 显示商品查询窗口
                }
            }
        }
        /// <summary>
        /// Adds one detail row for each returned goods code that the sheet does not already list.
        /// Codes already present are skipped and keep their quantity: if the results are A and B
        /// and B is listed, only A is added. Quantity comes from the search result and Discount is
        /// set to 100.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)			// 商品搜索框产生返回事件的时候
        {
            if (dt.Rows.Count > 0)
            {
                // Deletes placeholder rows with GCodeID -1 before adding. This covers the whole
                // detail table, not just this sheet.
                this.RemoveEmptyRow();
                // Unbinds the grid during the loop and rebinds bsDetail at the end. An empty
                // result leaves the grid untouched.
                this.gc_Detail.DataSource = null;
                DataRowView headrow = (DataRowView)bsMain.Current;// 获取当前行信息
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeid = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] rows = this.ds.Tables[DetailTableName].Select("SheetID='" + headrow["SheetID"] + "' and GCodeID = '" + gcodeid + "'");

                    if (rows.Length == 0)								// 如果选中的商品未空的时候give value
                    {
                        DataRow newrow = this.ds.Tables[DetailTableName].NewRow();		// 在明细表（DS表）新增一行
                        newrow["SheetID"] = headrow["SheetID"];							// 将当前表头行号、原始仓库等默认信息给新增行
                        // DetailID and ShowOrder for this sheet come from GetMaxID, which is
                        // called again for each row after the previous row has been added.
                        newrow["DetailID"] = GetMaxID("DetailID", headrow["SheetID"].ToString());// 获取新增行的详细ID
                        newrow["GCodeID"] = dt.Rows[i]["GCodeID"];							// 下面将其它的row信息给新增行
                        newrow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newrow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["Unit"] = dt.Rows[i]["Unit"];
                        newrow["Price"] = dt.Rows[i]["Price"];
                        newrow["Discount"] = 100;
                        newrow["Quantity"] = dt.Rows[i]["Quantity"];
                        newrow["ShowOrder"] = this.GetMaxID("ShowOrder", headrow["SheetID"].ToString());	// 序号排序
                        this.ds.Tables[DetailTableName].Rows.Add(newrow); // 增加该商品行
                    }
                }
                this.gc_Detail.DataSource = this.bsDetail;
            }
        }

        /// <summary>
        /// Completes a sheet at StatusID 1 or 3 by setting IsComplete to 1 and StatusID to 3. A
        /// sheet already at 3 can go through this again, which logs another event.
        /// </summary>
        private void btn_Request_Click(object sender, EventArgs e)			// 完成请求
        {
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView bs = bsMain.Current as DataRowView;
                if (Convert.ToInt32(bs["StatusID"].ToString()) == 1 || Convert.ToInt32(bs["StatusID"].ToString()) == 3)
                {
                    DialogResult dr = MessageBox.Show("您确定要完成请求单吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        AddEvent("25030", "调拨请求单", bs["SheetID"].ToString(), bs["SheetCode"].ToString(), 8, "");
                        bs["IsComplete"] = 1;		//完成
                        bs["StatusID"] = 3;				//完成
                        // Only 2 counts as failure; any other result reports success. SetControl
                        // runs either way so the controls follow the resulting state.
                        int returrowstaus = Save(false);
                        if (returrowstaus == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                            MessageBox.Show("操作失败！");
                        }
                        else
                        {
                            MessageBox.Show("操作成功！");
                        }
                        this.SetControl();
                    }
                }
            }
        }

        /// <summary>
        /// 验证是否能过账
        /// </summary>
        /// <returns></returns>
        private bool CheckOK()
        {
            // Runs the checks in order and stops at the first failure with a message: send
            // storage, receive storage and reason (-1 means none chosen), then at least one row in
            // bsDetail, then the detail rows themselves.
            DataRowView current = (DataRowView)bsMain.Current;
            //发货仓库
            if (Convert.ToInt32(current["SendStorageID"].ToString()) == -1)
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }
            //收货仓库
            if (Convert.ToInt32(current["ReceiveStorageID"].ToString()) == -1)
            {
                MessageBox.Show("未选择接收仓库");
                return false;
            }
            //移库原因
            if (Convert.ToInt32(current["ReasonID"].ToString()) == -1)
            {
                MessageBox.Show("未选择移库原因");
                return false;
            }
            //明细数量
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            // Finds rows of this sheet that have no goods (GCodeID '-1') or a quantity of zero or
            // less, and reports only the first match. With rows at ShowOrder 1 (quantity 5) and 2
            // (quantity 0), the message names 2.
            string strSelect = "SheetID = '" + current["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0)";
            DataRow[] rows = ds.Tables[DetailTableName].Select(strSelect);
            if (rows.Length > 0)
            {
                MessageBox.Show("序号为[" + rows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Undoes posting for a sheet at StatusID 1 by setting it to 5 and recording the current
        /// user as auditor. Unlike posting, it runs no CheckOK and no save before the change.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)		//撤消过账
        {
            if (bsMain.Current == null) { return; }
            DialogResult dr = MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                DataRowView bs = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(bs["StatusID"].ToString()) == 1)
                {
                    AddEvent("25030", "调拨请求单", bs["SheetID"].ToString(), bs["SheetCode"].ToString(), 3, "");
                    bs["StatusID"] = 5;
                    bs["AuditorID"] = ClientSys.User.UserID;
                    bs["AuditorName"] = ClientSys.User.UserName;
                    int rowstaus = Save(false);
                    if (rowstaus == 0)
                    {
                        ReadHeader_Refurbish(bs["SheetID"].ToString());
                    }
                    else if (rowstaus == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Cancels a sheet at status 0 by setting it to 2. On a result of 0 the header is reloaded.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)		//取消
        {
            if (bsMain.Current == null) { return; }
            DialogResult dr = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                DataRowView bs = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(bs["StatusID"].ToString()) == 0)
                {
                    AddEvent("25030", "调拨请求单", bs["SheetID"].ToString(), bs["SheetCode"].ToString(), 4, "");
                    bs["StatusID"] = 2;												//已取消
                    bs["AuditorID"] = ClientSys.User.UserID;
                    bs["AuditorName"] = ClientSys.User.UserName;
                    int rowstaus = Save(false);
                    if (rowstaus == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                    else if (rowstaus == 0)
                    {
                        ReadHeader_Refurbish(bs["SheetID"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns a cancelled sheet from 2 back to 0. A result of 2 rejects the change; on success
        /// the header is not reloaded.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)		// 撤消取消
        {
            if (bsMain.Current == null) { return; }
            DialogResult dr = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                DataRowView bs = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(bs["StatusID"].ToString()) == 2)
                {
                    AddEvent("25030", "调拨请求单", bs["SheetID"].ToString(), bs["SheetCode"].ToString(), 5, "");
                    bs["StatusID"] = 0;
                    bs["AuditorID"] = ClientSys.User.UserID;
                    bs["AuditorName"] = ClientSys.User.UserName;
                    int rowstaus = Save(false);
                    if (rowstaus == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }
        #endregion

        #region 表体
        /// <summary>
        /// Opens the single-goods search for a sheet at status 0, with results going to
        /// SetSendFromGoodsTable.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)		// 按商品
        {
            if (bsMain.Current != null)
            {
                DataRowView current = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage SM = new P001.M030.SearchManage();
                    SM. PopupTypeStyle = P001.M030.PopupFormType.GoodsSingle;
                    SM. SendSearchEvent += new P001.M030.SearchManage.SearchEvent(this.SetSendFromGoodsTable);	// 搜索窗口的回调事件绑定到SetSendFromGoodsTable
                    SM. ShowSearchForm(null);					// 触发商品搜索窗口
                }
            }
        }

        /// <summary>
        /// Works like the storage callback, but new rows get quantity 0. Quantities must be entered
        /// before CheckOK will let the sheet post, since it rejects quantities of zero or less.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)		// 商品搜索回调事件响应
        {
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                this.gc_Detail.DataSource = null;
                DataRowView headrow = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeid = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] rows = this.ds.Tables[DetailTableName].Select("SheetID='" + headrow["SheetID"] + "' and GCodeID = '" + gcodeid + "'");
                    if (rows.Length == 0)
                    {
                        DataRow newrow = this.ds.Tables[DetailTableName].NewRow();
                        newrow["SheetID"] = headrow["SheetID"];
                        newrow["DetailID"] = GetMaxID("DetailID", headrow["SheetID"].ToString());
                        newrow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newrow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newrow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["Unit"] = dt.Rows[i]["Unit"];
                        newrow["Price"] = dt.Rows[i]["Price"];
                        newrow["Discount"] = 100;
                        newrow["Quantity"] = 0;
                        newrow["ShowOrder"] = this.GetMaxID("ShowOrder", headrow["SheetID"].ToString());
                        this.ds.Tables[DetailTableName].Rows.Add(newrow);
                    }
                }
                this.gc_Detail.DataSource = this.bsDetail;
            }
        }

        /// <summary>
        /// Builds a hashtable that maps each ENName to its CHName, taken from rows with ID '25030'
        /// in report template table 1. It also loads the ImportTable rows for sheet type 25030 at
        /// this location and user. Both go to the import form, created by name. That form is kept
        /// in frm so importEvent can close it after a successful import.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)			//按拣货单
        {
            if (bsMain.Current != null)
            {
                MyHashTable hashTable = new MyHashTable();
                DataRow[] drr = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='25030'");
                foreach (DataRow dr in drr)
                {
                    hashTable.Add(dr["ENName"].ToString(), dr["CHName"]);
                }
                frm = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { hashTable, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] }) as P001.M070.F001;
                if (frm != null)
                {
                    frm. importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm. MdiParent = ClientSys.User.ParentForm;
                    frm. Show();
                }
            }
        }
        /// <summary>
        /// Stages each incoming row in the import detail table of dsImport and stores it through
        /// SaveDataByImport. It then runs the import stored procedure and replaces ds with the
        /// tables it returns. j counts the rows staged so far, for the failure message.
        /// </summary>
        private void importEvent(DataTable dt)	// importEvent
        {
            int j = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    #region 删除就行表体、navigate函数
                    // Unhooks PositionChanged so that changes to the current header during the
                    // import do not run bsMain_PositionChanged. The finally block hooks it up
                    // again.
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    
                    DataRowView bsMcurrent = (DataRowView)bsMain.Current;
                    string sheetid = bsMcurrent["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // Both counters start one below GetMaxID and are increased before use, so the
                    // first imported row gets the GetMaxID values. If GetMaxID gives 5, three rows
                    // get 5, 6 and 7.
                    int detailid = GetMaxID("DetailID", sheetid) - 1;
                    int showorder = GetMaxID("ShowOrder", sheetid) - 1;
                    #endregion

                    #region 导入储存型表体
                    foreach (DataRow dr in dt.Rows)
                    {
                        detailid++; showorder++;
                        DataRow dsdr = dsImport.Tables[ImportDetailTableName].NewRow();
                        dsdr["SheetTypeID"] = 25030;
                        dsdr["SheetID"] = sheetid;
                        dsdr["DetailID"] = detailid;
                        // Joins GoodsCode and SizeName with a hyphen, so "A100" and "XL" give
                        // "A100-XL".
                        dsdr["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        // Discount and Quantity are optional columns. A missing column gives 100
                        // or 0, a blank cell gives "100" or "0", and otherwise the cell text is
                        // stored.
                        if (dt.Columns.Contains("Discount"))
                        {
                            dsdr["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else
                        {
                            dsdr["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity"))
                        {
                            dsdr["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else
                        {
                            dsdr["Quantity"] = 0;
                        }
                        dsdr["LocID"] = ClientSys.User.LocationID;
                        dsdr["UserID"] = ClientSys.User.UserID;
                        dsdr["ShowOrder"] = showorder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(dsdr);
                        j++;
                    }
                    #endregion

                    #region 保存DS
                    // If SaveDataByImport returns false, nothing past staging happens and no
                    // message is shown here.
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // Passes DDate as both sheet date and period date, with the current
                            // user as maker and the current location.
                            DataSet ds1 = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_MoveRequestDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });
                            MessageBox.Show("导入成功");
                            // Renaming the first two returned tables lets Merge load them into the
                            // main and detail tables. Because ds was cleared first, it then holds
                            // only the returned rows.
                            ds1.Tables[0].TableName = MainTableName;
                            ds1.Tables[1].TableName = DetailTableName;
                            ds.Clear();
                            ds.Merge(ds1);
                            frm.Close();
                        }
                        catch (Exception er)
                        {
                            // When the procedure fails, deletes the staged rows for sheet type
                            // 25030, this location and this user so the next import starts empty,
                            // then shows the error. The import form stays open.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25030 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            MessageBox.Show(er.Message);
                        }
                    }
                    #endregion

                }
            }
            catch
            {
                // Catches failures in staging or in SaveDataByImport. The reported row is j, the
                // number of rows already staged, raised to 1 when none were: a failure on the
                // first row reports 1, and one after two staged rows reports 2.
                RollBack(j == 0 ? j + 1 : j);//j==0是因为可能错误发生在第一行,此时j++
            }

            finally
            {
                // Runs on success, on failure and on empty input. Removing the handler before
                // adding it keeps it from being subscribed twice when the earlier unhook was
                // skipped for empty input.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }
        /// <summary>
        /// Rejects every pending change in the whole detail table, not only this sheet's rows, then
        /// names the row number.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Only for a sheet at status 0 with detail rows. Opens a modal dialog over bsDetail with
        /// labelled GoodsCode and SizeName columns and ShowOrder as the order field.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)			// 重排序号
        {
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0 && this.bsDetail.Count > 0)
                {
                    Hashtable hash = new Hashtable();
                    hash.Add("GoodsCode", "款号");
                    hash.Add("SizeName", "尺码");
                    P001.M110.F001 f001 = new P001.M110.F001(this.bsDetail, hash, "ShowOrder");
                    f001.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deletes this sheet's rows whose Quantity is exactly 0; negative quantities stay. The
        /// deletions are not saved here.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, EventArgs e)		// 删除零数量商品
        {
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    this.gc_Detail.DataSource = null;
                    DataRow[] drrs = ds.Tables[DetailTableName].Select("SheetID ='" + drv["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < drrs.Length; i++)
                    {
                        drrs[i].Delete();
                    }
                    this.gc_Detail.DataSource = this.bsDetail;
                }
            }
        }
        #endregion
        #region 工具栏按钮事件
        /// <summary>
        /// Opens the log form for sheet type "25030" with this SheetID and SheetCode, as an MDI
        /// child.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)			// 查看单据日志
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr1 = (DataRowView)bsMain.Current;
                P001.M050.F001 f = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", new object[] { "25030", "调拨请求", Convert.ToInt32(dr1["SheetID"].ToString()), dr1["SheetCode"].ToString() }) as P001.M050.F001;
                if (f != null)
                {
                    f. MdiParent = ClientSys.User.ParentForm;
                    f. Show();
                }
            }
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            this.ClosePopup();
        }

        /// <summary>
        /// Opens the tracking form only when SheetID is positive. The popup is closed even when no
        /// form opens.
        /// </summary>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView current = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(current["SheetID"].ToString()) > 0)
                {
                    Form f = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", new object[] { "Track_MoveRequest", Convert.ToInt32(current["SheetID"].ToString()) });
                    f.MdiParent = ClientSys.User.ParentForm;
                    f.Show();
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// Asks for confirmation before looking at the sheet. For status "0" it deletes every
        /// detail row with this SheetID and saves at once, ignoring the save result.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)		// 清除DS记录
        {
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                DataRowView drvs = this.bsMain.Current as DataRowView;
                if (drvs != null)
                {
                    if (drvs["StatusID"].ToString() == "0")
                    {
                        gc_Detail.DataSource = null;
                        DataRow[] rows = this.ds.Tables[DetailTableName].Select("SheetID=" + drvs["SheetID"]);	// ds.table.select查询
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i].Delete();
                        }
                        gc_Detail.DataSource = this.bsDetail;
                        Save(false);
                    }
                }
            }
            this.ClosePopup();
        }

        #endregion

        #region 函数
        /// <summary>
        /// popup 窗口收回
        /// </summary>
        private void ClosePopup()
        {
            // When the popup has no owner editor, there is nothing to close.
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// 清空.
        /// </summary>
        private void RemoveEmptyRow()
        {
            // Deletes rows whose GCodeID is -1 across all sheets in the detail table. Exceptions
            // are ignored, so a failure leaves the table as it is.
            try
            {
                var rows1 = ds.Tables[DetailTableName].Select("GCodeID=-1");
                foreach (var row in rows1)
                {
                    row.Delete();
                }
            }
            catch { }
        }

        #endregion
        #region 尺码视图

        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Gives the size view the header fields and this sheet's detail rows, keeping the
                // GCodeID and Quantity fields. Changes come back through SetTable, and a confirmed
                // save comes back through SaveDateDetail. No status check is made here.
                P001.M040.SizeViewManage sVM = new P001.M040.SizeViewManage();
                sVM. PopupTypeStyle = P001.M040.PopupFormType.SizeView; // sizeview类型
                sVM. SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(this.SetTable);//把回调函数的委托绑定进去,确定之后回传set_table
                sVM. SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(this.SaveDateDetail);//回传委托，sizeview里面确认按钮点击之后，保存改动到表体
                sVM. FieldsList.Add("GCodeID", "GCodeID");	//sizeview窗体中保留一些字段	// 键值对
                sVM. FieldsList.Add("Quantity", "Quantity");
                Hashtable hashTable = GetHeader();		//获取表头
                DataRowView headrow = (DataRowView)bsMain.Current;
                DataRow[] details = ds.Tables[DetailTableName].Select("SheetID = '" + headrow["SheetID"].ToString() + "'");
                sVM.ShowSizeViewForm(hashTable, details);	//显示sizeview窗体
            }
        }

        private void SaveDateDetail(DataTable dt)		// SVp进入表体保存
        {
            try
            {
                // Applies the returned rows and then saves. An exception from either step is
                // swallowed, so a failed save shows no message.
                SetTable(dt);
                this.Save(false);
            }
            catch
            { }
        }
        /// <summary>
        /// 获取表头
        /// </summary>
        /// <returns></returns>

        private Hashtable GetHeader()		// 获取表头信息
        {
            // Stays empty when there is no current header. The send storage goes under StoName and
            // StoID, and the receive storage under RecStoName and RecStoID.
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "调拨请求");
                ht.Add("SheetID", drv["SheetID"]);
                ht.Add("SheetCode", drv["SheetCode"]);
                ht.Add("SheetDate", drv["SheetDate"]);
                ht.Add("Status", drv["StatusID"]);
                ht.Add("MakerName", drv["MakerName"]);
                ht.Add("AuditorName", drv["AuditorName"]);
                ht.Add("StoName", drv["SendStorageName"]);
                ht.Add("StoID", drv["SendStorageID"]);
                ht.Add("RecStoName", drv["ReceiveStorageName"]);
                ht.Add("RecStoID", drv["ReceiveStorageID"]);
            }
            return ht;
        }

        private void SetTable(DataTable dt)			// sizeveiw表格确认回传信息 set_table
        {
            // Unlike the search callbacks, this overwrites the quantity of goods already on the
            // sheet. If A is at 3 and the size view returns A at 5 and B at 2, A becomes 5 and B
            // is added with 2.
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                this.gc_Detail.DataSource = null;
                // Unhooks ColumnChanged so that filling rows and quantities does not run
                // F001_ColumnChanged for each cell, and hooks it up again after the loop. An empty
                // result skips both steps.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.F001_ColumnChanged);// ds里面的内容更改信息，响应事件
                DataRowView headrow = (DataRowView)bsMain.Current;
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + headrow["SheetID"] + " and GCodeID='" + dt.Rows[k]["GCodeID"] + "'");
                    if (rows.Length == 0)
                    {
                        DataRow newrow = this.ds.Tables[DetailTableName].NewRow();
                        newrow["SheetID"] = headrow["SheetID"];
                        newrow["DetailID"] = GetMaxID("DetailID", newrow["SheetID"].ToString());
                        newrow["GCodeID"] = dt.Rows[k]["GCodeID"];
                        newrow["GCodeCode"] = dt.Rows[k]["GCodeCode"];
                        newrow["GoodsName"] = dt.Rows[k]["GoodsName"];
                        newrow["GoodsCode"] = dt.Rows[k]["GoodsCode"];
                        // SizeName comes from GSizeCode and UseQuantity from UQuantity; these
                        // source column names differ from the ones the search callbacks read.
                        newrow["SizeName"] = dt.Rows[k]["GSizeCode"];
                        newrow["UseQuantity"] = dt.Rows[k]["UQuantity"];
                        newrow["Unit"] = dt.Rows[k]["Unit"];
                        newrow["Price"] = dt.Rows[k]["Price"];
                        newrow["Discount"] = 100;
                        newrow["Quantity"] = dt.Rows[k]["Quantity"];
                        newrow["ShowOrder"] = this.GetMaxID("ShowOrder", newrow["SheetID"].ToString());
                        this.ds.Tables[DetailTableName].Rows.Add(newrow);
                    }
                    else
                    {
                        rows[0]["Quantity"] = dt.Rows[k]["Quantity"];
                    }
                }
                this.gc_Detail.DataSource = this.bsDetail;	//表体更新后，回显
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
            }
        }

        #endregion

        private void btn_Copy_ItemClick(object sender, EventArgs e)			// 复制新单
        {
            // Opens the copy form unless DataSetChange returns 2. The finished copy comes back
            // through CopySheet.
            if (this.DataSetChange() != 2)
            {
                HX.PublicModule.FormCopy formCopy = ClientUtility.SheetManage.CreateInstance("P025.DLL", "P025.M030.F003", null) as HX.PublicModule.FormCopy;
                if (formCopy != null)
                {
                    formCopy. SheetCopyEvent += new HX.PublicModule.FormCopy.SheetCopy(this.CopySheet);
                    formCopy. MdiParent = ClientSys.User.ParentForm;
                    formCopy. Show();
                }
            }
        }


    }
}
