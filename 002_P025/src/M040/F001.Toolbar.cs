/*
 * Toolbar and state logic for a WinForms form over the DataSet `ds`. The form has one header row,
 * reached through bsMain, and detail rows shown in gv_Detail. While a header has StatusID 0, every
 * detail change or delete re-totals the header. SetControl combines StatusID, LogisticsStatusID,
 * system options and permission codes into the ReadOnly and Enabled state of fields, grid columns
 * and buttons. A new sheet is first built with the placeholder SheetID -1. CreateNewSheet later
 * swaps in a server serial number, re-keys the matching details and then calls the base save path.
 * Navigation, lookup, clearing and printing are each gated by the value DataSetChange returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using P001.M030;
using DevExpress.XtraGrid.Columns;

namespace P025.M040
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        #region 定义
        #endregion

        #region Remoting获取错误信息方法
        /// <summary>
        /// Detaches exactly the two handlers that AddAllTableRowEvents attaches, so the two methods
        /// must stay in step. A handler attached twice would run twice per change.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Shared handler for both RowChanged and RowDeleted on the detail table. It works only
        /// when the DataSet has pending changes and a current header exists. It then passes
        /// SumToParent two header/detail column pairs separated by '|': Quantity and Amount, each
        /// paired with the detail column of the same name.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (ds.HasChanges())
            {
                if (bsMain.Current == null)
                    return;

                // StatusID is compared as text, so a stored 0 matches whether it is numeric or a
                // string. Headers with any other StatusID keep their totals untouched.
                if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    SumToParent(ds, bsMain, MainTableName, "Quantity,BMT_MoveSendDetail.Quantity" +
                    "|Amount,BMT_MoveSendDetail.Amount");
                }
            }
        }

        #endregion

        #region 键盘记录处理
        /// <summary>
        /// Enter walks the detail grid from GCodeCode to Quantity to Discount, then to GCodeCode on
        /// the next row. Any exception is swallowed, so a key press never surfaces an error.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                    {
                        // The row handle is captured before any focus change, so moving to the
                        // next row uses the row that was current when the key was pressed.
                        int row = gv_Detail.FocusedRowHandle;
                        if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                        }
                        else if (gv_Detail.FocusedColumn.FieldName == "Quantity")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Discount"];
                        }
                        else if (gv_Detail.FocusedColumn.FieldName == "Discount")
                        {
                            // On the last row a new detail is tried. AddNewDetail also returns
                            // true when it adds nothing, for example when StatusID is 1. In that
                            // case MoveLast just stays on the current last row, and focus returns
                            // to GCodeCode.
                            if (!gv_Detail.IsLastRow)
                            {
                                gv_Detail.FocusedRowHandle = row + 1;
                            }
                            else
                            {
                                if (AddNewDetail())
                                    gv_Detail.MoveLast();
                                else
                                    gv_Detail.FocusedRowHandle = 0;
                            }

                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                        }
                    }
                    else
                    {
                        // When the grid is not focused, or has no focused column, Enter only puts
                        // the focus on the GCodeCode column.
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch 
            { }
        }
        #endregion

        #region 单号弹出窗体
        /// <summary>
        /// Opens the sheet-code lookup window "25041" and passes it the DataSet and header binding
        /// source, so the lookup can load a sheet into this form. The window is not opened when
        /// DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                object[] objArray = new object[2] { ds, bsMain };
                ClientUtility.SheetManage.Open("25041", objArray, this.MdiParent);
            }
        }
        #endregion

        #region 单据状态改变
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// Sets the editability of the whole form from the current header. isEdit starts from
        /// GetEdit, and a LogisticsStatusID other than 0 or 4 forces it to false. When option 1014
        /// is not "y", isEdit is then replaced outright by "no referenced details and StatusID 0".
        /// Example: StatusID 0, LogisticsStatusID 2, option "n", no referenced details gives isEdit
        /// true. SetPermission runs last, so a denied permission always wins over these rules.
        /// </summary>
        private void SetControl()
        {
            // Both statuses stay -1 when no header is current. Every test below for status 0, 1 or
            // 2 then fails and leaves those buttons disabled.
            int status = -1;
            int lstatus = -1;
            DataRowView drv = null;

            if (bsMain.Current != null)
            {
                drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
                lstatus = Convert.ToInt32(drv["LogisticsStatusID"]);
            }

            bool isEdit = GetEdit(status, "25040999");
            if (lstatus != 4 && lstatus != 0)
            {
                isEdit = false;
            }


            if (ClientUtility.SysOptionManage.GetStringOption("1014").ToLower() != "y")
            {
                isEdit = (GetIsRef() && status == 0) ? true : false;
            }

            de_PeriodDate.Properties.ReadOnly = !isEdit;
            de_SheetDate.Properties.ReadOnly = !isEdit;
            ce_IsComplete.Properties.ReadOnly = !isEdit;
            txt_Address.Properties.ReadOnly = !isEdit;
            txt_MyRef.Properties.ReadOnly = !isEdit;
            txt_YourRef.Properties.ReadOnly = !isEdit;
            pceb_ReasonName.Properties.ReadOnly = !isEdit;
            if (drv != null)
            {
                // The storage pickers follow isEdit only once the sheet has a real SheetID. For a
                // new sheet (SheetID -1) they keep the ReadOnly state that NewSheet set. With no
                // header at all, they follow isEdit.
                if (drv["SheetID"].ToString() != "-1")
                {
                    pceb_ReceiveStorageName.Properties.ReadOnly = !isEdit;
                    pceb_SendStorageName.Properties.ReadOnly = !isEdit;
                }
            }
            else
            {
                pceb_ReceiveStorageName.Properties.ReadOnly = !isEdit;
                pceb_SendStorageName.Properties.ReadOnly = !isEdit;
            }
            pceb_ReceiveLoc.Properties.ReadOnly = true;
            txt_Description.Properties.ReadOnly = !isEdit;
            txt_Remark.Properties.ReadOnly = !isEdit;
            txtConfirmRemark.Properties.ReadOnly = !isEdit;
            pceb_SheetProperty.Properties.ReadOnly = !isEdit;

            btn_SendFromGoods.Enabled = isEdit;
            btn_ResetNO.Enabled = isEdit;
            btn_Clear.Enabled = isEdit;
            btn_SendFromCase.Enabled = isEdit;
            btn_SendFromSto.Enabled = isEdit;
            btn_Batch.Enabled = isEdit;
            btn_DeleteZero.Enabled = isEdit;
            btn_3PL.Enabled = isEdit;
            btn_Init3PL.Enabled = isEdit;
            btn_3PLOK.Enabled = isEdit;
            btn_Discount.Enabled = isEdit;
            btn_SizeView.Enabled = isEdit;
            btn_OK.Enabled = (status == 0);
            btn_Cancel.Enabled = (status == 0);
            btn_UndoOK.Enabled = (status == 1);
            btn_UndoCancel.Enabled = (status == 2);
            // These three override the isEdit values set a few lines above, so at this point only
            // StatusID 0 enables them. Later logistics and permission checks can still turn them
            // off.
            btn_3PL.Enabled = (status == 0);
            btn_Init3PL.Enabled = (status == 0);
            btn_3PLOK.Enabled = (status == 0);


            //启动分店发出单逐列确认表错误检查并修改
            ce_Send.Enabled = false;
            // drv is non-null here, because status is 0 only when a current header was read. For a
            // sheet still at SheetID -1, the receive location becomes editable only while ce_Send
            // is checked. The receive-storage picker also switches to the ReceiveStorage popup.
            if (ClientUtility.PermissionManage.Permission("25040021", false) && 
                ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y" && 
                ((int)status == 0))
            {
                ce_Send.Enabled = true;
                if (drv["SheetID"].ToString() == "-1")
                {
                    pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
                    pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.ReceiveStorage;
                }
            }

            // Logistics statuses 4, 5 and 6 disable Cancel and 3PL. The block below must come
            // after this one, because for status 4 it turns Cancel and 3PL back on and turns OK
            // off.
            if (lstatus == 6 || lstatus == 5 || lstatus == 4)
            {
                btn_Cancel.Enabled = false;
                btn_3PL.Enabled = false;
            }

            if (lstatus == 4)
            {
                btn_OK.Enabled = false;
                btn_Cancel.Enabled = true;
                btn_3PL.Enabled = true;
            }

            // The bool overload sets the grid columns from isEdit first, and the int overload then
            // reopens Quantity for logistics status 5. Swapping the two calls would let the bool
            // overload lock Quantity again.
            SetGridDetailColumn(isEdit);
            
            SetGridDetailColumn(lstatus);

            // For logistics statuses 1 to 3, the SetButton call below replaces this toolbar with a
            // fixed list that has Search and Refresh but no Save, Add, Delete or Print.
            SetToolButton(isEdit);

            if (lstatus == 1 || lstatus == 2 || lstatus == 3)
            {
                btn_OK.Enabled = false;
                btn_Cancel.Enabled = false;
                btn_UndoOK.Enabled = false;
                btn_UndoCancel.Enabled = false;
                btn_3PL.Enabled = false;
                btn_3PLOK.Enabled = false;
                SetButton("Help,Table,Exit,Search,Refresh,First,Previous,Next,Last");
            }
            // Repeats the logistics check for ce_Send, because the permission block above may have
            // enabled it.
            if (lstatus != 4 && lstatus != 0)
            {
                ce_Send.Enabled = false;
            }
            SetPermission();
        }

        /// <summary>
        /// Returns true when the current sheet has no detail row that references another sheet,
        /// meaning both RefSheetID and RefDetailID are not -1. It returns false when no header is
        /// current. The filter puts the raw SheetID into the text; for SheetID 57 it reads
        /// "SheetID=57 and RefSheetID&lt;&gt;-1 and RefDetailID&lt;&gt;-1".
        /// </summary>
        private bool GetIsRef()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                DataRow[] drSendR = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + " and RefSheetID<>-1 and RefDetailID<>-1");
                if (drSendR.Length == 0)
                    return true;
                else return false;
            }
            return false;
        }
        #endregion

        #region 通过数据集改变按钮状态
        /// <summary>
        /// Refreshes only the toolbar from StatusID through GetEdit. Unlike SetControl, it ignores
        /// LogisticsStatusID, option 1014 and referenced details.
        /// </summary>
        public override void SetBarTool()
        {
            int status = -1;
            DataRowView drv;
            if (bsMain.Current != null)
            {
                drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
            }
            bool isEdit = GetEdit(status, "25040999");
            SetToolButton(isEdit);
        }
        #endregion

        #region 设置对应ToolBar按钮
        /// <summary>
        /// Builds the comma-separated list of toolbar buttons for SetButton. With flag true and
        /// both permissions granted the result is
        /// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Search,Print,Refresh". Search
        /// is offered only when the sheet is editable.
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string tool = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                tool += ",Save,Add,Delete,Search";
            }
            if (ClientUtility.PermissionManage.Permission("25040005", false))
            {
                tool += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("25040999", false))
            {
                tool += ",Refresh";
            }
            SetButton(tool);
        }
        #endregion

        #region 设置权限
        /// <summary>
        /// Each permission code maps to one button. This method only ever disables buttons, so it
        /// can never enable a button that the state rules turned off.
        /// </summary>
        private void SetPermission()
        {
            if (!ClientUtility.PermissionManage.Permission("25040001", false))
            {
                btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040002", false))
            {
                btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040005", false))
            {
                btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040006", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040007", false))
            {
                btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040008", false))
            {
                btn_SendFromGoods.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040009", false))
            {
                btn_SendFromCase.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040010", false))
            {
                btn_DeleteZero.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040011", false))
            {
                btn_SizeView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040012", false))
            {
                btn_SendFromSto.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040013", false))
            {
                btn_Copy.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040014", false))
            {
                btn_3PL.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040015", false))
            {
                btn_Init3PL.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040016", false))
            {
                btn_3PLOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040017", false))
            {
                btn_Discount.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040018", false))
            {
                btn_Batch.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040019", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25040020", false))
            {
                btn_Clear.Enabled = false;
            }
        }
        #endregion

        #region 设置GridDetail可输入
        /// <summary>
        /// Locks or unlocks the goods-code editor and the five editable detail columns together.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            popbtn_GCodeCode.ReadOnly = !flag;
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            colQuantity.OptionsColumn.ReadOnly = !flag;
            colDiscount.OptionsColumn.ReadOnly = !flag;
            colDiscPrice.OptionsColumn.ReadOnly = !flag;
            colAmount.OptionsColumn.ReadOnly = !flag;
        }
        #endregion

        #region 根据配送单状态设置明细
        /// <summary>
        /// Only logistics status 5 changes anything here: it unlocks Quantity. Every other value
        /// leaves the columns as the bool overload set them.
        /// </summary>
        private void SetGridDetailColumn(int logisticsStatusID)
        {
            if (logisticsStatusID == 5)
            {
                colQuantity.OptionsColumn.ReadOnly = false;
            }
        }
        #endregion

        #region 操作
        /// <summary>
        /// Each move is skipped when DataSetChange returns 2, so pending edits are handled before
        /// the current header changes.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveFirst();
            }
        }

        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MovePrevious();
            }
        }

        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveNext();
            }
        }

        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveLast();
            }
        }

        public override void Add()
        {
            AddNewDetail();
        }

        /// <summary>
        /// Appends a detail row to the current header only when its StatusID is 0. The defaults are
        /// GCodeID -1, Discount 100, Quantity 0 and Price 0, and DetailID and ShowOrder each come
        /// from GetMaxID. It returns false only on an exception, and true even when no row was
        /// added.
        /// </summary>
        private bool AddNewDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        // The row is filled before Rows.Add, so the detail change handler sees a
                        // complete row when it re-totals the header.
                        DataRow newRow = ds.Tables[DetailTableName].NewRow();
                        newRow["SheetID"] = drv["SheetID"];
                        newRow["DetailID"] = GetMaxID("DetailID", newRow["SheetID"].ToString());
                        newRow["GCodeID"] = -1;
                        newRow["GCodeCode"] = "";
                        newRow["GoodsName"] = "";
                        newRow["Unit"] = "";
                        newRow["Price"] = 0;
                        newRow["Discount"] = 100;
                        newRow["Quantity"] = 0;
                        newRow["ShowOrder"] = GetMaxID("ShowOrder", newRow["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(newRow);

                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns one more than the largest value of the column among details with this SheetID,
        /// or 1 when there are none. With no match, Compute yields DBNull, whose text is empty, so
        /// maxID stays 0. Example: DetailIDs 1, 2 and 5 give 6. SheetID is quoted in the filter, so
        /// a new sheet's "-1" matches too.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int maxID = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            object maxDetailID = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (maxDetailID.ToString() != "")
            {
                maxID = Convert.ToInt32(maxDetailID);
            }
            return (maxID + 1);
        }

        /// <summary>
        /// Returns the largest SheetID across all detail rows without adding 1, or 0 when the table
        /// is empty.
        /// </summary>
        private int GetMaxID()
        {
            int maxID = 0;
            object maxDetailID = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
            if (maxDetailID.ToString() != "")
            {
                maxID = Convert.ToInt32(maxDetailID);
            }
            return (maxID);
        }

        /// <summary>
        /// The confirmation is asked before StatusID is checked. For a header whose StatusID is not
        /// 0, confirming removes nothing. Removal goes through bsDetail, so it raises the detail
        /// RowDeleted handler.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                {
                    DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                    if (dr == DialogResult.OK)
                    {
                        if (Convert.ToInt32(drv["StatusID"]) == 0)
                        {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, EventArgs e)  //打印
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {

        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }
        #region 打印处理

        /// <summary>
        /// Printing starts only with a current header and when DataSetChange returns neither 1 nor
        /// 2. It opens the print dialog with PrintEvent attached as its callback.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int dc = DataSetChange();
                if (dc != 2 && dc != 1)
                {
                    msgForm = new DevReport.MessageBoxForm_H("调拨发出单打印", "25040");
                    msgForm.PrintEvents += new DevReport.MessageBoxForm_H.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Unless the dialog was cancelled, its result is passed on as an int through GetHashCode,
        /// which for an int-based enum equals its numeric value.
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != DevReport.MyDialogResult.Cancel)
            {
                PrintAndSetting(msgForm._DialogResult.GetHashCode(), msgForm.PlateSet);
                msgForm.Close();
            }
        }

        /// <summary>
        /// When op is 0, PrintCount is raised by one and saved before printing; a DBNull count
        /// counts as 0, so null becomes 1 and 3 becomes 4. PlateSet 1 picks report R25040 and any
        /// other value picks R25040_H. The report gets the SheetID as a string.
        /// </summary>
        private void PrintAndSetting(int op, int PlateSet)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            int PrintCount;
            if (op == 0)
            {
                PrintCount = 0;
                if (!(drv["PrintCount"] is DBNull))
                {
                    PrintCount = Convert.ToInt32(drv["PrintCount"]);
                }
                drv["PrintCount"] = PrintCount + 1;
                Save(false);
            }

            string fname = "";
            if (PlateSet == 1)
            {
                fname = "R025.M040.R25040";
            }
            else
            {
                fname = "R025.M040.R25040_H";
            }


            DevReport.DevPrint.PrintDevReport(op, fname, new object[] { drv["SheetID"].ToString() });

        }
        #endregion
        #endregion

        #region 单据新增
        /// <summary>
        /// Acts only when the main table is empty. It builds one header with the placeholder
        /// SheetID -1 and StatusID 0. Date, reason and storage keep any values still shown in their
        /// controls, or else fall back to User.DDate, -1 or "". The header is added before
        /// AddNewDetail, which needs it as bsMain.Current. Returns false only on an exception, and
        /// true even when rows already existed.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow newRow;
                    newRow = ds.Tables[MainTableName].NewRow();
                    newRow["SheetID"] = -1;
                    newRow["SheetCode"] = "";
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        newRow["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        newRow["SheetDate"] = User.DDate;
                    }

                    if (de_PeriodDate.EditValue != null && de_PeriodDate.Text.Trim() != "")
                    {
                        newRow["PeriodDate"] = de_PeriodDate.EditValue;
                    }
                    else
                    {
                        newRow["PeriodDate"] = User.DDate;
                    }
                    newRow["AccDate"] = DBNull.Value;
                    if (pceb_ReasonName.EditValue != null && pceb_ReasonName.Text.Trim() != "")
                    {
                        newRow["ReasonID"] = pceb_ReasonName.ValueList["ReasonID"];
                        newRow["ReasonName"] = pceb_ReasonName.ValueList["ReasonName"];
                    }
                    else
                    {
                        newRow["ReasonID"] = -1;
                        newRow["ReasonName"] = "";
                    }
                    if (pceb_SendStorageName.EditValue != null && pceb_SendStorageName.Text.Trim() != "")
                    {
                        newRow["SendStorageID"] = pceb_SendStorageName.ValueList["SendStorageID"];
                        newRow["SendStorageName"] = pceb_SendStorageName.ValueList["SendStorageName"];
                    }
                    else
                    {
                        newRow["SendStorageID"] = -1;
                        newRow["SendStorageName"] = "";
                    }
                    if (pceb_ReceiveStorageName.EditValue != null && pceb_ReceiveStorageName.Text.Trim() != "")
                    {
                        newRow["ReceiveStorageID"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageID"];
                        newRow["ReceiveStorageName"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageName"];
                    }
                    else
                    {
                        newRow["ReceiveStorageID"] = -1;
                        newRow["ReceiveStorageName"] = "";
                    }

                    newRow["LogisticsStatusID"] = 0;//配送单状态
                    newRow["MakerID"] = User.UserID;
                    newRow["MakerName"] = User.UserName;
                    newRow["AuditorID"] = -1;
                    newRow["AuditorName"] = "";
                    newRow["SheetLocID"] = User.LocationID;
                    newRow["StatusID"] = 0;
                    newRow["Address"] = txt_Address.Text;
                    newRow["Description"] = txt_Description.Text;
                    newRow["Remark"] = txt_Remark.Text;
                    newRow["YourRef"] = txt_YourRef.Text;
                    newRow["MyRef"] = txt_MyRef.Text;
                    newRow["IsComplete"] = false;
                    newRow["Quantity"] = 0;
                    newRow["Amount"] = 0;
                    // The sheet-property popup loads its default value first, so its ValueList is
                    // filled before the three fields below read it.
                    pceb_SheetProperty.GetDefaultValue(P001.M010.PopupType.SheetProperty);
                    newRow["SheetPropertyID"] = pceb_SheetProperty.ValueList["SheetPropertyID"];
                    newRow["SheetPropertyCode"] = pceb_SheetProperty.ValueList["SheetPropertyCode"];
                    newRow["SheetPropertyName"] = pceb_SheetProperty.ValueList["SheetPropertyName"];
                    newRow["ReceiveLocID"] = User.LocationID;
                    newRow["ReceiveLocCode"] = User.LocationCode;
                    newRow["ReceiveLocName"] = User.LocationShortName;
                    newRow["IsTransfer"] = false;

                    ds.Tables[MainTableName].Rows.Add(newRow);

                    AddNewDetail();
                    pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.Storage;
                    pceb_ReceiveLoc.Properties.ReadOnly = true;
                    pceb_SendStorageName.Properties.ReadOnly = true;
                    pceb_ReceiveStorageName.Properties.ReadOnly = true;

                    //启动分店发出单逐列确认表错误检查并修改
                    pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
                    // When ce_Send is checked, the receive location preset to the user's own
                    // location is cleared to -1 and "", so one must be chosen.
                    if (ce_Send.Checked)
                    {
                        if (bsMain.Current != null)
                        {
                            DataRowView drv = bsMain.Current as DataRowView;
                            drv["ReceiveLocID"] = -1;
                            drv["ReceiveLocCode"] = "";
                            drv["ReceiveLocName"] = "";
                        }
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
        /// Only a header still at SheetID -1 is renumbered. The real SheetID and SheetCode come
        /// from the serial string, for example "812,A812" gives SheetID 812 and SheetCode A812.
        /// Every detail still keyed -1 is moved to the new id, and the event is logged before the
        /// base save runs. A result without a comma makes index 1 throw, which returns false.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["SheetID"]) == -1)
                    {
                        string[] sheetCode = CreateSheetCode();
                        drv["SheetID"] = sheetCode[0];
                        drv["SheetCode"] = sheetCode[1];
                        DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dr[i]["SheetID"] = drv["SheetID"];
                        }
                        AddEvent("25040", "调拨发出单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CreateNewSheet();

        }

        /// <summary>
        /// Asks the data access object for the next serial number for this host, location and
        /// table. The result is split on commas into [id, code] for CreateNewSheet.
        /// </summary>
        private string[] CreateSheetCode()
        {
            string getSheetCode = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();
            string[] str = getSheetCode.Split(new char[] { ',' });
            return str;
        }
        #endregion

        #region 清空单据  重写FormBase.Clear方法
        /// <summary>
        /// When the current sheet has StatusID 0 and DataSetChange returns 2, clearing is
        /// cancelled. In every other case, including when no header is current, the whole DataSet
        /// is emptied.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;

                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            ds.Clear();
        }
        #endregion

        #region 刷新
        /// <summary>
        /// Saves first and stops if the save fails. Otherwise it empties the DataSet and builds a
        /// fresh blank sheet. NewSheet runs before ce_Send is unchecked, so it still sees the
        /// earlier checkbox state when setting the receive location.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                if (Save(true) == HX.PublicModule.Save_Result.SavedFailed) return;
                ds.Clear();
                NewSheet();
                ce_Send.Checked = false;

            }
        }  
        #endregion
    }
}
