/*
 * Edits and fills sheets whose header and detail rows live in the shared DataSet ds. The headers
 * are shown through bsMain and the details in gc_Detail, which is bound to bsDetail. Sheets can be
 * filled by merging picked goods, copied from other sheets through a copy window, or built from
 * Excel or text imports. Imported rows are first staged in dsImport and saved, then a stored
 * procedure turns them into sheets and its result replaces the contents of ds. Bulk edits detach
 * gc_Detail and rebind it afterwards. The import paths also remove the bsMain position handler and
 * reattach it in a finally block. The send checkbox switches the receiving location and both
 * storage pickers between two filter modes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace P025.M040
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        //新增方法分录
        private void SetTable(DataTable dt)
        {
            // Merges picked goods rows from dt into the details of the current header. An empty dt
            // changes nothing, and RemoveEmptyRow is then not called.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                // The grid stays detached while rows are added or edited and is rebound to
                // bsDetail after the loop.
                gc_Detail.DataSource = null;
                DataRowView drvMain = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row already on this sheet is matched by SheetID and GCodeID, so this path
                    // adds each GCodeID at most once per sheet.
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"]+"'");
                    if (drs.Length == 0)
                    {
                        DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drvMain["SheetID"];
                        // DetailID and ShowOrder come from GetMaxID for this sheet, called anew
                        // for each new row after the previous one was added to the table.
                        dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
                        dr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        dr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // SizeName is filled from the source column GSizeCode, and new rows start
                        // at Discount 100 whatever dt holds.
                        dr["SizeName"] = dt.Rows[i]["GSizeCode"];
                        dr["Unit"] = dt.Rows[i]["Unit"];
                        dr["Price"] = dt.Rows[i]["Price"];
                        dr["Discount"] = 100;
                        dr["Quantity"] = dt.Rows[i]["Quantity"];
                        dr["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                    else
                    {
                        // The existing Quantity is replaced, not added to: a row at 2 with an
                        // incoming 5 ends at 5. If dt lists one GCodeID twice with 2 then 3, the
                        // first pass adds the row and the second sets it to 3.
                        drs[0]["Quantity"] =dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }
        /// <summary>
        /// Opens the copy window unless DataSetChange returns 2; its SheetCopyEvent is wired to
        /// CopySheet, which builds new sheets from the DataSet the window sends back.
        /// </summary>
        private void btn_Copy_ItemClick(object sender, EventArgs e)
        {
            if (DataSetChange() != 2)
            {
                // If CreateInstance yields null, nothing is shown and no handler is attached.
                HX.PublicModule.FormCopy f = (HX.PublicModule.FormCopy)ClientUtility.SheetManage.CreateInstance("P025.DLL", "P025.M040.F003");
                if (f != null)
                {
                    f.SheetCopyEvent += new HX.PublicModule.FormCopy.SheetCopy(CopySheet);
                    f.MdiParent = ClientSys.User.ParentForm;
                    f.Show();
                }
            }
        }
        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="dsTemp"></param>
        private void CopySheet(DataSet dsTemp)
        {
            // Turns each header of the received BMT_MoveRequestSheet table into a new unaudited
            // header with its own serial number, copies its BMT_MoveRequestDetail rows beneath it
            // with links back to the source, then saves everything through Save(false).
            try
            {
                // flag ends up holding IsTransfer of the last copied header and sets the send
                // checkbox only after a successful save.
                bool flag = false;

                gc_Detail.DataSource = null;

                foreach (DataRow drM in dsTemp.Tables["BMT_MoveRequestSheet"].Rows)
                {

                    DataRow dr = ds.Tables[MainTableName].NewRow();

                    // GetSerialNumber returns one comma-separated string read as ID then code:
                    // "123,456" gives SheetID "123" and SheetCode "456". A result without a comma
                    // makes index 1 throw, which lands in the catch below.
                    string SheetID_CodeString = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), Tables[0] ).ToString();
                    string[] SheetID_Code = SheetID_CodeString.Split(',');
                    dr["SheetID"] = SheetID_Code[0];
                    dr["SheetCode"] = SheetID_Code[1];
                    // The copy takes the user's date, no accounting date, no auditor (ID -1),
                    // status 0, the user's location and IsComplete false; storages, location,
                    // reason, references, property and address come from the source header.
                    dr["SheetDate"] = ClientSys.User.DDate;
                    dr["AccDate"] = DBNull.Value;
                    dr["PeriodDate"] = ClientSys.User.DDate;
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    dr["AuditorID"] = -1;
                    dr["AuditorName"] = "";
                    dr["SheetLocID"] = ClientSys.User.LocationID;
                    dr["StatusID"] = 0;
                    dr["SendStorageID"] = drM["SendStorageID"];
                    dr["SendStorageCode"] = drM["SendStorageCode"];
                    dr["SendStorageName"] = drM["SendStorageName"];
                    dr["ReceiveStorageID"] = drM["ReceiveStorageID"];
                    dr["ReceiveStorageCode"] = drM["ReceiveStorageCode"];
                    dr["ReceiveStorageName"] = drM["ReceiveStorageName"];
                    dr["ReceiveLocID"] = drM["ReceiveLocID"];
                    dr["ReceiveLocCode"] = drM["ReceiveLocCode"];
                    dr["ReceiveLocName"] = drM["ReceiveLocName"];
                    dr["LogisticsStatusID"] = 0;
                    dr["ReasonID"] = drM["ReasonID"];
                    dr["ReasonCode"] = drM["ReasonCode"];
                    dr["ReasonName"] = drM["ReasonName"];
                    dr["IsTransfer"] = drM["IsTransfer"];
                    flag = Convert.ToBoolean(dr["IsTransfer"]);
                    dr["YourRef"] = drM["YourRef"];
                    dr["MyRef"] =drM["MyRef"];
                    dr["Description"] = drM["Description"];
                    dr["Remark"] = drM["Remark"];
                    dr["SheetPropertyID"] = drM["SheetPropertyID"];
                    dr["SheetPropertyCode"] = drM["SheetPropertyCode"];
                    dr["SheetPropertyName"] = drM["SheetPropertyName"];
                    dr["IsComplete"] = false;
                    dr["Address"] = drM["Address"];

                    // Totals start at zero and are recomputed from the details below; a source
                    // header without details keeps 0 and 0.
                    dr["Quantity"] = 0;
                    dr["Amount"] = 0;

                    ds.Tables[MainTableName].Rows.Add(dr);

                    // Without a BMT_MoveRequestDetail table only headers are copied.
                    if (dsTemp.Tables.Contains("BMT_MoveRequestDetail"))
                    {
                        // Source details are found by the source header's SheetID, not by the new
                        // one.
                        DataRow[] drs = dsTemp.Tables["BMT_MoveRequestDetail"].Select("SheetID = '" + drM["SheetID"].ToString() + "'");

                        for (int i = 0; i < drs.Length; i++)
                        {
                            DataRow drD = ds.Tables[DetailTableName].NewRow();

                            drD["SheetID"] = dr["SheetID"];
                            drD["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
                            drD["GCodeID"] = drs[i]["GCodeID"];
                            drD["GCodeCode"] = drs[i]["GCodeCode"];
                            drD["GoodsName"] = drs[i]["GoodsName"];
                            drD["Unit"] = drs[i]["Unit"];
                            drD["Price"] = drs[i]["Price"];
                            drD["Discount"] = drs[i]["Discount"];
                            drD["GoodsCode"] = drs[i]["GoodsCode"];
                            drD["SizeName"] = drs[i]["SizeName"];
                            drD["Quantity"] = drs[i]["Quantity"];
                            // Each copied detail links to the row it came from through the source
                            // sheet ID, its code, its DetailID and the fixed type "25030";
                            // RefCount and RefQuantity start at 0.
                            drD["RefSheetID"] = drs[i]["SheetID"];
                            drD["RefSheetCode"] = drM["SheetCode"];
                            drD["RefDetailID"] = drs[i]["DetailID"];
                            drD["RefSheetTypeID"] = "25030";
                            drD["RefCount"] = 0;
                            drD["RefQuantity"] = 0;
                            drD["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
                            ds.Tables[DetailTableName].Rows.Add(drD);

                            // Header totals are recomputed after every added detail by summing the
                            // new sheet's detail rows. Details with quantities 2 and 3 leave the
                            // header Quantity at 5 after the last one.
                            object Quantity = ds.Tables[DetailTableName].Compute("sum(Quantity)", "SheetID=" + dr["SheetID"]);
                            object Amount = ds.Tables[DetailTableName].Compute("sum(Amount)", "SheetID=" + dr["SheetID"]);
                            ds.Tables[MainTableName].Select("SheetID=" + dr["SheetID"])[0]["Quantity"] = Quantity;
                            ds.Tables[MainTableName].Select("SheetID=" + dr["SheetID"])[0]["Amount"] = Amount;
                        }
                    }

                }

                gc_Detail.DataSource = bsDetail;

                // Only a return of 0 from Save counts as success; then the message, the send
                // checkbox and SetControl follow, and other returns skip all three.
                if (Save(false) == 0)
                {
                    MessageBox.Show("单据复制成功");
                    ce_Send.Checked = flag;
                    SetControl();
                }
            }
            catch (Exception ex)
            {
                // Any failure rejects all pending changes in ds and then empties it, so everything
                // the form showed is cleared. The grid is rebound before the error is shown.
                ds.RejectChanges();
                ds.Clear();
                gc_Detail.DataSource = bsDetail;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The discount window opens only for a current header whose StatusID is 0. Any open popup
        /// is closed first, and the window is shown modally.
        /// </summary>
        private void btn_Discount_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr = (DataRowView)bsMain.Current;
                if (dr != null)
                {
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 fr = new P001.M120.F001();
                        fr.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        fr.GroupText = "修改折扣";
                        fr.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Writes the received discount text into Discount of every detail row of the current
        /// header, with the grid detached during the loop.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            DataRowView drM = (DataRowView)bsMain.Current;
            gc_Detail.DataSource = null;
            DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"].ToString());
            foreach (DataRow drD in drs)
            {
                drD["Discount"] = discount;
            }
            gc_Detail.DataSource = bsDetail;
        }

        /// <summary>
        /// 按款号批量导入明细
        /// </summary>
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            // Saves with Save(true) before opening the batch window, which receives the staged
            // ImportMainTable rows for this sheet type, location and user. frmBatch is kept in a
            // field so BatchImportEvent can close it after a successful import.
            Save(true);
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=25040 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "25040";
                frmBatch.FileName = "MoveRequest.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                frmBatch.Show();
            }
        }
        /// <summary>
        /// 批量导入数
        /// </summary>
        /// <param name="dt"></param>
        private void BatchImportEvent(DataTable dt)
        {
            // r is handed to BatchRollBacks by the outer catch, where a value of 0 is reported as
            // row 1.
            int r = 0;
            try
            {
                // A table without rows or columns does nothing; one missing any of the seven
                // required columns only gets the structure error message.
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    //注意此处顺序固定
                    if (dt.Columns.Contains("移库原因") && dt.Columns.Contains("发出仓") && dt.Columns.Contains("接收仓") && dt.Columns.Contains("备注") && dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量"))
                    {
                        // The position handler is removed while data is rebuilt. The finally block
                        // removes it again before adding it, so a handler already attached is not
                        // doubled.
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        gc_Detail.DataSource = null;
                        // One import header is staged per distinct 接收仓 value, and a value already
                        // in the import header table reuses that header. Rows with receiving
                        // storages A, B, A produce two headers, A and B.
                        foreach (DataRow dr in dt.Rows)
                        {
                            //按接收仓拆分为多号多头数据 
                            if (dsImport.Tables[ImportMainTableName].Select("ReceiveStoCode='" + dr["接收仓"].ToString() + "'").Length == 0)
                            {
                                // CreateSheetCode supplies the ID and code pair. The ID must parse
                                // as Int32 and the code as Int64, or the outer catch runs.
                                String[] SheetID_Code = CreateSheetCode();
                                int SheetID = Convert.ToInt32(SheetID_Code[0]);
                                Int64 SheetCode = Convert.ToInt64(SheetID_Code[1]);

                                DataRow ndrm = dsImport.Tables[ImportMainTableName].NewRow();
                                ndrm["SheetID"] = SheetID;
                                ndrm["SheetCode"] = SheetCode;
                                ndrm["SheetTypeID"] = "25040";
                                ndrm["ReceiveStoCode"] = dr["接收仓"].ToString();
                                ndrm["StoCode"] = dr["发出仓"].ToString();
                                ndrm["ReasonCode"] = dr["移库原因"].ToString();
                                // MonthCode, SAPCode and SaleType are staged as empty strings.
                                ndrm["MonthCode"] = "";
                                ndrm["SAPCode"] = "";
                                ndrm["SaleType"] = "";
                                ndrm["LocID"] = ClientSys.User.LocationID;
                                ndrm["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(ndrm);
                            }
                        }
                        DataRowView drv = (DataRowView)bsMain.Current;
                        DataTable dtn = dsImport.Tables[ImportMainTableName];
                        // Details are grouped under their header by matching 接收仓, and DetailID and
                        // ShowOrder restart at 1 for each header: rows A, B, A give header A
                        // details 1 and 2 and header B detail 1.
                        int Detailid = 0, showorder = 0;
                        foreach (DataRow drm in dtn.Rows)
                        {
                            DataRow[] drs = dt.Select("接收仓='" + drm["ReceiveStoCode"].ToString() + "'");
                            foreach (DataRow dro in drs)
                            {
                                Detailid++;
                                showorder++;
                                //明细表赋值
                                DataRow ndro = dsImport.Tables[ImportDetailTableName].NewRow();
                                ndro["SheetTypeID"] = 25040;
                                ndro["SheetID"] = drm["SheetID"]; ;
                                ndro["DetailID"] = Detailid;
                                // The goods code joins 款号, a hyphen and 尺码: style "X100" with size
                                // "M" becomes "X100-M".
                                ndro["GCodeCode"] = dro["款号"].ToString()+"-"+ dro["尺码"].ToString();
                                ndro["Discount"] = 100;
                                ndro["Quantity"] = dro["数量"].ToString();
                                ndro["ShowOrder"] = showorder;
                                ndro["LocID"] = ClientSys.User.LocationID;
                                ndro["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(ndro);
                            }
                            Detailid = 0;
                            showorder = 0;
                        }
                        // The stored procedure runs only after SaveDataByImport returns true; it
                        // gets the user's date twice, the user ID and the location.
                        if (SaveDataByImport())
                        {
                            //导入保存后方可使用存储过程对数据进行验证处理
                            try
                            {
                                // If this call or the steps after it throw, the catch deletes the
                                // staged import detail and header rows for this sheet type,
                                // location and user in one batch, then shows the error.
                                DataSet ds1 = da.ExecuteSPByOutput(ClientSys.User.HostName, "[" + "BMT_MoveSendDetail_BatchImport" + "]",
                                    "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                                    ClientSys.User.DDate,
                                    ClientSys.User.DDate,
                                    ClientSys.User.UserID,
                                    ClientSys.User.LocationID
                                );
                                MessageBox.Show("导入成功");
                                // The first two result tables are renamed to the form's main and
                                // detail table names so Merge fills the matching tables of ds
                                // after Clear has emptied them.
                                ds1.Tables[0].TableName = MainTableName;
                                ds1.Tables[1].TableName = DetailTableName;
                                ds.Clear();
                                ds.Merge(ds1);
                                // Closes the batch window opened by btn_Batch_Click through the
                                // shared frmBatch field.
                                frmBatch.Close();
                            }
                            catch (Exception ext)
                            {
                                //清空数据
                                da.ExecuteSQL(ClientSys.User.HostName,
                                    "delete from " + ImportDetailTableName + " where SheetTypeID=25040 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID +
                                    " delete from " + ImportMainTableName + " where SheetTypeID=25040 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID
                                );
                                MessageBox.Show(ext.Message);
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
                // Errors outside the procedure block end here, such as a failed conversion while
                // staging; BatchRollBacks clears ds and names the row.
                BatchRollBacks(r == 0 ? r + 1 : r);
            }
            finally
            {
                // On every path, early failure included, the grid is rebound and the position
                // handler reattached.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Empties every table in ds and reports the given row number to the user.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！", "系统提示");
        }


        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// Exports the rows of gv_Detail, passing the same "25040" value the imports use as
        /// SheetTypeID.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Detail, "25040");
        }

        /// <summary>
        /// 直接发送
        /// </summary>
        private void ce_Send_Click(object sender, EventArgs e)
        {
            // Switching send mode needs a current header, permission "25040021", option "1010"
            // equal to "y" in any letter case and StatusID "0"; otherwise nothing changes.
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                    if (ClientUtility.PermissionManage.Permission("25040021", false) && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y" && drv["StatusID"].ToString() == "0")
                    {
                        // When checked, the receiving location picker is locked and set to the
                        // user's own location; when unchecked, it is freed and cleared.
                        pceb_ReceiveLoc.Properties.ReadOnly = ce_Send.Checked;
                        if (!ce_Send.Checked)
                        {
                            // The filter reads the picker's ReceiveLocID now, before the row's
                            // location is cleared below. It limits receiving storages to the
                            // ToStoType type and to those linked to that location in
                            // FOR_LocationStorage. Sending storages are limited to the FromStoType
                            // type with IsOut = 1.
                            string where = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID=" + pceb_ReceiveLoc.ValueList["ReceiveLocID"] + ")";
                            pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"] + where;
                            pceb_ReceiveStorageName.IsQuery = true;
                            pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.PopupType_移库接收Move;
                            pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.PopupType_移库发出Move;
                            pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["FromStoType"] + " and FOT_Storage.IsOut = 1";
                            drv["ReceiveLocID"] = -1;
                            drv["ReceiveLocCode"] = "";
                            drv["ReceiveLocName"] = "";
                            txt_ReceiveLocName.Text = "";
                        }
                        else
                        {
                            drv["ReceiveLocID"] = ClientSys.User.LocationID;
                            drv["ReceiveLocCode"] = ClientSys.User.LocationCode;
                            drv["ReceiveLocName"] = ClientSys.User.LocationShortName;
                            txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
                            // In checked mode both storage lists are filtered by storage type
                            // only.
                            pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"];
                            pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.PopupType_移库接收Send;
                            pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.PopupType_移库发出Send;
                            pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["FromStoType"];
                        }
                        // Both storages are reset to ID -1 and empty text in either mode, so they
                        // must be picked again under the new filters.
                        drv["ReceiveStorageID"] = -1;
                        drv["ReceiveStorageCode"] = "";
                        drv["ReceiveStorageName"] = "";
                        pceb_ReceiveStorageName.Text = "";
                        txt_ReceiveStorageName.Text = "";
                        drv["SendStorageID"] = -1;
                        drv["SendStorageCode"] = "";
                        drv["SendStorageName"] = "";
                        pceb_SendStorageName.Text = "";
                        txt_SendStorageName.Text = "";
                    }
            }
        }

        /// <summary>
        /// txt批量导入明细
        /// </summary>
        private void btn_SendTxt_Click(object sender, EventArgs e)
        {
            // Rows counts staged detail rows and goes to RollBack, where 0 becomes 1: a failure
            // after three added rows reports 3.
            int Rows = 0;
            try
            {
                if (bsMain.Current != null)
                {
                    // The returns below still run the finally block, which rebinds the grid and
                    // reattaches the handler.
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView dr = (DataRowView)bsMain.Current;
                    string SheetID = dr["SheetID"].ToString();
                    // Nothing is imported into a header with SheetID "-1" or a StatusID other than
                    // "0".
                    if (SheetID == "-1")
                        return;
                    gc_Detail.DataSource = null;
                    if (dr["StatusID"].ToString() != "0")
                        return;
                    System.Windows.Forms.OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.Filter = "*.txt|*.txt";
                    // The user confirms the "code,quantity" format before picking a .txt file;
                    // cancelling either dialog leaves the data unchanged.
                    DialogResult drcc = MessageBox.Show("导入格式为:条码,数量 如:1001,1", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (drcc == DialogResult.OK)
                    {
                        DialogResult result = fileDialog.ShowDialog();//弹出文件选择框
                        if (result == DialogResult.OK)
                        {
                            // Numbering continues from GetMaxID for this sheet and rises by one
                            // for each added row.
                            int DetailId = GetMaxID("DetailID", SheetID);
                            int MaxID = GetMaxID("ShowOrder", SheetID);
                            using (StreamReader sr = new StreamReader(fileDialog.FileName))
                            {
                                String inputCode = string.Empty;
                                while ((inputCode = sr.ReadLine()) != null)
                                {
                                    string Glabel = "";
                                    string Gsize = "";
                                    // A line with a comma is split at its last comma: "1001,1"
                                    // gives code "1001" and quantity "1", and "A,B,3" gives code
                                    // "A,B" and quantity "3". Such lines always add a new row,
                                    // even for a repeated code.
                                    if (inputCode.IndexOf(',') >= 0)
                                    {
                                        Glabel = inputCode.Substring(0, inputCode.LastIndexOf(','));
                                        Gsize = inputCode.Substring(inputCode.LastIndexOf(',') + 1);
                                        DataRow drn = dsImport.Tables[ImportDetailTableName].NewRow();
                                        drn["SheetTypeID"] = 25040;
                                        drn["SheetID"] = SheetID;
                                        drn["DetailID"] = DetailId;
                                        drn["GCodeCode"] = Glabel;
                                        drn["Quantity"] = Gsize;
                                        // StoCode is filled with the header's SendStorageID.
                                        drn["StoCode"] = dr["SendStorageID"];
                                        drn["ShowOrder"] = MaxID;
                                        drn["LocID"] = ClientSys.User.LocationID;
                                        drn["UserID"] = ClientSys.User.UserID;
                                        dsImport.Tables[ImportDetailTableName].Rows.Add(drn);
                                        DetailId = DetailId + 1;
                                        MaxID++;
                                        Rows = Rows + 1;
                                    }
                                    else
                                    {
                                        // A line without a comma counts as one piece. The first
                                        // occurrence of a code adds a row with quantity 1, and
                                        // later ones add 1 to the first staged row with that code,
                                        // including one from a comma line: "1001,5" then "1001"
                                        // ends at 6. An empty line is staged as an empty code.
                                        Glabel =inputCode;
                                        Gsize = "1";
                                        DataRow[] drs = dsImport.Tables[ImportDetailTableName].Select("GCodeCode='" + Glabel + "'");
                                        if (drs.Length == 0)
                                        {
                                            DataRow drn = dsImport.Tables[ImportDetailTableName].NewRow();
                                            drn["SheetTypeID"] = 25040;
                                            drn["SheetID"] = SheetID;
                                            drn["DetailID"] = DetailId;
                                            drn["GCodeCode"] = Glabel;
                                            drn["Quantity"] = Gsize;
                                            drn["StoCode"] = dr["SendStorageID"];
                                            drn["ShowOrder"] = MaxID;
                                            drn["LocID"] = ClientSys.User.LocationID;
                                            drn["UserID"] = ClientSys.User.UserID;
                                            dsImport.Tables[ImportDetailTableName].Rows.Add(drn);
                                            DetailId = DetailId + 1;
                                            MaxID++;
                                            Rows = Rows + 1;
                                        }
                                        else
                                        {
                                            decimal Qtyh = Convert.ToDecimal(drs[0]["Quantity"].ToString());
                                            drs[0]["Quantity"]=++Qtyh;
                                        }
                                    }

                                }
                                // As in the Excel import, the procedure runs only after
                                // SaveDataByImport returns true, and its two result tables replace
                                // the contents of ds.
                                if (SaveDataByImport())
                                {

                                    //导入保存后方可使用存储过程对数据进行验证处理
                                    try
                                    {
                                        // On failure only the staged detail rows for this sheet
                                        // type, location and user are deleted, since this path
                                        // stages no header rows.
                                        DataSet ds1 = da.ExecuteSPByOutput(ClientSys.User.HostName, "[" + "BMT_MoveSendDetail_TxtImport" + "]",
                                            "@SheetLocID,@MakerID",
                                            ClientSys.User.LocationID,
                                            ClientSys.User.UserID
                                        );
                                        MessageBox.Show("导入成功");
                                        ds1.Tables[0].TableName = MainTableName;
                                        ds1.Tables[1].TableName = DetailTableName;
                                        ds.Clear();
                                        ds.Merge(ds1);
                                    }
                                    catch (Exception ext)
                                    {
                                        //清空数据
                                        da.ExecuteSQL(ClientSys.User.HostName,
                                            "delete from " + ImportDetailTableName + " where SheetTypeID=25040  and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID
                                        );
                                        MessageBox.Show(ext.Message);

                                    }
                                }


                            }

                        }
                    }
                }
            }
            catch
            {
                //导入出错
                RollBack(Rows == 0 ? Rows + 1 : Rows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, after which the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
