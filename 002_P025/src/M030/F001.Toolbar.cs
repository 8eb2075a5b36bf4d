/*
 * Runs a master-detail document form: one master row is reached through bsMain, and its detail
 * lines live in ds.Tables[DetailTableName] and are edited in gv_Detail. The master row's StatusID,
 * together with permission codes and system options, decides through SetControl which fields, grid
 * columns, buttons and toolbar entries are editable. A new sheet starts with SheetID -1 and one
 * blank detail line, and CreateNewSheet later replaces that -1 with a serial ID and code on the
 * master and its detail rows. Before saving, CheckData sets the cross-location flag, merges
 * duplicate goods lines and may apply a transfer discount to every line. Detail row change and
 * delete events re-sum quantity and amount into the master row while the sheet is at status 0.
 */
using System;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientUtility;
using ClientSys;
using HX.PublicModule;
using P001.M010;
using DevReport;

namespace P025.M030
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        #region 初始化设置

        //初始化控件
        public void InitControl()
        {
            // Defaults are filled in only when there is no current master row; a loaded sheet
            // keeps the values shown by its bindings.
            if (bsMain.Current == null)
            {
                de_SheetDate.EditValue = ClientSys.User.DDate;
                de_PeriodDate.EditValue = ClientSys.User.DDate;
                txt_MakerName.Text = ClientSys.User.UserName;
            }
        }

        #endregion

        #region 组合键功能按钮
        //窗口快捷键
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any exception while moving focus is swallowed, so the key press then simply has no
            // further effect.
            try
            {
                //Enter键
                if (e.KeyCode == Keys.Return)
                {
                    //如果当前焦点在单元格上
                    if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                    {
                        // The row handle is read before the focus moves, so the step to the next
                        // row is based on the row where Enter was pressed.
                        int row = gv_Detail.FocusedRowHandle;
                        //焦点列为商品编号
                        if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                        {
                            // Enter cycles GCodeCode, then Quantity, then Discount, and from
                            // Discount goes to the GCodeCode cell of the next row.
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                        }
                        else if (gv_Detail.FocusedColumn.FieldName == "Quantity")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Discount"];
                        }
                        //折扣
                        else if (gv_Detail.FocusedColumn.FieldName == "Discount")
                        {
                            //如果不是最后一行
                            if (!gv_Detail.IsLastRow)
                            {
                                // For example, Enter in the Discount cell of row 2 focuses row 3
                                // when row 2 is not the last row.
                                gv_Detail.FocusedRowHandle = row + 1;
                            }
                            //如果是最后一行进在最后增加一行
                            else
                            {
                                // AddNewDetail returns true even when it adds nothing (no current
                                // sheet, or status not 0), so MoveLast may just stay on the
                                // existing last row.
                                if (AddNewDetail())
                                {
                                    gv_Detail.MoveLast();
                                }
                                else
                                {
                                    // Focus goes back to the first row only when AddNewDetail
                                    // caught an exception.
                                    gv_Detail.FocusedRowHandle = 0;
                                }
                            }

                            // The column is reset after the row move, so the new or next row
                            // starts at the goods code cell.
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                        }
                    }
                    else
                    {
                        // This runs when the detail view is not focused or has no focused column,
                        // and it only sets the grid's focused column.
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch { }
        }


        #endregion

        #region 表格记录改变事件
        //移除所有表格事件
        public override void RemoveAllTableRowEvents()
        {
            // Must mirror AddAllTableRowEvents. Removal matches by delegate target and method, so
            // a fresh delegate for the same handler detaches the one added earlier.
            ds.Tables[DetailTableName].RowChanged -= new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        //增加所有表格事件
        public override void AddAllTableRowEvents()
        {
            // Both events go to one handler. Calling this twice without a removal in between
            // subscribes twice, and the totals are then summed twice per change.
            ds.Tables[DetailTableName].RowChanged += new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new System.Data.DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        //从表行增加或删除变化事件
        private void DetailRowChangedDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Totals are recomputed only while the dataset holds pending changes, and only when a
            // master row is current.
            if (ds.HasChanges())
            {
                if (bsMain.Current == null) return;

                // Only a status-0 sheet has its totals recomputed. The field list pairs master
                // Quantity with BMT_MoveRequestDetail.Quantity and master Amount with
                // BMT_MoveRequestDetail.Amount, with pairs separated by '|'.
                if (((System.Data.DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    //需要自动统计的字段是"数量,金额"
                    SumToParent(ds, bsMain, MainTableName, "Quantity,BMT_MoveRequestDetail.Quantity|Amount,BMT_MoveRequestDetail.Amount");
                }
            }
        }

        #endregion

        #region 基本功能设置

        #region 查询或选择单据

        //单据编号锁定事件
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A result of 2 from DataSetChange stops the action; the same check guards navigation
            // and clearing.
            if (DataSetChange() == 2) return;

            // The query window receives this form's dataset and master binding source as its two
            // arguments.
            object[] Parr = new object[2];
            Parr[0] = ds;
            Parr[1] = bsMain;

            //打开单据查询
            yollowbl = false;

            ClientUtility.SheetManage.Open("25031", Parr, this.MdiParent);
        }

        //当状态改变时控制窗口编辑性
        private void icbe_Status_EditValueChanged(object sender, System.EventArgs e)
        {
            // Re-running SetControl on every status change keeps the lock state in step with
            // StatusID.
            SetControl();
        }

        //控制窗口锁定性
        private void SetControl()
        {
            // With no current row, statusid stays -1, and that value is what GetEdit and the
            // status button checks receive.
            int statusid = -1;
            System.Data.DataRowView crow = null;
            if (bsMain.Current != null)
            {
                crow = (System.Data.DataRowView)bsMain.Current;
                statusid = System.Convert.ToInt32(crow["StatusID"]);
            }

            // The base decision uses permission code 25030999 together with the status.
            bool edit = base.GetEdit(statusid, "25030999");

            // When option 1014 is anything but "y" (compared case-insensitively), the base result
            // is replaced: editing is allowed only at status 0 and only when GetIsRef finds no
            // referenced detail lines.
            if (ClientUtility.SysOptionManage.GetStringOption("1014").ToLower() != "y")
            {
                edit = GetIsRef() && statusid ==0;
            }

            #region 控制主表编辑性
            //锁定是否转货日期
            de_PeriodDate.Properties.ReadOnly = !edit;
            //锁定单据日期
            de_SheetDate.Properties.ReadOnly = !edit;
            //锁定是否配货完毕
            ce_IsComplete.Properties.ReadOnly = !edit;
            //锁定申请原因
            pceb_ReasonName.Properties.ReadOnly = !edit;
            //锁定收货仓库
            if (crow != null)
            {
                // For an unsaved sheet (SheetID -1) the storage pickers are not touched here and
                // keep the read-only state NewSheet gave them.
                if (crow["SheetID"].ToString() != "-1")
                {
                    pceb_ReceiveStorageName.Properties.ReadOnly = !edit;
                    //锁定发货仓库
                    pceb_SendStorageName.Properties.ReadOnly = !edit;
                }
            }
            else
            {
                // With no current row, edit comes from GetEdit(-1, …) or, under the option-1014
                // override, is false because GetIsRef returns false.
                pceb_ReceiveStorageName.Properties.ReadOnly = !edit;

                //锁定发货仓库
                pceb_SendStorageName.Properties.ReadOnly = !edit;
            }
            //锁定收货机构
            pceb_ReceiveLoc.Properties.ReadOnly = true;
            //锁定单据属性
            pceb_SheetProperty.Properties.ReadOnly = !edit;
            //配送地址
            txt_Address.Properties.ReadOnly = !edit;
            //说明
            txt_Description.Properties.ReadOnly = !edit;
            //备注
            txt_Remark.Properties.ReadOnly = !edit;
            //您的参考号
            txt_YourRef.Properties.ReadOnly = !edit;
            //我方参考号
            txt_MyRef.Properties.ReadOnly = !edit;
            //单据属性
            pceb_SheetProperty.Properties.ReadOnly = !edit;
            #endregion
            #region 控制功能按钮可编辑性
            //从商品表添加明细
            btn_SendFromGoods.Enabled = edit;
            //重设强散
            btn_ResetNO.Enabled = edit;
            //清除
            btn_Clear.Enabled = edit;
            //从货品盘点表添加明细
            btn_SendFromCase.Enabled = edit;
            //导入盘点单
            btn_SendFromSto.Enabled = edit;
            //根据需求量配货
            btn_Batch.Enabled = edit;
            //删除零数量明细
            btn_DeleteZero.Enabled = edit;
            //转请求
            btn_Request.Enabled = edit;
            //折扣转换
            btn_Discount.Enabled = edit;
            //尺码展开
            btn_SizeView.Enabled = edit;
            #endregion
            #region 控制功能按钮可见性
            //签收
            btn_OK.Enabled = (statusid == 0);
            //返回
            btn_Cancel.Enabled = (statusid == 0);
            //返回修改
            btn_UndoOK.Enabled = (statusid == 1);
            //召回请求
            btn_UndoCancel.Enabled = (statusid == 2);
            //接受
            btn_Request.Enabled = statusid == 1 || statusid == 3;
            #endregion

            //锁定收货机构
            pceb_ReceiveLoc.Properties.ReadOnly = true;

            // ce_Send is enabled only with permission 25030019, option 1010 set to "y", and status
            // 0.
            ce_Send.Enabled = false;
            if (ClientUtility.PermissionManage.Permission("25030019", false) && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y" && statusid == 0)
            {
                ce_Send.Enabled = true;
                // crow is non-null here, because status 0 can only come from a current row.
                if (crow["SheetID"].ToString() == "-1")
                {
                    // For an unsaved sheet, the receiving organization becomes editable only while
                    // ce_Send is checked, and the receive storage picker then switches to the
                    // MkBMTStorageSend popup.
                    pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
                    if (ce_Send.Checked)
                    {
                        pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.MkBMTStorageSend;
                    }
                }
            }

            //设置从表列是否锁定
            SetGridDetailColumn(edit);

            //控制关闭按钮是否可见
            SetToolButton(edit);

            //根据权限修改窗口可编辑性
            SetPermission();
        }

        //转请求按钮是否可见
        private bool GetIsRef()
        {
            // Returns true only when the current sheet has no detail line whose RefSheetID and
            // RefDetailID are both set. For example, one line with RefSheetID 5 and RefDetailID 2
            // makes it false, and editing is then blocked under the option-1014 override.
            if (bsMain.Current != null)
            {
                System.Data.DataRowView crow = bsMain.Current as System.Data.DataRowView;
                // The SheetID value is concatenated into the filter, so an unsaved sheet filters
                // on SheetID=-1.
                System.Data.DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"] + " and RefSheetID<>-1 and RefDetailID<>-1");
                return rows.Length == 0;
            }
            else return false;
        }

        //设置工具栏按钮
        public override void SetBarTool()
        {
            // Same status-to-edit step as SetControl, but without the option-1014 override, and
            // only the toolbar is updated.
            int statusid = -1;
            System.Data.DataRowView crow;

            if (bsMain.Current != null)
            {
                crow = (System.Data.DataRowView)bsMain.Current;
                statusid = System.Convert.ToInt32(crow["StatusID"]);
            }

            bool edit = base.GetEdit(statusid, "25030999");

            SetToolButton(edit);
        }
        //设置工具栏按钮
        private void SetToolButton(bool flag)
        {
            // The navigation entries are always present. For example, flag false with both
            // permissions yields "Help,Table,Exit,First,Previous,Next,Last,Print,Refresh".
            string butlist = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                butlist += ",Save,Add,Delete,Search";
            }

            if (ClientUtility.PermissionManage.Permission("25030005", false))
            {
                butlist += ",Print";
            }

            if (ClientUtility.PermissionManage.Permission("25030999", false))
            {
                butlist += ",Refresh";
            }
            base.SetButton(butlist);
        }
        //根据权限修改窗口可编辑性
        private void SetPermission()
        {
            // These checks only ever disable buttons. They run after SetControl's status rules, so
            // a button stays enabled only when both its status and its permission allow it.
            if (!ClientUtility.PermissionManage.Permission("25030001", false))
            {
                btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030002", false))
            {
                btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030005", false))
            {
                btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030006", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030007", false))
            {
                btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030008", false))
            {
                btn_SendFromGoods.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030009", false))
            {
                btn_SendFromCase.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030010", false))
            {
                btn_DeleteZero.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030011", false))
            {
                btn_SizeView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030012", false))
            {
                btn_SendFromSto.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030013", false))
            {
                btn_Request.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030014", false))
            {
                btn_Copy.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030015", false))
            {
                btn_Discount.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030016", false))
            {
                btn_Batch.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030017", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("25030018", false))
            {
                btn_Clear.Enabled = false;
            }
        }
        //设置从表列是否锁定
        private void SetGridDetailColumn(bool flag)
        {
            //锁定商品编号
            popbtn_GCodeCode.ReadOnly = !flag;
            // Both the in-place goods popup editor and the grid column are locked, so the code
            // cannot be changed through either one.
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            //锁定数量
            colQuantity.OptionsColumn.ReadOnly = !flag;
            //锁定折扣
            colDiscount.OptionsColumn.ReadOnly = !flag;
            //锁定折后单价
            colDiscPrice.OptionsColumn.ReadOnly = !flag;
            //锁定金额
            colAmount.OptionsColumn.ReadOnly = !flag;
        }

        #endregion

        #region 定位移动
        //定位到起始行
        public override void First() { if (DataSetChange() != 2) bsMain.MoveFirst(); }

        //向前移动一行
        public override void Previous() { if (DataSetChange() != 2) bsMain.MovePrevious(); }

        //向后移动一行
        public override void Next() { if (DataSetChange() != 2) bsMain.MoveNext(); }

        //定位到最后行
        public override void Last() { if (DataSetChange() != 2) bsMain.MoveLast(); }
        #endregion

        #region 增加
        /// <summary>
        /// Add appends a detail line to the current sheet; a new master row is created by NewSheet
        /// instead.
        /// </summary>
        public override void Add()
        {
            AddNewDetail();
        }

        //增加明细
        private bool AddNewDetail()
        {
            // Returns false only on an exception. With no current sheet, or a status other than 0,
            // it adds nothing and still returns true.
            try
            {
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
                    if (System.Convert.ToInt32(crow["StatusID"]) == 0)
                    {
                        // Defaults are set on the detached row, then Rows.Add attaches it, which
                        // raises RowChanged and so re-sums the master totals.
                        System.Data.DataRow row = ds.Tables[DetailTableName].NewRow();

                        //单据主键
                        row["SheetID"] = crow["SheetID"];
                        //单据从表编号
                        row["DetailID"] = GetMaxID("DetailID", row["SheetID"].ToString());
                        //商品编号
                        row["GCodeID"] = -1;
                        // The new line is a blank placeholder (GCodeID -1, empty code, Discount
                        // 100, Quantity 0). DetailID and ShowOrder each become the sheet's current
                        // maximum plus 1; for example, ShowOrders 1 to 3 give 4.
                        row["GCodeCode"] = "";
                        //商品名称
                        row["GoodsName"] = "";
                        //单位
                        row["Unit"] = "";
                        //标准价
                        row["Price"] = 0;
                        //折扣
                        row["Discount"] = 100;
                        //数量
                        row["Quantity"] = 0;
                        //行序号
                        row["ShowOrder"] = GetMaxID("ShowOrder", row["SheetID"].ToString());

                        // The row joins the table before the grid moves to it; MoveLast then
                        // focuses the newly added line.
                        ds.Tables[DetailTableName].Rows.Add(row);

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

        #endregion

        #region 取最大编号
        //取商品序号最大值
        private int GetMaxID(string filedname, string sheetID)
        {
            // Compute takes the maximum of the field over this sheet's rows. With no rows it
            // yields DBNull, whose ToString is "", so the result is 1. For example, a maximum
            // DetailID of 7 returns 8.
            int MaxID = 0;
            System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
            // The sheet ID is quoted in the filter, as in "SheetID = '-1'" for an unsaved sheet.
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                MaxID = System.Convert.ToInt32(obj);
            }
            return MaxID + 1;
        }

        //取商品序号最大值
        private int GetMaxID(string filedname)
        {
            // Same as the overload above, but the sheet comes from the current master row; with no
            // current row, the indexer on crow throws.
            int MaxID = 0;
            System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + crow["SheetID"] + "'");
            if (obj.ToString() != "")
            {
                MaxID = System.Convert.ToInt32(obj);
            }
            return MaxID + 1;
        }
        //取单据号最大值
        private int GetMaxID()
        {
            // Returns the highest SheetID over every detail row, without adding 1. It returns 0
            // when there is no current row or the table is empty.
            int MaxID = 0;
            System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
            if (crow != null)
            {
                object obj = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
                if (obj.ToString() != "")
                {
                    MaxID = System.Convert.ToInt32(obj);
                }
            }
            return MaxID;
        }
        #endregion

        #region 删除
        //删除明细
        public override void Delete()
        {
            // Only the focused detail line is deleted, after an OK confirmation and only when the
            // sheet is at status 0; the master row is never removed here.
            if (bsMain.Current != null)
            {
                DialogResult r = MessageBox.Show("您确定删除吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);

                if (r == DialogResult.OK)
                {
                    System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
                    if (bsDetail.Current != null)
                    {
                        if (System.Convert.ToInt32(crow["StatusID"]) == 0)
                        {
                            // Removing through the binding source deletes the data row, and its
                            // RowDeleted event re-sums the master totals.
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, System.EventArgs e)
        {

        }

        private void btnDocExport_Click(object sender, System.EventArgs e)
        {

        }

        //打印
        public override void Print()
        {
            //如果单据存在
            if (bsMain.Current != null)
            {
                // The print dialog opens only when DataSetChange returns neither 1 nor 2.
                int Statu = DataSetChange();
                if (Statu != 2 && Statu !=1)
                {
                    // A new dialog is created on each print, and its PrintEvents callback runs
                    // PrintEvent.
                    msgForm = new DevReport.MessageBoxForm();
                    msgForm.PrintEvents += new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        private void PrintEvent()
        {
            // For any choice except 取消, the enum's hash code, which equals its underlying integer,
            // becomes op for PrintAndSetting.
            if (msgForm._DialogResult != DevReport.MyDialogResult.取消)
            {
                PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        /// <summary>
        /// 打印设置 0打印 1打印预览 2打印页面设置
        /// </summary>
        /// <param name="op"></param>
        private void PrintAndSetting(int op)
        {
            // crow is not null-checked here; Print only reaches this path when a master row is
            // current.
            System.Data.DataRowView crow = bsMain.Current as System.Data.DataRowView;
            int printCount;

            // Only a real print (op 0) counts. Preview and page setup leave PrintCount and the
            // saved data alone.
            if (op == 0)
            {
                //改变打印标记
                printCount = 0;
                // DBNull counts as 0, so the first print stores 1. The count is saved before the
                // report is generated.
                if (!(crow["PrintCount"] is System.DBNull)) printCount = Convert.ToInt32(crow["PrintCount"]);
                crow["PrintCount"] = printCount + 1;
                //保存
                Save(false);
            }

            #region 生成打印
            //打印
            DevReport.DevPrint.PrintDevReport(op, "R025.M030.R25030", new object[1] { crow["SheetID"].ToString() });
            #endregion
        }


        #endregion

        #region 新建
        //增加母表空记录后的各字段默认值
        public override bool NewSheet()
        {
            // Any exception while building the row returns false.
            try
            {
                // A master row is added only when the main table is empty; otherwise the method
                // returns true and changes nothing.
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    // Header controls that the user has already filled supply the defaults; empty
                    // ones fall back to the user's session values.
                    System.Data.DataRow row = ds.Tables[MainTableName].NewRow();

                    //单据编号
                    row["SheetID"] = -1;
                    // SheetID -1 marks the sheet as unsaved, and CreateNewSheet replaces it with a
                    // real ID and code.
                    row["SheetCode"] = "";
                    //单据日期
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    { row["SheetDate"] = de_SheetDate.EditValue; }
                    else
                    {
                        // The sheet date falls back to the session date when the date editor is
                        // empty.
                        row["SheetDate"] = ClientSys.User.DDate;
                    }
                    //记账日期
                    row["AccDate"] = System.DBNull.Value;
                    //需求日期
                    if (de_PeriodDate.EditValue != null && de_PeriodDate.Text.Trim() != "")
                    { row["PeriodDate"] = de_PeriodDate.EditValue; }
                    else
                    {
                        // The period date follows the same fallback as the sheet date.
                        row["PeriodDate"] = ClientSys.User.DDate;
                    }

                    //制单人ID、制单人姓名、审核人ID、审核人姓名、单据机构ID
                    row["MakerID"] = ClientSys.User.UserID;
                    row["MakerName"] = ClientSys.User.UserName;
                    // Auditor -1 and an empty name mark the sheet as not yet audited.
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    // SheetLocID is later compared with ReceiveLocID in CheckData to decide
                    // IsTransfer.
                    row["SheetLocID"] = ClientSys.User.LocationID;

                    //状态
                    row["StatusID"] = 0;

                    //配送地址
                    row["Address"] = txt_Address.Text;
                    //说明
                    row["Description"] = txt_Description.Text;
                    //备注
                    row["Remark"] = txt_Remark.Text;
                    //您的参考号
                    row["YourRef"] = txt_YourRef.Text;
                    //我方参考号
                    row["MyRef"] = txt_MyRef.Text;

                    //是否配货完毕
                    row["IsComplete"] = false;
                    //数量
                    row["Quantity"] = 0;
                    //金额
                    row["Amount"] = 0;
                    //调出原因
                    if (pceb_ReasonName.Text.Trim() != "")
                    {
                        // ID and name come from the picker's ValueList when the picker shows text;
                        // otherwise they are -1 and "".
                        row["ReasonID"] = pceb_ReasonName.ValueList["ReasonID"];
                        row["ReasonName"] = pceb_ReasonName.ValueList["ReasonName"];
                    }
                    else
                    {
                        row["ReasonID"] = -1;
                        row["ReasonName"] = "";
                    }
                    //发货仓库
                    if (pceb_SendStorageName.Text.Trim() != "")
                    {
                        // Same rule as the reason picker: ValueList values when filled, otherwise
                        // -1 and "".
                        row["SendStorageID"] = pceb_SendStorageName.ValueList["SendStorageID"];
                        row["SendStorageName"] = pceb_SendStorageName.ValueList["SendStorageName"];
                    }
                    else
                    {
                        row["SendStorageID"] = -1;
                        row["SendStorageName"] = "";
                    }
                    //收货仓库
                    if (pceb_ReceiveStorageName.Text.Trim() != "")
                    {
                        // Same rule again for the receiving storage.
                        row["ReceiveStorageID"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageID"];
                        row["ReceiveStorageName"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageName"];
                    }
                    else
                    {
                        row["ReceiveStorageID"] = -1;
                        row["ReceiveStorageName"] = "";
                    }
                    //收货机构
                    row["ReceiveLocID"] = ClientSys.User.LocationID;
                    // By default the receiving organization is the user's own location, so
                    // IsTransfer stays false unless it is changed.
                    row["ReceiveLocCode"] = ClientSys.User.LocationCode;
                    row["ReceiveLocName"] = ClientSys.User.LocationShortName;
                    //是否跨店调拨
                    row["IsTransfer"] = false;
                    //单据属性
                    pceb_SheetProperty.GetDefaultValue(P001.M010.PopupType.MkBMTSheetProperty);
                    // GetDefaultValue first loads the default sheet property into the picker, and
                    // its ValueList is then copied into the row.
                    row["SheetPropertyID"] = pceb_SheetProperty.ValueList["SheetPropertyID"];
                    row["SheetPropertyCode"] = pceb_SheetProperty.ValueList["SheetPropertyCode"];
                    row["SheetPropertyName"] = pceb_SheetProperty.ValueList["SheetPropertyName"];

                    // The table was empty, so this row is the only master row, which AddNewDetail
                    // then uses as the current sheet for the first blank line.
                    ds.Tables[MainTableName].Rows.Add(row);

                    //增加明细
                    AddNewDetail();

                    // The picker returns to the plain storage popup, undoing the MkBMTStorageSend
                    // choice that SetControl may have made.
                    pceb_ReceiveStorageName.PopupTypeStyle = PopupType.MkBMTStorage;
                    pceb_ReceiveLoc.Properties.ReadOnly = true;
                    pceb_SendStorageName.Properties.ReadOnly = true;
                    pceb_ReceiveStorageName.Properties.ReadOnly = true;
                    // This overrides the read-only value set above: the receiving organization is
                    // editable only while ce_Send is checked.
                    pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
                    if (ce_Send.Checked)
                    {
                        if (bsMain.Current != null)
                        {
                            System.Data.DataRowView crow = bsMain.Current as System.Data.DataRowView;
                            // When ce_Send is checked, the default receiving organization is
                            // cleared to -1 and "", so one must be picked; left at -1, CheckData
                            // sets IsTransfer false.
                            crow["ReceiveLocID"] = -1;
                            crow["ReceiveLocCode"] = "";
                            crow["ReceiveLocName"] = "";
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

        //生成单据
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
                    //SheetID为-1表明还没有保存过该记录
                    if (System.Convert.ToInt32(crow["SheetID"]) == -1)
                    {
                        // CreateSheetCode returns the serial as two parts: index 0 is the new
                        // SheetID and index 1 is the sheet code.
                        string[] strArr = CreateSheetCode();
                        crow["SheetID"] = strArr[0];
                        crow["SheetCode"] = strArr[1];

                        // Every detail row still at SheetID -1 is moved to the new ID, so the
                        // lines stay linked to their master.
                        System.Data.DataRow[] drDetailArr = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drDetailArr.Length; i++)
                        {
                            drDetailArr[i]["SheetID"] = crow["SheetID"];
                        }
                        #region 增加系统信息
                        // Creation is logged with flag value 0, while Save logs the same sheet
                        // with 1.
                        AddEvent("25030", "调拨请求单", crow["SheetID"].ToString(), crow["SheetCode"].ToString(), 0, "");
                        #endregion
                    }
                }
            }
            catch
            {
                // On an exception the base step is skipped and false is returned.
                return false;
            }
            // The base step runs only after the real SheetID has been assigned.
            return base.CreateNewSheet();
        }
        #endregion

        #region 检查录入
        //保存前检查录入的合法性
        public override bool CheckData()
        {
            // The outer finally rebinds the grid to bsDetail on every exit, including the early
            // returns inside.
            try
            {
                #region 是否跨机构移位
                // Any exception inside, such as a missing current row, becomes a false result.
                try
                {
                    System.Data.DataRowView crow = null;
                    if (bsMain.Current != null)
                    {
                        crow = bsMain.Current as System.Data.DataRowView;

                        // IsTransfer is true only when a receiving location is set and differs
                        // from the sheet's location. For example, 5 against 3 gives true, 3
                        // against 3 gives false, and -1 gives false.
                        if (crow["ReceiveLocID"].ToString() != "-1")
                        {
                            crow["IsTransfer"] = crow["ReceiveLocID"].ToString() == crow["SheetLocID"].ToString() ? false : true;
                        }
                        else
                        {
                            crow["IsTransfer"] = false;
                        }
                    }

                    if (ds != null)
                    {
                        // With no current row, crow is null and the next line throws, which the
                        // catch turns into false.
                        crow = bsMain.Current as System.Data.DataRowView;

                        // The sheet's current (not deleted) detail rows are copied into a separate
                        // DataSet, so counting and summing do not depend on the grid.
                        System.Data.DataSet MyData = new System.Data.DataSet();
                        MyData.Merge(ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"]));
                        // With no detail rows, nothing is merged, and the method returns true
                        // without reaching base.CheckData.
                        if (MyData.Tables.Count == 0) return true;

                        System.Data.DataTable MyTab = MyData.Tables[0];
                        System.Data.DataView dv = MyTab.DefaultView;
                        bool DisDulp = true;
                        // A distinct view on GCodeID gives one row per goods item. For example, 5
                        // lines with 3 distinct items leave a difference of 2, which signals
                        // duplicates.
                        System.Data.DataTable Tab = dv.ToTable(DisDulp, new string[] { "GCodeID" });


                        #region 找重复商品
                        int MyRow, TabRow;
                        MyRow = MyTab.Rows.Count;
                        TabRow = Tab.Rows.Count;
                        string strShowOrder = "";
                        string strGCodeID = "";
                        if (MyRow - TabRow != 0)
                        {
                            for (int i = 0; i < MyRow; i++)
                            {
                                // A count other than "1" marks a duplicate. Blank lines share
                                // GCodeID -1, so two of them are treated as duplicates too.
                                string ss = MyTab.Compute("count(GCodeID)", "GCodeID=" + MyTab.Rows[i]["GCodeID"]).ToString();
                                if (ss != "1")
                                {
                                    strShowOrder += MyTab.Rows[i]["ShowOrder"].ToString() + "、";
                                    // Both sides are wrapped in commas, so ID 12 does not match an
                                    // existing 112. For example, items 7, 8, 7 on ShowOrders 1 to
                                    // 3 give strShowOrder "1、3、" and strGCodeID "7,".
                                    if (!("," + strGCodeID).Contains("," + MyTab.Rows[i]["GCodeID"] + ","))
                                    {
                                        strGCodeID += MyTab.Rows[i]["GCodeID"].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show("序号为" + strShowOrder + "的商品重复,系统将自动合并！");

                            // Each duplicated ID's quantities are summed from the copy. The first
                            // matching line in the real table gets the total, and the others are
                            // deleted; for example, quantities 2 and 5 leave one line with 7. Only
                            // Quantity is changed on the kept line.
                            string[] strArr = strGCodeID.Trim(',').Split(',');
                            for (int i = 0; i < strArr.Length; i++)
                            {
                                object obj = MyTab.Compute("sum(quantity)", "GCodeID=" + strArr[i]);
                                System.Data.DataRow[] drdet = ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"] + " and GCodeID=" + strArr[i]);
                                for (int j = 0; j < drdet.Length; j++)
                                {
                                    if (j == 0)
                                    {
                                        drdet[j]["Quantity"] = obj;
                                    }
                                    else
                                    {
                                        drdet[j]["Quantity"] = obj;
                                        drdet[j].Delete();
                                    }
                                }
                            }
                            //合并结果已直接写入原表
                        }
                        #endregion

                        // The transfer discount is applied only when the sheet crosses locations.
                        if (crow["IsTransfer"].ToString() == "True")
                        {
                            //根据折扣类型得到折扣
                            string StrDisc = ClientUtility.GetDisBookTransfer.GetDiscount(da, crow["ReceiveLocID"].ToString());
                            //折扣类型是进销价
                            if (System.Convert.ToDecimal(StrDisc) != 100)
                            {
                                // The grid is unbound while discounts are rewritten; the finally
                                // block rebinds it.
                                gc_Detail.DataSource = null;

                                // If every line already carries the transfer discount, the lines
                                // are left as they are and only base.CheckData remains.
                                int selint = ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"] + " and Discount=" + StrDisc).Length;
                                if (selint == ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"]).Length)
                                {
                                    return base.CheckData();
                                }
                                // Every line of the sheet gets the transfer discount, replacing
                                // any discount entered by hand. For example, StrDisc "90" sets
                                // Discount 90 on each line.
                                System.Data.DataRow[] drDet = ds.Tables[DetailTableName].Select("SheetID=" + crow["SheetID"]);
                                for (int i = 0; i < drDet.Length; i++)
                                {
                                    System.Data.DataRow detRow = drDet[i];
                                    detRow["Discount"] = StrDisc;
                                }
                            }
                        }
                    }

                }
                catch
                {
                    return false;
                }
                #endregion
            }
            finally
            {
                // Rebinding here also restores the grid after the early return inside the discount
                // branch.
                gc_Detail.DataSource = bsDetail;
            }
            return base.CheckData();
        }

        //生成单据编号
        private string[] CreateSheetCode()
        {
            string sss;
            // The serial is requested with host name, location ID and main table name, and the
            // comma-separated result is split into ID and code.
            sss = da.GetSerialNumber(ClientSys.User.HostName, System.Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();
            string ss = sss;
            string[] strArr = ss.Split(',');
            return strArr;
        }
        #endregion

        #region 清除录入
        //清除录入
        public override void Clear()
        {
            // Only a status-0 sheet is checked with DataSetChange, and a result of 2 cancels. In
            // every other case the whole dataset is cleared.
            if (bsMain.Current != null)
            {
                System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
                if (System.Convert.ToInt32(crow["StatusID"].ToString()) == 0)
                {
                    //清除内存表中已有的数据
                    if (DataSetChange() == 2) return;
                }
            }
            ds.Clear();
        }

        //刷新录入
        public override void Refresh()
        {
            // A failed save stops the refresh. Otherwise the dataset is emptied, so NewSheet's
            // empty-table condition holds and a fresh sheet is built.
            if (ds != null)
            {
                yollowbl = false;
                if (Save(true) == Save_Result.SavedFailed) return;
                ds.Clear();
                NewSheet();
            }
        }
        #endregion

        #region 保存
        //删除没有商品代码的明细行，保存单据
        public override bool Save()
        {
            // Only a status-0 sheet is logged (flag 1) and saved. Any other status skips saving
            // and still returns true, and an exception returns false.
            try
            {
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView crow = (System.Data.DataRowView)bsMain.Current;
                    if (System.Convert.ToInt32(crow["StatusID"].ToString()) == 0)
                    {
                        #region 增加系统信息
                        AddEvent("25030", "调拨请求单", crow["SheetID"].ToString(), crow["SheetCode"].ToString(), 1, "");
                        #endregion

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
        #endregion

        #endregion
        #region 窗体加载
        /// <summary>
        /// Character 13 (Enter) is turned into a Tab key press, which moves focus to the next
        /// control.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");

        }
        #endregion
    }
}
