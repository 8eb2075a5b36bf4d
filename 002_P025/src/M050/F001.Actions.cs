/*
 * Maintains one transfer-receive sheet: the current header row of bsMain and its detail lines in
 * ds.Tables[DetailTableName], matched by SheetID. Users can validate the sheet, merge duplicate
 * goods lines and apply a receive-location discount, save, post or undo posting, cancel or undo
 * cancelling, and drive a third-party (3PL) logistics status. Lines can be added from goods or
 * stock popups, from a case-list import or from a size-view editor. Each status action logs an
 * AddEvent before changing the fields, then calls Save(false): a result of 0 reloads the header
 * and 2 rejects the main table's changes. Bulk edits unbind gc_Detail first and rebind it to
 * bsDetail afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Collections;
using RemotingUtility;
using P001.M030;

using P001.M070;
using P001.M050;
using P001.M150;
using ClientUtility;

namespace P025.M050
{
    /// <summary>
    /// 调拨接收维护
    /// </summary>
    public partial class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// 检查数据合法性
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // The outer try/finally rebinds the grid on every exit path. The inner catch turns any
            // error into false.
            try
            {
                #region 检查商品重复行
                try
                {
                    // drv stays null when there is no current header row. The first drv["SheetID"]
                    // access then throws, and the inner catch returns false without a message.
                    DataRowView drv = null;
                    if (bsMain.Current != null)
                    {
                        drv = bsMain.Current as DataRowView;
                    }

                    if (ds != null)
                    {
                        // Merging the selected rows into an empty DataSet copies this sheet's
                        // lines into a separate table, so they can be counted and changed on their
                        // own. If the sheet has no lines, the merge adds no table and the method
                        // returns true at once.
                        DataSet dsCheck = new DataSet();
                        dsCheck.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]));
                        if (dsCheck.Tables.Count == 0) return true;

                        DataTable dtDetail = dsCheck.Tables[0];
                        // ToTable(true, "GCodeID") keeps one row per distinct goods code. For
                        // lines with codes 5, 5 and 7 this gives 3 rows against 2 distinct, so the
                        // difference of 1 starts the merge.
                        DataTable dtDetailDis = dtDetail.DefaultView.ToTable(true, "GCodeID");
                        int dtCountAll = dtDetail.Rows.Count;
                        int dtCountDis = dtDetailDis.Rows.Count;
                        string gCode = "";
                        string gCodeID = "";
                        if (dtCountAll - dtCountDis != 0)
                        {
                            for (int j = 0; j < dtCountAll; j++)
                            {
                                // Counts the lines that share this row's goods code. Any count
                                // other than 1 marks the row as a duplicate, and its ShowOrder
                                // goes into the message list, for example "1、3、".
                                string sum = dtDetail.Compute("count(GCodeID)", "GCodeID=" + dtDetail.Rows[j]["GCodeID"]).ToString();
                                if (sum != "1")
                                {
                                    gCode = gCode + dtDetail.Rows[j]["ShowOrder"].ToString() + "、";
                                    // Both sides get comma borders so that code 5 is not found
                                    // inside an existing "15," entry. Each duplicated code is
                                    // therefore listed once, comma-terminated, for example "5,7,".
                                    if (!("," + gCodeID).Contains("," + dtDetail.Rows[j]["GCodeID"] + ","))
                                    {
                                        gCodeID = gCodeID + dtDetail.Rows[j]["GCodeID"].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show("序号为" + gCode + "的商品重复,系统将自动合并！");

                            // Trimming drops the trailing comma, so "5,7," splits into exactly two
                            // codes.
                            string[] gcSum = gCodeID.Trim(',').Split(',');
                            for (int j = 0; j < gcSum.Length; j++)
                            {
                                // The quantities of a duplicate group are summed. Lines of 2 and 3
                                // give 5, which the first line keeps while the other lines of that
                                // code are marked deleted.
                                object Quantity = dtDetail.Compute("sum(quantity)", "GCodeID=" + gcSum[j]);
                                DataRow[] drs = dtDetail.Select("GCodeID=" + gcSum[j]);
                                for (int i = 0; i < drs.Length; i++)
                                {
                                    if (i == 0)
                                    {
                                        drs[i]["Quantity"] = Quantity;
                                    }
                                    else
                                    {
                                        drs[i]["Quantity"] = Quantity;
                                        drs[i].Delete();
                                    }
                                }
                            }
                            // This sheet's lines are removed from the detail table. Merge then
                            // brings back the merged copy with its row states, so deleted copies
                            // stay pending deletes for the next save; earlier deletions and other
                            // sheets' lines stay.
                            foreach (DataRow drOld in ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]))
                                ds.Tables[DetailTableName].Rows.Remove(drOld);
                            ds.Merge(dsCheck);
                        }
                    }
                    #endregion 检查商品重复行

                    // The discount step runs only when the sending and receiving locations differ.
                    // A discount of "100" from GetDiscount leaves the lines unchanged.
                    if (drv["SendLocID"].ToString() != drv["ReceiveLocID"].ToString())
                    {
                        string dCount = GetDisBookTransfer.GetDiscount(da, drv["ReceiveLocID"].ToString());
                        if (dCount != "100")
                        {
                            // The grid is unbound while the lines are rewritten. The finally block
                            // binds it again.
                            gc_Detail.DataSource = null;
                            // If every line of the sheet already carries this discount, the lines
                            // are left as they are and only base.CheckData remains.
                            if (ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + " and Discount=" + dCount).Length == ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]).Length)
                            {
                                return base.CheckData();
                            }
                            // Gives every line of this sheet the receiving location's discount,
                            // replacing any per-line value, including lines added with 100.
                            foreach (DataRow ro in ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]))
                            {
                                ro["Discount"] = dCount;
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure in the merge or discount steps rejects the check without a
                    // message. Changes already made to ds stay in place.
                    return false;
                }
            }
            finally
            {
                // Runs even after the early returns, so the grid is never left unbound.
                gc_Detail.DataSource = bsDetail;
            }
            // The base checks run after the merge and discount steps; of the early returns, only
            // the one for a sheet without lines skips them.
            return base.CheckData();
        }


        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Writes only when the current sheet is in status 0: it logs event type 1 and then
            // calls Save(false). The method also returns true when there is no current row or the
            // status is not 0. It returns false only when an exception is caught, and the result
            // of Save(false) is not examined.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {

                        this.AddEvent("25050", "调拨接收单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1, "");
                        Save(false);
                    }
                }
            }
            catch
            {

                return false;
            }
            return true;
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {

            // Posting is offered only for status 0 and only after CheckOK passes. The first
            // Save(false) stores pending edits. The second stores status 4 together with the
            // auditor.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (CheckOK())
                    {
                        DialogResult rslt = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (rslt == DialogResult.OK)
                        {
                            Save(false);
                            this.AddEvent("25050", "调拨接收单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 2, "");
                            drv["StatusID"] = 4;
                            drv["AuditorID"] = ClientSys.User.UserID;
                            drv["AuditorName"] = ClientSys.User.UserName;
                            // A result of 0 reloads the header so the posted state shows. A result
                            // of 2 rejects the main table's changes, which restores the previous
                            // status and auditor. Any other value leaves the edited row as it is.
                            int rt = Save(false);
                            if (rt == 0)
                            {
                                ReadHeader_Refurbish(drv["SheetID"].ToString());
                            }
                            else if (rt == 2)
                            {
                                this.ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 第三方确认收货事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_3PLOK_Click(object sender, EventArgs e)
        {
            // Marks the sheet as received by the third party (logistics status 6). CheckOK accepts
            // 6 or 5 when option 1007 requires a 3PL state.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    drv["LogisticsStatusID"] = 6;
                    this.Save();
                }
            }
        }

        /// <summary>
        /// 使用第三方仓库
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_3PL_Click(object sender, EventArgs e)
        {
            // Sending to the third-party warehouse is allowed only for an open sheet whose
            // logistics status is 0 or 4. The status becomes 1 and is saved first, before the 3PL
            // dataset is built with the BMT_MoveReceiveSheet_3PL name. The header is then reloaded
            // and the controls are refreshed.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0 && (drv["LogisticsStatusID"].ToString() == "0" || drv["LogisticsStatusID"].ToString() == "4"))
                {
                    drv["LogisticsStatusID"] = 1;
                    this.Save();

                    DataSet ds3PL = ClientUtility.XML3PL.Add3PLXMLSheet_Move_DataSet(da, drv, "BMT_MoveReceiveSheet_3PL");
                    ReadHeader_Refurbish(drv["SheetID"].ToString());
                    SetControl();
                }
            }
        }

        /// <summary>
        /// 单据查询后刷新
        /// </summary>
        public override void Search()
        {
            // Reloads only the current sheet's header. Nothing happens when no row is current.
            if (this.bsMain.Current != null)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                this.ReadHeader_Refurbish(drv["SheetID"].ToString());
            }
        }

        /// <summary>
        /// 恢复单据第三方状态
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_Init3PL_Click(object sender, EventArgs e)
        {
            // Resets an open sheet's logistics status to 0. The header is reloaded first, and drv
            // is read again after the reload so that the change goes to the row that is current
            // now.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    ReadHeader_Refurbish(drv["SheetID"].ToString());
                    drv = bsMain.Current as DataRowView;
                    drv["LogisticsStatusID"] = 0;
                    this.Save();
                    SetControl();

                }
            }
        }

        /// <summary>
        /// 判断是否可以过账
        /// </summary>
        /// <returns>是true,否则为false</returns>
        private bool CheckOK()
        {
            // Callers have already checked that a current row exists. The checks run in order and
            // stop at the first failure, each showing its own message. A store or reason of -1
            // means nothing was chosen.
            DataRowView drv = (DataRowView)this.bsMain.Current;
            if (Convert.ToInt32(drv["SendStorageID"].ToString()) == -1)
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }
            if (Convert.ToInt32(drv["ReceiveStorageID"].ToString()) == -1)
            {
                MessageBox.Show("未选择接收仓库");
                return false;
            }
            if (Convert.ToInt32(drv["ReasonID"].ToString()) == -1)
            {
                MessageBox.Show("未选择移库原因");
                return false;
            }
            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            // Finds lines with no goods chosen (GCodeID -1) or a quantity of zero or less. Only
            // the first such line's ShowOrder is reported.
            string filter = "SheetID = '" + drv["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0)";
            DataRow[] rows = this.ds.Tables[DetailTableName].Select(filter);
            if (rows.Length > 0)
            {
                MessageBox.Show("序号为[" + rows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n");
                return false;
            }


            // The 3PL rule applies only when the receiving store's Is3PL reads "True" and option
            // 1007 is "y" in any case with spaces trimmed. For example, a 3PL store with option
            // "Y" and logistics status 1 blocks posting.
            if (GetStoBy3PL(drv["ReceiveStorageID"].ToString()) == "True")
            {
                string param1007 = ClientUtility.SysOptionManage.GetStringOption("1007");
                if (param1007.Trim().ToLower().Equals("y"))
                {
                    if (drv["LogisticsStatusID"].ToString() != "6" && drv["LogisticsStatusID"].ToString() != "5")
                    {
                        MessageBox.Show("3PL状态必须为 有/无差异收发货");
                        return false;
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// 通过仓库ID获取仓库相对3PL的状态
        /// </summary>
        /// <param name="stoID">仓库ID</param>
        /// <returns>对应的_有无第三方状态</returns>
        private string GetStoBy3PL(string stoID)
        {
            try
            {
                // Non-numeric input makes Convert.ToInt32 throw. Every failure returns "-1", which
                // never equals "True", so the 3PL posting rule is then skipped.
                return da.GetFieldValue(ClientSys.User.HostName, "select Is3PL from FOT_Storage where StoID=" + Convert.ToInt32(stoID)).ToString();
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// 单据撤消过账
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // Undoing a posting is offered only when the status is 1. It logs event type 3 and
            // sets status 5. Results 0 and 2 are handled as in posting.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                {
                    DialogResult rslt = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (rslt == DialogResult.OK)
                    {
                        this.AddEvent("25050", "调拨接收单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 3, "");
                        drv["StatusID"] = 5;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int rt = Save(false);
                        if (rt == 0)
                        {
                            ReadHeader_Refurbish(drv["SheetID"].ToString());
                        }
                        else if (rt == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 把单据取消
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancelling is offered only for status 0. It logs event type 4 and sets status 2. A
            // result of 2 rejects the main table's changes, and a result of 0 reloads the header.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    DialogResult rslt = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (rslt == DialogResult.OK)
                    {
                        this.AddEvent("25050", "调拨接收单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 4, "");
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int rt = Save(false);
                        if (rt == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                        else if (rt == 0)
                        {
                            ReadHeader_Refurbish(drv["SheetID"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 把单据撤消取消
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            // Undoing a cancellation returns a status-2 sheet to 0 and logs event type 5. On
            // success the header is not reloaded. Only a result of 2 rejects the changes.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                {

                    DialogResult rslt = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (rslt == DialogResult.OK)
                    {
                        this.AddEvent("25050", "调拨接收单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 5, "");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int rt = Save(false);
                        if (rt == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 从商品库
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {
            // Opens the goods search popup for open sheets. The chosen rows come back through
            // SetSendFromGoodsTable.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    SearchManage sm = new SearchManage();
                    sm.PopupTypeStyle = PopupFormType.PlaceOfGoods;
                    sm.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromGoodsTable);
                    sm.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// 函数回调（商品库）
        /// </summary>
        /// <param name="dt">DataTable</param>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            // An empty selection changes nothing. Otherwise placeholder lines are removed first,
            // and then each picked goods code is added once per sheet with quantity 0 and discount
            // 100.
            if (dt.Rows.Count > 0)
            {
                //移除NULL列
                this.RemoveEmptyRow();
                DataRowView drv = (DataRowView)bsMain.Current;
                this.gc_Detail.DataSource = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gCodeId = dt.Rows[i]["GCodeID"].ToString();
                    // Codes already on the sheet are skipped. Because each new row is added to the
                    // table before the next pick is checked, a code repeated within the selection
                    // is added only once.
                    DataRow[] drArr = this.ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + gCodeId + "'");
                    if (drArr.Length == 0)
                    {
                        DataRow newDetail = this.ds.Tables[DetailTableName].NewRow();
                        newDetail["SheetID"] = drv["SheetID"];
                        newDetail["DetailID"] = this.GetMaxID("DetailID", newDetail["SheetID"].ToString());
                        newDetail["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newDetail["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newDetail["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newDetail["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newDetail["SizeName"] = dt.Rows[i]["GSName"];
                        newDetail["Unit"] = dt.Rows[i]["Unit"];
                        newDetail["Price"] = dt.Rows[i]["Price"];
                        newDetail["Discount"] = 100;
                        newDetail["Quantity"] = 0;
                        newDetail["ShowOrder"] = this.GetMaxID("ShowOrder", newDetail["SheetID"].ToString());
                        this.ds.Tables[DetailTableName].Rows.Add(newDetail);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }


        #region 从箱单中导入调拨发出单
        /// <summary>
        /// Builds an English-to-Chinese column-name map from report template rows with ID 25050.
        /// The import form is loaded with this user's and location's pending ImportTable rows for
        /// sheet type 25050. frm is kept so importEvent can close it after a successful import.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                MyHashTable mht = new MyHashTable();
                DataRow[] drArr = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='25050'");
                foreach (DataRow dr in drArr)
                {
                    mht.Add(dr["ENName"].ToString(), dr["CHName"]);
                }
                frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new Object[2] { mht, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25050 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
                if (frm != null)
                {
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// 回调函数
        /// </summary>
        /// <param name="dt">数据集</param>
        private void importEvent(DataTable dt)
        {
            // rows counts the lines staged so far, so RollBack can report where the import
            // stopped.
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    //先清空Grid
                    bsMain.PositionChanged -= new EventHandler(this.bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    string strSheetID = drv["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // Both counters start one below GetMaxID and are raised before use, so the
                    // first imported line gets GetMaxID itself. For example, 4 gives 4, 5, 6 for
                    // three lines.
                    int DetailID = this.GetMaxID("DetailID", strSheetID) - 1;
                    int ShowOrder = this.GetMaxID("ShowOrder", strSheetID) - 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        DetailID++;
                        ShowOrder++;
                        // Imported lines go to dsImport's staging table, not to ds. The stored
                        // procedure turns them into sheet data afterwards.
                        DataRow drNew = dsImport.Tables[ImportDetailTableName].NewRow();
                        drNew["SheetTypeID"] = 25050;
                        drNew["SheetID"] = strSheetID;
                        drNew["DetailID"] = DetailID;
                        // The goods-size code is composed as goods code, a hyphen and size name,
                        // for example "A01" and "M" give "A01-M".
                        drNew["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        if (dt.Columns.Contains("Discount"))
                        {
                            // A blank or missing Discount becomes 100 and a blank or missing
                            // Quantity becomes 0, so every staged line has both values.
                            drNew["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else
                        {
                            drNew["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity"))
                        {
                            drNew["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else
                        {
                            drNew["Quantity"] = 0;
                        }
                        drNew["LocID"] = ClientSys.User.LocationID;
                        drNew["UserID"] = ClientSys.User.UserID;
                        drNew["ShowOrder"] = ShowOrder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(drNew);
                        rows++;
                    }
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // Runs only when the staging save succeeded. The procedure gets the
                            // user's date as both sheet and period date, with the user and
                            // location.
                            DataSet ds0 = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_MoveReceiveDetail_Import]",
                                    "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                                    new object[4] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });
                            MessageBox.Show("导入成功");
                            // The returned tables are renamed so that Merge lines them up with the
                            // form's main and detail tables after ds is cleared.
                            ds0.Tables[0].TableName = MainTableName;
                            ds0.Tables[1].TableName = DetailTableName;
                            ds.Clear();
                            ds.Merge(ds0);
                            frm.Close();
                        }
                        catch (Exception ex)
                        {
                            // If the procedure fails, this user's and location's staged rows for
                            // type 25050 are deleted on the server, and the error is shown. The
                            // import form stays open.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25050 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch
            {
                RollBack(rows == 0 ? rows + 1 : rows);
            }
            finally
            {

                gc_Detail.DataSource = bsDetail;
                // Removing before adding leaves exactly one subscription, whether or not the
                // handler was detached at the start.
                bsMain.PositionChanged -= new EventHandler(this.bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(this.bsMain_PositionChanged);
            }
        }
        #endregion 从箱单中导入调拨发出单

        private void RollBack(int rows)
        {
            // Rejects every pending change in the whole detail table, not only the imported lines
            // or this sheet's lines.
            this.ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// 重新排序
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            // Opens the reordering dialog over the bound detail lines for an open sheet that has
            // lines. It writes the new order into ShowOrder and labels the GoodsCode and SizeName
            // columns.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (this.bsDetail.Count > 0)
                    {
                        Hashtable ht = new Hashtable();
                        ht.Add("GoodsCode", "款号");
                        ht.Add("SizeName", "尺码");
                        P001.M110.F001 ai = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                        ai.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 删除数据为零的行
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    this.gc_Detail.DataSource = null;
                    // Only lines with a quantity of exactly 0 are marked deleted, so negative
                    // quantities stay. The deletions are stored at the next save.
                    DataRow[] row = ds.Tables[DetailTableName].Select("SheetID ='" + drv["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i].Delete();
                    }
                    this.gc_Detail.DataSource = bsDetail;
                }
            }
        }

        /// <summary>
        /// 表态事件查看
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            // Opens the event log for sheet type 25050 with this sheet's ID and code, as a child
            // of the main window.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                Object[] initparam = { "25050", "调拨接收", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", initparam);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// 表态事件查看-异常
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            // Only closes the popup.
            this.ClosePopup();
        }
        /// <summary>
        /// 版本跟踪
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsMain.Current;
                // Tracking opens only for a sheet with a positive ID. The popup is closed in every
                // case.
                if (Convert.ToInt32(drv["SheetID"].ToString()) > 0)
                {
                    Object[] initparam = { "Track_MoveReceive", Convert.ToInt32(drv["SheetID"].ToString()) };
                    System.Windows.Forms.Form frm = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", initparam);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// 从库存明细
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_SendFromSto_Click(object sender, EventArgs e)
        {
            // Same flow as the goods popup, but it searches stock and returns through
            // SetSendFromStorageTable.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    SearchManage sm = new SearchManage();
                    sm.PopupTypeStyle = PopupFormType.Storage;
                    sm.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromStorageTable);
                    sm.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// 将商品资料组装到明细中（库存明细）
        /// </summary>
        /// <param name="dt">回调函数</param>
        private void SetSendFromStorageTable(DataTable dt)
        {
            // Works like SetSendFromGoodsTable, except that each new line takes its quantity from
            // the picked stock row instead of 0.
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                this.gc_Detail.DataSource = null;
                DataRowView drv = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gCodeId = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] drArr = this.ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + gCodeId + "'");
                    if (drArr.Length == 0)
                    {
                        DataRow newDetail = this.ds.Tables[DetailTableName].NewRow();
                        newDetail["SheetID"] = drv["SheetID"];
                        newDetail["DetailID"] = this.GetMaxID("DetailID", drv["SheetID"].ToString());
                        newDetail["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newDetail["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newDetail["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newDetail["SizeName"] = dt.Rows[i]["GSName"];
                        newDetail["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newDetail["Unit"] = dt.Rows[i]["Unit"];
                        newDetail["Price"] = dt.Rows[i]["Price"];
                        newDetail["Discount"] = 100;
                        newDetail["Quantity"] = dt.Rows[i]["Quantity"];
                        newDetail["ShowOrder"] = this.GetMaxID("ShowOrder", drv["SheetID"].ToString());
                        this.ds.Tables[DetailTableName].Rows.Add(newDetail);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// 报表查看
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_Report_Click(object sender, EventArgs e)
        {
            // Only closes the popup.
            this.ClosePopup();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before the row and status are checked. For an open sheet, all
            // of its lines are marked deleted and saved at once. With no row or a closed sheet,
            // the confirmation has no effect.
            DialogResult rslt = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (rslt == DialogResult.OK)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        gc_Detail.DataSource = null;
                        DataRow[] drArr = this.ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + "");
                        for (int i = 0; i < drArr.Length; i++)
                        {
                            drArr[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;
                        this.Save(false);
                    }
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// 关闭录单辅助功能
        /// </summary>
        private void ClosePopup()
        {
            // Closes the editor popup that hosts pop_Func, if one owns it. The button handlers
            // call this before acting.
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// 移除空行
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                // Deletes placeholder lines with GCodeID -1 from every sheet in the detail table,
                // not only the current one. Errors are ignored.
                DataRow[] drArr = this.ds.Tables[DetailTableName].Select("GCodeID=-1");
                foreach (DataRow dr in drArr)
                {
                    dr.Delete();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 筛选商品
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            #region 尺码视图

            // Opens the size-view editor on this sheet's detail rows, mapping the GCodeID and
            // Quantity fields. Edits come back through SetTable, and the editor's save goes
            // through SaveDateDetail.
            if (bsMain.Current != null)
            {
                P001.M040.SizeViewManage svm = new P001.M040.SizeViewManage();
                //设置查询回造类型——1（蓝）
                svm.PopupTypeStyle = P001.M040.PopupFormType.LowerPopup;
                svm.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
                svm.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                svm.FieldsList.Add("GCodeID", "GCodeID");
                svm.FieldsList.Add("Quantity", "Quantity");
                Hashtable htHeader = GetHeader();
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drArray = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");
                svm.ShowSizeViewForm(htHeader, drArray);
            }
            #endregion
        }

        /// <summary>
        /// 尺码视图录入保存
        /// </summary>
        /// <param name="dt">数据集</param>
        private void SaveDateDetail(DataTable dt)
        {
            // Applies the size-view table and saves. Any exception is swallowed, so a failed save
            // shows nothing here.
            try
            {
                SetTable(dt);
                Save(false);
            }
            catch { }
        }

        /// <summary>
        /// 获取表头
        /// </summary>
        private Hashtable GetHeader()
        {
            // Returns an empty table when no row is current. The send store is given as StoName
            // and StoID, and the receive store as RecStoName and RecStoID.
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                #region 表头设置
                ht.Add("SheetText", "调拨发出");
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
                #endregion
            }
            return ht;
        }
    }
}
