/*
 * Handles the actions of a sheet form whose header rows come through bsMain and whose detail lines
 * sit in ds under DetailTableName, filtered by SheetID. CheckData adjusts the current sheet before
 * the base check: it sets IsTransfer, merges lines that repeat a GCodeID, and applies a transfer
 * discount. The button handlers change StatusID or LogisticsStatusID on the current header, log
 * the step through AddEvent, and persist it through Save(false), whose int result decides whether
 * to reload the header or reject the main-table changes. Detail edits detach gc_Detail while rows
 * change and rebind it to bsDetail afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using HX.PublicModule;
using RemotingUtility;
using ClientSys;
using ClientUtility;

namespace P025.M040
{
    public partial class F001:HX.PublicModule.FormBase
    {
        /// <summary>
        /// Returns false only when an exception is caught. The base check is reached after the
        /// adjustments, or earlier when every line already carries the discount. Every path, the
        /// early returns included, passes through the finally block that rebinds the grid.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                #region 调拨判断
                // This stays null when there is no current header row. Later steps read it without
                // checking.
                DataRowView dr = null;
                if (bsMain.Current != null)
                {
                    dr = bsMain.Current as DataRowView;

                    // IsTransfer is true only when a receiving location is set and differs from
                    // the sheet's own location. Example: ReceiveLocID 3 with SheetLocID 5 gives
                    // true, 3 with 3 gives false, and -1 gives false whatever SheetLocID is.
                    if (dr["ReceiveLocID"].ToString() != "-1")  //只要发出不等于-1,不管接收组织是否等于-1
                    {
                        dr["IsTransfer"] = !(dr["ReceiveLocID"].ToString() == dr["SheetLocID"].ToString());   //调拨判断
                    }
                    else
                    {
                        dr["IsTransfer"] = false;
                    }
                }
                #endregion
                #region 判断是否有重复数据
                // The whole duplicate step is skipped when ds is null, and the discount step still
                // runs.
                if (ds != null)
                {
                    DataSet newDataset = new DataSet();

                    // This copies only the current sheet's detail rows into a separate DataSet.
                    // The duplicate merge works on the copy, and the copy is merged back
                    // afterwards. dr is null when there is no current row, so this line throws and
                    // the catch reports it and stops the save.
                    newDataset.Merge(ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]));        //将of单的数据copy到新表

                    // Merging an empty row array creates no table, so a sheet with no detail lines
                    // returns true here. That skips the discount step and the base check.
                    if (newDataset.Tables.Count == 0) return true;

                    DataTable dtDetail = newDataset.Tables[0];      //copy表
                    // The distinct view keeps one row per GCodeID. Comparing its row count with
                    // the full count shows whether any product repeats.
                    DataTable dtDistinctDetail = dtDetail.DefaultView.ToTable(true, new string[] { "GCodeID" });    //过滤出相同商品的数据
                    int dCount = dtDetail.Rows.Count;
                    int distCount = dtDistinctDetail.Rows.Count;

                    string repeatSeq = "";      //false的序列号
                    string repeatGoodsID = "";  //false的商品ID

                    // Example: lines with GCodeID 5 (qty 2), 5 (qty 3) and 7 (qty 1) give dCount 3
                    // and distCount 2, so the merge runs.
                    if (dCount - distCount != 0)//如果有重复的,就将false的商品进行重新分组
                    {
                        //判断是否存在重复的商品,有重复则合并商品,不重复就过帐
                        for (int i = 0; i < dCount; i++)
                        {
                            //判断是否为true = 有没重复
                            string strcount = dtDetail.Compute("count(GCodeID)", "GCodeID=" + dtDetail.Rows[i]["GCodeID"]).ToString();
                            // Compute returns the number of lines sharing this row's GCodeID. Any
                            // value other than "1" marks the row as a repeat, so every copy of a
                            // repeated product is listed, the first one included.
                            if (strcount != "1")
                            {
                                // Each repeated row adds its ShowOrder, so with ShowOrder 1 and 2
                                // the message reads 1、2、 and lists every offending line.
                                repeatSeq = repeatSeq + dtDetail.Rows[i]["ShowOrder"].ToString() + "、";
                                // The commas around the ID are part of the search so that one ID is
                                // not matched inside a longer ID that ends with it.
                                if (!("," + repeatGoodsID).Contains("," + dtDetail.Rows[i]["GCodeID"] + ","))
                                {
                                    repeatGoodsID = repeatGoodsID + dtDetail.Rows[i]["GCodeID"].ToString() + ",";
                                }
                            }
                        }

                        MessageBox.Show("序号为" + repeatSeq + "的商品重复,系统将自动合并！");

                        // The trailing comma is trimmed before splitting, so "5,12," becomes the
                        // two IDs 5 and 12 and no empty entry.
                        string[] arrrepeatGoodsID = repeatGoodsID.Trim(',').Split(',');

                        for (int i = 0; i < arrrepeatGoodsID.Length; i++)//将所有重复的商品进行分组
                        {
                            // The sum covers every line of that product in the copy. In the
                            // example, GCodeID 5 sums to 5.
                            object objSum = dtDetail.Compute("sum(quantity)", "GCodeID=" + arrrepeatGoodsID[i]);

                            DataRow[] rows = dtDetail.Select("GCodeID=" + arrrepeatGoodsID[i]);			//定位到详细数据
                            for (int j = 0; j < rows.Length; j++)								//循环重复的m行
                            {
                                // Only the first matching row survives and carries the total. The
                                // other rows get the same total and are then marked deleted, so
                                // after the merge one line of quantity 5 remains for product 5.
                                if (j == 0)					//detail表的第i行保留					
                                {
                                    rows[j]["Quantity"] = objSum;
                                }
                                else
                                {
                                    rows[j]["Quantity"] = objSum;
                                    rows[j].Delete();
                                }
                            }
                        }

                        // This removes the current sheet's rows from the detail table and replaces
                        // them with the merged copy. Rows of other sheets stay in ds.
                        foreach (DataRow oldRow in ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]))
                        {
                            // Rows.Remove drops the rows outright instead of marking them deleted.
                            // Only the rows from the merged copy then represent this sheet.
                            ds.Tables[DetailTableName].Rows.Remove(oldRow);
                        }
                        // Merging the copy back brings in the surviving rows with their summed
                        // quantities, together with the rows marked deleted in the loop above.
                        ds.Merge(newDataset);
                        //强制将detail表的信息显示出来
                        DataRow first = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"])[0];
                        // Writing the first column back to itself changes no data. It raises the
                        // row's change events so that bound views pick up the merged lines.
                        first[0] = first[0];
                    }
                }
                #endregion
                #region 调拨折扣判断
                // The string comparison depends on the boolean IsTransfer value set at the start
                // of this method.
                if(dr["IsTransfer"].ToString()=="True")
                {
                    // Transfer discount is looked up by the receiving location. A returned value
                    // of 100 means no discount applies, and the lines are left untouched.
                    // Convert.ToDecimal throws on a non-numeric result; the catch below then
                    // reports it and stops the save.
                    string discount=GetDisBookTransfer.GetDiscount(da,dr["ReceiveLocID"].ToString());

                    if(Convert.ToDecimal(discount)!=100)
                    {
                        // The grid is detached while discounts are written. The finally block
                        // rebinds it on every path.
                        gc_Detail.DataSource=null;
                        // The discount string goes into the filter unchanged, so this counts the
                        // sheet's lines that already carry exactly that discount.
                        int icount=(ds.Tables[DetailTableName].Select("SheetID="+dr["SheetID"]+" and Discount="+discount)).Length;
                        
                        // When the count equals the sheet's total number of lines, every line
                        // already has the discount and nothing is written.
                        if(icount==(ds.Tables[DetailTableName].Select("SheetID="+dr["SheetID"])).Length)//判断是否需要修改
                        {
                            // This early return still passes through finally, so the grid is
                            // rebound before the base check runs.
                            return base.CheckData();
                        }
                        DataRow drow;
                        foreach(DataRow DR in ds.Tables[DetailTableName].Select("SheetID="+dr["SheetID"]))
                        {
                            drow = DR;
                            drow["Discount"]=discount;
                        }
                    }
                }
                #endregion

            }
            catch (Exception ex){
                // Any failure in the checks above is shown to the user, and false stops the save.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // This rebinds gc_Detail to bsDetail after every outcome, including paths where it
                // was never detached.
                gc_Detail.DataSource=bsDetail;
            }
            
            // The base check runs after these adjustments. A failure above returns false
            // before it. The early return at the discount step runs it too.
            return base.CheckData();
        }

        /// <summary>
        /// Persists only when the current sheet has StatusID 0: it logs event type 1 and then calls
        /// Save(false). A sheet in any other status, or no current row, still returns true without
        /// saving.
        /// </summary>
        public override bool Save()
        {

            try
            {
                if(bsMain.Current!=null)
                {
                    DataRowView dr=(DataRowView)bsMain.Current;
                    if(Convert.ToInt32(dr["StatusID"].ToString())==0)			//可修改任何信息
                    {	
                        AddEvent("25040","调拨发出单",	dr["SheetID"].ToString(),
                            dr["SheetCode"].ToString(),1,"");
                        // The int result of Save(false) is ignored here. Only an exception, which
                        // the catch turns into false, changes the return value.
                        Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }

            // The 3PL buttons call this parameterless Save, so their edits go through the same
            // status-0 gate and event log.
            return true;
        }

        #region 过帐
        /// <summary>
        /// Posting moves StatusID from 0 to 4 after the user confirms and CheckOK passes. Sheets in
        /// any other status are left as they are.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;

            DataRowView drSelect=(DataRowView)bsMain.Current;
            DialogResult result=MessageBox.Show("您确认单据过帐吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
            if(result==DialogResult.OK)
            {
                if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)			//可修改任何信息
                {	//检验单据多个合格后,对单据过帐
                    if(CheckOK())
                    {
                        // The first save persists pending edits before the event is logged. The
                        // header changes below are then saved in a separate second call.
                        Save(false);
                        AddEvent("25040","调拨发出单",drSelect["SheetID"].ToString(),
                            drSelect["SheetCode"].ToString(),2,"");
                        // The status and auditor fields are written to the bound row and reach
                        // storage only through the Save(false) that follows.
                        drSelect["StatusID"]=4;
                        drSelect["AuditorID"]=User.UserID;
                        drSelect["AuditorName"]=User.UserName;
                        // A result of 0 reloads the header from storage. A result of 2 rejects the
                        // pending main-table changes, which undoes the status and auditor edits
                        // above.
                        int i=Save(false);
                        if(i==0)
                        {
                            ReadHeader_Refurbish(drSelect["SheetID"].ToString());		
                        }
                        else if(i==2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 审核3PL出库单
        /// </summary>
        /// <param name="sender">IN：启动事件对象</param>
        /// <param name="e">IN：事件参数</param>
        private void btn_3PLOK_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();
            
            DataRowView drSelect=bsMain.Current as DataRowView;
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)			//可修改任何信息
            {
                // Sets the logistics status to 6, one of the two values CheckOK accepts when the
                // 3PL option is on, and saves through the status-0 gate in Save.
                drSelect["LogisticsStatusID"]=6;
                Save();
            }
        }

        private void btn_3PL_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();

            DataRowView drSelect=bsMain.Current as DataRowView;
            // Sending to 3PL is allowed only for an editable sheet whose logistics status is 0 or
            // 4. It then becomes 1.
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0&&(drSelect["LogisticsStatusID"].ToString()=="0"||drSelect["LogisticsStatusID"].ToString()=="4"))			//可修改任何信息
            {
                drSelect["LogisticsStatusID"]=1;
                Save();

                // The dataset is built from the current header row after the save above, so it
                // sees the new logistics status.
                DataSet dsXML=ClientUtility.XML3PL.Add3PLXMLSheet_Move_DataSet(da,drSelect,"BMT_MoveSendSheet_3PL");
                
                this.ReadHeader_Refurbish(drSelect["SheetID"].ToString());
                SetControl();
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Search reloads only the current sheet's header by its SheetID. With no current row it
        /// does nothing.
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current == null) return;
            DataRowView drSelect=bsMain.Current as DataRowView;

            ReadHeader_Refurbish(drSelect["SheetID"].ToString());
        }
        #endregion

        #region 3PL未发送
        private void btn_Init3PL_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();
            DataRowView drSelect=bsMain.Current as DataRowView;
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)			//可修改任何信息
            {
                //检测分录数据信息，如果分录数据更改后,可更新第三方物流数据信息
                ReadHeader_Refurbish(drSelect["SheetID"].ToString());
                // drSelect is read again after the reload so that the reset to 0 is written to the
                // row that is current now.
                drSelect=bsMain.Current as DataRowView;
                drSelect["LogisticsStatusID"]=0;
                Save();
                SetControl();
            }

        }
        #endregion

        #region 检查表头表体的数据完整性
        /// <summary>
        /// Checks the current sheet before posting and stops at the first problem, showing one
        /// message. The order is: both storages and the reason, then the 3PL status, then that
        /// details exist, then each detail line. The -1 comparisons throw when a field is not
        /// numeric.
        /// </summary>
        private bool CheckOK()
        {
            DataRowView drSelect=(DataRowView)bsMain.Current;
            if(Convert.ToInt32(drSelect["SendStorageID"].ToString())==-1)				//发货仓库是否有选择
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }

            if(Convert.ToInt32(drSelect["ReceiveStorageID"].ToString())==-1)			//接收仓库是否有选择
            {
                MessageBox.Show("未选择接收仓库");
                return false;
            }

            if(Convert.ToInt32(drSelect["ReasonID"].ToString())==-1)					//移库原因是否有选择
            {
                MessageBox.Show("未选择移库原因");
                return false;
            }

            #region 第三方物流认定
            // GetStoBy3PL returns the storage's Is3PL value as text, or "-1" when it cannot be
            // read. Only the text "True" turns on the 3PL rule.
            string sto3PL=GetStoBy3PL(drSelect["SendStorageID"].ToString());			//判断当前仓库是否是第三方物流
            if(sto3PL=="True")
            {
                // The 3PL status rule applies only when this system option, trimmed and
                // lowercased, equals "y". With any other value a 3PL storage posts freely.
                string sto3PLState=ClientUtility.SysOptionManage.GetStringOption("1007");

                if(sto3PLState.Trim().ToLower()=="y")									
                {
                    // Only logistics status 5 or 6 may be posted from a 3PL storage while the
                    // option is on.
                    if(drSelect["LogisticsStatusID"].ToString()!="6" && drSelect["LogisticsStatusID"].ToString()!="5")
                    {
                        MessageBox.Show("3PL状态必须为 有/无差异收发货");
                        return false;
                    }
                }
            }
            #endregion

            // bsDetail.Count is the number of detail rows visible through the binding, so an empty
            // sheet is rejected before the line check.
            if(bsDetail.Count==0)														//表体的条目是否有数据
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // A line counts as incomplete when no product is chosen (GCodeID -1) or its quantity
            // is zero or negative.
            string selectStr="SheetID = '"+drSelect["SheetID"].ToString()+
                "' and (GCodeID = '-1' or Quantity <= 0)";
            DataRow[] rows=ds.Tables[DetailTableName].Select(selectStr);
            if(rows.Length>0)
            {
                // Only the first incomplete line's ShowOrder is reported, even when several fail.
                MessageBox.Show("序号为["+rows[0]["ShowOrder"]+"]的条目信息不全，请检查:\r\n" +
                    "商品（必选）\r\n数量（大于零）\r\n");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the Is3PL value for a storage ID, or "-1" when the ID is not an integer or the
        /// lookup throws. Parsing into an int first means only a number is placed into the query
        /// text.
        /// </summary>
        string GetStoBy3PL(string stoID)
        {
            try
            {
                int sto;
                if (int.TryParse(stoID, out sto))
                {
                    return da.GetFieldValue(ClientSys.User.HostName,"select Is3PL from FOT_Storage where StoID="+sto).ToString();
                }
            }
            catch
            {
            }
            // This is reached both when parsing fails and when the query throws.
            return "-1";
        }
        #endregion

        #region 撤消审核
        /// <summary>
        /// Undoing a post is allowed only from StatusID 1 and sets status 5. A result of 0 reloads
        /// the header with ReadHeader rather than ReadHeader_Refurbish, and a result of 2 rejects
        /// the main-table changes.
        /// </summary>
        private void btn_UndoOK_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;

            DataRowView drSelect=(DataRowView)bsMain.Current;
            DialogResult result=MessageBox.Show("您确认撤消过帐吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
            if(result==DialogResult.OK)
            {
                if(Convert.ToInt32(drSelect["StatusID"].ToString())==1)			//可修改任何信息
                {	
                    this.AddEvent("25040","调拨发出单",	drSelect["SheetID"].ToString(),
                        drSelect["SheetCode"].ToString(),3,"");
                    drSelect["StatusID"]=5;
                    drSelect["AuditorID"]=User.UserID;
                    drSelect["AuditorName"]=User.UserName;
                    int i=Save(false);
                    if(i==0)
                    {
                        ReadHeader(drSelect["SheetID"].ToString());		//刷新表头信息
                    }
                    else if(i==2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }
        #endregion

        #region 取消审核
        /// <summary>
        /// Cancelling is allowed only from StatusID 0 and sets status 2. Event type 4 is logged
        /// before the save, so it is recorded even when the save result is 2 and the change is
        /// rejected.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;

            DataRowView drSelect=(DataRowView)bsMain.Current;
            DialogResult result=MessageBox.Show("您确认取消单据吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
            if(result==DialogResult.OK)
            {
                if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)				//可修改任何信息
                {
                    this.AddEvent("25040","调拨发出单",	drSelect["SheetID"].ToString(),
                        drSelect["SheetCode"].ToString(),4,"");
                    drSelect["StatusID"]=2;
                    drSelect["AuditorID"]=User.UserID;
                    drSelect["AuditorName"]=User.UserName;
                    int i=Save(false);
                    if(i==2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                    else if(i==0)
                    {
                        ReadHeader_Refurbish(drSelect["SheetID"].ToString());
                    }
                }
            }
        }
        #endregion

        #region 撤消取消
        /// <summary>
        /// Undoing a cancel is allowed only from StatusID 2 and returns the sheet to 0. A result of
        /// 2 rejects the change, but no header reload happens on success.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;

            DataRowView drSelect=(DataRowView)bsMain.Current;
            DialogResult result=MessageBox.Show("您确认撤消取消吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
            if(result==DialogResult.OK)
            {
                if(Convert.ToInt32(drSelect["StatusID"].ToString())==2)					//状态为取消可撤消
                {
                    this.AddEvent("25040","调拨发出单",	drSelect["SheetID"].ToString(),
                        drSelect["SheetCode"].ToString(),5,"");
                    drSelect["StatusID"]=0;
                    drSelect["AuditorID"]=User.UserID;
                    drSelect["AuditorName"]=User.UserName;
                    int i=Save(false);
                    if(i==2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }
        #endregion

        #region 选入货号
        /// <summary>
        /// Opens the product search for an editable sheet. The chosen rows come back through
        /// SetSendFromGoodsTable.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            DataRowView drSelect = (DataRowView)bsMain.Current;
            if (Convert.ToInt32(drSelect["StatusID"].ToString()) == 0)
            {
                P001.M030.SearchManage sm = new P001.M030.SearchManage();
                sm.PopupTypeStyle =P001.M030.PopupFormType.发货货号;
                sm.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromGoodsTable);
                sm.ShowSearchForm();
            }
        }
        #region 发货货号
        /// <summary>
        /// Adds one detail line for each returned product whose GCodeID is not already on this
        /// sheet, so picking the same product again adds nothing. New lines start with discount 100
        /// and quantity 0.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                // Placeholder lines with GCodeID -1 are removed before the new products are added.
                RemoveEmptyRow();

                DataRowView drSelect = (DataRowView)bsMain.Current;

                gc_Detail.DataSource = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string GCodeID = dt.Rows[i]["GCodeID"].ToString();
                    // This lookup is limited to the current sheet, so the same product may still
                    // appear on other sheets in ds.
                    DataRow[] drr = ds.Tables[DetailTableName].Select("SheetID='" + drSelect["SheetID"] + "' and GCodeID = '" + GCodeID + "'");
                    if (drr.Length == 0)
                    {
                        DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drSelect["SheetID"];
                        // DetailID and ShowOrder come from GetMaxID for this sheet, called before
                        // the new row is added to the table.
                        dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
                        dr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        dr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        dr["SizeName"] = dt.Rows[i]["GSName"];
                        dr["Unit"] = dt.Rows[i]["Unit"];
                        dr["Price"] = dt.Rows[i]["Price"];
                        dr["Discount"] = 100;
                        dr["Quantity"] = 0;
                        dr["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }
        #endregion
        #endregion

        #region 选入商品
        /// <summary>
        /// Builds a map of column names (ENName to CHName) from the report template rows with ID
        /// 25040. It then opens the import form with the saved ImportTable rows for this sheet
        /// type, location and user.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            MyHashTable mh = new MyHashTable();
            DataRow[] dr1 = User.DSReportTemplate.Tables[1].Select("ID='25040'");
            for (int i = 0; i < dr1.Length; i++)
            {
                DataRow dr2 = dr1[i];
                mh.Add(dr2["ENName"].ToString(), dr2["CHName"]);
            }

            // The form is kept in frm so that importEvent can close it after a successful import.
            frm = (P001.M070.F001)SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { mh, da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25040 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0] });
            if (frm != null)
            {
                frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                frm.MdiParent = User.ParentForm;
                frm.Show();
            }
        }

        /// <summary>
        /// Stages each imported row in dsImport, saves the staging table, then runs the import
        /// procedure and replaces the whole content of ds with its two result tables. The
        /// PositionChanged handler is detached during the import and attached again exactly once in
        /// finally.
        /// </summary>
        private void importEvent(System.Data.DataTable dt)
        {
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drvSelect = (DataRowView)bsMain.Current;
                    string SheetID = drvSelect["SheetID"].ToString();

                    gc_Detail.DataSource = null;
                    // Both counters start one below GetMaxID and are raised before use. Example:
                    // GetMaxID returns 8, so three imported rows get 8, 9 and 10.
                    int g = GetMaxID("DetailID", SheetID) - 1;

                    int s = GetMaxID("ShowOrder", SheetID) - 1;

                    foreach (DataRow dr in dt.Rows)
                    {
                        g++;
                        s++;

                        DataRow dr2 = dsImport.Tables[ImportDetailTableName].NewRow();

                        dr2["SheetTypeID"] = 25040;
                        dr2["SheetID"] = SheetID;
                        dr2["DetailID"] = g;
                        // The code key is composed as GoodsCode, a hyphen, and SizeName.
                        dr2["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        if (dt.Columns.Contains("Discount"))
                        {
                            // An empty Discount becomes 100 and an empty Quantity becomes 0. A
                            // missing column gives the same defaults.
                            dr2["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else
                        {
                            dr2["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity"))
                        {
                            dr2["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else
                        {
                            dr2["Quantity"] = 0;
                        }
                        dr2["LocID"] = User.LocationID;
                        dr2["UserID"] = User.UserID;
                        dr2["ShowOrder"] = s;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(dr2);
                        rows++;
                    }
                    // The procedure runs only after the staging rows are saved. If the save
                    // returns false, nothing else happens and no message is shown.
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // The same User.DDate is passed as both the sheet date and the period
                            // date.
                            DataSet dsReturn = da.ExecuteSPByOutput(User.HostName, "[BMT_MoveSendDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", User.DDate, User.DDate, User.UserID, User.LocationID);

                            MessageBox.Show("导入成功");
                            dsReturn.Tables[0].TableName = MainTableName;
                            dsReturn.Tables[1].TableName = DetailTableName;
                            // ds is cleared before the merge, so header and detail rows of every
                            // sheet are replaced by the procedure's result.
                            ds.Clear();
                            ds.Merge(dsReturn);
                            frm.Close();
                        }
                        catch (Exception error)
                        {
                            // On a procedure failure, the staged import rows for this sheet type,
                            // location and user are deleted so that a later import starts from an
                            // empty staging table.
                            da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25040 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                            MessageBox.Show(error.Message);
                        }
                    }
                }
            }
            catch
            {
                // rows counts the staged rows added before the failure. Example: a failure before
                // any row was staged reports row 1, and a failure after three rows reports 3.
                RollBack(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                // Removing before adding leaves exactly one subscription, even though the handler
                // was already removed at the start.
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Rejects all pending changes in the detail table, not only those of the current sheet,
        /// and reports the given row number.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 重新分配序号
        /// <summary>
        /// Opens the renumbering dialog only for an editable sheet with at least one detail line.
        /// The dialog works on bsDetail and writes the ShowOrder column.
        /// </summary>
        private void btn_ResetNO_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();
            DataRowView drSelect=(DataRowView)bsMain.Current;
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0				//可修改任何信息
                &&bsDetail.Count>0)												//明细条目要大于零
            {
                // The keys are the columns offered for ordering, and the values are their display
                // captions.
                Hashtable htOrderByField=new Hashtable();
                htOrderByField.Add("GoodsCode","款号");
                htOrderByField.Add("SizeName","尺码");
                P001.M110.F001 frm=new P001.M110.F001(bsDetail,htOrderByField,"ShowOrder");
                frm.ShowDialog();
            }
        }
        #endregion

        #region 删除数量为零的条目
        /// <summary>
        /// Marks every line of the current sheet with quantity exactly 0 as deleted. Negative
        /// quantities are kept.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();

            DataRowView drSelect=(DataRowView)bsMain.Current;
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)					//可修改任何信息
            {
                gc_Detail.DataSource=null;
                DataRow[] rows=ds.Tables[DetailTableName].Select("SheetID ='"+drSelect["SheetID"].ToString()+"' and Quantity = 0");
                for(int i=0;i<rows.Length;i++)
                {
                    rows[i].Delete();											//删除条目
                }
                gc_Detail.DataSource=bsDetail;
            }
        }
        #endregion

        #region 查看单据事件
        /// <summary>
        /// Opens the event log form for this sheet type and SheetID. SheetID must parse as an
        /// integer, or the conversion throws.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();
            DataRowView drSelect=(DataRowView)bsMain.Current;
            object[] objA=new object[]{"25040","调拨发出",Convert.ToInt32(drSelect["SheetID"].ToString()),drSelect["SheetCode"].ToString()};
            P001.M050.F001 frm=(P001.M050.F001)SheetManage.CreateInstance("P001.DLL","P001.M050.F001",objA);
            if(frm!=null)
            {
                frm.MdiParent=User.ParentForm;
                frm.Show();
            }
        }
        #endregion

        #region 查看单据错误
        private void btn_ViewError_Click(object sender, System.EventArgs e)
        {
            ClosePopup();
        }
        #endregion

        #region 单据追查
        /// <summary>
        /// Tracking opens only for a sheet with a positive SheetID. The popup is closed either way.
        /// </summary>
        private void btn_Tracking_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            DataRowView drSelect=(DataRowView)bsMain.Current;
            if(Convert.ToInt32(drSelect["SheetID"].ToString())>0)
            {
                object[] objA=new object[]{"Track_MoveSend",Convert.ToInt32(drSelect["SheetID"].ToString())};
                Form frm=SheetManage.CreateInstance("P001.DLL","P001.M150.F001",objA);
                frm.MdiParent=User.ParentForm;
                frm.Show();
            }
            ClosePopup();
        }
        #endregion

        #region 选入仓库
        /// <summary>
        /// Opens the storage search for an editable sheet. The chosen rows come back through
        /// SetSendFromStorageTable.
        /// </summary>
        private void btn_SendFromSto_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            ClosePopup();
            DataRowView drSelect=(DataRowView)bsMain.Current;
            if(Convert.ToInt32(drSelect["StatusID"].ToString())==0)
            {
                P001.M030.SearchManage sm=new P001.M030.SearchManage();
                sm.PopupTypeStyle=P001.M030.PopupFormType.发货仓库;
                sm.SendSearchEvent+=new P001.M030.SearchManage.SearchEvent(SetSendFromStorageTable);
                sm.ShowSearchForm();
            }
        }

        #region 发货仓库
        /// <summary>
        /// Works like SetSendFromGoodsTable. One difference is that the quantity is taken from the
        /// returned row instead of starting at 0.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                DataRowView drSelect=(DataRowView)bsMain.Current;
                for(int i=0;i<dt.Rows.Count;i++)
                {
                    string GCodeID=dt.Rows[i]["GCodeID"].ToString();
                    // Products already on the current sheet are skipped, so the existing line
                    // keeps its quantity.
                    DataRow[] drr=ds.Tables[DetailTableName].Select("SheetID='"+drSelect["SheetID"]+"' and GCodeID = '"+GCodeID+"'");
                    if(drr.Length==0)
                    {
                        DataRow dr=ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"]=drSelect["SheetID"];
                        dr["DetailID"]=GetMaxID("DetailID",drSelect["SheetID"].ToString());
                        dr["GCodeID"]=dt.Rows[i]["GCodeID"];
                        dr["GCodeCode"]=dt.Rows[i]["GCodeCode"];
                        dr["GoodsName"]=dt.Rows[i]["GoodsName"];
                        dr["GoodsCode"]=dt.Rows[i]["GoodsName"];
                        dr["SizeName"]=dt.Rows[i]["GSName"];
                        dr["Unit"]=dt.Rows[i]["Unit"];
                        dr["Price"]=dt.Rows[i]["Price"];
                        dr["Discount"]=100;
                        dr["Quantity"] = dt.Rows[i]["Quantity"];
                        dr["ShowOrder"]=GetMaxID("ShowOrder",drSelect["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                }
                gc_Detail.DataSource=bsDetail;
            }
        }
        #endregion
        #endregion

        #region 报表事件
        private void btn_Report_Click(object sender, System.EventArgs e)
        {
            ClosePopup();
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// After confirmation, deletes every detail line of an editable sheet and saves at once.
        /// The popup closes whether or not anything was cleared.
        /// </summary>
        private void btn_Clear_Click(object sender, System.EventArgs e)
        {
            DialogResult result=MessageBox.Show("您确认清除数据吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
            if(result==DialogResult.OK)
            {
                DataRowView drSelect=bsMain.Current as DataRowView;
                if(drSelect!=null)
                {
                    if(drSelect["StatusID"].ToString()=="0")
                    {
                        gc_Detail.DataSource=null;
                        DataRow []rows=ds.Tables[DetailTableName].Select("SheetID="+drSelect["SheetID"]);
                        for(int i=0;i<rows.Length;i++)
                        {
                            rows[i].Delete();											//删除条目
                        }
                        gc_Detail.DataSource=bsDetail;
                        Save(false);
                    }
                }
            }
            ClosePopup();
        }
        #endregion

        #region 关闭Popup窗口
        /// <summary>
        /// Closes the function popup only when an editor owns it. Calling it when no popup is open
        /// does nothing.
        /// </summary>
        private void ClosePopup()
        {
            if(pop_Func.OwnerEdit!=null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }
        #endregion

        #region 批量修改数据的仓库
        /// <summary>
        /// The chosen storage is kept in defaultstoid and defaultstoname only when the dialog
        /// returns OK. Cancelling keeps the earlier values.
        /// </summary>
        private void btn_DefaultStorage_Click(object sender, System.EventArgs e)
        {
            P001.M100.F001 frm = new P001.M100.F001();
            frm.Caption = "默认仓库";
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                defaultstoid = frm.StoID;
                defaultstoname = frm.StoName;
            }

        }
        #endregion

        /// <summary>
        /// Opens the size view with the header values and all detail rows of the current sheet.
        /// Changes come back through SetTable, and a save request also saves through
        /// SaveDateDetail.
        /// </summary>
        private void btn_SizeView_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current == null) return;
            P001.M040.SizeViewManage sv = new P001.M040.SizeViewManage();
            sv.PopupTypeStyle = P001.M040.PopupFormType.调拨发出;
            sv.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
            sv.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
            // Only GCodeID and Quantity are mapped between the size view and the detail rows.
            sv.FieldsList.Add("GCodeID", "GCodeID");
            sv.FieldsList.Add("Quantity", "Quantity");
            Hashtable htHeader = GetHeader();
            DataRowView drSelect = (DataRowView)bsMain.Current;
            DataRow[] selectSV = ds.Tables[DetailTableName].Select("SheetID = '" + drSelect["SheetID"].ToString() + "'");

            sv.ShowSizeViewForm(htHeader, selectSV);
        }

        #region 删除空行
        /// <summary>
        /// Marks every detail row with GCodeID -1 as deleted across the whole detail table, not
        /// only the current sheet. Any exception is swallowed.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                DataRow[] drremove = ds.Tables[DetailTableName].Select("GCodeID=-1");
                foreach (DataRow frRow in drremove)
                {
                    frRow.Delete();
                }
            }
            catch { }
        }
        #endregion

        #region 数据视图保存时间
        /// <summary>
        /// Applies the size view's table through SetTable and then saves. Exceptions from either
        /// step are swallowed, so the view gets no failure signal.
        /// </summary>
        void SaveDateDetail(DataTable dt)
        {
            try
            {
                SetTable(dt);
                Save(false);
            }
            catch { }
        }
        #endregion

        #region 视图获取单据头表数据
        /// <summary>
        /// Returns the header values that the size view displays. With no current row, the table is
        /// returned empty.
        /// </summary>
        Hashtable GetHeader()
        {
            Hashtable htHeader = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drHeader = (DataRowView)bsMain.Current;
                htHeader.Add("SheetText", "调拨发出");
                htHeader.Add("SheetID", drHeader["SheetID"]);
                htHeader.Add("SheetCode", drHeader["SheetCode"]);
                htHeader.Add("SheetDate", drHeader["SheetDate"]);
                htHeader.Add("Status", drHeader["StatusID"]);
                htHeader.Add("MakerName", drHeader["MakerName"]);
                htHeader.Add("AuditorName", drHeader["AuditorName"]);
                htHeader.Add("StoName", drHeader["SendStorageName"]);
                htHeader.Add("StoID", drHeader["SendStorageID"]);
                htHeader.Add("RecStoName", drHeader["ReceiveStorageName"]);
                htHeader.Add("RecStoID", drHeader["ReceiveStorageID"]);
            }
            return htHeader;
        }
        #endregion
    }

}
