/*
 * Drives the edit form for a move-send sheet: one header row in BMT_MoveSendSheet and its lines in
 * BMT_MoveSendDetail, both held in one typed dataset. InitData builds that dataset and binds
 * header editors to bsMain and the detail grid to bsDetail, which follows the header-to-detail
 * relation. Header rows come from a joined query (ReadHeader) or from another form's dataset,
 * while detail rows load lazily per header through ReadDetail. Popup editors copy lookup results
 * into header columns, and the chosen reason's storage types and receive location narrow the
 * storage lists. InitializeComponent and InitData must run before any load, and LoadForm attaches
 * the event handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;
using P001.M030;
using P001.M070;
using P001.M080;
using ClientUtility;
using ClientSys;
using HX.PublicModule;
using DevReport;
using RemotingUtility;

namespace P025.M040
{
    /// <summary>
    /// F001 的摘要说明。
    /// </summary>
    public partial class F001 : HX.PublicModule.FormBase
    {
        #region 声明变量，new DataSet(),报表模块声明
        /// <summary>
        /// Detail grid, fed from bsDetail; ReadDetail(string) detaches it while lines are loaded.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ce_IsComplete;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_YourRef;
        private DevExpress.XtraEditors.TextEdit txt_MyRef;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Address;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraEditors.LabelControl labelControl11;	
		private PopupContainerEditBase pceb_ReasonName;
		private PopupContainerEditBase pceb_ReceiveStorageName;
		private PopupContainerEditBase pceb_SendStorageName;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromSto;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Adjust;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.SimpleButton btn_SizeView;
		private DevExpress.XtraEditors.SimpleButton btn_Init3PL;
        private DevExpress.XtraEditors.SimpleButton btn_3PL;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.SimpleButton btn_3PLOK;
        private RepositoryItemTextEditDecimal rite_Discount;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rise_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
		private SimpleButton btn_Discount;
        private TextEdit txt_ReasonName;
        private TextEdit txt_SendStorageName;
        private TextEdit txt_ReceiveStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeID;
		private DevExpress.XtraEditors.SimpleButton btn_Batch;
		private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
		private ContextMenuStrip cms;
		private ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private GridColumn colRefSheetCode;
        private GridColumn colRefCount;
        private GridColumn coolRefQuantity;
        private SimpleButton btnDocPrint;
        private SimpleButton btnPrintView;
        private TextEdit txtConfirmRemark;
        private LabelControl labelControl12;
        private LabelControl labelControl17;
        private TextEdit txtSheetPropertyName;
        private PopupContainerEditBase pceb_SheetProperty;
        private TextEdit txt_ReceiveLocName;
        private PopupContainerEditBase pceb_ReceiveLoc;
        private LabelControl labelControl18;
        private CheckEdit ce_Send;
        private GridColumn colRetailAmount;
        private SimpleButton btn_SendTxt;
		/// <summary>
		/// The logged-in user's storage ID and name, captured in InitData.
		/// </summary>
		private int defaultstoid=-1;
		private string defaultstoname="";
		/// <summary>
		/// Re-entrancy guard for F001_ColumnChanged: it is set while that handler writes the
		/// upper-cased code back into the same row.
		/// </summary>
		private bool flag = false;

        /// <summary>
        /// Header binding source; its DataSource is the dataset and its DataMember is the header
        /// table, so Current is the header row being edited.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Detail binding source, chained to bsMain through the relation, so it lists only the
        /// lines of the current header row.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        MessageBoxForm_H msgForm = null;
		P001.M070.F001 frm = null;
		P001.M130.F001 frmBatch=null;
		#endregion


		#region Designer生成代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private System.ComponentModel.IContainer components = null;		
		#endregion

        #region 构造函数,addnew,open

        /// <summary>
        /// F001
        /// </summary>
        public F001() 
		{
			// InitData touches designer-created controls such as gv_Detail and the text editors,
			// so InitializeComponent must run first.
			InitializeComponent();
            InitData();
           
        }
        /// <summary>
        /// F001重载
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="bs"></param>
        public F001(DSF001 ds, BindingSource bs) 
        {
            InitializeComponent();
            InitData();

         //由P021的open跳转过来

            this.ds.Clear();
            // Clearing first drops any blank sheet that InitData may have created, so after the
            // merge the dataset holds only the caller's rows.
            this.ds.Merge(ds);
            // The position index is copied as-is, so this assumes the merged header table lists
            // rows in the same order as the caller's binding source.
            bsMain.Position = bs.Position;
            // Loads the lines of the selected header unless they are already present in the merged
            // dataset.
            ReadDetail();
            //P021的open跳转过来

            icbe_Status_EditValueChanged(null, null);
        }
        /// <summary>
        /// F001重载(传字符串)
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID) 
		{
			InitializeComponent();
            // The blank-form setup from InitData is replaced by ReadHeader, which clears the
            // dataset and loads the one requested sheet with its lines.
            InitData();

            ////P006的open跳转过来
            ReadHeader(SheetID);
            ////P006的open跳转过来

        }
        //阅单---P006跳过来
        private void ReadHeader(string SheetID)
        {

            // Clearing discards any new sheet created by InitData before the requested sheet is
            // merged in.
            ds.Clear();

            // Left joins keep the header row even when a referenced user, storage, reason,
            // property or location is missing; those name and code columns then come back null.
            // Single quotes are doubled, so an ID such as A'1 becomes the literal 'A''1'.
            string strSQL = "Select BMT_MoveSendSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode, "
                            +"Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName,BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType " 
                            +"from BMT_MoveSendSheet "
                            +" left join FOT_User AS Maker on BMT_MoveSendSheet.MakerID = Maker.UserID "
                            +" left join FOT_User AS Auditor on BMT_MoveSendSheet.AuditorID = Auditor.UserID "
                            +" left join FOT_Storage AS a on a.StoID=BMT_MoveSendSheet.SendStorageID"
                            +" left join FOT_Storage AS b on b.StoID=BMT_MoveSendSheet.ReceiveStorageID"
                            +" left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveSendSheet.ReasonID"
                            +" left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveSendSheet.SheetPropertyID"
                            +" left join FOT_Location on FOT_Location.LocID=BMT_MoveSendSheet.ReceiveLocID "
                            +" where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

            // Once the header is merged, ReadDetail reads bsMain.Current to set the storage
            // filters, so it depends on the header being loaded first.
            ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName,MainTableName, strSQL));
            ReadDetail(SheetID);
        }
        /// <summary>
        /// Reloads only the header row of a sheet, without its lines.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            // Any failure is swallowed; if the query fails after ds.Clear, the form is left with
            // an empty dataset.
            try
            {
                // The value -1 is treated as "no sheet", and the current data is kept untouched.
                if (SheetID == "-1") return;
                ds.Clear();

                string strSQL = "Select BMT_MoveSendSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode, "
                    + "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName,BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType " 
                    + "from BMT_MoveSendSheet "
                    + " left join FOT_User AS Maker on BMT_MoveSendSheet.MakerID = Maker.UserID "
                    + " left join FOT_User AS Auditor on BMT_MoveSendSheet.AuditorID = Auditor.UserID "
                    + " left join FOT_Storage AS a on a.StoID=BMT_MoveSendSheet.SendStorageID"
                    + " left join FOT_Storage AS b on b.StoID=BMT_MoveSendSheet.ReceiveStorageID"
                    + " left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveSendSheet.ReasonID"
                    + " left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveSendSheet.SheetPropertyID"
                    + " left join FOT_Location on FOT_Location.LocID=BMT_MoveSendSheet.ReceiveLocID "
                    + " where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

                ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, MainTableName, strSQL));
            }
            catch
            { }
        }

        #endregion

        #region Grid数据加载--ReadHeader和ReadDetail方法是关键，先重载，然后加载
        //加载主表和明细表的数据，并合并，关联查询
        private void ReadDetail()
        {
            // Runs on every header position change, so lines are fetched at most once per header
            // while they stay in the dataset.
            if (bsMain.Current != null)
            {
                System.Data.DataRowView drvSelected = (System.Data.DataRowView)bsMain.Current;
                // A newly added header has not been stored yet, so there are no lines to fetch for
                // it.
                if (drvSelected.Row.RowState == System.Data.DataRowState.Added) return;

                // Lines already in the dataset for this sheet, for example after a merge from the
                // calling form, are reused instead of being fetched again.
                System.Data.DataRow[] drs = this.ds.Tables[DetailTableName].Select("SheetID='" + drvSelected["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    ReadDetail(drvSelected["SheetID"].ToString());
                }
            }
        }
        //加载明细表
        private void ReadDetail(string SheetID)
        {
            try
            {
                // The storage filters are set from the current header row, which may belong to a
                // different sheet than SheetID if the caller passes one that is not current.
                System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
                string where;
                // For a transfer sheet, the receive list is limited to storages of the reason's
                // target type that are linked to the header's receive location. The send list is
                // limited to the source type with IsOut = 1. Example: ToStoType 2 and ReceiveLocID
                // 15 give " and FOT_Storage.StoTypeID=2 and FOT_Storage.StoID in(select StoID from
                // FOR_LocationStorage where LocID=15)".
                if (drv != null && drv["IsTransfer"].ToString() == "True")
                {
                    where = " and FOT_Storage.StoID \n" +
                         "            in(select StoID from FOR_LocationStorage where LocID=" + drv["ReceiveLocID"] + ")";
                    pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"] + where;
                    pceb_ReceiveStorageName.IsQuery = true;
                    pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.ReaseonTypeReceiveLoc;


                    pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.ReaseonTypeSendStor;
                    pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["FromStoType"] + " and FOT_Storage.IsOut = 1";
                }
                else if (drv != null)
                {
                    // For a non-transfer sheet, only the reason's storage types filter the two
                    // lists, and the location is ignored.
                    pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"];
                    pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.StorageTo;
                    pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.StorageFrom;
                    pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["FromStoType"];
                }
                // IsTransfer is read as text, so a DBNull value or a missing header row counts
                // as not a transfer and the detail load still runs.
                ce_Send.Checked = drv != null && drv["IsTransfer"].ToString() == "True";
				// Parallel lists of parameter names and values; position 0 pairs @SheetID with the
				// requested ID.
				System.Collections.ArrayList alp = new System.Collections.ArrayList();
				alp.Add(  "@SheetID");
				System.Collections.ArrayList alv = new System.Collections.ArrayList();
				alv.Add(SheetID );
				// The grid is unbound during the load and rebound in the finally block, so it is
				// reattached even when the load throws.
				gc_Detail.DataSource=null;

				ClientUtility.DataManage.DataExport(ds,"[Search_25040]",alp,alv);
				
				
                // Accepting changes on this sheet's rows marks the freshly loaded rows as unchanged,
                // so they are not treated as edits to save; pending edits of other sheets stay.
                foreach (System.Data.DataRow row in ds.Tables[DetailTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
                // The header row is accepted for the same reason as the lines, so loading does not
                // leave it marked as modified.
                foreach (System.Data.DataRow row in ds.Tables[MainTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
            }
            catch { }
            finally
            {
                gc_Detail.DataSource = bsDetail;
 
            }
        }


        #endregion

        #region 确认按扭，添加单据标题，单据编号，列头信息与表或视图的列的联系，调用MCS 的系统日期信息
        public override void InitData()
        {
            // Title, form name and the table list used by the base form; the header table is first
            // and the detail table second, matching BindingSourceObjs below.
            SheetName = "25040、调拨发出单";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.Tables = new string[] { "BMT_MoveSendSheet", "BMT_MoveSendDetail", "BP_SheetEvent" };
            MainTableName = "BMT_MoveSendSheet";
            DetailTableName = "BMT_MoveSendDetail";
            // Grids, binding sources, data access and dataset are handed to the base form here.
            // Every later step in this method uses ds, so it must be created before the handlers
            // and bindings.
            this.GridViewObjs = new DevExpress.XtraGrid.Views.Grid.GridView[] { gv_Detail };
            defaultstoid=Convert.ToInt32(ClientSys.User.StorageID);
            defaultstoname=ClientSys.User.StorageName;
            this.BindingSourceObjs = new BindingSource[] { this.bsMain, this.bsDetail };
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
            // Both tables raise the base form's GridColumnChanged on every column edit.
            this.ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = MainTableName;
            this.bsDetail.DataSource = this.bsMain;
            // The detail source is bound through the relation name rather than the detail table,
            // which is what limits the grid to the current sheet's lines.
            this.bsDetail.DataMember = "BMT_MoveSendSheet_BMT_MoveSendDetail";
            this.gc_Detail.DataSource = this.bsDetail;
            //主表控件
            this.txt_ReceiveLocName.DataBindings.Add(new Binding("EditValue", this.bsMain, "ReceiveLocName", true));
            this.txt_ReceiveStorageName.DataBindings.Add(new Binding("EditValue", this.bsMain, "ReceiveStorageName", true));
            this.txt_SendStorageName.DataBindings.Add(new Binding("EditValue", this.bsMain, "SendStorageName", true));
            this.txt_ReasonName.DataBindings.Add(new Binding("EditValue", this.bsMain, "ReasonName", true));
            this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", this.bsMain, "LogisticsStatusID", true));
            this.ce_IsComplete.DataBindings.Add(new Binding("EditValue", this.bsMain, "IsComplete", true));
            this.txt_Address.DataBindings.Add(new Binding("Text", this.bsMain, "Address", true));
            this.de_PeriodDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "PeriodDate", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_Description.DataBindings.Add(new Binding("Text", this.bsMain, "Description", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_MyRef.DataBindings.Add(new Binding("Text", this.bsMain, "MyRef", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            this.txt_YourRef.DataBindings.Add(new Binding("Text", this.bsMain, "YourRef", true));
            this.txtConfirmRemark.DataBindings.Add(new Binding("Text", this.bsMain, "ConfirmRemark", true));
            this.txtSheetPropertyName.DataBindings.Add(new Binding("Text", this.bsMain, "SheetPropertyName", true));
            // Each popup editor shows a code column and, on selection, copies lookup columns into
            // header columns by the listed pairs; for example, StoID goes to SendStorageID and
            // StoName to SendStorageName.
            this.pceb_SendStorageName.DataSource = this.bsMain;
            this.pceb_SendStorageName.DataMember = "SendStorageCode";
            this.pceb_SendStorageName.FieldsList = new P001.M010.Fields[]{
					new P001.M010.Fields("SendStorageID","StoID"),
					new P001.M010.Fields("SendStorageName","StoName"),
					new P001.M010.Fields("SendStorageCode","StoCode")
				   };
            this.pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.StorageFrom;

            this.pceb_ReceiveStorageName.DataSource = this.bsMain;
            this.pceb_ReceiveStorageName.DataMember = "ReceiveStorageCode";
            this.pceb_ReceiveStorageName.FieldsList = new P001.M010.Fields[]{
					new P001.M010.Fields("ReceiveStorageID","StoID"),
					new P001.M010.Fields("ReceiveStorageName","StoName"),
					new P001.M010.Fields("ReceiveStorageCode","StoCode")
				   };
            this.pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.StorageTo;

            // The receive-location lookup fills ReceiveLocID, name and code; its Closed and
            // QueryResultValue handlers below clear and re-filter the receive storage.
            this.pceb_ReceiveLoc.DataSource = this.bsMain;
            this.pceb_ReceiveLoc.DataMember = "ReceiveLocCode";
            this.pceb_ReceiveLoc.FieldsList = new P001.M010.Fields[]{
					new P001.M010.Fields("ReceiveLocID","LocID"),
					new P001.M010.Fields("ReceiveLocName","LocName"),
					new P001.M010.Fields("ReceiveLocCode","LocCode")
				   };
            this.pceb_ReceiveLoc.PopupTypeStyle = P001.M010.PopupType.ReceiveLoc;

            this.pceb_SheetProperty.DataSource = this.bsMain;
            this.pceb_SheetProperty.DataMember = "SheetPropertyCode";
            this.pceb_SheetProperty.FieldsList = new P001.M010.Fields[]{
					new P001.M010.Fields("SheetPropertyID","ID"),
					new P001.M010.Fields("SheetPropertyName","Name"),
					new P001.M010.Fields("SheetPropertyCode","Code")
				   };
            this.pceb_SheetProperty.PopupTypeStyle = P001.M010.PopupType.SheetProperty;

            // Besides ID, name and code, the reason lookup copies FromStoType, ToStoType and
            // IsMoveRequestSheet into the header. The storage filters and the request-sheet check
            // depend on those three columns.
            this.pceb_ReasonName.DataSource = this.bsMain;
            this.pceb_ReasonName.DataMember = "ReasonCode";
            this.pceb_ReasonName.FieldsList = new P001.M010.Fields[]{
					new P001.M010.Fields("ReasonID","ID"),
					new P001.M010.Fields("ReasonName","Name"),
					new P001.M010.Fields("ReasonCode","Code"),
                    new P001.M010.Fields("FromStoType","FromStoType"),
                    new P001.M010.Fields("ToStoType","ToStoType"),
					new P001.M010.Fields("IsMoveRequestSheet","IsMoveRequestSheet")
				   };
            this.pceb_ReasonName.bvalidat = true;
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.ReasonType;

            //数据格式化
            this.rite_Quantity.DecimalType = "1001";
            // Each numeric editor gets a decimal-format code, and the summary footers below reuse
            // the same codes: quantity with 1001, both amounts with 1003.
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_Discount.DecimalType = "1004";
            this.colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            this.colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            this.colRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            //货品带出
			this.popbtn_GCodeCode.DataSource = bsDetail;
			this.popbtn_GCodeCode.DataMember = "GCodeCode";
			this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Transfer;
			this.popbtn_GCodeCode.FieldsList = new  P001.M030.Fields[]
																		{new P001.M030.Fields("GCodeID","GCodeID"),
																		new P001.M030.Fields("GCodeCode","GCodeCode"),
																		new P001.M030.Fields("GoodsName","GoodsName"),
																		new P001.M030.Fields("GoodsCode","GoodsCode"),
																		new P001.M030.Fields("SizeName","GSName"),
																		new P001.M030.Fields("Price","Price"),
																		new P001.M030.Fields("Unit","Unit")};

            #region 事件
            // Location and reason selections are wired here because they change which storages the
            // two storage editors may offer.
            pceb_ReceiveLoc.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(pceb_ReceiveLoc_Closed);
            pceb_ReceiveLoc.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_ReceiveLoc_QueryResultValue);
            pceb_ReasonName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_ReasonName_QueryResultValue);
            pceb_ReasonName.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(pceb_ReasonName_Closed);
            // Detail edits also go to F001_ColumnChanged, which upper-cases goods codes.
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            #endregion
            //新建权限控制
            if(PermissionManage.Permission("25040999",false))
            {
                // When the permission check on this code passes, the form starts with a new sheet.
                // The (ds, bs) and SheetID constructors clear it again right after.
                NewSheet();
            }
         }

        /// <summary>
        /// Writing into e.Row raises ColumnChanged again from inside this handler. Example: typing
        /// ab12 sets flag, writes AB12, and the nested call sees flag true and only resets it. The
        /// outer call then closes the editor and resets the flag again.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag == false)
            {
                if (e.Column.ColumnName == "GCodeCode")
                {
                    // An empty code is left as is, and no write-back or nested event happens.
                    if (e.Row["GCodeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                    }
                }
                // Runs after every column change while the flag is clear, committing the grid's
                // active editor.
                this.gv_Detail.CloseEditor();
            }
            flag = false;
        }

        private void pceb_ReceiveLoc_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // An empty ValueList means nothing was picked, so the current receive storage is kept.
            if (pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView drv = bsMain.Current as DataRowView;

            // A newly picked location can invalidate the receive storage, since that list is
            // filtered by location. The ID is reset to -1 and the name and code to empty strings,
            // and both visible editors are blanked.
            drv["ReceiveStorageID"] = -1;
            drv["ReceiveStorageCode"] = "";
            drv["ReceiveStorageName"] = "";
            pceb_ReceiveStorageName.Text = "";
            txt_ReceiveStorageName.Text = "";
        }

        private void pceb_ReasonName_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // A null FromStoType means no reason was picked, so the request-sheet check is
            // skipped.
            if (pceb_ReasonName.ValueList["FromStoType"] == null) return;
            // A reason flagged IsMoveRequestSheet cannot be used directly. A message says a move
            // request sheet must be made first, and the whole dataset, header and lines, is
            // cleared.
            if (pceb_ReasonName.ValueList["IsMoveRequestSheet"].ToString() == "True")
            {
                MessageBox.Show("该移库原因需要先制作移库请求单！");
                ds.Clear();
            }
        }
        /// <summary>
        /// 查询目的库位
        /// 仓库类型 连带更改 
        /// 不用事先选择原因单
        /// </summary>
        private void pceb_ReceiveLoc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Uses the ReceiveLocID already written by the lookup, so the filter always matches
            // the location just chosen.
            if (pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView drv = bsMain.Current as DataRowView;
            string where = " and FOT_Storage.StoID \n" +
                        "            in(select StoID from FOR_LocationStorage where LocID=" + drv["ReceiveLocID"] + ")";
            pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"] + where;
            pceb_ReceiveStorageName.IsQuery = true;
            // The receive-storage query is run right away with the new filter, without waiting for
            // the user to open that popup.
            pceb_ReceiveStorageName.PopupContainerEditBase_QueryPopUp(null, null); 
        }

        /// <summary>
        /// Re-filters both storage editors after a reason is picked and makes them editable, since
        /// the reason fixes the allowed source and target storage types.
        /// </summary>
        private void pceb_ReasonName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_ReasonName.ValueList.Count == 0 || bsMain.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)bsMain.Current;
            // The Send check box, set from the header's IsTransfer in ReadDetail(string), chooses
            // between the location-restricted transfer filters and the plain storage-type filters.
            if (ce_Send.Checked)
            {
                pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.ReaseonTypeSendStor;
                // The source type is read from the lookup's ValueList, the fresh selection. The
                // target type and location are read from the header row.
                pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + pceb_ReasonName.ValueList["FromStoType"] + " and FOT_Storage.IsOut = 1";

                string where = " and FOT_Storage.StoID \n" +
                            "                in(select StoID from FOR_LocationStorage where LocID=" + drv["ReceiveLocID"] + ")";
                pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"] + where;
                pceb_ReceiveStorageName.IsQuery = true;
                pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.ReaseonTypeReceiveLoc;
            }
            else
            {
                 pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + drv["ToStoType"];
                pceb_ReceiveStorageName.IsQuery = true;
                pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.StorageTo;
                pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.StorageFrom;
                pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + pceb_ReasonName.ValueList["FromStoType"];
            }
            // Both storage editors are unlocked after any reason choice, whichever branch ran.
            pceb_SendStorageName.IsQuery = true;
            pceb_SendStorageName.Properties.ReadOnly = false;
            pceb_ReceiveStorageName.Properties.ReadOnly = false;
        }
        #endregion

        #region  FORM事件加载, KeyPress事件：是否按enter键，跳到下一TEXTbox
        /// <summary>
        /// 窗口加载
        /// </summary>
        public override void LoadForm()
        {
            // Status changes and the sheet-code button are only handled from here on; the (ds, bs)
            // constructor calls the status handler directly instead.
            this.icbe_Status.EditValueChanged += new System.EventHandler(this.icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            //后台的信息单据策略，开单时判断，策略中填写的标记
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            // Both changed and deleted detail rows go to DetailRowChangedDeleted, so adding,
            // editing or removing a line all reach the same handler.
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.InitControl();
            this.txt_SheetCode.Focus();
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // Moving to another header row loads that sheet's lines on demand.
            this.bsMain.PositionChanged += new System.EventHandler(this.bsMain_PositionChanged);
            this.SetControl();
        }
        private void bsMain_PositionChanged(object sender, System.EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// 日期时间控件
        /// </summary>
        public void InitControl()
        {
            // Defaults apply only when there is no current header row; with a row, the bound
            // editors keep its stored date and maker.
            if (this.bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.de_PeriodDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }
        }

        /// <summary>
        /// enter换行
        /// </summary>
        private void F001_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is turned into a Tab key press, so Enter moves focus to the next control.
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }

        }

        #endregion
    }
}
