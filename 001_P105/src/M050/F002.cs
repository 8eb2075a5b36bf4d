/*
 * Edits one coupon sheet: a header row in VC_Coupons with its range rows (VC_CouponsRang) and
 * store rows (BRR_PosCoupons), all held in one typed DataSet that is filled by SQL through the
 * remote data access object. The header is bound to editors through bsMain, and bsRange follows it
 * through a relation. Both binding sources and the DataSet are handed to a CouponRangeControl
 * hosted in gcContainer, which edits the range detail. Status drives a workflow: 0 can be posted
 * (1) or cancelled (2), 1 can be unposted and 2 restored to 0. Each transition logs an event and
 * saves. SetControl recomputes editability from status, permissions and whether the sheet belongs
 * to the user's location, and must run again whenever the current row or status changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using ClientSys;

namespace P105.M050
{
	/// <summary>
	/// Inherits ds, da, AddEvent, Save(bool), DataSetChange, GetEdit, SetButton and ClearStyle from
	/// FormBase; none of them are declared here.
	/// </summary>
	public class F002 : FormBase
	{
		/// <summary>
		/// Static, so one handler is shared by every open instance; Save() raises it after a
		/// successful save of an active sheet.
		/// </summary>
		public static RefreshForm RefreshFormEvent;
		#region 变量
		//外挂模块实现类
		private Promotions.Coupons.CouponBaseControl CurrentModule = null;
        /// <summary>
        /// Holds the text "True" or "False" from comparing the current row's LocID with the user's
        /// location; SetControl writes it before SetPermission reads it, and the initial empty
        /// string counts as not matching.
        /// </summary>
        private string LocId = "";
        #endregion
		#region 设计器变量
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtCouponsCode;
		private DevExpress.XtraEditors.GroupControl gcContainer;
		private DevExpress.XtraEditors.PopupContainerEdit popup_Pos;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraEditors.PopupContainerControl pcc_Pos;
		private DevExpress.XtraGrid.GridControl gc_Pos;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
		private DevExpress.XtraGrid.Columns.GridColumn colPosName;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCardName;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PopupContainerControl pop_Func;
		private DevExpress.XtraEditors.SimpleButton btn_Clear;
		private DevExpress.XtraEditors.SimpleButton btn_ViewError;
		private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
		private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Print;
		private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.SimpleButton btn_Search2;
		private DevExpress.XtraEditors.TextEdit txt_PosCode;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.CheckEdit cbPos_All;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
		private DevExpress.XtraEditors.PopupContainerControl pop_Send;
		private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
		private DevExpress.XtraEditors.SimpleButton btnDocPrint;
		private DevExpress.XtraEditors.SimpleButton btnPrintView;
		private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
		private DevExpress.XtraEditors.TextEdit txtCouponsName;
		private DevExpress.XtraEditors.SimpleButton btn_UndoOK;

        /// <summary>
        /// Bound to the VC_Coupons table in InitData; its current row is the sheet every handler in
        /// this form reads and writes.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Bound to bsMain through the relation VC_Coupons_VC_CouponsRang, so it only exposes range
        /// rows of bsMain's current header.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRange = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Re-entry guard for RangColumnChanged, whose own writes to the row would otherwise raise
        /// ColumnChanged again and recurse.
        /// </summary>
        private bool dflag = false;
        /// <summary>
        /// Comma-separated PosID values collected by btnOK_Click and turned into BRR_PosCoupons
        /// rows by popup_Pos_QueryResultValue.
        /// </summary>
        private string IDList = "";
        private string NameList = "";

        /// <summary>
        /// Set only by btnOK_Click so that popup_Pos_QueryResultValue applies the store choice only
        /// when the popup was closed with OK; reset after use.
        /// </summary>
        private bool ResultOK = false;
        /// <summary>
        /// Wraps the cached FOT_Pos table for the store grid; its filter is set by the search
        /// button.
        /// </summary>
        System.Windows.Forms.BindingSource bsPos = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn colPosSto;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTotalNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox GB_Coupons;
        private System.Windows.Forms.RadioButton RBFull_Coupons;
        private System.Windows.Forms.RadioButton RBDiscount_Coupons;
        private DevExpress.XtraEditors.LabelControl Lbl_CouponsType;
        private DevExpress.XtraEditors.LabelControl Lbl_DiscountExplain;
        private DevExpress.XtraEditors.TextEdit te_ClientCardNo;
        private DevExpress.XtraEditors.LabelControl Lbl_Reduction;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit te_LowestNum;
        private DevExpress.XtraEditors.LabelControl Lbl_LowestNum;
        private DevExpress.XtraEditors.TextEdit te_TimeRange;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.LabelControl lblTimeRange;
        private System.Windows.Forms.GroupBox GB_GoodsGroup;
        private System.Windows.Forms.RadioButton RBAllGoodsgroup;
        private System.Windows.Forms.RadioButton RBAppoint_GG;
        private DevExpress.XtraEditors.LabelControl Lbl_GoodsGroup;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private IContainer components = null;
		#endregion

		#region 设计器生成代码

		/// <summary>
		/// 单据
		/// </summary>
        public F002()
		{
			// InitData must run before SetMode because it creates ds and binds bsMain and bsRange,
			// which the module constructor receives.
			InitializeComponent();
			InitData();
            SetMode();
		}
		/// <summary>
		/// 新建
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="bs"></param>
		/// <param name="CouponsID"></param>
        public F002(DSF001 ds, System.Windows.Forms.BindingSource bs, string CouponsID)
		{
			InitializeComponent();
			InitData();
			// Merging copies the caller's rows into this form's own DSF001, so edits here do not
			// touch the caller's DataSet directly.
			this.ds.Merge(ds);
			// The caller's position is used as an index into the merged VC_Coupons table.
			this.bsMain.Position = bs.Position;
            // Setting a radio button's Checked raises its CheckedChanged handler, which also
            // writes CouponsType, TimeRange or CheckGoods back into the row and shows or hides the
            // matching editors.
            System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
            if (drv != null)
            {
                if (drv["CouponsType"].ToString() == "0") RBFull_Coupons.Checked = true; else RBDiscount_Coupons.Checked = true;
                if (drv["TimeRange"].ToString() == "0") radioButton1.Checked = true; else radioButton2.Checked = true;
                // A CheckGoods value other than "0" or "1" leaves the designer default (all goods)
                // checked.
                if (drv["CheckGoods"].ToString() == "0") RBAllGoodsgroup.Checked = true; else if (drv["CheckGoods"].ToString() == "1") RBAppoint_GG.Checked = true; 
            }
            OpenForm(CouponsID);
			// Called directly because LoadForm attaches this handler to icbe_Status later; it just
			// runs SetControl.
			icbe_Status_EditValueChanged(null,null);
			this.txtCouponsCode.Focus();
		}

		/// <summary>
		/// Loads detail rows for the current header and rebuilds the module. The CouponsID argument
		/// is not read in the body, so the row is whatever bsMain is positioned on.
		/// </summary>
		private void OpenForm(string CouponsID)
		{
			if(bsMain.Current!=null)
			{
				ReadDetail();
				SetMode();
				icbe_Status_EditValueChanged(null,null);
				// Marks everything loaded and written so far as unchanged, so later change
				// detection only sees what the user edits.
				ds.AcceptChanges();
			}
		}
		/// <summary>
		/// 按优惠券ID打开单据
		/// </summary>
		/// <param name="CouponsID"></param>
		public F002(string CouponsID)
		{
			// Starts with an empty DataSet and fills it with the single header matching CouponsID.
			InitializeComponent();
			InitData();
			//开始读取
			this.ReadHeader(CouponsID);
			SetMode();
		}
		//开始读取
		private void ReadHeader(string CouponsID)
		{
			// Joins FOT_User twice to fill MakerName and AuditorName. Single quotes in the ID are
			// doubled, and a null ID becomes an empty string, which matches no row.
			string Sql = "Select VC_Coupons.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from VC_Coupons " +
                         " left join FOT_User AS Maker on VC_Coupons.MakerID = Maker.UserID " + 
                         " left join FOT_User AS Auditor on VC_Coupons.AuditorID = Auditor.UserID " + 
                         " where CouponsID = '" + (CouponsID ?? "").Replace("'", "''") + "'";
			// Merges into ds rather than replacing it, so the bindings set up in InitData stay
			// attached.
			this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"VC_Coupons",Sql));
			ReadDetail();
		}

		/// <summary>
		/// Queries the database for each detail table only when ds holds no row for the current
		/// CouponsID. Repeated calls therefore reuse cached rows, while a coupon that truly has no
		/// rows is queried again each time.
		/// </summary>
		private void ReadDetail()
		{
			//读取主档的某个详细表
			if(bsMain.Current!=null)
			{
				System.Data.DataRowView drvMaster = (System.Data.DataRowView)bsMain.Current;

				DataRow[] drs = ds.Tables["VC_CouponsRang"].Select("CouponsID='" + drvMaster["CouponsID"].ToString()+"'");
				if(drs.Length==0)
				{
					// A RangeID of -1 is shown as '*' in RangeName; RangeSql is carried along from
					// BD_Rang.
					string sql = @"select VC_CouponsRang.*,(case when VC_CouponsRang.RangeID = -1 then '*' else BD_Rang.RangeName end) as RangeName,BD_Rang.RangeSql from VC_CouponsRang 
                            left join BD_Rang on VC_CouponsRang.RangeID=BD_Rang.RangeID
                            left join VC_Coupons on VC_Coupons.CouponsID=VC_CouponsRang.CouponsID
                            WHERE VC_CouponsRang.CouponsID='" + drvMaster["CouponsID"].ToString() + "'";
					ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"VC_CouponsRang",sql));
                }

                // Same cache-then-load pattern for the store assignments that CheckOK and the
                // store popup rely on.
                DataRow[] dbrPos = ds.Tables["BRR_PosCoupons"].Select("CouponsID='" + drvMaster["CouponsID"].ToString() + "'");
                if (dbrPos.Length == 0)
                {
                    string sql = "SELECT * FROM BRR_PosCoupons where CouponsID ='" + drvMaster["CouponsID"].ToString() + "'";
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BRR_PosCoupons", sql));
                }
			}
		}

		/// <summary>
		/// 初始化窗体 窗体关闭时需要保存才使用 Tables更改为相应表名
		/// </summary>
		public override void InitData()
		{
			//程序控制
            SheetName = "105050、优惠券维护单";
			this.Name = "F002";
			this.FormCheckOut = true;
			// UpdateDetailCouponsID walks this list, so any new detail table that carries
			// CouponsID should be added here.
			this.Tables = new string[]{"VC_Coupons","VC_CouponsRang","BRR_PosCoupons"};
			this.MainTableName = "VC_Coupons";
            this.BindingSourceObjs = new object[] { bsMain, bsRange };

			
			//数据加载
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds = new DSF001();

			//绑定设置
			bsMain.DataSource = ds;
			bsMain.DataMember = this.MainTableName;
			bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

			bsRange.DataSource = bsMain;
            bsRange.DataMember = "VC_Coupons_VC_CouponsRang";
			// Attached before GridColumnChanged on the same table, so handlers run in subscription
			// order: the '*' defaults are filled before dirty detection sees the change.
			ds.Tables["VC_CouponsRang"].ColumnChanged+= new DataColumnChangeEventHandler(RangColumnChanged);
			//脏位侦测
			ds.Tables["VC_Coupons"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
			ds.Tables["VC_CouponsRang"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);

            this.txtCouponsCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CouponsCode", true));
			this.txtCouponsName.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.bsMain, "CouponsName", true));
            this.txtTotalNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "TotalNum", true)); 
            this.te_ClientCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "ReducePrice", true)); 
            this.te_LowestNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "LowSaleNum", true));
            this.te_TimeRange.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "DayNum", true));
            this.deStartDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "BeginDate", true));
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "EndDate", true));
            this.txt_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Remark", true)); 
            // icbe_Status is disabled in the designer, so StatusID only changes through code
            // (posting, cancel and their undo). The binding then raises EditValueChanged, which
            // reruns SetControl.
            this.icbe_Status.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "StatusID", true));


            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
		}

        /// <summary>
        /// Turns Enter (char 13) into a Tab key press so the user moves to the next editor.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }
        #region 自定义控件生成

        //根据模块集合控件和单据主档BindingSource创建模块具体实现类
        private void SetMode()
        {
            // Removes and disposes the old module before creating the new one, so repeated calls
            // leave only one module in gcContainer.
            if (this.CurrentModule != null)
            {
                this.gcContainer.Controls.Remove(CurrentModule);
                this.CurrentModule.Dispose();
            }
            // The module receives the same bsMain, bsRange and ds, so its edits land in the rows
            // this form saves.
            this.CurrentModule = new Promotions.Coupons.CouponRangeControl(this.bsMain,this.bsRange,ds);
            
            this.gcContainer.Controls.Add(CurrentModule);
            
            this.Text="105050、优惠券维护单";
            if (this.CurrentModule != null)
            {
                //注册【DataSetChangeEvent】事件
                this.CurrentModule.DataSetChangeEvent += new Promotions.Coupons.CouponBaseControl.DataSetChange(DataSetChangeEvent);
                // Handlers are attached to each new instance; the module can ask for a save or for
                // the header's change state.
                this.CurrentModule.SaveDateEvent += new Promotions.Coupons.CouponBaseControl.SaveEvent(SaveEvent);
            }
        }



        //单据保存前的完整性检查(保存按钮Event),只需要判断Other Moudle部分Key
        private void SaveEvent()
        {
            // Calls the base Save(false) directly, so the status check and the event logging in
            // the Save() override are not performed on this path.
            Save(false);
        }

        //链接单据具体实现类中单据档头有无改变的方法
        private int DataSetChangeEvent()
        {
            // Forwards the base DataSetChange result to the module unchanged.
            return DataSetChange();
        }
		
        #endregion

        //大主档切换时,工具栏按钮也应跟随更改
		private void bsMain_PositionChanged(object sender, System.EventArgs e)
		{
			// Moving to another header re-evaluates editability and toolbar state through
			// SetControl.
			if(bsMain.Current!=null)
			{
				System.Data.DataRowView drvMain = (System.Data.DataRowView)bsMain.Current;
				SetControl();
			}
		}

		/// <summary>
		/// Keeps range rows consistent with their wildcard markers. Changing RangeID resets TypeID
		/// to -1, and a -1 in either ID shows '*'. Example: the user picks RangeID 5, so TypeID
		/// becomes -1 and TypeCode and TypeName both become '*'.
		/// </summary>
		private void RangColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			try
			{
				// dflag blocks the nested ColumnChanged events raised by the assignments below.
				if (!dflag)
				{
					dflag = true;
                    if (e.Column.ColumnName == "RangeID")
                    {
                        e.Row["TypeID"] = -1;
                    }
					if (e.Row["RangeID"].ToString()=="-1")
					{
						e.Row["RangeName"]="*";
					}
					if (e.Row["TypeID"].ToString()=="-1")
					{
						e.Row["TypeCode"]="*";
						e.Row["TypeName"]="*";
					}
					// EndEdit commits the row so the '*' values are visible to the grid and the
					// later dirty check.
					e.Row.EndEdit();		
					dflag = false;
				}
			}
			catch
			{
				// Clears the guard on failure so later edits are still processed.
				dflag=false;
			}			
		}
        #region 自动生成方法
        /// <summary>
		/// 载入单据
		/// </summary>
		public override void LoadForm()
		{
            // Opens a blank sheet only for users holding permission code 105050999; NewSheet adds
            // a row only when the header table is empty.
            if (ClientUtility.PermissionManage.Permission("105050999", false))
            {
                NewSheet();
            }
			// Attached here rather than in InitData, so status changes made while constructing do
			// not run SetControl through the event.
			icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
			//界面控件设置
			SetControl();
		}






		//码单状态改变时
		private void icbe_Status_EditValueChanged(object sender, System.EventArgs e)
		{
			SetControl();
		}

		//码单界面控制方法Base/Mode.Archive.RaedOnly
		private void SetControl()
		{
			//界面整体控制
			int sID = 0;
			// With no current row, sID stays 0 and LocId keeps whatever value it had before.
			if(bsMain.Current != null)
			{
				System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
				sID = System.Convert.ToInt32(drvMin["StatusID"]);

                // Stores the comparison as text: "True" only when the row's LocID equals the
                // user's location, compared as strings.
                this.LocId = (drvMin["LocID"].ToString() == ClientSys.User.LocationID).ToString();
			}
            // Editing requires both GetEdit for this status and permission and a location match.
            // Example: an active sheet (status 0) from another location stays read-only even when
            // GetEdit returns true.
            bool flag = GetEdit(sID, "105050999");
            if (flag && LocId == "True")
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
			//根据状态改变控件的可编辑性
            this.txtCouponsName.Properties.ReadOnly = !flag;
            this.RBFull_Coupons.Enabled = flag;
            this.RBDiscount_Coupons.Enabled = flag;
            this.te_ClientCardNo.Properties.ReadOnly = !flag;
            this.te_LowestNum.Properties.ReadOnly = !flag;
            this.txt_Remark.Properties.ReadOnly = !flag;
            this.radioButton1.Enabled = flag;
            this.radioButton2.Enabled = flag;
            this.RBAllGoodsgroup.Enabled = flag;
            this.RBAppoint_GG.Enabled = flag;
            this.te_TimeRange.Properties.ReadOnly = !flag;
            this.deEndDate.Properties.ReadOnly = !flag;
            this.deStartDate.Properties.ReadOnly = !flag;
            this.gv_Pos.OptionsBehavior.Editable = flag;   

			this.txtTotalNum.Properties.ReadOnly = !flag;
            this.btn_SendFromCase.Enabled = flag;

            this.btn_ResetNO.Enabled = flag;

            this.btn_Clear.Enabled = flag;

            // Workflow buttons follow status as labelled in icbe_Status: 0 (active) allows post
            // and cancel, 1 (posted) allows undo post, 2 (cancelled) allows undo cancel; the store
            // popup's OK button needs status 0.
            this.btn_OK.Enabled = (sID == 0);
            this.btn_Cancel.Enabled = (sID == 0);
            this.btn_UndoOK.Enabled = (sID == 1);
            this.btn_UndoCancel.Enabled = (sID == 2);
            this.btnOK.Enabled = (sID == 0);
			//相关表格的设置
			SetGridDetailColumn(flag);
			//获取工具栏状态
			SetToolButton(flag);

            // Must run after the status-based assignments above, because SetPermission can only
            // switch buttons off and would be overridden if they were set later.
            this.SetPermission();

            if (CurrentModule != null)
            {
                // Passes the same editability flag to the module so its detail controls follow the
                // header.
                CurrentModule.SetControl(flag);
            }
		}

        public override void SetBarTool()
        {
            // Uses -1 when there is no current row, unlike SetControl's 0, and does not consider
            // the location match.
            int sID = -1;
            if (this.bsMain.Current != null)
            {
                System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                sID = System.Convert.ToInt32(drvMin["StatusID"]);
            }
            bool flag = GetEdit(sID, "105050999");
            //获取工具栏状态
            SetToolButton(flag);
        }

		//设置工具栏按钮状态
		private void SetToolButton(bool flag)
		{
			// Builds the comma-separated list of toolbar button names handed to SetButton.
			// Example: flag true with print permission gives
			// "Help,Table,Exit,Save,Add,Delete,First,Previous,Next,Last,Print".
			string enableButton = "Help,Table,Exit";

			if(flag)
			{
				enableButton += ",Save,Add,Delete,First,Previous,Next,Last";
			}
			if(ClientUtility.PermissionManage.Permission("105050005",false))
			{
				enableButton+=",Print";
			}
			if(ClientUtility.PermissionManage.Permission("105050999",false))
			{
				enableButton +=",Refresh";
			}
			
			SetButton(enableButton);
		}

        /// <summary>
        /// Each button needs both its own permission code and a location match; this method only
        /// ever disables buttons.
        /// </summary>
        private void SetPermission()
        {
            if (!(ClientUtility.PermissionManage.Permission("105050001", false) && this.LocId == "True"))
            {
                this.btn_OK.Enabled = false;  
            }
            if (!(ClientUtility.PermissionManage.Permission("105050002", false) && this.LocId == "True"))
            {
                this.btn_UndoOK.Enabled = false; 
            }
            if (!(ClientUtility.PermissionManage.Permission("105050003", false) && this.LocId == "True"))
            {
                this.btn_Cancel.Enabled = false; 
            }
            if (!(ClientUtility.PermissionManage.Permission("105050004", false) && this.LocId == "True"))
            {
                this.btn_UndoCancel.Enabled = false;  
            }
            if (!(ClientUtility.PermissionManage.Permission("105050005", false) && this.LocId == "True"))
            {
                this.btn_Print.Enabled = false;  
            }
            if (!(ClientUtility.PermissionManage.Permission("105050008", false) && this.LocId == "True"))
            {
                this.btn_ResetNO.Enabled = false;  
            }
            if (!(ClientUtility.PermissionManage.Permission("105050009", false) && this.LocId == "True"))
            {
                this.btn_Clear.Enabled = false; 
            }
            if (!(ClientUtility.PermissionManage.Permission("105050010", false) && this.LocId == "True"))
            {
                this.btn_SendFromCase.Enabled = false;
            }
        }
        #endregion

        #region 自动生成方法
		//码单中表格的权限设置,每个表格需要重载一次
		private void SetGridDetailColumn(bool flag)
		{
		}

		//导航工具条
		/// <summary>
		/// BindingSource指针指向第一个数据行
		/// </summary>
		public override void First()
		{
			// Navigation is blocked only when DataSetChange returns 2; any other result moves,
			// which raises PositionChanged and so SetControl.
			if (this.DataSetChange()!=2)
			{
				bsMain.MoveFirst();
			}
		}


		/// <summary>
		/// BindingSource指针指向前一个数据行
		/// </summary>
		public override void Previous()
		{
			if (this.DataSetChange()!=2)
			{
				bsMain.MovePrevious();
			}
		}


		/// <summary>
		/// BindingSource指针指向下一个数据行
		/// </summary>
		public override void Next()
		{
			if (this.DataSetChange()!=2)
			{
				bsMain.MoveNext();
			}
		}


		/// <summary>
		/// BindingSource指针指向最大一个数据行
		/// </summary>
		public override void Last()
		{
			if (this.DataSetChange()!=2)
			{
				bsMain.MoveLast();
			}
		}

		//添加新行
		/// <summary>
		/// 数据绑定控件添加新行
		/// </summary>
		public override void Add()
		{
            // Row add and delete act on the module's detail rows, not on the header.
            CurrentModule.Add();
		}
        /// <summary>
        /// 数据绑定控件删除一行
        /// </summary>
        public override void Delete()
        {
            CurrentModule.Delete();
        }


        //新建单据
        /// <summary>
        /// 新建单据
        /// </summary>
        public override bool NewSheet()
        {
            // Creates the header with placeholder CouponsID -1, which CreateNewSheet later
            // replaces with a server number. LocID is set to the user's location, so the creator
            // passes the location check in SetControl. Any exception returns false.
            try
            {
                if (ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow drM = ds.Tables[this.MainTableName].NewRow();
                    
                    drM["CouponsID"] = -1;
                    drM["CouponsCode"] = "";
                    drM["CouponsName"] = "";
                    drM["CouponsType"] = 0;
                    drM["LowSaleNum"] = 0;
                    drM["ReducePrice"] = 0;
                    // -1 is the value the label beside the total field describes as no limit on
                    // issued quantity.
                    drM["TotalNum"] = -1;
                    drM["Received"] = 0;
                    drM["Used"] = 0;
                    drM["CreateDate"] = User.DDate;
                    drM["Remark"] = "";
                    drM["TimeRange"] = 0;
                    drM["BeginDate"] = System.DBNull.Value;
                    drM["EndDate"] = System.DBNull.Value;
                    drM["DayNum"] = 0;
                    drM["LocID"] = ClientSys.User.LocationID;
                    drM["CheckGoods"] = 0;
                    drM["StatusID"] = 0;
                    drM["MakerID"] = ClientSys.User.UserID;
                    drM["MakerName"] = ClientSys.User.UserName;


                    ds.Tables[this.MainTableName].Rows.Add(drM);

                    if (CurrentModule != null)
                    {
                        // Runs after the header row is added, so the module can attach its rows to
                        // it.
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

        //单据保存前的完整性检查(新增按钮Event)
        public override bool CreateNewSheet()
        {
            // Only a header still at CouponsID -1 gets a number, so saving an existing sheet does
            // not renumber it.
            try
            {
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                    if (System.Convert.ToInt32(drvMin["CouponsID"]) == -1)
                    {
                        // The serial comes back as "ID,Code". Example: "123,CP0001" gives
                        // CouponsID 123 and CouponsCode CP0001.
                        string[] SheetCode = CreateCouponsCode();
                        drvMin["CouponsID"] = SheetCode[0];
                        drvMin["CouponsCode"] = SheetCode[1];
                        // Detail rows created under -1 are moved to the new ID before the base
                        // class saves them.
                        UpdateDetailCouponsID(this.Tables, drvMin);

                        AddEvent("105050", "优惠券维护单", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            // Exceptions from numbering, including a non-numeric location ID in CreateCouponsCode,
            // return false before the base method runs.
            return base.CreateNewSheet();
        }

        //为了防止运行中断明细单号仍然为-1,每次更新detail的CouponsID
        private void UpdateDetailCouponsID(string[] tables,System.Data.DataRowView drv)
        {
            // Every row of each detail table whose CouponsID is still -1 gets the header's new ID;
            // the main table and BP_SheetEvent are skipped.
            for (int i = 0; i < tables.Length; i++)
            {
                if (tables[i] != this.MainTableName && tables[i] != "BP_SheetEvent")
                {
                    DataRow[] drs = ds.Tables[tables[i]].Select("CouponsID = -1");
                    for (int j = 0; j < drs.Length; j++)
                    {
                        drs[j]["CouponsID"] = drv["CouponsID"];
                    }
                }
            }
        }

        /// <summary>
        /// Converts the user's location ID to int for the serial number request, so a non-numeric
        /// ID throws here.
        /// </summary>
        private string[] CreateCouponsCode()
        {
            string flag = da.GetSerialNumber(ClientSys.User.HostName, System.Convert.ToInt32(ClientSys.User.LocationID), this.MainTableName).ToString();
            return flag.Split(',');
        }

        /// <summary>
        /// Clears the whole DataSet, including the cached FOT_Pos list. For an active sheet it
        /// first asks DataSetChange and stops when the result is 2.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
                if (System.Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            ds.Clear();
        }

        public override void Refresh()
        {
            if (ds != null)
            {
                // Saves pending edits first; a failed save leaves the form untouched, otherwise
                // the form restarts on a blank sheet.
                if (this.Save(true) == Save_Result.SavedFailed) return;
                this.ds.Clear();
                NewSheet();
            }
        }
		//保存
		/// <summary>
		/// 保存单据时检查OtherMoudle逻辑(工具栏[保存]按钮和Module中[保存]按钮调用),返回bool判断是否检查通过(既可以保存)
		/// </summary>
		/// <returns></returns>
		public override bool Save()
		{
			// Only an active (status 0) sheet is saved here. Posted or cancelled sheets return
			// true without saving, and any exception returns false.
			try
			{
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                    if (System.Convert.ToInt32(drvMin["StatusID"].ToString()) == 0)
                    {
                        //添加修改Event记录
                        AddEvent("105050", "优惠券维护单", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 1, "");
                        // The event is logged before the save, so it is recorded even when the
                        // save then fails.
                        if (Save(false) == Save_Result.SavedFailed) return false;
                        // Accepting changes makes the saved state the new baseline for change
                        // detection.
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
		/// 单据过帐
		/// </summary>

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// Posting saves the user's edits first, then sets status 1 with the auditor and saves
			// again. If that second save returns 2, only the header table is rejected, undoing the
			// status and auditor change.
			if (bsMain.Current != null)
			{
                DialogResult dr = MessageBox.Show("您确认单据过帐吗?", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                    if (System.Convert.ToInt32(drvMin["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            Save(false);
                            drvMin["StatusID"] = 1;
                            drvMin["AuditorID"] = ClientSys.User.UserID;
                            drvMin["AuditorName"] = ClientSys.User.UserName;
                            int flag = Save(false);
                            if (flag == 2)
                            {
                                ds.Tables[this.MainTableName].RejectChanges();
                            }
                            this.SetControl();
                        }
                    }
                }
			}
		}

        /// <summary>
        /// Checks the current header before posting. For fixed dates (TimeRange "1") both dates
        /// must be present with begin not after end; otherwise DayNum must be above zero. Then
        /// amounts are checked, the name must be non-empty, at least one store must be assigned,
        /// and finally the module's own check must pass.
        /// </summary>
        private bool CheckOK()
        {
            System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;

            if (drvMin["TimeRange"].ToString() == "1")
            {
                if (drvMin["BeginDate"] == DBNull.Value || drvMin["EndDate"] == DBNull.Value)
                {
                    MessageBox.Show("起始日期和结束日期不能为空");
                    return false;
                }
                if (System.Convert.ToDateTime(drvMin["BeginDate"]) > System.Convert.ToDateTime(drvMin["EndDate"]))
                {
                    MessageBox.Show("起始日期不能大于结束日期");
                    return false;
                }
               
            }
            else
            {
                if (drvMin["DayNum"] == DBNull.Value || System.Convert.ToDecimal(drvMin["DayNum"]) <= 0)
                {
                    MessageBox.Show("有效期必须大于零");
                    return false;
                }
                
            }
            if (drvMin["CouponsType"].ToString() == "0")
            {
                // For a full-reduction coupon both values are compared as whole numbers. Example:
                // LowSaleNum 100 with ReducePrice 20 passes, while LowSaleNum 20 with ReducePrice
                // 100 fails.
                if (System.Convert.ToInt32(drvMin["LowSaleNum"]) < System.Convert.ToInt32(drvMin["ReducePrice"]))
                {
                    MessageBox.Show("减免金额不能大于最低消费金额");
                    return false;
                }

            }
            else
            {
                // A discount must lie in (0, 10]. Example: 9.5 passes, while 0 and 10.5 are
                // rejected.
                if (System.Convert.ToDecimal(drvMin["ReducePrice"]) > 10 || System.Convert.ToDecimal(drvMin["ReducePrice"]) <= 0)
                {
                    MessageBox.Show("折扣不能大于10");
                    return false;
                }
                if (System.Convert.ToDecimal(drvMin["ReducePrice"]) <= 0)
                {
                    MessageBox.Show("折扣不能小于等于0");
                    return false;
                }
 
            }
            if (drvMin["CouponsName"].ToString() == "")
            {
                MessageBox.Show("优惠券名称不能为空");
                return false;
            }
            // Compares CouponsID unquoted, as a number, against the cached store rows.
            DataRow[] drPOS = ds.Tables["BRR_PosCoupons"].Select("CouponsID=" + drvMin["CouponsID"]);
            if (drPOS.Length == 0)
            {
                MessageBox.Show("未选择适用门店");
                return false;
            }


            return CurrentModule.CheckOK();
        }

        /// <summary>
        /// 撤消单据过帐
        /// </summary>

        private void btn_UndoOK_Click(object sender, System.EventArgs e)
        {
            // Before asking for confirmation, queries three tables for any row that references
            // this coupon. Any row found blocks undoing the post; otherwise status 1 goes back to
            // 0 and is saved, with the header rejected if the save returns 2.
            if (bsMain.Current != null)
            {
                System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                string sql2 = "select top 1 CouponsID from VC_VipCoupon where CouponsID='" + drvMin["CouponsID"] + "' union all select top 1 CouponsID from VC_WelfareCoupons where CouponsID='" + drvMin["CouponsID"] + "' union all select top 1 CouponsID from BRT_PromotionCoupons where CouponsID='" + drvMin["CouponsID"] + "'";
                if (da.DataSetLoad(ClientSys.User.HostName, "VC_VipCoupon", sql2).Tables["VC_VipCoupon"].Rows.Count > 0)
                {
                    MessageBox.Show("优惠券已使用过不能撤销！");
                    return;
                }

                DialogResult dr = MessageBox.Show("您确认撤消过帐吗?", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    if (System.Convert.ToInt32(drvMin["StatusID"].ToString()) == 1)
                    {
                        AddEvent("105050", "促销方案维护", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 3, "");
                        drvMin["StatusID"] = 0;
                        drvMin["AuditorID"] = ClientSys.User.UserID;
                        drvMin["AuditorName"] = ClientSys.User.UserName;
                        int flag = Save(false);
                        if (flag == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                        this.SetControl();
                    }
                }
            }
        }

		//码单过帐取消
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Cancels an active sheet (0 to 2) without running CheckOK, logging event type 4
			// first.
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确认取消单据吗?", "系统提示",
					MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
					if (System.Convert.ToInt32(drvMin["StatusID"].ToString()) == 0)
					{
                        AddEvent("105050", "促销方案维护", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 4, "");
                      
                        drvMin["StatusID"] = 2;
                        drvMin["AuditorID"] = ClientSys.User.UserID;
                        drvMin["AuditorName"] = ClientSys.User.UserName;
						int flag = Save(false);
						if (flag==2)
						{
							ds.Tables[this.MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		//码单取消过帐
		private void btn_UndoCancel_Click(object sender, System.EventArgs e)
		{
			// Restores a cancelled sheet (2 to 0), logging event type 5.
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确认撤消取消单据吗?", "系统提示",
					MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
					if (System.Convert.ToInt32(drvMin["StatusID"].ToString()) == 2)
					{
                        AddEvent("105050", "促销方案维护", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 5, "撤销取消");
						drvMin["StatusID"] = 0;
                        drvMin["AuditorID"] = ClientSys.User.UserID;
                        drvMin["AuditorName"] = ClientSys.User.UserName;
						int flag = Save(false);
						if (flag==2)
						{
							ds.Tables[this.MainTableName].RejectChanges();
						}
					}
				}
			}
		}


		/// <summary>
		/// Only closes the pop_Func popup.
		/// </summary>
		private void btn_ResetNO_Click(object sender, System.EventArgs e)
		{
			this.ClosePopup();
		}

		/// <summary>
		/// Opens the event viewer sheet from P001.DLL as an MDI child, passing the module code, a
		/// title, the numeric CouponsID and the code.
		/// </summary>
		private void btn_ViewEvent_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				System.Data.DataRowView drvMin = (System.Data.DataRowView)bsMain.Current;
                object[] param = new object[] { "105050", "促销方案维护", Convert.ToInt32(drvMin["CouponsID"].ToString()), drvMin["CouponsCode"].ToString() };

                P001.M050.F001 sheet = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", param);
				
				if (sheet != null)
				{
					sheet.MdiParent = ClientSys.User.ParentForm;
					sheet.Show();
				}
			}
		}

		private void btn_ViewError_Click(object sender, System.EventArgs e)
		{
			this.ClosePopup();
		}

		private void btn_Tracking_Click(object sender, System.EventArgs e)
		{
			this.ClosePopup();
		}

		/// <summary>
		/// Marks every range and store row of the current coupon as deleted and saves, keeping the
		/// header row.
		/// </summary>
		private void btn_Clear_Click(object sender, System.EventArgs e)
		{
			DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示",
				MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
			if (dr == DialogResult.OK)
			{
				System.Data.DataRowView drvMin = bsMain.Current as DataRowView;
				if (drvMin != null)
				{
				    AddEvent("105050", "促销方案维护", drvMin["CouponsID"].ToString(), drvMin["CouponsCode"].ToString(), 5, "撤销取消");
					DataRow[] drs = ds.Tables["VC_CouponsRang"].Select("CouponsID=" + drvMin["CouponsID"]);
					for(int i=0;i<drs.Length;i++)
					{
						drs[i].Delete();
					}
                    DataRow[] dbrPos = ds.Tables["BRR_PosCoupons"].Select("CouponsID=" + drvMin["CouponsID"]);
                    for (int i = 0; i < dbrPos.Length; i++)
                    {
                        dbrPos[i].Delete();
                    }           
                    Save(false);
				}
			}
			this.ClosePopup();
		}

		/// <summary>
		/// Closes the pop_Func popup only when it is currently open on an editor.
		/// </summary>
		private void ClosePopup()
		{
			if (this.pop_Func.OwnerEdit != null)
			{
				this.pop_Func.OwnerEdit.ClosePopup();
			}
		}

		/// <summary>
		/// Cancels the popup when there is no header. Otherwise it loads open stores once per
		/// DataSet, cached until ds.Clear. When the user's location has LocTypeID 1 every location
		/// is included; otherwise only the user's own location. Each store is then ticked when a
		/// BRR_PosCoupons row has the same PosID.
		/// </summary>
		private void popup_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (bsMain.Current != null)
			{
				if (ds.Tables["FOT_Pos"].Rows.Count == 0)
				{
					string sql = @"select FOT_Location.LocCode,FOT_Location.LocName,PosID,PosCode,PosName,StoName PosSto from FOT_Pos 
                        left join FOT_Location on FOT_Pos.LocID = FOT_Location.LocID 
                        left join FOT_Storage on fot_pos.DefaultStoID=FOT_Storage.StoID
                        where FOT_Pos.IsClosed=0 and ((select COUNT(1) from FOT_Location where LocID=" + ClientSys.User.LocationID + 
                        @" and LocTypeID=1) = 1 or FOT_Location.LocID=" + ClientSys.User.LocationID + ")";
					ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"FOT_Pos",sql));

				}
				bsPos.DataSource = ds.Tables["FOT_Pos"];
				gc_Pos.DataSource = bsPos;

				//根据明细表给内部单位表IsSelected赋值
				System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
				DataRow[] drs = ds.Tables["BRR_PosCoupons"].Select("CouponsID = '" + drv["CouponsID"] + "'");
				// IsSelected is not returned by the query, so the FOT_Pos table in DSF001 must
				// define it, as it must IsVisible for the search.
				for (int i=0;i<ds.Tables["FOT_Pos"].Rows.Count;i++)
				{
					bool flag = false;
					for(int j=0;j<drs.Length;j++)
					{
						if (ds.Tables["FOT_Pos"].Rows[i]["PosID"].ToString() == drs[j]["PosID"].ToString())
						{
							flag = true;
							break;
						}
					}
					ds.Tables["FOT_Pos"].Rows[i]["IsSelected"] = flag;
				}
				// The ticks are display state only, so they are accepted and not held as pending
				// changes.
				ds.Tables["FOT_Pos"].AcceptChanges();
			}
			else
			{
				e.Cancel=true;
			}
		}

		/// <summary>
		/// Collects ticked stores in table order. Example: PosID 3 and 7 ticked gives IDList "3,7".
		/// ResultOK is set before closing so the result handler applies the choice.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			IDList = "";
			NameList = "";

			for(int i=0;i<ds.Tables["FOT_Pos"].Rows.Count;i++)
			{
				if (System.Convert.ToBoolean(ds.Tables["FOT_Pos"].Rows[i]["IsSelected"]))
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
			this.ResultOK = true;
			this.ClosePopup1();
		}

		/// <summary>
		/// Closing without setting ResultOK leaves the store assignments unchanged.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.ClosePopup1();
		}

		//popup_Pos弹出后关闭时触发QueryResultValue事件，写入适用门店
		private void popup_Pos_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
		{
			// For an active sheet, replaces all store rows of the coupon with the chosen IDs. An
			// empty choice leaves no stores, which CheckOK then refuses at posting. For other
			// statuses the choice is dropped; ResultOK is reset in every path.
			try
			{
				if (this.ResultOK)
				{
					System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
					if (System.Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						DataRow[] drdel = ds.Tables["BRR_PosCoupons"].Select("CouponsID = '" + drv["CouponsID"] + "'");
						for (int i = 0; i < drdel.Length; i++)
						{
							drdel[i].Delete();
						}

						if (IDList != "")
						{
							string[] ids = IDList.Split(',');

							for (int i = 0; i < ids.Length; i++)
							{
								DataRow dr = ds.Tables["BRR_PosCoupons"].NewRow();
								dr["CouponsID"] = drv["CouponsID"];
								dr["PosID"] = ids[i];
								ds.Tables["BRR_PosCoupons"].Rows.Add(dr);
							}
						}
					}
					this.ResultOK = false;
				}
			}
			catch
			{
				this.ResultOK = false;
			}
		}

		/// <summary>
		/// Closes the pcc_Pos popup, which raises QueryResultValue on popup_Pos.
		/// </summary>
		private void ClosePopup1()
		{
			//关闭PopupContainer
			if (this.pcc_Pos.OwnerEdit != null)
			{
				this.pcc_Pos.OwnerEdit.ClosePopup();
			}
		}

		/// <summary>
		/// Walks bsPos from the first row, so with a search filter active only the rows it exposes
		/// are ticked or cleared. It does nothing unless the sheet is active.
		/// </summary>
		private void cbPos_All_EditValueChanged(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
				if (System.Convert.ToInt32(drv["StatusID"].ToString()) == 0)
				{
					bool flag = System.Convert.ToBoolean(this.cbPos_All.EditValue);
					this.bsPos.MoveFirst();
					for (int i=0;i<this.bsPos.Count;i++)
					{
						System.Data.DataRowView DRV = (System.Data.DataRowView)bsPos.Current;
						DRV["IsSelected"] = flag;
						this.bsPos.MoveNext();
					}
				}
			}
		}

		/// <summary>
		/// Hides every store, then shows those already ticked plus those whose code or name
		/// contains the text. Empty text keeps "1=1", which shows all. Example: "01" gives
		/// "IsSelected = true or (1=1 and (PosCode like '%01%' or PosName like '%01%'))".
		/// </summary>
		private void btn_Search2_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
				if (System.Convert.ToInt32(drv["StatusID"].ToString()) == 0)
				{
					this.bsPos.Filter="IsVisible = true";
					for (int i=0;i<ds.Tables["FOT_Pos"].Rows.Count;i++)
					{
						ds.Tables["FOT_Pos"].Rows[i]["IsVisible"] = false;
					}

					string sFilter = "1=1";
					if (this.txt_PosCode.Text.Trim() != "")
					{
						string key = this.txt_PosCode.Text.Trim().Replace("'", "''");
						sFilter = sFilter + " and (PosCode like '%" + key + "%' or PosName like '%" + key + "%')";
					}

					DataRow[] drs = ds.Tables["FOT_Pos"].Select("IsSelected = true or (" + sFilter + ")");
					for (int i=0;i<drs.Length;i++)
					{
						drs[i]["IsVisible"] = true;
					}
				}
			}
		}

        /// <summary>
        /// 结束明细表格编辑（供业务系统开发人员完善功能）
        /// </summary>
        public override void EndEditGridView()
        {
            // The base grid edit ends first, then the module's, so both commit before saving.
            base.EndEditGridView();
            CurrentModule.EndEditGridView();
        }

        /// <summary>
        /// 结束绑定控件编辑（供业务系统开发人员完善功能）
        /// </summary>
        public override void EndEditBindingSource()
        {
            // Same order for bound editors: base first, then the module.
            base.EndEditBindingSource();
            CurrentModule.EndEditBindingSource();
        }
        #endregion

        private void btn_SendFromCase_Click(object sender, System.EventArgs e)
        {
            // The module performs the send; the function popup is closed afterwards.
            this.CurrentModule.SendFromCase();
            this.ClosePopup();
        }

        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            // Printing, preview and export are all carried out by the module.
            this.CurrentModule.Print();
        }

        private void btnPrintView_Click(object sender, System.EventArgs e)
        {
            this.CurrentModule.PrintView();
        }

        private void btnDocPrint_Click(object sender, System.EventArgs e)
        {
            this.CurrentModule.DocExport();
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // ClearStyle is inherited; this button only forwards to it.
            ClearStyle();
        }


        #region 自定义方法

        private void btn_Tracking_Click_1(object sender, EventArgs e)
        {
            // Only closes the pop_Func popup.
            ClosePopup();
        }

        /// <summary>
        /// te_ClientCardNo is bound to ReducePrice, so the same field holds the reduction amount
        /// here and the discount rate for type 1. The catch also absorbs the case with no current
        /// row.
        /// </summary>
        private void RBFull_Coupons_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                //满减 
                if (RBFull_Coupons.Checked)
                {
                    this.te_ClientCardNo.Size = new System.Drawing.Size(180, 23);
                    this.Lbl_DiscountExplain.Visible = false;
                    this.Lbl_Reduction.Text = "减免金额*:";
                    drvP["CouponsType"] = "0";
                }
            }
            catch { }

        }

        /// <summary>
        /// Narrows the editor and shows the discount explanation label, then writes CouponsType
        /// "1".
        /// </summary>
        private void RBDiscount_Coupons_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                //折扣
                if (RBDiscount_Coupons.Checked)
                {
                    this.te_ClientCardNo.Size = new System.Drawing.Size(79, 23);
                    this.Lbl_DiscountExplain.Visible = true;
                    this.Lbl_Reduction.Text = " 折 扣 率*:";
                    drvP["CouponsType"] = "1";
                }
            }
            catch { }
        }

        /// <summary>
        /// Only warns when a discount rate falls outside (0, 10] and does not stop the user leaving
        /// the field; non-numeric text shows the exception text.
        /// </summary>
        private void te_ClientCardNo_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                if (drvP["CouponsType"].ToString() == "1") if (Convert.ToDecimal(te_ClientCardNo.Text) <= 0 || Convert.ToDecimal(te_ClientCardNo.Text) >10) MessageBox.Show("折扣率书写不规范！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("折扣率异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Switches to validity counted in days: hides both date editors, shows the day count,
        /// writes TimeRange "0" and empties te_TimeRange.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                //领取后生效 
                if (radioButton1.Checked)
                {
                    this.deStartDate.Visible = false;
                    this.deEndDate.Visible = false;
                    this.labelControl4.Visible = false;
                    this.lblTimeRange.Text = "有效天数*:";
                    this.te_TimeRange.Visible = true;
                    drvP["TimeRange"] = "0";
                    this.te_TimeRange.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches to a fixed date range: shows the date editors, hides the day count, writes
        /// TimeRange "1" and clears both dates to DBNull.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                //固定时间 
                if (radioButton2.Checked)
                {
                    this.deStartDate.Visible = true;
                    this.deEndDate.Visible = true;
                    this.labelControl4.Visible = true;
                    this.lblTimeRange.Text = "时间范围*:";
                    this.te_TimeRange.Visible = false;
                    drvP["TimeRange"] = "1";
                    this.deStartDate.EditValue = DBNull.Value;
                    this.deEndDate.EditValue = DBNull.Value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Choosing all goods marks every range row of the coupon as deleted, logs event type 1 and
        /// writes CheckGoods "0".
        /// </summary>
        private void RBAllGoodsgroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (RBAllGoodsgroup.Checked)
                {
                    System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                    DataRow[] drC = ds.Tables["VC_CouponsRang"].Select("CouponsID=" + drvP["CouponsID"]);
                    for (int i = 0; i < drC.Length; i++)
                    {
                        drC[i].Delete();
                    }
                    AddEvent("105050", "优惠券维护单", drvP["CouponsID"].ToString(), drvP["CouponsCode"].ToString(), 1, "全选商品");
                    drvP["CheckGoods"] = "0";
                }
            }
            catch { }
        }

        /// <summary>
        /// Choosing specific goods also deletes every existing range row before writing CheckGoods
        /// "1", so switching in either direction discards the range detail.
        /// </summary>
        private void RBAppoint_GG_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (RBAppoint_GG.Checked)
                {
                    System.Data.DataRowView drvP = (System.Data.DataRowView)bsMain.Current;
                    DataRow[] drC = ds.Tables["VC_CouponsRang"].Select("CouponsID=" + drvP["CouponsID"]);
                    for (int i = 0; i < drC.Length; i++)
                    {
                        drC[i].Delete();
                    }
                    AddEvent("105050", "优惠券维护单", drvP["CouponsID"].ToString(), drvP["CouponsCode"].ToString(), 1, "选择商品");
                    drvP["CheckGoods"] = "1";
                }
            }
            catch { }
        }   
        #endregion
        /// <summary>
		/// 窗体释放资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer's component container before the base form disposes its
			// controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.te_TimeRange = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalNum = new DevExpress.XtraEditors.TextEdit();
            this.te_LowestNum = new DevExpress.XtraEditors.TextEdit();
            this.GB_GoodsGroup = new System.Windows.Forms.GroupBox();
            this.RBAllGoodsgroup = new System.Windows.Forms.RadioButton();
            this.RBAppoint_GG = new System.Windows.Forms.RadioButton();
            this.Lbl_GoodsGroup = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblTimeRange = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_LowestNum = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_DiscountExplain = new DevExpress.XtraEditors.LabelControl();
            this.te_ClientCardNo = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Reduction = new DevExpress.XtraEditors.LabelControl();
            this.GB_Coupons = new System.Windows.Forms.GroupBox();
            this.RBFull_Coupons = new System.Windows.Forms.RadioButton();
            this.RBDiscount_Coupons = new System.Windows.Forms.RadioButton();
            this.Lbl_CouponsType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCouponsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCouponsCode = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.popup_Pos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_Pos = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbPos_All = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gcContainer = new DevExpress.XtraEditors.GroupControl();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TimeRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_LowestNum.Properties)).BeginInit();
            this.GB_GoodsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientCardNo.Properties)).BeginInit();
            this.GB_Coupons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCouponsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCouponsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).BeginInit();
            this.pcc_Pos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContainer)).BeginInit();
            this.gcContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_Remark);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.te_TimeRange);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txtTotalNum);
            this.panelControl2.Controls.Add(this.te_LowestNum);
            this.panelControl2.Controls.Add(this.GB_GoodsGroup);
            this.panelControl2.Controls.Add(this.Lbl_GoodsGroup);
            this.panelControl2.Controls.Add(this.deEndDate);
            this.panelControl2.Controls.Add(this.deStartDate);
            this.panelControl2.Controls.Add(this.lblTimeRange);
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.Lbl_LowestNum);
            this.panelControl2.Controls.Add(this.Lbl_DiscountExplain);
            this.panelControl2.Controls.Add(this.te_ClientCardNo);
            this.panelControl2.Controls.Add(this.Lbl_Reduction);
            this.panelControl2.Controls.Add(this.GB_Coupons);
            this.panelControl2.Controls.Add(this.Lbl_CouponsType);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtCouponsName);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtCouponsCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1012, 128);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(95, 101);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 165;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(180, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(107, 11);
            this.labelControl8.TabIndex = 164;
            this.labelControl8.Text = "限制发放数量，-1为不限制";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(392, 101);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(431, 21);
            this.txt_Remark.TabIndex = 162;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(319, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(68, 14);
            this.labelControl15.TabIndex = 163;
            this.labelControl15.Text = "备      注  ：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 104);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 14);
            this.labelControl5.TabIndex = 160;
            this.labelControl5.Text = "单据状态  ：";
            // 
            // te_TimeRange
            // 
            this.te_TimeRange.Location = new System.Drawing.Point(749, 39);
            this.te_TimeRange.Name = "te_TimeRange";
            this.te_TimeRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.te_TimeRange.Properties.Appearance.Options.UseFont = true;
            this.te_TimeRange.Size = new System.Drawing.Size(195, 23);
            this.te_TimeRange.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(842, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(9, 14);
            this.labelControl4.TabIndex = 159;
            this.labelControl4.Text = "~";
            // 
            // txtTotalNum
            // 
            this.txtTotalNum.Location = new System.Drawing.Point(95, 70);
            this.txtTotalNum.Name = "txtTotalNum";
            this.txtTotalNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTotalNum.Properties.Appearance.Options.UseFont = true;
            this.txtTotalNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTotalNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtTotalNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTotalNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTotalNum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtTotalNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotalNum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtTotalNum.Properties.ReadOnly = true;
            this.txtTotalNum.Size = new System.Drawing.Size(79, 23);
            this.txtTotalNum.TabIndex = 2;
            // 
            // te_LowestNum
            // 
            this.te_LowestNum.Location = new System.Drawing.Point(392, 72);
            this.te_LowestNum.Name = "te_LowestNum";
            this.te_LowestNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.te_LowestNum.Properties.Appearance.Options.UseFont = true;
            this.te_LowestNum.Size = new System.Drawing.Size(180, 23);
            this.te_LowestNum.TabIndex = 4;
            // 
            // GB_GoodsGroup
            // 
            this.GB_GoodsGroup.Controls.Add(this.RBAllGoodsgroup);
            this.GB_GoodsGroup.Controls.Add(this.RBAppoint_GG);
            this.GB_GoodsGroup.Location = new System.Drawing.Point(748, 63);
            this.GB_GoodsGroup.Name = "GB_GoodsGroup";
            this.GB_GoodsGroup.Size = new System.Drawing.Size(197, 35);
            this.GB_GoodsGroup.TabIndex = 158;
            this.GB_GoodsGroup.TabStop = false;
            // 
            // RBAllGoodsgroup
            // 
            this.RBAllGoodsgroup.AutoSize = true;
            this.RBAllGoodsgroup.Checked = true;
            this.RBAllGoodsgroup.Location = new System.Drawing.Point(6, 11);
            this.RBAllGoodsgroup.Name = "RBAllGoodsgroup";
            this.RBAllGoodsgroup.Size = new System.Drawing.Size(73, 18);
            this.RBAllGoodsgroup.TabIndex = 112;
            this.RBAllGoodsgroup.TabStop = true;
            this.RBAllGoodsgroup.Text = "全部商品";
            this.RBAllGoodsgroup.UseVisualStyleBackColor = true;
            this.RBAllGoodsgroup.CheckedChanged += new System.EventHandler(this.RBAllGoodsgroup_CheckedChanged);
            // 
            // RBAppoint_GG
            // 
            this.RBAppoint_GG.AutoSize = true;
            this.RBAppoint_GG.Location = new System.Drawing.Point(124, 11);
            this.RBAppoint_GG.Name = "RBAppoint_GG";
            this.RBAppoint_GG.Size = new System.Drawing.Size(73, 18);
            this.RBAppoint_GG.TabIndex = 113;
            this.RBAppoint_GG.TabStop = true;
            this.RBAppoint_GG.Text = "指定商品";
            this.RBAppoint_GG.UseVisualStyleBackColor = true;
            this.RBAppoint_GG.CheckedChanged += new System.EventHandler(this.RBAppoint_GG_CheckedChanged);
            // 
            // Lbl_GoodsGroup
            // 
            this.Lbl_GoodsGroup.Location = new System.Drawing.Point(675, 76);
            this.Lbl_GoodsGroup.Name = "Lbl_GoodsGroup";
            this.Lbl_GoodsGroup.Size = new System.Drawing.Size(68, 14);
            this.Lbl_GoodsGroup.TabIndex = 157;
            this.Lbl_GoodsGroup.Text = "适用商品  ：";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(858, 39);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deEndDate.Size = new System.Drawing.Size(86, 23);
            this.deEndDate.TabIndex = 153;
            this.deEndDate.Visible = false;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(750, 39);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deStartDate.Size = new System.Drawing.Size(86, 23);
            this.deStartDate.TabIndex = 154;
            this.deStartDate.Visible = false;
            // 
            // lblTimeRange
            // 
            this.lblTimeRange.Location = new System.Drawing.Point(675, 46);
            this.lblTimeRange.Name = "lblTimeRange";
            this.lblTimeRange.Size = new System.Drawing.Size(67, 14);
            this.lblTimeRange.TabIndex = 152;
            this.lblTimeRange.Text = "有效天数*：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(749, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 35);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 11);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 18);
            this.radioButton1.TabIndex = 112;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "领取后生效";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(123, 11);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(73, 18);
            this.radioButton2.TabIndex = 113;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "固定时间";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(676, 17);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 14);
            this.labelControl7.TabIndex = 149;
            this.labelControl7.Text = "到期类型  ：";
            // 
            // Lbl_LowestNum
            // 
            this.Lbl_LowestNum.Location = new System.Drawing.Point(295, 76);
            this.Lbl_LowestNum.Name = "Lbl_LowestNum";
            this.Lbl_LowestNum.Size = new System.Drawing.Size(91, 14);
            this.Lbl_LowestNum.TabIndex = 147;
            this.Lbl_LowestNum.Text = "最低消费金额*：";
            // 
            // Lbl_DiscountExplain
            // 
            this.Lbl_DiscountExplain.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DiscountExplain.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.Lbl_DiscountExplain.Appearance.Options.UseFont = true;
            this.Lbl_DiscountExplain.Appearance.Options.UseForeColor = true;
            this.Lbl_DiscountExplain.Location = new System.Drawing.Point(477, 51);
            this.Lbl_DiscountExplain.Name = "Lbl_DiscountExplain";
            this.Lbl_DiscountExplain.Size = new System.Drawing.Size(186, 11);
            this.Lbl_DiscountExplain.TabIndex = 146;
            this.Lbl_DiscountExplain.Text = "折扣率范围1-10，9.5代表95折，10代表不折扣";
            this.Lbl_DiscountExplain.Visible = false;
            // 
            // te_ClientCardNo
            // 
            this.te_ClientCardNo.Location = new System.Drawing.Point(392, 42);
            this.te_ClientCardNo.Name = "te_ClientCardNo";
            this.te_ClientCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.te_ClientCardNo.Properties.Appearance.Options.UseFont = true;
            this.te_ClientCardNo.Size = new System.Drawing.Size(180, 23);
            this.te_ClientCardNo.TabIndex = 3;
            // 
            // Lbl_Reduction
            // 
            this.Lbl_Reduction.Location = new System.Drawing.Point(319, 46);
            this.Lbl_Reduction.Name = "Lbl_Reduction";
            this.Lbl_Reduction.Size = new System.Drawing.Size(67, 14);
            this.Lbl_Reduction.TabIndex = 144;
            this.Lbl_Reduction.Text = "减免金额*：";
            // 
            // GB_Coupons
            // 
            this.GB_Coupons.Controls.Add(this.RBFull_Coupons);
            this.GB_Coupons.Controls.Add(this.RBDiscount_Coupons);
            this.GB_Coupons.Location = new System.Drawing.Point(392, -1);
            this.GB_Coupons.Name = "GB_Coupons";
            this.GB_Coupons.Size = new System.Drawing.Size(180, 35);
            this.GB_Coupons.TabIndex = 143;
            this.GB_Coupons.TabStop = false;
            // 
            // RBFull_Coupons
            // 
            this.RBFull_Coupons.AutoSize = true;
            this.RBFull_Coupons.Checked = true;
            this.RBFull_Coupons.Location = new System.Drawing.Point(7, 11);
            this.RBFull_Coupons.Name = "RBFull_Coupons";
            this.RBFull_Coupons.Size = new System.Drawing.Size(61, 18);
            this.RBFull_Coupons.TabIndex = 112;
            this.RBFull_Coupons.TabStop = true;
            this.RBFull_Coupons.Text = "满减券";
            this.RBFull_Coupons.UseVisualStyleBackColor = true;
            this.RBFull_Coupons.CheckedChanged += new System.EventHandler(this.RBFull_Coupons_CheckedChanged);
            // 
            // RBDiscount_Coupons
            // 
            this.RBDiscount_Coupons.AutoSize = true;
            this.RBDiscount_Coupons.Location = new System.Drawing.Point(102, 11);
            this.RBDiscount_Coupons.Name = "RBDiscount_Coupons";
            this.RBDiscount_Coupons.Size = new System.Drawing.Size(61, 18);
            this.RBDiscount_Coupons.TabIndex = 113;
            this.RBDiscount_Coupons.TabStop = true;
            this.RBDiscount_Coupons.Text = "折扣券";
            this.RBDiscount_Coupons.UseVisualStyleBackColor = true;
            this.RBDiscount_Coupons.CheckedChanged += new System.EventHandler(this.RBDiscount_Coupons_CheckedChanged);
            // 
            // Lbl_CouponsType
            // 
            this.Lbl_CouponsType.Location = new System.Drawing.Point(307, 16);
            this.Lbl_CouponsType.Name = "Lbl_CouponsType";
            this.Lbl_CouponsType.Size = new System.Drawing.Size(80, 14);
            this.Lbl_CouponsType.TabIndex = 142;
            this.Lbl_CouponsType.Text = "优惠券类型  ：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "发放总数量*：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "优惠券名称  ：";
            // 
            // txtCouponsName
            // 
            this.txtCouponsName.Location = new System.Drawing.Point(95, 41);
            this.txtCouponsName.Name = "txtCouponsName";
            this.txtCouponsName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtCouponsName.Properties.Appearance.Options.UseFont = true;
            this.txtCouponsName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCouponsName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCouponsName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCouponsName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCouponsName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCouponsName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtCouponsName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCouponsName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtCouponsName.Size = new System.Drawing.Size(180, 23);
            this.txtCouponsName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "优惠券单号  ：";
            // 
            // txtCouponsCode
            // 
            this.txtCouponsCode.Location = new System.Drawing.Point(95, 13);
            this.txtCouponsCode.Name = "txtCouponsCode";
            this.txtCouponsCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtCouponsCode.Properties.Appearance.Options.UseFont = true;
            this.txtCouponsCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCouponsCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCouponsCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCouponsCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCouponsCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCouponsCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtCouponsCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCouponsCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtCouponsCode.Properties.ReadOnly = true;
            this.txtCouponsCode.Size = new System.Drawing.Size(180, 23);
            this.txtCouponsCode.TabIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "IsSelected";
            this.gridColumn1.ImageIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 211;
            // 
            // colCardName
            // 
            this.colCardName.Caption = "名称";
            this.colCardName.FieldName = "Name";
            this.colCardName.Name = "colCardName";
            this.colCardName.Visible = true;
            this.colCardName.VisibleIndex = 2;
            this.colCardName.Width = 213;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 276);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(380, 34);
            this.panelControl3.TabIndex = 13;
            this.panelControl3.Text = "panelControl3";
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(519, 2);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 217);
            this.pop_Func.TabIndex = 12;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 123;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 161);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 122;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocPrint_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 138);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 121;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 92);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 46);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 23);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // popup_Pos
            // 
            this.popup_Pos.EditValue = "适用门店";
            this.popup_Pos.Location = new System.Drawing.Point(453, 7);
            this.popup_Pos.Name = "popup_Pos";
            this.popup_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_Pos.Properties.Appearance.Options.UseFont = true;
            this.popup_Pos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "适用门店", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_Pos.Properties.CloseOnOuterMouseClick = false;
            this.popup_Pos.Properties.PopupControl = this.pcc_Pos;
            this.popup_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popup_Pos.Size = new System.Drawing.Size(76, 24);
            this.popup_Pos.TabIndex = 67;
            this.popup_Pos.TabStop = false;
            this.popup_Pos.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_Pos_QueryResultValue);
            this.popup_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_Pos_QueryPopUp);
            // 
            // pcc_Pos
            // 
            this.pcc_Pos.Controls.Add(this.gc_Pos);
            this.pcc_Pos.Controls.Add(this.panelControl5);
            this.pcc_Pos.Controls.Add(this.panelControl1);
            this.pcc_Pos.Location = new System.Drawing.Point(0, 25);
            this.pcc_Pos.Name = "pcc_Pos";
            this.pcc_Pos.Size = new System.Drawing.Size(515, 310);
            this.pcc_Pos.TabIndex = 0;
            this.pcc_Pos.Text = "popupContainerControl1";
            // 
            // gc_Pos
            // 
            this.gc_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Pos.EmbeddedNavigator
            // 
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new System.Drawing.Point(0, 34);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new System.Drawing.Size(515, 242);
            this.gc_Pos.TabIndex = 10;
            this.gc_Pos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Pos});
            // 
            // gv_Pos
            // 
            this.gv_Pos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Pos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Pos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colPosCode,
            this.colPosName,
            this.colPosSto,
            this.colLocCode,
            this.colLocName});
            this.gv_Pos.GridControl = this.gc_Pos;
            this.gv_Pos.Images = this.imageList1;
            this.gv_Pos.Name = "gv_Pos";
            this.gv_Pos.OptionsView.ShowGroupPanel = false;
            this.gv_Pos.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店代码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 3;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 4;
            // 
            // colPosSto
            // 
            this.colPosSto.Caption = "默认仓库";
            this.colPosSto.FieldName = "PosSto";
            this.colPosSto.Name = "colPosSto";
            this.colPosSto.OptionsColumn.ReadOnly = true;
            this.colPosSto.Visible = true;
            this.colPosSto.VisibleIndex = 5;
            this.colPosSto.Width = 72;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 1;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 2;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Search2);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(515, 34);
            this.panelControl5.TabIndex = 14;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Search2
            // 
            this.btn_Search2.Location = new System.Drawing.Point(399, 4);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new System.Drawing.Size(75, 23);
            this.btn_Search2.TabIndex = 0;
            this.btn_Search2.Text = "查找";
            this.btn_Search2.Click += new System.EventHandler(this.btn_Search2_Click);
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Location = new System.Drawing.Point(51, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(150, 21);
            this.txt_PosCode.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbPos_All);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(515, 34);
            this.panelControl1.TabIndex = 11;
            this.panelControl1.Text = "panelControl1";
            // 
            // cbPos_All
            // 
            this.cbPos_All.Location = new System.Drawing.Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new System.Drawing.Size(75, 19);
            this.cbPos_All.TabIndex = 2;
            this.cbPos_All.EditValueChanged += new System.EventHandler(this.cbPos_All_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(342, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(168, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gcContainer
            // 
            this.gcContainer.Controls.Add(this.pop_Send);
            this.gcContainer.Controls.Add(this.pop_Func);
            this.gcContainer.Controls.Add(this.pcc_Pos);
            this.gcContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContainer.Location = new System.Drawing.Point(0, 128);
            this.gcContainer.Name = "gcContainer";
            this.gcContainer.ShowCaption = false;
            this.gcContainer.Size = new System.Drawing.Size(1012, 383);
            this.gcContainer.TabIndex = 10;
            this.gcContainer.Text = "groupControl1";
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Location = new System.Drawing.Point(743, 9);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 63);
            this.pop_Send.TabIndex = 17;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btn_UndoOK);
            this.panelControl4.Controls.Add(this.btn_Send);
            this.panelControl4.Controls.Add(this.popup_Pos);
            this.panelControl4.Controls.Add(this.btn_Func);
            this.panelControl4.Controls.Add(this.btn_Print);
            this.panelControl4.Controls.Add(this.btn_OK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 511);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1012, 39);
            this.panelControl4.TabIndex = 11;
            this.panelControl4.Text = "panelControl4";
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(103, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 71;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(277, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 70;
            this.btn_Send.TabStop = false;
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(365, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(190, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.gcContainer);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TimeRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_LowestNum.Properties)).EndInit();
            this.GB_GoodsGroup.ResumeLayout(false);
            this.GB_GoodsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_ClientCardNo.Properties)).EndInit();
            this.GB_Coupons.ResumeLayout(false);
            this.GB_Coupons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCouponsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCouponsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).EndInit();
            this.pcc_Pos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContainer)).EndInit();
            this.gcContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion

        /// <summary>
        /// 窗口的委托
        /// </summary>
        public delegate void RefreshForm();
	}
}
