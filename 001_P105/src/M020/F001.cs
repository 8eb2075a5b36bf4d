/*
 * Edits a card client-info change sheet made of one header row in MainTableName and its detail
 * rows in DetailTableName, all held in ds and reached through bsMain and bsDetail. InitData
 * creates the dataset, data access, bindings and both grid popups, and may start a blank sheet;
 * LoadForm then attaches the event handlers and applies SetControl. SetControl uses the current
 * header's StatusID, GetEdit and the permission checks to decide which fields, grid columns and
 * buttons are usable. Moving between headers goes through DataSetChange and then ReadDetail, which
 * loads details only when none are cached. Saving, numbering a new sheet, posting, undoing a post
 * and printing all act on bsMain.Current and write through the base Save(false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using DevReport;
using ClientUtility;
using P001.M010;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace P105.M020
{
    public partial class F001 : FormBase
    {
        #region 变量定义
        /// <summary>
        /// Its Current row is the sheet that every command, status check and binding in this form
        /// works on.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound to bsMain with the relation name as member in InitData, so it only ever lists the
        /// detail rows of the current header; the grid and both popups read and write through it.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        protected Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();
        /// <summary>
        /// Kept as a field because PrintEvent, called back by the dialog, must read its result and
        /// close it.
        /// </summary>
        MessageBoxForm msgForm = null;
        /// <summary>
        /// Re-entry guard for DetailColumnChanged while it ends the row's edit; SetControl declares
        /// a local of the same name that does not touch this field.
        /// </summary>
        bool flag = false;
        #endregion

        #region 构造函数

        /// <summary>
        /// InitData may already add a blank sheet here, when the permission check in it passes.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Opens with sheets chosen elsewhere: the caller's dataset is merged into this form's own,
        /// the caller's header position is copied, and details and control states are then set for
        /// that row.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Cleared first because InitData may already have added a blank SheetID -1 sheet,
            // which would otherwise sit beside the merged rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Position is an index, so it is copied from the caller's BindingSource as a number,
            // not as a row.
            bsMain.Position = bs.Position;
            ReadDetail();
            // Called directly with null arguments because the EditValueChanged handler is attached
            // only later, in LoadForm.
            icbe_Status_EditValueChanged(null, null);
        }
        #endregion

        #region 公共追加方法

        /// <summary>
        /// Reloads one header by SheetID, joining the user table twice to fill MakerName and
        /// AuditorName, and then reloads that sheet's details.
        /// </summary>
        private void ReadHeader(string vSheetID)
        {
            // Single quotes in the id are doubled so it stays one string literal; a null id is
            // sent as an empty string.
            string sql = "Select VC_ClientInfoModifySheet.*, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from VC_ClientInfoModifySheet " +
                    "left join FOT_User AS Maker on VC_ClientInfoModifySheet.MakerID = Maker.UserID " +
                    "left join FOT_User AS Auditor on VC_ClientInfoModifySheet.AuditorID = Auditor.UserID " +
                    "where SheetID = '" + (vSheetID ?? "").Replace("'", "''") + "'";

            // Merged into ds instead of replacing it, so bsMain and every binding keep pointing at
            // the same dataset.
            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, sql));

            ReadDetail(vSheetID);
        }

        /// <summary>
        /// 读取明细数据
        /// </summary>
        private void ReadDetail()
        {
            // Loads details only on demand, so returning to a sheet whose detail rows are already
            // in the table costs no server round trip.
            if (bsMain.Current != null)
            {
                DataRowView rowv = (DataRowView)bsMain.Current;

                // A header still in Added state, such as the SheetID -1 sheet from NewSheet, has
                // nothing stored yet to load.
                if (rowv.Row.RowState == DataRowState.Added) return;

                DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + rowv["SheetID"].ToString() + "'");

                // No cached rows for this SheetID; a sheet that really has no details is therefore
                // queried again each time it becomes current.
                if (rows.Length == 0)
                {
                    ReadDetail(rowv["SheetID"].ToString());
                }
            }
        }

        /// <summary>
        /// 读取明细数据, 当是新建单据时,读取明细数据
        /// </summary>
        /// <param name="vSheetID"></param>
        private void ReadDetail(string vSheetID)
        {
            // Any failure is caught and ignored, leaving the grid with the rows it already had.
            try
            {
                // Joins the card table for CardNum, and the card-type table twice, as the old type
                // and as the new type, to fill the TypeName and NewTypeName grid columns.
                string sql = @"SELECT VC_ClientInfoModifyDetail.*,VC_ValueCard.CardNum,OldType.Name TypeName,NewType.Name NewTypeName 
                    FROM VC_ClientInfoModifyDetail left join VC_ValueCard on VC_ValueCard.VCID=VC_ClientInfoModifyDetail.VCID
                    left join BD_ValueCardType OldType on OldType.ID=VC_ClientInfoModifyDetail.TypeID
                    left join BD_ValueCardType NewType on NewType.ID=VC_ClientInfoModifyDetail.NewTypeID
                    where VC_ClientInfoModifyDetail.SheetID ='" + (vSheetID ?? "").Replace("'", "''") + "'";

                ds.Merge(da.DataSetLoad(User.HostName, new string[] { DetailTableName }, new string[] { sql }));
                // Marks the merged rows Unchanged so loading does not count as an edit;
                // AcceptChanges acts on the whole dataset, so pending header edits are accepted as
                // well.
                ds.AcceptChanges();
            }
            catch
            {
            }
        }
        #endregion

        #region 公共函数部分

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            SheetName = "105020、储值卡资料变更单";

            this.Name = "F001";
            FormCheckOut = true;
            MainTableName = "VC_ClientInfoModifySheet";
            DetailTableName = "VC_ClientInfoModifyDetail";
            Tables = new string[] { "VC_ClientInfoModifySheet", "VC_ClientInfoModifyDetail", "BP_SheetEvent" };

            BindingSourceObjs = new object[] { bsMain, bsDetail };
            GridViewObjs = new object[] { gv_Detail };

            // da is the data-access object behind every load and the serial-number request in
            // CreateSheetCode.
            da = User.RemotingFactory.CreatePDataAccess();

            ds = new DSF001();

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // bsDetail is chained to bsMain, not to ds, so changing the current header changes the
            // set of detail rows the grid shows.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = MainTableName + "_" + DetailTableName;
            gc_Detail.DataSource = bsDetail;

            // Each header editor binds to bsMain with formatting on, so it follows whichever
            // header row is current.
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);



            // The card popup writes into bsDetail's current row; each Fields pair names a detail
            // column and a field of the picked record, so one pick fills the card id, the
            // read-only original client values and the new values.
            pceb_Card.DataSource = bsDetail;
            pceb_Card.DataMember = "CardNum";
            pceb_Card.FieldsList = new Fields[]{ new Fields("VCID", "VCID"),
                                        new Fields("CardNum", "CardNum"),
                                        new Fields("ClientName", "ClientName"),
                                        new Fields("ClientMobile", "ClientMobile"),
                                        new Fields("ClientBirthday", "ClientBirthday"),
                                        new Fields("ClientCardNo", "ClientCardNo"),
                                        new Fields("NewName", "NewName"),
                                        new Fields("NewMobile", "NewMobile"),
                                        new Fields("NewBirthday", "NewBirthday"),
                                        new Fields("NewCardNo", "NewCardNo"),
                                        new Fields("TypeID", "TypeID"),
                                        new Fields("TypeName", "TypeName")
                                        };
            // Replaces the Goods popup style set in the designer.
            pceb_Card.PopupTypeStyle = PopupType.VCInfo;

            // Picking a type fills both NewTypeID and the displayed NewTypeName from the chosen
            // type's ID and Name.
            pceb_Type.DataSource = bsDetail;
            pceb_Type.DataMember = "NewTypeName";
            pceb_Type.FieldsList = new Fields[] { new Fields("NewTypeID", "ID"),
                                        new Fields("NewTypeName", "Name") };



            pceb_Type.PopupTypeStyle = PopupType.VCType;

            // With this permission a blank sheet is created at once; NewSheet itself does nothing
            // if header rows already exist.
            if (ClientUtility.PermissionManage.Permission("105020999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void LoadForm()
        {
            // These handlers are attached only here, so the rows and values set in InitData and
            // the constructor raise none of them.
            this.icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SheetCode_ButtonClick);
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // Every detail cell change goes to DetailColumnChanged, which commits the row's edit
            // at once.
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            InitControl();
            txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(this.F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Any header position change, including the ones made by First, Next and the other
            // moves, loads that sheet's details.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // Applies the status rules to whichever header is current once all handlers are in
            // place.
            SetControl();
        }

        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }
        /// <summary>
        /// 定义bsDetail里数据改变的时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Ends the row's edit as soon as a column changes so the new value is committed to the
            // row; the flag stops a nested call and is cleared again on failure so later changes
            // are still handled.
            try
            {
                if (!flag)
                {
                    flag = true;
                    e.Row.EndEdit();
                    flag = false;
                }
            }
            catch
            {
                flag = false;
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public void InitControl()
        {
            // With no header row the date and maker fields show the working date and user as
            // defaults; NewSheet later takes the date from this editor when it holds a value.
            if (bsMain.Current == null)
            {
                de_SheetDate.EditValue = ClientSys.User.DDate;
                txt_MakerName.Text = ClientSys.User.UserName;
            }
        }

        /// <summary>
        /// 表体按ENTER键后，焦点移到下一列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns Enter into Tab so the header fields are walked in tab order.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 单据子件回车时光标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the editable columns in the order CardNum, NewName, NewMobile,
            // NewBirthday, NewCardNo, NewTypeName; from the last one it goes down a row, or adds a
            // detail line when already on the last row.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_Detail.IsFocusedView && this.gv_Detail.FocusedColumn != null)
                    {
                        int posRow = this.gv_Detail.FocusedRowHandle;
                        switch (this.gv_Detail.FocusedColumn.FieldName)
                        {
                            case "CardNum":
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewName"];
                                break;
                            case "NewName":
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewMobile"];
                                break;
                            case "NewMobile":
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewBirthday"];
                                break;
                            case "NewBirthday":
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewCardNo"];
                                break;
                            case "NewCardNo":
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewTypeName"];
                                break;
                            case "NewTypeName":
                                if (!this.gv_Detail.IsLastRow)
                                    this.gv_Detail.FocusedRowHandle = posRow + 1;
                                else
                                {
                                    // AddNewDetail also returns true when the sheet is not status
                                    // 0 and nothing was added, so MoveLast just stays on the last
                                    // row; only an exception in it sends focus back to the first
                                    // row.
                                    if (this.AddNewDetail())
                                    {
                                        this.gv_Detail.MoveLast();
                                    }
                                    else
                                    {
                                        this.gv_Detail.FocusedRowHandle = 0;
                                    }
                                }
                                this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
                                break;
                        }
                    }
                    else
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the sheet picker module with this form's dataset and bsMain so the chosen sheet
        /// lands in them, unless DataSetChange returns 2, the same result that blocks navigation.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                object[] paramArray = new object[2] { ds, bsMain };
                ClientUtility.SheetManage.Open("105021", paramArray, this.MdiParent);
            }
        }

        /// <summary>
        /// 单据状态变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// 根据单据状态显示控件
        /// </summary>
        private void SetControl()
        {
            // With no current header the status stays -1 and is still passed to GetEdit.
            int status = -1;
            if (bsMain.Current != null)
            {
                DataRowView rowv = (DataRowView)bsMain.Current;
                // Convert.ToInt32 throws if the current header's StatusID is DBNull.
                status = Convert.ToInt32(rowv["StatusID"]);
            }


            bool flag = GetEdit(status, "105020999");



            de_SheetDate.Properties.ReadOnly = !flag;
            txt_Remark.Properties.ReadOnly = !flag;

            btn_ResetNO.Enabled = flag;
            btn_Clear.Enabled = flag;

            // Posting and cancelling are offered only for status 0 (活动 in the status editor) and
            // undoing a cancel only for status 2 (已取消); undoing a post is always switched off
            // here.
            btn_OK.Enabled = status == 0;
            btn_Cancel.Enabled = status == 0;
            btn_UndoOK.Enabled = false;
            btn_UndoCancel.Enabled = status == 2;


            SetGridDetailColumn(flag);
            SetToolButton(flag);

            // Runs last because the permission checks can only switch buttons off after the status
            // rules above have switched them on.
            SetPermission();
        }

        /// <summary>
        /// Only the card column and the new-value columns follow editability; the original-value
        /// columns stay read-only as set in the designer.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            colCardNum.OptionsColumn.ReadOnly = !flag;
            colNewName.OptionsColumn.ReadOnly = !flag;
            colNewMobile.OptionsColumn.ReadOnly = !flag;
            colNewBirthday.OptionsColumn.ReadOnly = !flag;
            colNewCardNo.OptionsColumn.ReadOnly = !flag;
            colNewCardType.OptionsColumn.ReadOnly = !flag;
        }

        /// <summary>
        /// Builds the comma list of toolbar button names for SetButton: navigation buttons always,
        /// Save, Add and Delete only when editable, Print and Refresh by permission. Example:
        /// editable with the print permission only gives
        /// Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print.
        /// </summary>
        private void SetToolButton(bool flag)
        {
            //获得控制按钮的权限
            string rButton = "Help,Table,Exit,First,Previous,Next,Last";

            if (flag)
            {
                rButton += ",Save,Add,Delete";
            }

            if (ClientUtility.PermissionManage.Permission("105020005", false))
            {
                rButton += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("105020999", false))
            {
                rButton += ",Refresh";
            }
            //设置工具按钮状态
            SetButton(rButton);
        }

        /// <summary>
        /// 按钮权限
        /// </summary>
        private void SetPermission()
        {
            // Each check can only disable a button, so a button ends up enabled only when both its
            // status rule and its permission allow it.
            if (!ClientUtility.PermissionManage.Permission("105020001", false))//单据过帐权限
            {
                btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020002", false))//撤消过帐
            {
                btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020003", false))//单据取消
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020004", false))//单据撤消取消
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020005", false))//打印报表
            {
                btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020006", false))//打印预览
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020007", false))//导出报表
            {
                btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020009", false))//重置单据条目序号
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("105020011", false))//清除数据
            {
                btn_Clear.Enabled = false;
            }
        }
        ///<summary>
        /// 改变工具栏的状态
        /// </summary>
        public override void SetBarTool()
        {
            // Same status and GetEdit rule as SetControl, but only the toolbar is refreshed; the
            // form's own buttons and columns keep their state.
            int status = -1;
            if (bsMain.Current != null)
            {
                DataRowView rowv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(rowv["StatusID"]);
            }

            //是否有编辑权限
            bool flagEdit = GetEdit(status, "105020999");


            //设置工具按钮状态
            SetToolButton(flagEdit);
        }

        /// <summary>
        /// Each move first asks DataSetChange and stays put on 2; ReadDetail also runs from
        /// PositionChanged, and the second call finds the rows already cached.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveFirst();
                ReadDetail();
            }
        }
        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MovePrevious();
                ReadDetail();
            }
        }

        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveNext();
                ReadDetail();
            }
        }

        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveLast();
                ReadDetail();
            }
        }

        /// <summary>
        /// 添加一行新数据
        /// </summary>
        public override void Add()
        {
            // The result of AddNewDetail is ignored here.
            AddNewDetail();
        }

        /// <summary>
        /// 添加一行新数据
        /// </summary>
        private bool AddNewDetail()
        {
            // Only a header in status 0 gets a new line, tied to the header's SheetID (-1 for a
            // sheet not yet numbered), with VCID -1 until a card is picked and DetailID and
            // ShowOrder each one above the current maximum for that sheet.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowvM = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(rowvM["StatusID"]) == 0)  //只有未登录的单据才能执行，
                    {
                        DataRow row = ds.Tables[DetailTableName].NewRow();
                        row["SheetID"] = rowvM["SheetID"];                  //单据号ID
                        row["DetailID"] = GetMaxID("DetailID");             //自动编号int, ,
                        row["VCID"] = -1;
                        row["ShowOrder"] = GetMaxID("ShowOrder");           //条目序号

                        ds.Tables[DetailTableName].Rows.Add(row);
                        // Focus lands on CardNum of the new last row so the card is chosen first.
                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["CardNum"];
                    }
                }
                // True is also returned when no line was added; only an exception gives false.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 区域内最大值+1
        /// </summary>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            // Compute takes the maximum over the current sheet's detail rows; with no rows it
            // returns DBNull, which fails the check, so numbering starts at 1. Example: ShowOrder
            // values 1, 2 and 5 give 6.
            int maxid = 0;

            DataRowView rowvM = (DataRowView)bsMain.Current;
            object str = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" +
                rowvM["SheetID"] + "'");

            if (str.ToString() != "")
            {
                maxid = Convert.ToInt32(str);
            }
            return maxid + 1;
        }

        /// <summary>
        /// Removes the focused detail line only while the header is in status 0; header rows are
        /// never removed here.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView rowvM = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                    if (Convert.ToInt32(rowvM["StatusID"]) == 0)//只有未登录的单据才能执行，
                    {
                        bsDetail.RemoveCurrent();
                    }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DataSetChange runs first, and the print choice dialog opens only if it returns neither 1
        /// nor 2; the dialog then calls PrintEvent.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int status = DataSetChange();
                if (status != 2 && status != 1)
                {
                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// A cancelled dialog stays open and nothing is printed; otherwise the result's GetHashCode
        /// is passed on as the operation code.
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }
        /// <summary>
        /// 打印和记录打印计数
        /// </summary>
        /// <param name="op"></param>
        private void PrintAndSetting(int op)
        {
            // Operation 0 also raises PrintCount by one, a null count counting as 0 so the first
            // print stores 1, and saves it before printing; other codes print without counting.
            DataRowView rowv = bsMain.Current as DataRowView;

            if (op == 0)
            {
                int count = 0;
                if (!(rowv["PrintCount"] is DBNull))
                {
                    count = Convert.ToInt32(rowv["PrintCount"]);
                }
                rowv["PrintCount"] = count + 1;
                Save(false);
            }
            // The report receives the whole dataset together with the current SheetID.
            DevReport.DevPrint.PrintDevReport(op, "R105.M020.R105020", ds, rowv["SheetID"].ToString());
        }

        /// <summary>
        /// 新建单据，产生SheetID=-1 
        /// </summary>
        /// <returns></returns>
        public override bool NewSheet()
        {
            // Acts only on an empty header table, so with sheets loaded it does nothing and
            // returns true. The new header gets SheetID -1 until CreateNewSheet numbers it, status
            // 0, auditor -1, the current user as maker and location, and the editor's date when
            // filled, else the working date; one blank detail line follows.
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow row = ds.Tables[MainTableName].NewRow();
                    row["SheetID"] = -1;
                    row["SheetCode"] = "";
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        row["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        row["SheetDate"] = User.DDate;
                    }
                    row["AccDate"] = DBNull.Value;
                    row["MakerID"] = User.UserID;
                    row["MakerName"] = User.UserName;
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    row["SheetLocID"] = User.LocationID;
                    row["StatusID"] = 0;
                    row["Remark"] = txt_Remark.Text;

                    ds.Tables[MainTableName].Rows.Add(row);
                    AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 如果SheetID==-1时，产生s SheetID，SheetCode，
        /// </summary>
        public override bool CreateNewSheet()
        {
            // For a header still at SheetID -1, asks the server for a serial, whose first
            // comma-separated part becomes SheetID and second part SheetCode, re-keys the detail
            // rows and logs event type 0; in every other case it goes straight to the base
            // implementation.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(rowv["SheetID"]) == -1)
                    {
                        string[] str = CreateSheetCode();
                        rowv["SheetID"] = str[0];
                        rowv["SheetCode"] = str[1];

                        // Every detail row still carrying -1 is moved to the new id so the lines
                        // stay with their header.
                        DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["SheetID"] = rowv["SheetID"];
                        }
                        base.AddEvent("105020", "储值卡资料变更单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 0, "");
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
        /// An exception here, or a serial with fewer than two parts, ends in CreateNewSheet's
        /// catch, which returns false.
        /// </summary>
        private string[] CreateSheetCode()
        {
            string str = da.GetSerialNumber(User.HostName, Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();
            string[] arr = str.Split(',');
            return arr;
        }

        /// <summary>
        /// For a status 0 sheet DataSetChange can stop the clear by returning 2; otherwise every
        /// table in ds is emptied, headers included.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView rowv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(rowv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
                ds.Clear();
        }

        /// <summary>
        /// Stops if Save(true) fails; otherwise ds is emptied and a fresh blank sheet started
        /// through NewSheet.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                if (Save(true) == Save_Result.SavedFailed) return;
                ds.Clear();
                NewSheet();
            }
        }

        /// <summary>
        /// 保存提交数据库，对过帐单据不处理
        /// </summary>
        public override bool Save()
        {
            // Only a status 0 sheet is saved, with an event of type 1 logged first; the base
            // Save(false) result is not checked, so true only means nothing threw.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(rowv["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("105020", "储值卡资料变更单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 1, "");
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

        #region 处理
        /// <summary>
        /// 过帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // After confirmation, a status 0 sheet with at least one detail line is saved, logged
            // as event type 2, set to status 4 (过帐发出 in the status editor) with the current user
            // as auditor, and saved again; on result 0 header and details are reloaded from the
            // database.
            if (bsMain.Current != null)
            {

                DialogResult result = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(rowv["StatusID"].ToString()) == 0)   //单据是未审核才能审核
                    {
                        if (CheckOK())
                        {
                            // This first save stores the pending lines while the sheet is still
                            // status 0.
                            Save(false);
                            base.AddEvent("105020", "储值卡资料变更单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 2, "");
                            rowv["StatusID"] = 4;
                            rowv["AuditorID"] = ClientSys.User.UserID;
                            rowv["AuditorName"] = ClientSys.User.UserName;
                            int flag = Save(false);
                            if (flag == 0)
                            {
                                ReadHeader(rowv["SheetID"].ToString());
                            }
                        }
                    }
                }
            }
        }
        //过帐检查
        private bool CheckOK()
        {
            // The only rule checked is that bsDetail, already limited to this sheet, holds at
            // least one line.
            DataRowView rowv_1 = (DataRowView)bsMain.Current;

            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// 撤消过帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // After confirmation, a status 1 sheet is logged as event type 3, returned to status 0
            // with the current user as auditor, and saved; when the save returns 2, unsaved
            // changes of every header row are rejected, which puts the status back to 1.
            if (bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    DataRowView rowv = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(rowv["StatusID"].ToString()) == 1)
                    {
                        base.AddEvent("105020", "储值卡资料变更单", rowv["SheetID"].ToString(), rowv["SheetCode"].ToString(), 3, "");

                        rowv["StatusID"] = 0;
                        rowv["AuditorID"] = ClientSys.User.UserID;
                        rowv["AuditorName"] = ClientSys.User.UserName;
                        int flag = Save(false);
                        if (flag == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        void btn_Cancel_Click(object sender, EventArgs e)
        {
        }

        void btn_UndoCancel_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the popup of whichever editor currently owns pop_Func; with no owner there is
        /// nothing to close.
        /// </summary>
        private void ClosePopup()
        {
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void btn_Tracking_Click_1(object sender, EventArgs e)
        {
            ClosePopup();
        }
    }
}
