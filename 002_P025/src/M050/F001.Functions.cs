using System;

namespace P025.M050
{
    partial class F001
    {
        /// <summary>
        /// Merges picked items into the details of the current sheet. An item already present gets
        /// its Quantity overwritten, not added to. An empty dt changes nothing, and RemoveEmptyRow
        /// is not called either.
        /// </summary>
        private void SetTable(System.Data.DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                // The grid is unbound while rows change and rebound at the end, so it is not
                // refreshed once per row.
                gc_Detail.DataSource = null;
                // A current sheet row is required. With none, the cast gives null and the lookup
                // of SheetID throws.
                System.Data.DataRowView dv = (System.Data.DataRowView)(this.bsMain.Current);
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // A match needs both the same SheetID and the same GCodeID. GCodeID is quoted
                    // in the filter, but SheetID is not.
                    System.Data.DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + dv["SheetID"] + " and GCodeID='" + dt.Rows[j]["GCodeID"] + "'");
                    if (drs.Length == 0)
                    {
                        System.Data.DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = dv["SheetID"];
                        // Each new row is added before the next GetMaxID call, so later rows in
                        // the same loop see it.
                        dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
                        dr["GCodeID"] = dt.Rows[j]["GCodeID"];
                        dr["GCodeCode"] = dt.Rows[j]["GCodeCode"];
                        dr["GoodsName"] = dt.Rows[j]["GoodsName"];
                        dr["GoodsCode"] = dt.Rows[j]["GoodsCode"];
                        // The size shown comes from the source GSizeCode column.
                        dr["SizeName"] = dt.Rows[j]["GSizeCode"];
                        dr["Unit"] = dt.Rows[j]["Unit"];
                        dr["Price"] = dt.Rows[j]["Price"];
                        // Picked items always start at a discount of 100, whatever the source row
                        // holds.
                        dr["Discount"] = 100;
                        dr["Quantity"] = dt.Rows[j]["Quantity"];
                        dr["ShowOrder"] = this.GetMaxID("ShowOrder", dr["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                    else
                    {
                        drs[0]["Quantity"] = dt.Rows[j]["Quantity"];
                    }
                }
                gc_Detail.DataSource = this.bsDetail;
            }
        }

        private void btn_Copy_ItemClick(object sender, System.EventArgs e)
        {
            // The copy form opens only when DataSetChange() returns anything but 2.
            if (DataSetChange() != 2)
            {
                HX.PublicModule.FormCopy frmCopy = (HX.PublicModule.FormCopy)ClientUtility.SheetManage.CreateInstance("P025.DLL", "P025.M050.F003", null);
                if (frmCopy != null)
                {
                    // The form is shown modeless, so CopySheet runs later, each time the copy form
                    // raises SheetCopyEvent.
                    frmCopy.SheetCopyEvent += new HX.PublicModule.FormCopy.SheetCopy(CopySheet);
                    frmCopy.MdiParent = ClientSys.User.ParentForm;
                    frmCopy.Show();
                }
            }
        }

