/*
 * Edits a move request sheet: a header row with sending and receiving storage, reason, receiving
 * location and status, plus its goods detail lines. Every constructor calls InitData, which
 * creates the data access object and typed dataset, binds header editors and pickers to bsMain,
 * and binds the grid to bsDetail, which follows bsMain through the dataset relation. A header is
 * loaded either from a passed-in dataset or by sheet ID through a joined query. The details come
 * from a stored procedure. When the reason, the receiving location or the transfer flag changes,
 * the storage pickers get a new filter built from storage-type and location IDs. The flag field
 * stops the detail ColumnChanged handler from running again on its own writes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ClientUtility;
using HX.PublicModule;
using P001.M010;

namespace P025.M030
{
    public partial class F001 : FormBase
    {
        #region "界面控件"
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
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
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
        private P001.M010.PopupContainerEditBase pceb_SendStorageName;
        private P001.M010.PopupContainerEditBase pceb_ReceiveStorageName;
        private P001.M010.PopupContainerEditBase pceb_ReasonName;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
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
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
        private DevExpress.XtraEditors.SimpleButton btn_Request;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rise_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraEditors.SimpleButton btn_Discount;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveStorageName;
        private DevExpress.XtraEditors.TextEdit txt_SendStorageName;
        private DevExpress.XtraEditors.TextEdit txt_ReasonName;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeID;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUsrQuantity;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private P001.M010.PopupContainerEditBase pceb_SheetProperty;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveLocName;
        private P001.M010.PopupContainerEditBase pceb_ReceiveLoc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ce_Send;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailAmount;
        private DevExpress.XtraEditors.SimpleButton btnRefUseQuantity;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region "附加变量(带默认值)"
        /// <summary>
        /// 解析缺省机构编号
        /// </summary>
        int defaultstoid = -1;
        /// <summary>
        /// Set in InitData from the current user's storage name, beside defaultstoid, which takes
        /// the user's StorageID.
        /// </summary>
        string defaultstoname = "";
        /// <summary>
        /// 查询库存条码显示报错信息显示标志
        /// </summary>
        private bool yollowbl = false;
        /// <summary>
        /// 是否为加载流程（非用户操作）
        /// </summary>
        bool flag = false;

        /// <summary>
        /// 数据绑定
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Chained to bsMain in InitData through the sheet-to-detail relation, so it lists only the
        /// detail rows of the current header row; the grid and the goods-code picker both read from
        /// it.
        /// </summary>
        BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// 显示MessageBox窗体
        /// </summary>
        DevReport.MessageBoxForm msgForm = null;
        /// <summary>
        /// 审核窗体
        /// </summary>
        P001.M070.F001 frm = null;
        /// <summary>
        /// 批量导入窗体
        /// </summary>
        P001.M130.F001 frmBatch = null;
        #endregion
        #region "初始化窗体"

        /// <summary>
        /// 构造函数
        /// </summary>
        public F001()
        {
            // Must run before InitData, which binds fields and events to the controls created
            // here.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 构造函数,载入已有的调拨请求单数据
        /// </summary>
        /// <param name="ds">调拨请求单数据集</param>
        /// <param name="bs">当前位置所在的绑定源</param>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // The dataset built in InitData is emptied before the caller's rows are merged in, so
            // it holds only the passed sheets and not a new sheet that InitData may have added.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Opens the form on the header row at the caller's current index.
            bsMain.Position = bs.Position;
            // The no-argument overload goes to the server only when no detail rows for this sheet
            // are already in ds.
            ReadDetail();
        }

        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            // Loads the header for this ID, then its details.
            ReadHeader(SheetID);
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null stays null, which concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将编号值格式化为SQL数值常量(空值保持为空)
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Null and DBNull both convert to an empty string here, so they take the empty branch
            // below.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(text)) return "";
            // Parses as a whole number that may carry a sign, after trimming surrounding spaces,
            // and prints it back in invariant form, e.g. " -1 " gives "-1". Text with a decimal
            // point or a value beyond the range of long throws instead.
            return long.Parse(text.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void ReadHeader(string SheetID)
        {
            // Emptied first so the form holds only the sheet being read.
            ds.Clear();
            string sql = @"Select BMT_MoveRequestSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode,
            Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName,
BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType
from BMT_MoveRequestSheet
            left join FOT_User AS Maker on BMT_MoveRequestSheet.MakerID = Maker.UserID
            left join FOT_User AS Auditor on BMT_MoveRequestSheet.AuditorID = Auditor.UserID
            left join FOT_Storage AS a on a.StoID=BMT_MoveRequestSheet.SendStorageID
            left join FOT_Storage AS b on b.StoID=BMT_MoveRequestSheet.ReceiveStorageID
            left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveRequestSheet.ReasonID
            left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveRequestSheet.SheetPropertyID
            left join FOT_Location on FOT_Location.LocID=BMT_MoveRequestSheet.ReceiveLocID
            where SheetID = '" + QuoteSql(SheetID) + "'";
            // The loaded table is merged into the typed dataset, so the typed table keeps its
            // schema, relations and the ColumnChanged handlers attached in InitData.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveRequestSheet", sql));
            // The detail read takes its transfer flag and storage types from bsMain.Current, so it
            // depends on the header just merged being the current row.
            ReadDetail(SheetID);
        }
        #region "刷新调拨请求单索引"

        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                // "-1" counts as no sheet, and the method returns before anything is cleared.
                if (SheetID == "-1") return;
                // Uses the same query as ReadHeader but loads no details. Any exception is
                // ignored, so a failed load leaves ds empty with no message.
                ds.Clear();
                string sql = @"Select BMT_MoveRequestSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode,
            Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName,
BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType
from BMT_MoveRequestSheet
            left join FOT_User AS Maker on BMT_MoveRequestSheet.MakerID = Maker.UserID
            left join FOT_User AS Auditor on BMT_MoveRequestSheet.AuditorID = Auditor.UserID
            left join FOT_Storage AS a on a.StoID=BMT_MoveRequestSheet.SendStorageID
            left join FOT_Storage AS b on b.StoID=BMT_MoveRequestSheet.ReceiveStorageID
            left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveRequestSheet.ReasonID
            left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveRequestSheet.SheetPropertyID
            left join FOT_Location on FOT_Location.LocID=BMT_MoveRequestSheet.ReceiveLocID
            where SheetID = '" + QuoteSql(SheetID) + "'";
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveRequestSheet", sql));
            }
            catch { }
        }

        #endregion
        /// <summary>
        /// 读取明细
        /// </summary>
        private void ReadDetail()
        {
            // Does nothing when there is no current header row.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                //正在增加,还没有保存
                if (drv.Row.RowState == DataRowState.Added)
                    return;
                // Detail rows already in ds for this sheet count as a cache. Switching back to a
                // header seen before does not query the server again.
                DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (dr.Length == 0)
                {
                    // Runs only when no detail rows for this sheet are cached.
                    ReadDetail(drv["SheetID"].ToString());
                }
            }
        }
        private void ReadDetail(string SheetID)
        {
            try
            {
                // The picker filters come from the current header row, not from the SheetID
                // argument. With no current row, the indexer below throws, the catch ignores it,
                // the procedure never runs, and finally still rebinds the grid.
                DataRowView drv = (DataRowView)bsMain.Current;
                string storagetype = "";
                // For a transfer, receiving storages are limited to the reason's ToStoType and to
                // storages linked to the receiving location. For example, ToStoType 3 and
                // ReceiveLocID 12 give " and FOT_Storage.StoTypeID=3 and FOT_Storage.StoID
                // in(select StoID from FOR_LocationStorage where LocID=12)". Sending storages must
                // have the FromStoType and IsOut = 1.
                if (drv["IsTransfer"].ToString() == "True")
                {
                    storagetype = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID=" + SqlNumber(drv["ReceiveLocID"]) + ")";
                    pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["ToStoType"]) + storagetype;
                    pceb_ReceiveStorageName.IsQuery = true;
                    pceb_ReceiveStorageName.PopupTypeStyle = PopupType.ReceiveStorage;//移动仓库
                    pceb_SendStorageName.PopupTypeStyle = PopupType.ReseveSendStorageName;
                    pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["FromStoType"]) + " and FOT_Storage.IsOut = 1";
                }
                else
                {
                    // For a non-transfer, both pickers filter only by storage type, with no
                    // location restriction.
                    pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["ToStoType"]);//移动仓库
                    pceb_ReceiveStorageName.PopupTypeStyle = PopupType.TransferStorage;//移动仓库
                    pceb_SendStorageName.PopupTypeStyle = PopupType.NormalSendStorageName;
                    pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["FromStoType"]);
                }

                // IsTransfer is read as text, so a DBNull value counts as not a transfer and the
                // detail load still runs.
                ce_Send.Checked = drv["IsTransfer"].ToString() == "True";
                // Parameter names and values are parallel lists: the name at each index goes with
                // the value at the same index.
                ArrayList parList = new ArrayList();
                parList.Add("@SheetID");
                ArrayList valueList = new ArrayList();
                valueList.Add(SheetID);
                
                // The grid is detached while the procedure fills ds and is reattached in finally,
                // even when the load throws.
                gc_Detail.DataSource = null;
                // Runs Search_25030 against ds with @SheetID set to this sheet's ID.
                DataManage.DataExport(ds, "[Search_25030]", parList, valueList);

                //将DataTable中所有行的RowState更改为Unchanged

                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
            }
            catch { }
            finally
            {
                 // Reattached whatever happened above, so the grid shows the detail rows of the
                 // current header again.
                 gc_Detail.DataSource = bsDetail;
            }
        }
        /// <summary>
        /// 初始化明细信息、数据源、控件的绑定
        /// </summary>
        public override void InitData()
        {
            // Sets the sheet title, the form name and the table list that go with this sheet type.
            SheetName = "25030、调拨请求单";
            this.Name = "F001";
            FormCheckOut = true;
            /*****选择表****/        
            this.Tables = new string[3] { "BMT_MoveRequestSheet", //调拨请求单主表
                                          "BMT_MoveRequestDetail", //调拨请求单明细表
                                          "BP_SheetEvent"}; //单据历史事件表
            // These names are the keys used later for Select lookups and for attaching
            // ColumnChanged handlers.
            this.MainTableName = "BMT_MoveRequestSheet";    //主表名
            this.DetailTableName = "BMT_MoveRequestDetail"; //明细表名
            this.BindingSourceObjs = new object[2] { bsMain, bsDetail };    //绑定源
            this.GridViewObjs = new object[1] { gv_Detail };                //Grid视图列表
         
            /*****初始化数据支持****/
            defaultstoid= Convert.ToInt32(ClientSys.User.StorageID);
            defaultstoname = ClientSys.User.StorageName;
            // Created before any load, because ReadHeader, ReadHeader_Refurbish and GetBalPrice
            // all query through it.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // Starts with a fresh typed dataset. The constructor that takes a dataset merges its
            // rows into this one afterwards.
            ds = new DSF001();
            //主表列值改变
            ds.Tables[this.MainTableName].ColumnChanged += GridColumnChanged;
            /*****数据绑定****/
            bsMain.DataSource = ds;
            // Header editors follow the current row of the main table.
            bsMain.DataMember = MainTableName;
            bsDetail.DataSource = bsMain;
            // The member is the relation name, the two table names joined by an underscore. This
            // is what makes bsDetail list only the current header's lines.
            bsDetail.DataMember = "BMT_MoveRequestSheet_" + "BMT_MoveRequestDetail";
            gc_Detail.DataSource = bsDetail;

            // 编辑框的字段绑定 DataBindings字段名可以和列名不一样
            txt_ReceiveLocName.DataBindings.Add("EditValue", bsMain, "ReceiveLocName", true); //调入部门
            // The true argument turns on formatting, so the editors show and parse values through
            // the binding's formatting.
            txt_ReceiveStorageName.DataBindings.Add("EditValue", bsMain, "ReceiveStorageName", true);//调入仓库
            txt_SendStorageName.DataBindings.Add("EditValue", bsMain, "SendStorageName", true);    //调出仓库
            txt_ReasonName.DataBindings.Add("EditValue", bsMain, "ReasonName", true);     //初始调拨原因
            ce_IsComplete.DataBindings.Add("EditValue", bsMain, "IsComplete", true);    //单据完成
           
            de_PeriodDate.DataBindings.Add("EditValue", bsMain, "PeriodDate", true);    //期初日期
            de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);      //单据日期
            icbe_Status.DataBindings.Add("EditValue", bsMain, "StatusID", true);        //状态
            txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);      //审核人
            txt_Description.DataBindings.Add("Text", bsMain, "Description", true);      //单据描述
            txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);          //制单人
            txt_MyRef.DataBindings.Add("Text", bsMain, "MyRef", true);                  //我方单据
            txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);                //备注
            txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);          //单据号
            txt_YourRef.DataBindings.Add("Text", bsMain, "YourRef", true);              //对方单据
            txt_Address.DataBindings.Add("Text", bsMain, "Address", true);              //发货地点
            txtSheetPropertyName.DataBindings.Add("Text", bsMain, "SheetPropertyName", true);
            //// 弹出框的字段绑定
            //发出仓库
            pceb_SendStorageName.DataSource = bsMain;
            // The picker shows the code column. Each Fields pair names a header column first and a
            // FOT_Storage column second, matching the aliases in the header query.
            pceb_SendStorageName.DataMember = "SendStorageCode";
            pceb_SendStorageName.FieldsList = new Fields[3]{//Base Table
                    new Fields("SendStorageID","StoID"),    //字段
                    new Fields("SendStorageName", "StoName"),
                    new Fields("SendStorageCode", "StoCode")};
            pceb_SendStorageName.PopupTypeStyle = PopupType.NormalSendStorageName;//发出仓库

            //单据类型
            pceb_SheetProperty.DataSource = bsMain;
            // The picker for the sheet property works like the storage pickers, filling ID, name
            // and code into the header row.
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new Fields[3]{//Base Table
                    new Fields("SheetPropertyID","ID"),    //字段
                    new Fields("SheetPropertyName", "Name"),
                    new Fields("SheetPropertyCode", "Code")};
            pceb_SheetProperty.PopupTypeStyle = PopupType.SheetProperty;//单据类型


            //调入仓库
            pceb_ReceiveStorageName.DataSource = bsMain;
            // Starts as TransferStorage. ReadDetail and the reason handler later switch it to
            // ReceiveStorage for transfers.
            pceb_ReceiveStorageName.DataMember = "ReceiveStorageCode";
            pceb_ReceiveStorageName.FieldsList = new Fields[3]{//Base Table
                    new Fields("ReceiveStorageID","StoID"),    //字段
                    new Fields("ReceiveStorageName", "StoName"),
                    new Fields("ReceiveStorageCode", "StoCode")};
            pceb_ReceiveStorageName.PopupTypeStyle = PopupType.TransferStorage;//移动仓库
            
            //调拨原因
            pceb_ReasonName.bvalidat = true;
            pceb_ReasonName.DataSource = bsMain;
            pceb_ReasonName.DataMember = "ReasonCode";
            // Besides ID, name and code, the reason picker copies FromStoType and ToStoType into
            // the header row. ReadDetail and the picker handlers read them to build the storage
            // filters.
            pceb_ReasonName.FieldsList = new Fields[5]{//Base Table
                    new Fields("ReasonID","ID"),    //字段
                    new Fields("ReasonName", "Name"),
                    new Fields("ReasonCode", "Code"),
                    new Fields("FromStoType", "FromStoType"),
                    new Fields("ToStoType", "ToStoType")};
            pceb_ReasonName.PopupTypeStyle = PopupType.MoveReason;//移动原因

            //调入部门
            pceb_ReceiveLoc.DataSource = bsMain;
            // The location picker fills ReceiveLocID, which the receiving-storage filter uses to
            // limit storages to that location.
            pceb_ReceiveLoc.DataMember = "ReceiveLocCode";
            pceb_ReceiveLoc.FieldsList = new Fields[3]{//Base Table
                    new Fields("ReceiveLocID","LocID"),    //字段
                    new Fields("ReceiveLocName", "LocName"),
                    new Fields("ReceiveLocCode", "LocCode")};
            pceb_ReceiveLoc.PopupTypeStyle = PopupType.SupplyLocation;//供应者
                                    
       
            //// DataGridView的列绑定
            rite_Quantity.DecimalType = "1001";
            // Each decimal editor gets its own type code, and the same codes pick the grid's
            // summary formats below.
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";

            // "?? \"\"" keeps the summary format non-null when no format is configured for a code.
            colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
            colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
            colRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

            // The goods-code picker writes into the current detail row. SizeName is filled from
            // the lookup's GSName column.
            popbtn_GCodeCode.DataSource = bsDetail;
            popbtn_GCodeCode.DataMember = "GCodeCode";
            popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.GCode;
            popbtn_GCodeCode.FieldsList = new P001.M030.Fields[7]{//Base Table
                    new P001.M030.Fields("GCodeID","GCodeID"),    //字段
                    new P001.M030.Fields("GCodeCode", "GCodeCode"),
                    new P001.M030.Fields("GoodsName", "GoodsName"),
                    new P001.M030.Fields("GoodsCode", "GoodsCode"),
                    new P001.M030.Fields("SizeName", "GSName"),
                    new P001.M030.Fields("Price", "Price"),
                    new P001.M030.Fields("Unit", "Unit")};

            // Colours the available-quantity cells.
            gv_Detail.CustomDrawCell +=new RowCellCustomDrawEventHandler(gv_Detail_CustomDrawCell);

            //// 绑定显示
            pceb_ReceiveLoc.Closed += pceb_ReceiveLoc_Closed;
            // Choosing a receiving location rebuilds the receiving-storage filter and opens that
            // picker.
            pceb_ReceiveLoc.QueryResultValue += pceb_ReceiveLoc_QueryResultValue;
            // Choosing a reason rebuilds both storage filters.
            pceb_ReasonName.QueryResultValue += pceb_ReasonName_QueryResultValue;

            //明细列值改变
            ds.Tables[this.DetailTableName].ColumnChanged += F001_ColumnChanged;

            // A new sheet is started only when this permission check passes; otherwise the form
            // stays empty until a sheet is loaded.
            if (PermissionManage.Permission("25030999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// Colours only the available-quantity cells, using the current header's status and the
        /// drawn detail row.
        /// </summary>
        void gv_Detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Other columns are drawn with no change.
                if (e.Column.Name == "colUsrQuantity")
                {
                    if (bsMain.Current != null)
                    {
                        //若主表的单据状态是草稿,明细表的现有库存<调拨数量,单元格背景黄色
                        DataRowView mdrv = bsMain.Current as DataRowView;
                        DataRow currentRow = gv_Detail.GetDataRow(e.RowHandle);
                        // In draft status "0", a cell turns yellow when available stock is below
                        // the requested quantity, e.g. UseQuantity 3 and Quantity 5. In any other
                        // status it turns yellow only when availability is negative, e.g. -2. A
                        // DBNull value makes Convert.ToInt32 throw, and the catch leaves the cell
                        // drawn normally.
                        if (mdrv["StatusID"].ToString() == "0")//单据草稿状态
                        {
                            if (Convert.ToInt32(currentRow["UseQuantity"]) < Convert.ToInt32(currentRow["Quantity"]))
                            {
                                e.Appearance.BackColor = Color.Yellow;
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }
                        else//单据非草稿状态
                        {
                            if (Convert.ToInt32(currentRow["UseQuantity"]) < 0)
                            {
                                e.Appearance.BackColor = Color.Yellow;
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }

                    }
                }
            }
            catch { return; }

        }

        /// <summary>
        /// Returns BalQuantity minus YLQuantity for one storage and goods code as text, ready to
        /// write into a DataRow column. The first row wins, and "0" comes back when the view has no
        /// row.
        /// </summary>
        private string GetBalPrice(string stoID, string GCodeID)
        {
            //获取指定仓库的指定货色的库存
            DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "JXC","Select (BalQuantity - YLQuantity) as UseQuantity from View_JXC_New\n                    where Stoid=" + SqlNumber(stoID) + " and GCodeID=" + SqlNumber(GCodeID)).Tables["JXC"];
            // An empty result means no stock record, which is reported as zero available.
            if (dt.Rows.Count != 0)
            {
                return dt.Rows[0]["UseQuantity"].ToString();
            }
            else
                return "0";
        }

        /// <summary>
        /// Handles every column change on detail rows. Writing the upper-cased code raises this
        /// event again. That nested call sees flag set, skips straight to EndEdit and clears flag.
        /// For example, "ab12" is stored as "AB12" and the stock lookup then runs once. Any change
        /// that arrives while flag is already set, such as during loading, also skips the lookup.
        /// </summary>
        void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "GCodeCode")
                {
                    if (e.Row["GCodeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                        // "-1" means no sending storage is chosen, the same value
                        // pceb_ReceiveLoc_Closed writes for the receiving storage. In that case
                        // the available quantity is not fetched.
                        string stoID = (bsMain.Current as DataRowView)["SendStorageID"].ToString();
                        if (stoID != "-1")
                        {
                            //获取当前调拨商品的现有库存量
                            e.Row["UseQuantity"] = this.GetBalPrice(stoID, e.Row["GCodeID"].ToString());
                        }
                    }
                }
                // Commits the grid's open editor so the cell shows the updated row.
                gv_Detail.CloseEditor();
            }
           
            // Runs for every column change, nested calls included, and always resets flag
            // afterward.
            e.Row.EndEdit();
            flag = false;
        }

        /// <summary>
        /// Clears the receiving storage after a location is picked, since the old storage may not
        /// belong to the new location. "-1" and empty strings mark it as unset.
        /// </summary>
        void pceb_ReceiveLoc_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // An empty value list means nothing was picked, so the current storage is kept.
            if (pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView drv = bsMain.Current as DataRowView;
            drv["ReceiveStorageID"] = -1;
            drv["ReceiveStorageCode"] = "";
            drv["ReceiveStorageName"] = "";
            pceb_ReceiveStorageName.Text = "";
            txt_ReceiveStorageName.Text = "";
        }

        void pceb_ReceiveLoc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView drv = bsMain.Current as DataRowView;
            //与部门关联
            string storagetype = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID=" + SqlNumber(drv["ReceiveLocID"]) + ")";
            pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["ToStoType"]) + storagetype;
            pceb_ReceiveStorageName.IsQuery = true;
            // Opens the receiving-storage popup right away with the new filter.
            pceb_ReceiveStorageName.PopupContainerEditBase_QueryPopUp(null, null);
        }

        void pceb_ReasonName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // This returns when the value list is empty or there is no current row.
            if (pceb_ReasonName.ValueList.Count == 0 || bsMain.Current == null) return;
            DataRowView drv = (DataRowView)bsMain.Current;
            string storagetype = "";
            // Follows the transfer checkbox. Sending filters take FromStoType from the reason just
            // picked in the picker's value list. Receiving filters take ToStoType and ReceiveLocID
            // from the header row.
            if (ce_Send.Checked)
            {
                pceb_SendStorageName.PopupTypeStyle = PopupType.ReseveSendStorageName;
                pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(pceb_ReasonName.ValueList["FromStoType"]) + " and FOT_Storage.IsOut = 1";
                storagetype = " and FOT_Storage.StoID \n                in(select StoID from FOR_LocationStorage where LocID=" + SqlNumber(drv["ReceiveLocID"]) + ")";
                pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["ToStoType"]) + storagetype;
                pceb_ReceiveStorageName.IsQuery = true;
                pceb_ReceiveStorageName.PopupTypeStyle = PopupType.ReceiveStorage;//移动仓库
            }
            else
            {
                pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(drv["ToStoType"]);
                pceb_ReceiveStorageName.IsQuery = true;
                pceb_ReceiveStorageName.PopupTypeStyle = PopupType.TransferStorage;//移动仓库
                pceb_SendStorageName.PopupTypeStyle = PopupType.NormalSendStorageName;
                pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + SqlNumber(pceb_ReasonName.ValueList["FromStoType"]);
            }
            // Both storage pickers get a filter in each branch; this marks the sending picker for
            // querying too.
            pceb_SendStorageName.IsQuery = true;
            
            // Unlocks the storage pickers once a reason has been chosen.
            pceb_SendStorageName.Properties.ReadOnly = false;
            pceb_ReceiveStorageName.Properties.ReadOnly = false;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void LoadForm()
        {
            // Attaches the handlers that run after the form is shown, then initializes and sets
            // the control state.
            icbe_Status.EditValueChanged += new System.EventHandler(icbe_Status_EditValueChanged);
            
            //// 点授权审核按钮
            txt_SheetCode.ButtonClick += SheetCode_ButtonClick;

            //// 主表列值改变,明细行变化
            ds.Tables[this.MainTableName].ColumnChanged += GridColumnChanged;
            // Changed and deleted detail rows go to the same handler.
            ds.Tables[this.DetailTableName].RowChanged += DetailRowChangedDeleted;
            ds.Tables[this.DetailTableName].RowDeleted += DetailRowChangedDeleted;
            // Runs after the detail row handlers are attached and before SetControl.
            InitControl();

            txt_SheetCode.Focus();
            // Key handling is attached on the form and on the grid view.
            KeyPress += new KeyPressEventHandler(F001_KeyPress);
            gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);

            //主表位置改变
            bsMain.PositionChanged += bsMain_PositionChanged;
            SetControl();
        }

        /// <summary>
        /// Each header change loads that sheet's details, unless they are already cached in ds.
        /// </summary>
        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }
        #endregion
    }
}
