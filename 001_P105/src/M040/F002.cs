/*
 * Drives the maintenance sheet for a welfare package: a header row in VC_Welfare, coupon lines in
 * VC_WelfareCoupons, and link rows that tie it to POS terminals (BRR_PosWelfare) and card types
 * (BRR_CardTypeWelfare). InitData wires the binding sources and header controls to those tables.
 * The constructors or LoadForm then load or create the header row, and SetMode embeds a fresh
 * F002C001 module in gcContainer that shares the same binding sources and dataset. SetControl
 * reruns after every record move or status change and decides which fields and buttons are usable.
 * The POS and card type pickers tick rows in a lookup table and rewrite the link rows when their
 * popup closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using ClientSys;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using HX.PublicModule;
using ClientUtility;
namespace P105.M040
{
    /// <summary>
    /// 福利包维护单
    /// </summary>
    public partial class F002 : FormBase
    {
        /// <summary>
        /// Static hook shared by every instance of this form; Save raises it after a successful
        /// save of a status-0 sheet, so any listener is notified no matter which instance saved.
        /// </summary>
        public static F002.RefreshForm RefreshFormEvent;
        //表单容器
        private F002C000 CurrentModule = null;
        /// <summary>
        /// Holds "True" or "False", the string form of whether the current row's LocID equals the
        /// user's LocationID; SetControl and SetPermission compare against the literal "True".
        /// </summary>
        string LocId = "";
        /// <summary>
        /// Bound to the VC_Welfare table; its Current row is the sheet that every handler reads and
        /// changes.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Chained to bsMain through the VC_Welfare_VC_WelfareCoupons relation, so it only exposes
        /// the coupon lines of the current header row.
        /// </summary>
        BindingSource bsRange = new BindingSource();
        /// <summary>
        /// Re-entrancy guard for RangColumnChanged, so that EndEdit raising another ColumnChanged
        /// does not recurse.
        /// </summary>
        bool dflag = false;
        #region 门店
        //门店
        string IDList = "";
        /// <summary>
        /// IDList receives the comma-joined PosIDs ticked when the POS picker's OK is pressed.
        /// </summary>
        string NameList = "";
        /// <summary>
        /// Set only by btnOK_Click; popup_Pos_QueryResultValue rewrites the POS links only while
        /// this is true and then clears it, so closing with Cancel changes nothing.
        /// </summary>
        bool ResultOK = false;
        #endregion
        #region 卡类型
        //卡类型
        BindingSource bsCard = new BindingSource();
        /// <summary>
        /// Wraps the FOT_Pos lookup table for the POS grid; its Filter is what btn_Search2 and the
        /// select-all box act on.
        /// </summary>
        BindingSource bsPos = new BindingSource();
        /// <summary>
        /// Same roles as IDList, NameList and ResultOK, but for the card type picker, filled by
        /// btn2_OK_Click and consumed by popup_CardType_QueryResultValue.
        /// </summary>
        string IDList2 = "";
        string NameList2 = "";
        bool ResultOK2 = false;
        #endregion
        #region 界面设计
        /// <summary>
        /// Parameterless entry: sets up bindings and the embedded module but loads no row; LoadForm
        /// later creates a blank sheet when the user has the add permission.
        /// </summary>
        public F002()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // InitData must run before SetMode, because the module is built from bsMain, bsRange
            // and the dataset that InitData creates.
            InitData();
            SetMode();
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 从F001来
        /// </summary>
        public F002(DSF001 ds, BindingSource bs,string WelfareID)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Merging the caller's dataset into the fresh one gives this form its own rows, and
            // the position copy then points bsMain at the same record the caller had selected.
            InitData();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
           
            // Loads the detail tables for the selected header, builds the module and marks
            // everything unchanged before the status handler and focus are set.
            OpenForm(WelfareID);

            icbe_Status_EditValueChanged(null, null);
            txt_WelfareCode.Focus();
        }

        /// <summary>
        /// Does nothing when no header row is current; otherwise ReadDetail must precede SetMode so
        /// the module finds its detail rows already present.
        /// </summary>
        private void OpenForm(string WelfareID)
        {
            if (this.bsMain.Current != null)
            {
                ReadDetail();
                SetMode();
                icbe_Status_EditValueChanged(null, null);
                // Accepting changes here makes the merged and freshly loaded rows count as
                // unmodified, so a later change check reports only the user's edits.
                ds.AcceptChanges();
            }
        }

        /// <summary>
        /// 从F006转入
        /// </summary>
        public F002(string WelfareID)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            InitData();
            // Used when opening a single sheet by ID: the header is queried directly and the
            // details follow from ReadDetail.
            ReadHeader(WelfareID);
        }
        #endregion

        private void ReadHeader(string WelfareID)
        {
            // Joins FOT_User twice so that both the maker's and the auditor's user names come back
            // as MakerName and AuditorName, the columns the two read-only text boxes bind to.
            // Single quotes in the ID are doubled before it is placed in the string.
            string sql = "Select VC_Welfare.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from VC_Welfare " +
                        " left join FOT_User AS Maker on VC_Welfare.MakerID = Maker.UserID " +
                        " left join FOT_User AS Auditor on VC_Welfare.AuditorID = Auditor.UserID " +
                   " where WelfareID = '" + (WelfareID ?? "").Replace("'", "''") + "'";
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
            ReadDetail();
        }

        /// <summary>
        /// Fetches each detail table for the current header only when no row for that WelfareID is
        /// already in memory, so repeated calls after navigation do not merge the same rows twice.
        /// </summary>
        private void ReadDetail()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsMain.Current;

                // A header whose coupon rows are already present, such as those merged from the
                // caller's dataset, skips the database round trip.
                DataRow[] Ranges = ds.Tables["VC_WelfareCoupons"].Select("WelfareID='" + drv["WelfareID"].ToString() + "'");


                if (Ranges.Length == 0)
                {
                    string sql = "select * from VC_WelfareCoupons WHERE WelfareID='" + drv["WelfareID"].ToString() + "'";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "VC_WelfareCoupons", sql));
                }


                // The same load-if-missing rule applies to the POS link rows.
                DataRow[] Posrow = ds.Tables["BRR_PosWelfare"].Select("WelfareID='" + drv["WelfareID"].ToString() + "'");
                if (Posrow.Length == 0)
                {
                    string sql = "SELECT * FROM BRR_PosWelfare where WelfareID ='" + drv["WelfareID"].ToString() + "'";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BRR_PosWelfare", sql));
                }

                // The same rule applies to the card type link rows. A header with genuinely no
                // links queries again each time, because an empty result cannot be told from "not
                // yet loaded".
                DataRow[] Typerow = ds.Tables["BRR_CardTypeWelfare"].Select("WelfareID='" + drv["WelfareID"].ToString() + "'");
                if (Typerow.Length == 0)
                {
                    string sql = "SELECT * FROM BRR_CardTypeWelfare where WelfareID ='" + drv["WelfareID"].ToString() + "'";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BRR_CardTypeWelfare", sql));
                }           
            }

        }

        /// <summary>
        /// Sets the base form's sheet metadata and table list, creates the dataset, and binds every
        /// header control; it must run once, right after InitializeComponent.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "105040、福利包维护单";
            this.Name = "F002";
            this.FormCheckOut = true;
            // The table order here is the one UpdateDetailWelfareID walks when it replaces the
            // placeholder ID in the detail tables.
            this.Tables = new string[] { "VC_Welfare", "VC_WelfareCoupons", "BRR_PosWelfare", "BRR_CardTypeWelfare" };
            this.MainTableName = "VC_Welfare";
            // Exposes both binding sources to the base form, which handles them as a group.
            this.BindingSourceObjs = new object[] { bsMain,bsRange };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            #region 主表

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // Every record move rebuilds the module and re-evaluates control states through this
            // handler.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            #endregion
            #region 优惠明细
            bsRange.DataSource = bsMain;
            // The data member is a relation name rather than a table name, which makes bsRange
            // follow the current header automatically.
            bsRange.DataMember = "VC_Welfare_VC_WelfareCoupons";
            // Coupon line edits are committed to the row as soon as a column changes.
            ds.Tables["VC_WelfareCoupons"].ColumnChanged += new DataColumnChangeEventHandler(RangColumnChanged);
            #endregion

            // The header and both link tables report column changes to GridColumnChanged.
            ds.Tables["VC_Welfare"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["BRR_PosWelfare"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["BRR_CardTypeWelfare"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
           
            #region 主表绑定
            // Each binding uses formatting, so null or DBNull values show as empty editors instead
            // of failing to convert.
            txt_WelfareCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "WelfareCode", true));
            txt_WelfareName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "WelfareName", true));
            deEnd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "EndDate", true));
            deBegin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "BeginDate", true));
            deSheetDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "SheetDate", true));
            icbeStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsMain, "StatusID", true));
            txtAuditUserID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "AuditorName", true));
            txt_UserID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "MakerName", true));
            txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "Remark", true));
            #endregion
            // The handler's name does not match this form, but it is the one wired here.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
        }

        /// <summary>
        /// Turns Enter into Tab so that pressing Enter moves focus to the next field.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)//判断是否是回车键(类似回车转TAB)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}"); //转入TAB键
            }

        }

        /// <summary>
        /// Replaces the embedded editing module each time it is called. The old instance is removed
        /// from gcContainer and disposed first, so only one module is ever hosted.
        /// </summary>
        private void SetMode()
        {
            //关闭已打开的模块窗体
            if (CurrentModule != null)
            {
                this.gcContainer.Controls.Remove(CurrentModule);
                CurrentModule.Dispose();
            }
            //创建窗体实例
            CurrentModule =new F002C001(this.bsMain,this.bsRange,ds);
           


            // The new module is hosted inside gcContainer next to the popup containers placed
            // there by the designer.
            gcContainer.Controls.Add(CurrentModule); 
            this.Text = "105040、福利包维护单";
            //绑定数据更改或变量重置委托
            if (CurrentModule != null)
            {
                // The module asks the form to check for pending changes and to save through these
                // two callbacks, so its saves go through the same path as the form's own.
                CurrentModule.DataSetChangeEvent += new F002C000.DataSetChange(DataSetChangeEvent);
                CurrentModule.SaveDateEvent += new F002C000.SaveEvent(SaveEvent);
            }
        }

        private void SaveEvent()
        {
            // Saves without the extra argument used by Refresh; the result is discarded.
            Save(false);
        }

        private int DataSetChangeEvent()
        {
            // Passes the base change-check result straight back to the module.
            return DataSetChange();
        }

        #region 事件处理
        /// <summary>
        /// Ignored when the binding source has no current row, for example after the dataset is
        /// cleared.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // SetMode runs before SetControl so that the module SetControl configures is the
                // one just built for the new record.
                SetMode();
                SetControl();
            }
        }


        /// <summary>
        /// Ends the edit on the changed coupon row straight away. dflag is raised around EndEdit
        /// because committing can trigger this event again; the catch lowers it so a failed commit
        /// does not block later edits.
        /// </summary>
        private void RangColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!dflag)
                {
                    dflag = true;
                    e.Row.EndEdit();
                    dflag = false;
                }
            }
            catch
            {
                dflag = false;
            }
        }
        #endregion

        /// <summary>
        /// Called when the form is loaded; with add permission (code 105040999) a blank sheet is
        /// created when the header table is empty.
        /// </summary>
        public override void LoadForm()
        {
            if (ClientUtility.PermissionManage.Permission("105040999", false))//新增
            {
                this.NewSheet();
            }
            // The status handler is attached only after NewSheet has run; from then on any change
            // to StatusID, including the button-driven ones, re-runs SetControl.
            icbeStatus.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged );
            SetControl();
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// Computes one edit flag and applies it to fields, grids and buttons. With no current row
        /// the status is taken as 0 and LocId keeps its previous value.
        /// </summary>
        private void SetControl()
        {
            int statusid = 0;
            if (bsMain.Current != null)
            {
                DataRowView drv = ((DataRowView)bsMain.Current);
                // StatusID must be convertible to int; a DBNull would throw here.
                statusid = Convert.ToInt32(drv["StatusID"]);
                // For example, a row with LocID "5" opened by a user at location "5" gives "True";
                // any other location gives "False".
                LocId = (drv["LocID"].ToString() == ClientSys.User.LocationID).ToString();
            }
            // Editing also requires the row to belong to the user's own location. A sheet from
            // another location stays read-only even when GetEdit allows editing.
            bool flag = GetEdit(statusid, "105040999");
            if (flag == true && LocId == "True") flag = true;
            else flag = false;
            //单据信息
            deSheetDate.Properties .ReadOnly = !flag;
            txtRemark.Properties.ReadOnly = !flag;
            txt_WelfareName.Properties.ReadOnly = !flag;
            deBegin.Properties.ReadOnly=!flag;
            deEnd.Properties .ReadOnly=!flag;
            //明细
            gv_Pos.OptionsBehavior.Editable = flag;
            gv_CardType.OptionsBehavior.Editable = flag;
            //控制按钮显示和其他界面元素
            btn_SendFromCase.Enabled = flag;
            btn_ResetNO.Enabled = flag;
            btn_Clear.Enabled = flag;
            btn_OK.Enabled = statusid == 0;
            btn_Cancel.Enabled = statusid == 0;
            btn_UndoOK.Enabled = statusid == 1;
            btn_UndoCancel.Enabled = statusid == 2;
            // The OK buttons of both pickers are enabled only while the sheet is at status 0,
            // matching the status-0 checks in their result handlers.
            btnOK.Enabled = statusid == 0;
            btn2_OK.Enabled = statusid == 0;
            //设置明细字段是否可以修改
            SetGridDetailColumn(flag);
            SetToolButton(flag);
            // SetPermission runs last because it can only disable what the status rules above
            // enabled.
            SetPermission();

            if (CurrentModule != null)
            {
                // The module applies the same edit flag to its own controls.
                CurrentModule.SetControl(flag);
            }
        }

        /// <summary>
        /// Rebuilds the toolbar from the status and permission alone; unlike SetControl, it does
        /// not apply the location check.
        /// </summary>
        public override void SetBarTool()
        {


            int statusid = 0;
            if (bsMain.Current != null)
            {
                DataRowView drv = ((DataRowView)bsMain.Current);
                statusid = Convert.ToInt32(drv["StatusID"]);

            }


            bool flag = GetEdit(statusid,"105040999");

     
            SetToolButton(flag);
        }


        /// <summary>
        /// Builds a comma-separated list of toolbar button names. For example, flag false with
        /// print permission but no add permission yields "Help,Table,Exit,Print".
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string buttons = "Help,Table,Exit";
            if (flag)
            {
                // Save, add, delete and the navigation buttons appear only when the sheet is
                // editable.
                buttons += ",Save,Add,Delete,First,Previous,Next,Last";
            }
            if (ClientUtility.PermissionManage.Permission("105040005", false))
            {
                buttons += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("105040999", false))//新增
            {
                buttons += ",Refresh";
            }

            SetButton(buttons);
        }
        /// <summary>
        /// Each workflow button needs its own permission code and also requires that the sheet
        /// belongs to the user's location. Failing either check disables the button even if its
        /// status rule enabled it.
        /// </summary>
        private void SetPermission()
        {
           
            if (!ClientUtility.PermissionManage.Permission("105040001", false)|| !(LocId=="True")) this.btn_OK.Enabled = false;
           
            if (!ClientUtility.PermissionManage.Permission("105040002", false) || !(LocId == "True")) this.btn_UndoOK.Enabled = false;
            
            if (!ClientUtility.PermissionManage.Permission("105040003", false) || !(LocId == "True")) this.btn_Cancel.Enabled = false;
            
            if (!ClientUtility.PermissionManage.Permission("105040004", false) || !(LocId == "True")) this.btn_UndoCancel.Enabled = false;
            
            if (!ClientUtility.PermissionManage.Permission("105040005", false) || !(LocId == "True")) this.btn_Print.Enabled = false;
            
            if (!ClientUtility.PermissionManage.Permission("105040008", false) || !(LocId == "True")) this.btn_ResetNO.Enabled = false;
           
            if (!ClientUtility.PermissionManage.Permission("105040009", false) || !(LocId == "True")) this.btn_Clear.Enabled = false;
            
            if (!ClientUtility.PermissionManage.Permission("105040010", false) || !(LocId == "True")) this.btn_SendFromCase.Enabled = false;
            
        }

        private void SetGridDetailColumn(bool flag)
        {




        }
        #region 导航
        /// <summary>
        /// 首记录
        /// </summary>
        public override void First()
        {
            // A result of 2 from the pending-change check abandons the move and keeps the current
            // record.
            if (DataSetChange() == 2) return;
            bsMain.MoveFirst();
        }
        /// <summary>
        /// 上一条记录
        /// </summary>
        public override void Previous()
        {
            if (DataSetChange() == 2) return;
            bsMain.MovePrevious();
        }
        /// <summary>
        /// 下一条
        /// </summary>
        public override void Next()
        {
            if (DataSetChange() == 2) return;
            bsMain.MoveNext();
        }
        /// <summary>
        /// 末条记录
        /// </summary>
        public override void Last()
        {
            if (DataSetChange() == 2) return;
            bsMain.MoveLast();
        }
        #endregion 
        /// <summary>
        /// 增加记录
        /// </summary>
        public override void Add()
        {
            // Adding and deleting lines is left to the embedded module, which owns the coupon
            // grid.
            this.CurrentModule.Add();

        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            this.CurrentModule.Delete();
        }
        /// <summary>
        /// 新建单据
        /// </summary>
        public override bool NewSheet()
        {

            // Creates a header row only when the main table is empty, so calling it while a sheet
            // is loaded has no effect. Any exception makes it return false.
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {

                    DataRow newrow = ds.Tables[MainTableName].NewRow();
                    // -1 is the placeholder ID. CreateNewSheet replaces it with a real ID, and
                    // link rows created before then carry -1 too.
                    newrow["WelfareID"] = -1;
                    newrow["WelfareCode"] = "";
                    newrow["WelfareName"] = "";
                    
                    // Values already typed into the date editors are kept. An empty editor falls
                    // back to the user's session date, and BeginDate and EndDate follow the same
                    // rule below.
                    if (deSheetDate.EditValue != null && deSheetDate.Text.Trim() != "")
                    {
                        newrow["SheetDate"] = deSheetDate.EditValue;
                    }
                    else
                    {
                        newrow["SheetDate"] = ClientSys.User.DDate;
                    }
                    newrow["AccDate"] = DBNull.Value;
                    newrow["LocID"] = ClientSys.User.LocationID;
                    newrow["StatusID"] = 0;
                    newrow["MakerID"] = ClientSys.User.UserID;
                    newrow["MakerName"] = ClientSys.User.UserName;
                    // A new sheet starts at status 0 with no auditor, recorded as AuditorID -1 and
                    // an empty name.
                    newrow["AuditorID"] = -1;
                    newrow["AuditorName"] = "";
                    newrow["Remark"] = txtRemark.Text;
                     if (deBegin.EditValue != null && deBegin.Text.Trim() != "")
                    {
                        newrow["BeginDate"] = deBegin.EditValue;
                    }
                    else
                    {
                        newrow["BeginDate"] = ClientSys.User.DDate;
                    }
                     if (deEnd.EditValue != null && deEnd.Text.Trim() != "")
                     {
                         newrow["EndDate"] = deEnd.EditValue;
                     }
                     else
                     {
                         newrow["EndDate"] = ClientSys.User.DDate;
                     }
                     
                    ds.Tables[MainTableName].Rows.Add(newrow);
                    //生成数据
                    if (CurrentModule != null)
                    {
                        // The module then creates its own starting detail data for the new header.
                        CurrentModule.NewAdd();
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
        /// 单据保存
        /// </summary>
        /// <returns></returns>
        public override bool CreateNewSheet()
        {
            // Assigns a real ID and code only to a row that still holds the -1 placeholder, then
            // hands over to the base implementation. Any exception returns false before the base
            // call is made.
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["WelfareID"]) == -1)
                    {
                        // The serial number string is split on commas: element 0 becomes WelfareID
                        // and element 1 becomes WelfareCode. For example, "A,B" gives ID A and
                        // code B.
                        string[] codelist =CreateWelfareCode();
                        drv["WelfareID"] = codelist[0];
                        drv["WelfareCode"] = codelist[1];
                        //将单据ID插入到明细中
                        UpdateDetailWelfareID(Tables, drv);
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 0, "");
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
        /// Walks every table in the list except the main table and BP_SheetEvent, and moves each
        /// row whose WelfareID is -1 onto the current header's ID.
        /// </summary>
        private void UpdateDetailWelfareID(string[] tables, DataRowView drv)
        {
            for (int j = 0; j < tables.Length; j++)
            {
                if (tables[j] != MainTableName && tables[j] != "BP_SheetEvent")
                {
                    DataRow[] rows = ds.Tables[tables[j]].Select("WelfareID = -1");

                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i]["WelfareID"] = drv["WelfareID"];
                    }
                }

            }
        }
        /// <summary>
        /// Requests a serial number for the main table at the user's location and returns its
        /// comma-separated parts.
        /// </summary>
        private string[] CreateWelfareCode()
        {
            string sn = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();
            string[] result = sn.Split(new Char[] { ',' });
            return result;
        }

        /// <summary>
        /// For a status-0 sheet, the pending-change check runs first and a result of 2 keeps the
        /// data. Sheets at any other status are cleared without asking.
        /// </summary>
        public override void Clear()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2) return;
                }
            }

            ds.Clear();
        }

        /// <summary>
        /// Saves first with the extra argument and stops if the save reports SavedFailed. Clearing
        /// then empties the header table, so NewSheet can create a fresh blank sheet.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                if (Save(true) == Save_Result.SavedFailed) return;
                ds.Clear();
                this.NewSheet();//刷新界面
            }
        }


        /// <summary>
        /// 单据保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Saves only a status-0 sheet and otherwise returns true without doing anything. The
            // event is recorded before the save is attempted.
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        //产生事件记录
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 1, "");
                        if (Save(false) == Save_Result.SavedFailed) return false;
                        // After a successful save all rows are accepted, so the next change check
                        // starts from a clean state.
                        ds.AcceptChanges();

                        if (RefreshFormEvent != null)
                        {
                            RefreshFormEvent();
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
        /// Posting moves a status-0 sheet to status 1. It needs confirmation and CheckOK to pass;
        /// the pending edits are saved first, then the event is recorded, the auditor and
        /// accounting date are stamped, and the sheet is saved again.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        if(CheckOK())
                        { 
                        Save(false);
                        //产生事件记录
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 2, "");
                        drv["StatusID"] = 1;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        drv["AccDate"] = ClientSys.User.DDate;
                        int i = Save(false);
                        // A result of 2 from the second save rolls back the unsaved main-table
                        // changes, including the stamped status and auditor values.
                        if (i == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the current header in order: non-blank name, both dates present, begin not
        /// after end, at least one card type link, at least one POS link, and finally the module's
        /// own checks. Only the first failure is shown.
        /// </summary>
        private bool CheckOK()
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            if(drv["WelfareName"].ToString().Trim()=="")
            {
                MessageBox.Show("方案名称不能为空");
                return false;
            }
            if (drv["BeginDate"] == DBNull.Value || drv["EndDate"] == DBNull.Value)
            {
                MessageBox.Show("起始日期和结束日期不能为空");
                return false;
            }
            // Equal dates pass, so a package valid for a single day is accepted.
            if (Convert.ToDateTime(drv["BeginDate"]) > Convert.ToDateTime(drv["EndDate"]))
            {
                MessageBox.Show("起始日期不能大于结束日期");
                return false;
            }
            // The ID is placed unquoted in the filter, so it is compared as a number.
            DataRow[] types = ds.Tables["BRR_CardTypeWelfare"].Select("WelfareID=" + drv["WelfareID"]);
            if (types.Length == 0)
            {
                MessageBox.Show("未选择适用卡类型");
                return false;
            }
            DataRow[] goodspos = ds.Tables["BRR_PosWelfare"].Select("WelfareID=" + drv["WelfareID"]);
            if (goodspos.Length == 0)
            {
                MessageBox.Show("未选择适用门店");
                return false;
            }
                return CurrentModule.CheckOK();
            
        }
        /// <summary>
        /// Undoing a post moves a status-1 sheet back to 0. It is refused without asking when any
        /// VC_VipCoupon row already references this welfare ID.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsMain.Current;
               //根据福利包编号查询是否已使用过的卡
                string vip_cou = "select top 1 CouponsID from VC_VipCoupon WHERE WelfareID='" + drv["WelfareID"] + "'";
                // The query asks for at most one row, since only whether a row exists matters.
                DataTable vip_cou_dt = da.DataSetLoad(User.HostName, "VC_VipCoupon", vip_cou).Tables["VC_VipCoupon"];
                if (vip_cou_dt.Rows.Count > 0)
                {
                    MessageBox.Show("福利包已使用过不能撤销！");
                }
                else
                {
                DialogResult result = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                    {
                        //产生事件记录
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 3, "");
                        drv["StatusID"] = 0;
                        // The undo is stamped with the current user as auditor, replacing the user
                        // who posted.
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
            }
        }

        /// <summary>
        /// Cancelling moves a status-0 sheet to 2 and records the user as auditor. A save result of
        /// 2 rolls the header back.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        //产生事件记录
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 4, "");
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoing a cancel moves a status-2 sheet back to 0. The status check after confirmation
        /// keeps it from acting on a sheet at any other status.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult result = MessageBox.Show("您确认撤消取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        //产生事件记录
                        AddEvent("105040", "福利包维护单", drv["WelfareID"].ToString(), drv["WelfareCode"].ToString(), 5, "");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int i = Save(false);
                        if (i == 2)
                        {
                            this.ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Opens the event viewer form for this sheet as an MDI child, passing the module code,
        /// sheet title, numeric WelfareID and code. If no instance is returned, nothing is shown.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsMain.Current;
                // WelfareID is converted to int here, so the sheet must already hold a numeric ID.
                object[] Parameters = { ("105040"), "福利包维护单", Convert.ToInt32(drv["WelfareID"].ToString()), drv["WelfareCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", Parameters);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {

            ClosePopup();
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {

            ClosePopup();
        }

        /// <summary>
        /// After confirmation, a status-0 sheet loses all of its coupon lines, card type links and
        /// POS links. Save is called whenever a current row exists, and the function popup is
        /// closed in every case.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show( "您确认清除数据吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information) == DialogResult.OK)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        DataRow[] drs = ds.Tables["VC_WelfareCoupons"].Select("WelfareID=" + drv["WelfareID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                        drs = ds.Tables["BRR_CardTypeWelfare"].Select("WelfareID=" + drv["WelfareID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                        drs = ds.Tables["BRR_PosWelfare"].Select("WelfareID=" + drv["WelfareID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                       
                    }
                    Save(false);
                }

            }
            ClosePopup();
        }

        /// <summary>
        /// Closes whichever editor currently owns the function popup container, if any.
        /// </summary>
        private void ClosePopup()
        {
            //关闭弹出框
            if (pop_Func.OwnerEdit != null) pop_Func.OwnerEdit.ClosePopup();
        }



        #region 门店
        /// <summary>
        /// Prepares the POS picker before it opens, and cancels the opening when there is no
        /// current sheet. The POS list is loaded only once per dataset, while the tick marks are
        /// rebuilt on every opening.
        /// </summary>
        private void popup_Pos_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                if (ds.Tables["FOT_Pos"].Rows.Count == 0)
                {
                    // Lists open POS terminals with their location. All of them are returned when
                    // the user's location has LocTypeID 1; otherwise only those at the user's own
                    // location.
                    string sql = @"select FOT_Location.LocCode,FOT_Location.LocName,PosID,PosCode,PosName from FOT_Pos 
                                left join FOT_Location on FOT_Pos.LocID = FOT_Location.LocID 
                            where FOT_Pos.IsClosed=0 and ((select COUNT(1) from FOT_Location where LocID="
                        + ClientSys.User.LocationID + " and LocTypeID=1) = 1 or FOT_Location.LocID="
                        + ClientSys.User.LocationID + ")";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Pos", sql));
                }

                bsPos.DataSource = ds.Tables["FOT_Pos"];
                gc_Pos.DataSource = bsPos;

                //根据当前单据去匹配可以适用的门店列表打上勾
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drs = ds.Tables["BRR_PosWelfare"].Select("WelfareID = '" + drv["WelfareID"] + "'");
                // Each POS row is ticked only when its PosID appears among the current sheet's
                // link rows. For example, links to PosIDs 3 and 7 tick exactly those two rows.
                for (int i = 0; i < ds.Tables["FOT_Pos"].Rows.Count; i++)
                {

                    bool flag = false;
                    for (int j = 0; j < drs.Length; j++)
                    {
                        if (ds.Tables["FOT_Pos"].Rows[i]["PosID"].ToString() == drs[j]["PosID"].ToString())
                        {
                            flag = true;
                            break;
                        }

                    }
                    ds.Tables["FOT_Pos"].Rows[i]["IsSelected"] = flag;
                }
                // Accepting the tick changes stops them from counting as unsaved edits of the
                // lookup table.
                ds.Tables["FOT_Pos"].AcceptChanges();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Collects the ticked PosIDs in table order into IDList. For example, ticks on PosIDs 3
        /// and 7 give "3,7". It then flags the result as accepted and closes the popup, which
        /// raises QueryResultValue.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IDList = "";
            NameList = "";
            for (int i = 0; i < ds.Tables["FOT_Pos"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["FOT_Pos"].Rows[i]["IsSelected"]))
                {
                    if (IDList == "")
                    {
                        IDList = ds.Tables["FOT_Pos"].Rows[i]["PosID"].ToString();
                    }
                    else
                    {
                        IDList = IDList + "," + ds.Tables["FOT_Pos"].Rows[i]["PosID"].ToString();
                    }
                    if (NameList == "")
                    {
                        NameList = ds.Tables["FOT_Pos"].Rows[i]["PosCode"].ToString();
                    }
                    else
                    {
                        NameList = NameList + "," + ds.Tables["FOT_Pos"].Rows[i]["PosCode"].ToString();
                    }
                }
            }

            ResultOK = true;

            ClosePopup1();
        }
        /// <summary>
        /// Closes without setting ResultOK, so the result handler leaves the links untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup1();
        }

        /// <summary>
        /// Runs when the POS popup closes. After OK on a status-0 sheet it deletes every existing
        /// POS link of the sheet and adds one row per ID in IDList; an empty list leaves the sheet
        /// with no POS links.
        /// </summary>
        private void popup_Pos_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            try
            {
                if (ResultOK == true)
                {
                    DataRowView drv = (DataRowView)bsMain.Current; ;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        //先将原来的门店全部干掉
                        DataRow[] drs = ds.Tables["BRR_PosWelfare"].Select("WelfareID = '" + drv["WelfareID"] + "'");

                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }

                        //插入新门店列表
                        if (this.IDList != "")
                        {
                            string[] posList = IDList.Split(new Char[] { ',' });
                            for (int i = 0; i < posList.Length; i++)
                            {
                                DataRow newrow = ds.Tables["BRR_PosWelfare"].NewRow();
                                newrow["WelfareID"] = drv["WelfareID"];
                                newrow["PosID"] = posList[i];
                                ds.Tables["BRR_PosWelfare"].Rows.Add(newrow);
                            }
                        }
                    }
                    // ResultOK is reset on both the normal and the exception path, so one OK never
                    // applies twice.
                    ResultOK = false; //门店结果返回重新设置
                }
            }
            catch
            {
                ResultOK = false; //门店结果返回重新设置
            }

        }
        private void ClosePopup1()
        {
            //关闭弹出框
            if (pcc_Pos.OwnerEdit != null) pcc_Pos.OwnerEdit.ClosePopup();
        }
        #endregion
        #region 卡类型
        /// <summary>
        /// Same flow as the POS picker, but for card types: the list of types whose ID is not -1 is
        /// loaded once, ticked from the sheet's BRR_CardTypeWelfare TypeIDs, and accepted.
        /// </summary>
        private void popup_CardType_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                if (ds.Tables["FCD_CardType"].Rows.Count == 0)
                {
                    string sql = "select * from FCD_CardType where ID !=-1";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FCD_CardType", sql));
                }

                bsCard.DataSource = ds.Tables["FCD_CardType"];
                gcCardType.DataSource = bsCard;

                //根据当前单据去匹配可以适用的卡类型列表打上勾
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drs = ds.Tables["BRR_CardTypeWelfare"].Select("WelfareID = '" + drv["WelfareID"] + "'");
                for (int i = 0; i < ds.Tables["FCD_CardType"].Rows.Count; i++)
                {
                    bool flag = false;
                    for (int j = 0; j < drs.Length; j++)
                    {
                        if (ds.Tables["FCD_CardType"].Rows[i]["ID"].ToString() == drs[j]["TypeID"].ToString())
                        {
                            flag = true;
                            break;
                        }
                    }
                    ds.Tables["FCD_CardType"].Rows[i]["IsSelected"] = flag;
                }
              
                ds.Tables["FCD_CardType"].AcceptChanges();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void ClosePopup2()
        {
            //关闭弹出框
            if (pcc_CardType.OwnerEdit != null) pcc_CardType.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// After OK on a status-0 sheet it replaces all card type links of the current sheet with
        /// one row per ID in IDList2; ResultOK2 is cleared afterwards, on success or failure.
        /// </summary>
        private void popup_CardType_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            try
            {
                if (ResultOK2 == true)
                {
                    DataRowView drv = (DataRowView)bsMain.Current; ;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        //先将原来的卡类型全部干掉
                        DataRow[] drs = ds.Tables["BRR_CardTypeWelfare"].Select("WelfareID = '" + drv["WelfareID"] + "'");

                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }

                        //插入新卡类型列表
                        if (this.IDList2 != "")
                        {
                            string[] posList = IDList2.Split(new Char[] { ',' });
                            for (int i = 0; i < posList.Length; i++)
                            {
                                DataRow newrow = ds.Tables["BRR_CardTypeWelfare"].NewRow();
                                newrow["WelfareID"] = drv["WelfareID"];
                                newrow["TypeID"] = posList[i];
                                ds.Tables["BRR_CardTypeWelfare"].Rows.Add(newrow);
                            }
                        }
                    }
                    ResultOK2 = false; //卡类型结果返回重新设置
                }
            }
            catch
            {
                ResultOK2 = false; //卡类型结果返回重新设置
            }

        }
        /// <summary>
        /// Builds IDList2 from the ticked card type IDs in table order, then closes the popup so
        /// the result handler applies them.
        /// </summary>
        private void btn2_OK_Click(object sender, EventArgs e)
        {
            IDList2 = "";
            NameList2 = "";
            for (int i = 0; i < ds.Tables["FCD_CardType"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["FCD_CardType"].Rows[i]["IsSelected"]))
                {
                    if (IDList2 == "")
                    {
                        IDList2 = ds.Tables["FCD_CardType"].Rows[i]["ID"].ToString();
                    }
                    else
                    {
                        IDList2 = IDList2 + "," + ds.Tables["FCD_CardType"].Rows[i]["ID"].ToString();
                    }
                    if (NameList2 == "")
                    {
                        NameList2 = ds.Tables["FCD_CardType"].Rows[i]["Code"].ToString();
                    }
                    else
                    {
                        NameList2 = NameList2 + "," + ds.Tables["FCD_CardType"].Rows[i]["Code"].ToString();
                    }
                }
            }

            ResultOK2 = true;

            ClosePopup2();
        }
        private void btn2_Cancel_Click(object sender, EventArgs e)
        {
            ClosePopup2();
        }
        #endregion

        /// <summary>
        /// Sets IsSelected on every row the POS binding source currently exposes. Because
        /// bsPos.Count honours the search filter, only the visible rows change. Nothing happens
        /// unless the sheet is at status 0.
        /// </summary>
        private void cbPos_All_EditValueChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    bool flag = Convert.ToBoolean(cbPos_All.EditValue);
                    // The walk moves the binding source's position from first to last; afterwards
                    // the grid's focused row is the last one.
                    bsPos.MoveFirst();
                    for (int i =0;i<bsPos.Count;i++)
                    {
                        //将数据集指向当前行
                        DataRowView pos = (DataRowView)bsPos.Current;
                        pos["IsSelected"] = flag;
                        bsPos.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// The same select-all walk for the card type list, limited to the rows the card type
        /// filter shows.
        /// </summary>
        private void cbType_All_EditValueChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    bool flag = Convert.ToBoolean(cbType_All.EditValue);
                    bsCard.MoveFirst();
                    for (int i = 0; i < bsCard.Count; i++)
                    {
                        //将数据集指向当前行
                        DataRowView types = (DataRowView)bsCard.Current;
                        types["IsSelected"] = flag;
                        bsCard.MoveNext();
                    }
                }
            }


        }

        /// <summary>
        /// Filters the POS grid by code and location text while keeping every ticked row visible.
        /// Rows are flagged through IsVisible rather than by changing the binding filter each time.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    //先消掉以前的过滤，再重新匹配新的过滤
                    bsPos.Filter = "IsVisible = true";
                    for (int i = 0; i < ds.Tables["FOT_Pos"].Rows.Count; i++)
                    {
                        ds.Tables["FOT_Pos"].Rows[i]["IsVisible"] = false;
                    }

                    // Starting from "1=1" lets each condition be appended with "and". For example,
                    // code text "01" gives "1=1 and PosCode like '%01%'".
                    string filterStr = "1=1";
                    if (txt_PosCode.Text.Trim() != "")
                    {
                        filterStr = filterStr + " and PosCode like '%" + txt_PosCode.Text.Trim().Replace("'", "''") + "%'";
                    }
                    if (txtLocName.Text != "")
                    {
                        // Text in the location box is matched against the LocCode column.
                        filterStr = filterStr + " and LocCode like '%" + txtLocName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    // Ticked rows always pass, so a search never hides a POS that is already
                    // chosen.
                    DataRow[] drs = ds.Tables["FOT_Pos"].Select("IsSelected = true or (" + filterStr + ")");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i]["IsVisible"] = true;
                    }
                }
            }
        }

        /// <summary>
        /// The card type search works the same way, on Code only; an empty box matches every row.
        /// </summary>
        private void btn_Search1_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    //先消掉以前的过滤，再重新匹配新的过滤
                    bsCard.Filter = "IsVisible = true";
                    for (int i = 0; i < ds.Tables["FCD_CardType"].Rows.Count; i++)
                    {
                        ds.Tables["FCD_CardType"].Rows[i]["IsVisible"] = false;
                    }
                    DataRow[] drs = ds.Tables["FCD_CardType"].Select("IsSelected = true or Code like '%" + txt_CardCode.Text.Trim().Replace("'", "''") + "%'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i]["IsVisible"] = true;
                    }
                }
            }
        }

        /// <summary>
        /// The base edits end first, then the module's, so both the header and the line grids
        /// commit pending input.
        /// </summary>
        public override void EndEditGridView()
        {
            base.EndEditGridView();
            CurrentModule.EndEditGridView();
        }
        public override void EndEditBindingSource()
        {
            base.EndEditBindingSource();
            CurrentModule.EndEditBindingSource();
        }

        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            // The module performs the send; the function popup closes afterwards.
            CurrentModule.SendFromCase();
            ClosePopup();
        }
        #region 打印
        /// <summary>
        /// 打印报表
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Printing, preview and export are all done by the embedded module.
            CurrentModule.Print();
        }
        private void btnPrintView_Click(object sender, EventArgs e)
        {
            CurrentModule.PrintView();
        }

        private void btnDocPrint_Click(object sender, EventArgs e)
        {
            CurrentModule.DocExport();
        }
        #endregion
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void btn_Tracking_Click_1(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Signature of the static RefreshFormEvent hook: no arguments and no result.
        /// </summary>
        public delegate void RefreshForm();
    }
}