        /// <summary>
        /// Builds one new sheet per source BMT_MoveSendSheet row, with its details linked back to
        /// the source, then saves everything once. Any exception discards all pending and loaded
        /// data.
        /// </summary>
        private void CopySheet(System.Data.DataSet dsTemp)
        {
            try
            {
                bool send = false;
                gc_Detail.DataSource = null;
                foreach (System.Data.DataRow drMain in dsTemp.Tables["BMT_MoveSendSheet"].Rows)
                {
                    System.Data.DataRow dr = ds.Tables[MainTableName].NewRow();
                    // The serial result must be "id,code". For example, "123,ABC" gives SheetID
                    // 123 and SheetCode ABC. A result without a comma makes sheetid[1] throw, and
                    // the catch below handles it.
                    string[] sheetid = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), this.Tables[0]).ToString().Split(',');
                    dr["SheetID"] = sheetid[0];
                    dr["SheetCode"] = sheetid[1];
                    dr["SheetDate"] = ClientSys.User.DDate;
                    // The copy starts as a new sheet: no accounting date, status 0, auditor -1,
                    // not complete, and zero totals until details are added.
                    dr["AccDate"] = System.DBNull.Value;
                    dr["PeriodDate"] = ClientSys.User.DDate;
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    dr["AuditorID"] = -1;
                    dr["AuditorName"] = "";
                    dr["SheetLocID"] = ClientSys.User.LocationID;
                    dr["StatusID"] = 0;
                    dr["LogisticsStatusID"] = 0;
                    dr["SendStorageID"] = drMain["SendStorageID"];
                    dr["SendStorageCode"] = drMain["SendStorageCode"];
                    dr["SendStorageName"] = drMain["SendStorageName"];
                    dr["ReceiveStorageID"] = drMain["ReceiveStorageID"];
                    dr["ReceiveStorageCode"] = drMain["ReceiveStorageCode"];
                    dr["ReceiveStorageName"] = drMain["ReceiveStorageName"];
                    dr["ReceiveLocID"] = drMain["ReceiveLocID"];
                    dr["ReceiveLocCode"] = drMain["ReceiveLocCode"];
                    dr["ReceiveLocName"] = drMain["ReceiveLocName"];
                    dr["SendLocID"] = drMain["SheetLocID"];
                    dr["IsTransfer"] = drMain["IsTransfer"];
                    // Only the IsTransfer of the last copied sheet survives, and it is applied to
                    // ce_Send after a successful save.
                    send = Convert.ToBoolean(dr["IsTransfer"]);
                    dr["ReasonID"] = drMain["ReasonID"];
                    dr["ReasonCode"] = drMain["ReasonCode"];
                    dr["ReasonName"] = drMain["ReasonName"];
                    dr["YourRef"] = drMain["YourRef"];
                    dr["MyRef"] = drMain["MyRef"];
                    dr["Description"] = drMain["Description"];
                    dr["Remark"] = drMain["Remark"];
                    dr["SheetPropertyID"] = (drMain["SheetPropertyID"]);
                    dr["SheetPropertyCode"] = (drMain["SheetPropertyCode"]);
                    dr["SheetPropertyName"] = (drMain["SheetPropertyName"]);
                    dr["ConfirmRemark"] = drMain["ConfirmRemark"];
                    dr["IsComplete"] = false;
                    dr["Address"] = drMain["Address"];
                    dr["Quantity"] = 0;
                    dr["Amount"] = 0;
                    // The header is added first, so the Select calls below can find it when they
                    // write its totals.
                    ds.Tables[MainTableName].Rows.Add(dr);
                    // If the source has no detail table, the headers are still copied with zero
                    // Quantity and Amount.
                    if (dsTemp.Tables.Contains("BMT_MoveSendDetail"))
                    {
                        System.Data.DataRow[] drsDetail = dsTemp.Tables["BMT_MoveSendDetail"].Select("SheetID = '" + drMain["SheetID"].ToString() + "'");
                        for (int i=0;i<drsDetail.Length;i++)
                        {
                            System.Data.DataRow drDetail = ds.Tables[DetailTableName].NewRow();
                            drDetail["SheetID"] = dr["SheetID"];
                            drDetail["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
                            drDetail["GCodeID"] = drsDetail[i]["GCodeID"];
                            drDetail["GCodeCode"] = drsDetail[i]["GCodeCode"];
                            drDetail["GoodsName"] = drsDetail[i]["GoodsName"];
                            drDetail["Unit"] = drsDetail[i]["Unit"];
                            drDetail["Price"] = drsDetail[i]["Price"];
                            drDetail["GoodsCode"] = drsDetail[i]["GoodsCode"];
                            drDetail["SizeName"] = drsDetail[i]["SizeName"];
                            drDetail["Discount"] = drsDetail[i]["Discount"];
                            drDetail["Quantity"] = drsDetail[i]["Quantity"];
                            // The Ref columns point at the source row. RefSheetID and RefDetailID
                            // come from the source detail, and RefSheetCode from the source
                            // header.
                            drDetail["RefSheetID"] = drsDetail[i]["SheetID"];
                            drDetail["RefSheetCode"] = drMain["SheetCode"];
                            drDetail["RefDetailID"] = drsDetail[i]["DetailID"];
                            drDetail["RefSheetTypeID"] = "25040";
                            drDetail["RefCount"] = 0;
                            drDetail["RefQuantity"] = 0;
                            drDetail["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
                            drDetail["CostPrice"] = drsDetail[i]["CostPrice"];
                            ds.Tables[DetailTableName].Rows.Add(drDetail);
                            // Totals are recomputed after every added row. After the last one, the
                            // header holds the sum over all details of the new sheet.
                            object qty = ds.Tables[DetailTableName].Compute("sum(Quantity)", "SheetID=" + dr["SheetID"]);
                            object amount = ds.Tables[DetailTableName].Compute("sum(Amount)", "SheetID=" + dr["SheetID"]);
                            ds.Tables[MainTableName].Select("SheetID=" + dr["SheetID"])[0]["Quantity"] = qty;
                            ds.Tables[MainTableName].Select("SheetID=" + dr["SheetID"])[0]["Amount"] = amount;
                        }
                    }
                }
                gc_Detail.DataSource = this.bsDetail;
                // The success message, SetControl and ce_Send update happen only when Save(false)
                // returns 0.
                if (Save(false) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("单据复制成功");
                    SetControl();
                    ce_Send.Checked = send;
                }
            }
            catch (System.Exception ex)
            {
                // RejectChanges followed by Clear empties the whole DataSet, including sheets
                // loaded before the copy, not only the copied rows.
                ds.RejectChanges();
                ds.Clear();
                gc_Detail.DataSource = this.bsDetail;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btn_Discount_Click(object sender, System.EventArgs e)
        {
            // Discounts can change only for a sheet with StatusID 0.
            if (this.bsMain.Current != null)
            {
                ClosePopup();
                System.Data.DataRowView dataRow = (System.Data.DataRowView)(this.bsMain.Current);
                if (dataRow != null)
                {
                    if (Convert.ToInt32(dataRow["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 disFrm = new P001.M120.F001();
                        disFrm.updateDiscountEvent += new P001.M120.F001.UpdateDiscountEvent(UpdateDiscountEvent);
                        disFrm.GroupText = "修改折扣";
                        disFrm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same discount to every detail row of the current sheet. The string is
        /// converted to the Discount column's type when it is assigned.
        /// </summary>
        private void UpdateDiscountEvent(string discount)
        {
            System.Data.DataRowView dr = (System.Data.DataRowView)bsMain.Current;
            gc_Detail.DataSource = null;
            System.Data.DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"].ToString());
            foreach (System.Data.DataRow drId in drs)
            {
                drId["Discount"] = discount;
            }
            gc_Detail.DataSource = this.bsDetail;
        }

        private void btn_Batch_Click(object sender, System.EventArgs e)
        {
            // Pending edits are saved before the import form opens. The return value is not
            // checked.
            Save(true);
            // The form receives the staged ImportMainTable rows for sheet type 25050, this
            // location and this user. frmBatch is kept in a field so the import handler can close
            // it after success.
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001",
            new object[] { da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID="
            + "25050" + " and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "25050";
                frmBatch.FileName = "MoveRequest.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                frmBatch.Show();
            }
        }

        /// <summary>
        /// The import needs all seven expected column headers. Otherwise it only shows the
        /// structure error.
        /// </summary>
        private void BatchImportEvent(System.Data.DataTable dt)
        {
            int i = 0;
            try
            {
                if ((dt.Columns.Contains("移库原因"))
                    && (dt.Columns.Contains("发出仓"))
                    && (dt.Columns.Contains("接收仓"))
                    && (dt.Columns.Contains("备注"))
                    && (dt.Columns.Contains("款号"))
                    && (dt.Columns.Contains("尺码"))
                    && (dt.Columns.Contains("数量"))
                    )
                {
                    // PositionChanged is detached while ds is cleared and merged, and the finally
                    // block reattaches it.
                    bsMain.PositionChanged -= new EventHandler(this.bsMain_PositionChanged);
                    gc_Detail.DataSource = null;
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        // One import header per receiving storage. The header is added before the
                        // next row is checked, so later rows for the same storage reuse it, and
                        // its send storage and reason come from the first such row.
                        if (dsImport.Tables[ImportMainTableName].Select("ReceiveStoCode='" + dr["接收仓"].ToString() + "'").Length == 0)
                        {
                            string[] sheetCode = CreateSheetCode();
                            int sheetID = Convert.ToInt32(sheetCode[0]);
                            long sheetCode1 = Convert.ToInt64(sheetCode[1]);
                            System.Data.DataRow drM = dsImport.Tables[ImportMainTableName].NewRow();
                            drM["SheetID"] = sheetID;
                            drM["SheetCode"] = sheetCode1;
                            drM["SheetTypeID"] = "25050";
                            drM["ReceiveStoCode"] = dr["接收仓"].ToString();
                            drM["StoCode"] = dr["发出仓"].ToString();
                            drM["ReasonCode"] = dr["移库原因"].ToString();
                            drM["MonthCode"] = "";
                            drM["SAPCode"] = "";
                            drM["SaleType"] = "";
                            drM["LocID"] = ClientSys.User.LocationID;
                            drM["UserID"] = ClientSys.User.UserID;
                            dsImport.Tables[ImportMainTableName].Rows.Add(drM);
                        }
                    }
                    System.Data.DataRowView dvCurrent = (System.Data.DataRowView)bsMain.Current;
                    // This loops over every row now in the import main table, not only the ones
                    // added above.
                    foreach (System.Data.DataRow dr in dsImport.Tables[ImportMainTableName].Rows)
                    {
                        // DetailID and ShowOrder restart for each header. For example, three rows
                        // for one storage get 1, 2 and 3, and the next storage starts again at 1.
                        int detailOrder = 0;
                        int detailShow = 0;
                        System.Data.DataRow[] drs = dt.Select("接收仓='" + dr["ReceiveStoCode"].ToString() + "'");
                        foreach (System.Data.DataRow drR in drs)
                        {
                            detailOrder++;
                            detailShow++;
                            System.Data.DataRow drD = dsImport.Tables[ImportDetailTableName].NewRow();
                            drD["SheetTypeID"] = 25050;
                            drD["SheetID"] = dr["SheetID"];
                            drD["DetailID"] = detailOrder;
                            // Style and size are joined with a hyphen. For example, A100 and M
                            // give "A100-M".
                            drD["GCodeCode"] = drR["款号"].ToString() + "-" + drR["尺码"].ToString();
                            drD["Discount"] = 100;
                            drD["Quantity"] = drR["数量"].ToString();
                            drD["ShowOrder"] = detailShow;
                            drD["LocID"] = ClientSys.User.LocationID;
                            drD["UserID"] = ClientSys.User.UserID;
                            dsImport.Tables[ImportDetailTableName].Rows.Add(drD);
                        }
                    }
                    if (SaveDataByImport())
                    {
                        try
                        {
                            System.Data.DataSet dsResult = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_MoveReceiveDetail_BatchImport]",
                               "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                               ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID);
                            System.Windows.Forms.MessageBox.Show("导入成功");
                            // The tables are renamed before Merge so their rows land in the form's
                            // main and detail tables, which Merge matches by name.
                            dsResult.Tables[0].TableName = MainTableName;
                            dsResult.Tables[1].TableName = DetailTableName;
                            // The result of the procedure replaces everything loaded before,
                            // rather than adding to it.
                            ds.Clear();
                            ds.Merge(dsResult);
                            frmBatch.Close();
                        }
                        catch (System.Exception e1)
                        {
                            // Removes this user's staged rows for sheet type 25050 at this
                            // location, details first, so a later import does not pick them up.
                            // Both DELETE statements go in one command string.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where   "
                            + "SheetTypeID=" + 25050 + " and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID
                            + "  "
                            + "delete from " + ImportMainTableName + " where SheetTypeID=" + 25050 + " and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            System.Windows.Forms.MessageBox.Show(e1.Message);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("导入文件结构错误,请核对重新导入！");
                }
            }
            catch
            {
                BatchRollBacks(i == 0 ? i + 1 : i);
            }
            finally
            {
                gc_Detail.DataSource = this.bsDetail;
                bsMain.PositionChanged += new EventHandler(this.bsMain_PositionChanged);
            }
        }


        /// <summary>
        /// Clears the whole DataSet before reporting the given row number.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            System.Windows.Forms.MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        private void btn_ClearStyle_Click(object sender, System.EventArgs e)
        {
            ClearStyle();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ExportDetailToExcel(gv_Detail, "25050");
        }

        private void ce_Send_Click(object sender, System.EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                System.Data.DataRowView dvCurrent = this.bsMain.Current as System.Data.DataRowView;
                // Acts only when the permission check passes, option 1010 equals "y" in any case,
                // and the sheet has StatusID 0.
                if (ClientUtility.PermissionManage.Permission("25050021", false) == true
                    && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y"
                    && dvCurrent["StatusID"].ToString() == "0"
                    )
                {
                    // When checked, the receiving location is fixed to the user's own and cannot
                    // be edited.
                    this.pceb_ReceiveLoc.Properties.ReadOnly = ce_Send.Checked;
                    if (ce_Send.Checked == false)
                    {
                        // The receive storage list is limited to storages of the selected
                        // receiving location. Users who are not IsSys are further limited to their
                        // own storages. The filter is built before that location is cleared below.
                        string strWhere = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID="
                        + this.pceb_ReceiveLoc.ValueList["ReceiveLocID"] + ")";
                        if (!ClientSys.User.IsSys)
                        {
                            strWhere = strWhere + " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + ClientSys.User.UserID + ")";
                        }
                        pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + dvCurrent["ToStoType"] + strWhere;
                        pceb_ReceiveStorageName.IsQuery = true;
                        pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.戎式店网络;
                        pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.戎式店;
                        // In this mode the send list also requires IsOut = 1.
                        pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + dvCurrent["FromStoType"] + " and FOT_Storage.IsOut = 1";
                        dvCurrent["ReceiveLocID"] = -1;
                        dvCurrent["ReceiveLocCode"] = "";
                        dvCurrent["ReceiveLocName"] = "";
                        txt_ReceiveLocName.Text = "";
                    }
                    else
                    {
                        // The receiving location is forced to the logged-in user's location.
                        dvCurrent["ReceiveLocID"] = ClientSys.User.LocationID;
                        dvCurrent["ReceiveLocCode"] = ClientSys.User.LocationCode;
                        dvCurrent["ReceiveLocName"] = ClientSys.User.LocationShortName;
                        txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
                        pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + dvCurrent["ToStoType"];
                        pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.仓库;
                        pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.戎式店;
                        pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + dvCurrent["FromStoType"];
                    }
                    // Both storage choices are reset to -1 with empty text, because the new
                    // filters may no longer contain them.
                    dvCurrent["ReceiveStorageID"] = -1;
                    dvCurrent["ReceiveStorageCode"] = "";
                    dvCurrent["ReceiveStorageName"] = "";
                    pceb_ReceiveStorageName.Text = "";
                    txt_ReceiveStorageName.Text = "";
                    dvCurrent["SendStorageID"] = -1;
                    dvCurrent["SendStorageCode"] = "";
                    dvCurrent["SendStorageName"] = "";
                    pceb_SendStorageName.Text = "";
                    txt_SendStorageName.Text = "";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
