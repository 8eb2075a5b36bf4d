/*
 * Edits "other outbound" stock sheets. Each sheet is a header row in BMT_OtherOutSheet with line
 * items in BMT_OtherOutDetail, both held in a DSF001 data set and shown through bsMain for the
 * header and bsDetail for the lines. The constructors run the designer layout and then InitData,
 * which binds every header control, popup and grid editor to those binding sources and applies
 * permission-dependent setup. LoadForm subscribes table events: typing a goods code fills stock
 * and price columns, and any line change rolls quantity and amount up into the header. Status
 * actions (post, undo post, cancel, undo cancel, 3PL states) write the header row, save it and
 * re-read it. Imports stage rows in dsImport and run a stored procedure whose result tables
 * replace ds. SetControl recomputes field and button states from status, logistics state and
 * permission codes after each such change.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using RemotingUtility;
using ClientSys;
using ClientUtility;
using HX.PublicModule;
using DevReport;
using P001.M010;

namespace P025.M010
{
    /// <summary>
    /// 其它出库单
    /// </summary>
    public partial class F001 : HX.PublicModule.FormBase
    { 
         /// <summary>
         /// Designer-created controls. InitializeComponent sets their layout and editors; InitData
         /// later adds data bindings, popup field maps and display formats to several of them.
         /// </summary>
         private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_OutStoIDh;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private RepositoryItemPopupContainerEditBase pceb_Storage;
        private PopupContainerEditBase pceb_MoveTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PopupContainerEditBase pceb_OutStoID;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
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
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.SimpleButton btn_3PLOK;
        private DevExpress.XtraEditors.SimpleButton btn_Init3PL;
        private DevExpress.XtraEditors.SimpleButton btn_3PL;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        /// <summary>
        /// Set from User.StorageID in InitData; until then it holds -1.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstoname = "";
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraEditors.TextEdit txt_MoveTypeID;
        private DevExpress.XtraEditors.TextEdit txt_OutStoID;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        /// <summary>
        /// Binding source over the main table of ds. Nearly every action here starts from its
        /// Current row, and a change of its position triggers ReadDetail.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound to bsMain through the relation BMT_OtherOutSheet_BMT_OtherOutDetail, so it lists
        /// only the lines of the current header. Its Count is what CheckOK tests for an empty
        /// sheet.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Re-entry guard for DetailGridColumnChanged. That handler writes columns of the same row,
        /// and each write raises ColumnChanged again. While the flag is true, those nested calls
        /// skip the lookup logic. The handler resets it to false at the end of every call.
        /// </summary>
        bool flag = false;//是否正在修改单价
        private DevExpress.XtraEditors.SimpleButton btn_SendFromSto;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private PopupContainerEditBase pceb_SheetProperty;
        /// <summary>
        /// Kept as a field so that PrintEvent, which the dialog raises, can read the user's choice
        /// and close the dialog that Print opened.
        /// </summary>
        MessageBoxForm msgForm = null;
        /// <summary>
        /// Import window opened by btn_SendFromCase_Click. importEvent closes it after a successful
        /// import.
        /// </summary>
        P001.M070.F001 frm = null;

        /// <summary>
        /// Batch import window opened by btn_Batch_Click. BatchImportEvent closes it after a
        /// successful import.
        /// </summary>
        P001.M130.F001 frmBatch = null;
        private DevExpress.XtraEditors.SimpleButton btnRefUseQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailAmount;

        /// <summary>
        /// Opens the form without a loaded sheet. InitData adds a blank sheet only for users
        /// holding permission 25010999.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opens on a sheet picked in another form. The passed data set is copied into this form's
        /// ds, the same header position is selected, that header's lines are loaded, and the
        /// controls are set for its status.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();

            // Cleared first so that a blank sheet InitData may already have added (SheetID -1)
            // does not stay beside the merged rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // PositionChanged is not subscribed yet; LoadForm does that. So the lines of the
            // chosen header are loaded by the explicit ReadDetail call that follows.
            bsMain.Position = bs.Position;
            ReadDetail();
            // Called directly with null arguments, because this handler does nothing except call
            // SetControl.
            icbe_Status_EditValueChanged(null, null);
        }

        /// <summary>
        /// Opens one stored sheet by its ID, loading the header first and then its lines.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// Replaces the whole content of ds with one header row. The row is joined with storage,
        /// move type, maker, auditor and sheet property names, so the bound text boxes and code
        /// popups get their display columns. A null ID becomes an empty string, and single quotes
        /// are doubled before the value goes into the quoted condition.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            string SQLHeader = @"Select BMT_OtherOutSheet.*,FOT_Storage.StoName AS OutStoName,FOT_Storage.StoCode AS OutStoCode,
            BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code AS MoveTypeCode,
            Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,
            BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName
            from BMT_OtherOutSheet 
            left join FOT_User AS Maker on BMT_OtherOutSheet.MakerID = Maker.UserID 
            left join FOT_User AS Auditor on BMT_OtherOutSheet.AuditorID = Auditor.UserID 
            left join FOT_Storage on FOT_Storage.StoID=BMT_OtherOutSheet.OutStoID 
            left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherOutSheet.MoveTypeID 
            left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherOutSheet.SheetPropertyID
            where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

            // Left joins keep the header even when its storage, move type, user or sheet property
            // row is missing; the joined name and code columns are then null.
            ds.Merge(da.DataSetLoad(User.HostName, "BMT_OtherOutSheet", SQLHeader));
            // Lines are loaded directly by ID here, without the "already in ds" check that the
            // parameterless ReadDetail performs.
            ReadDetail(SheetID);
        }

        /// <summary>
        /// Same header query as ReadHeader, but used after saves and state changes. It does not
        /// reload lines, and any error is swallowed, leaving ds in whatever state it had reached.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                // -1 is the SheetID that NewSheet gives an unsaved header, so there is no stored
                // row to query and ds is left untouched.
                if (SheetID == "-1") return;
                // Clear empties every table in ds, including the lines of every sheet. Only the
                // header is reloaded here.
                ds.Clear();
                string SQLHeader = @"Select BMT_OtherOutSheet.*,FOT_Storage.StoName AS OutStoName,FOT_Storage.StoCode AS OutStoCode,
                BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code AS MoveTypeCode,
                Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,
                BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName
                from BMT_OtherOutSheet 
                left join FOT_User AS Maker on BMT_OtherOutSheet.MakerID = Maker.UserID 
                left join FOT_User AS Auditor on BMT_OtherOutSheet.AuditorID = Auditor.UserID 
                left join FOT_Storage on FOT_Storage.StoID=BMT_OtherOutSheet.OutStoID 
                left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherOutSheet.MoveTypeID 
                left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherOutSheet.SheetPropertyID
                where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

                ds.Merge(da.DataSetLoad(User.HostName, "BMT_OtherOutSheet", SQLHeader));
            }
            catch { }
        }

        /// <summary>
        /// Loads lines lazily for the current header. A header added locally (RowState Added) is
        /// skipped. If ds already holds any line for that SheetID, nothing is read, so pending line
        /// edits survive when the user moves between headers.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (dr.Row.RowState == DataRowState.Added) return;
                // Example: for SheetID 1200 the filter is SheetID='1200'. If no line matches, the
                // lines are read from the server.
                DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + dr["SheetID"].ToString() + "'");
                if (rows.Length == 0)
                {
                    ReadDetail(dr["SheetID"].ToString());
                }
            }
        }

        private void ReadDetail(string SheetID)
        {
            try
            {
                // Parameter names and values travel in two parallel lists that are matched by
                // position.
                ArrayList list = new ArrayList();
                list.Add("@SheetID");

                ArrayList listStr = new ArrayList();
                listStr.Add(SheetID);

                gc_Detail.DataSource = null;
                DataManage.DataExport(ds, "[Search_25010]", list, listStr);
                // Accept the loaded rows so they are not counted as changes and later sent back as
                // inserts; pending edits of other sheets stay.
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
                // The header rows of the same sheet are accepted as well. Any pending edit on that
                // header therefore becomes its original value, and ds no longer reports it as a
                // change.
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
            }
            catch { }
            finally
            {
                // Reattached in finally so the grid never stays unbound, even after a failed load.
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Describes this sheet to the base class: name, tables, main and detail table names, grid
        /// view and binding sources. It also creates the typed data set and binds all header
        /// controls and popups to bsMain. LoadForm subscribes to tables of the ds created here.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "25010、其它出库单";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.da = User.RemotingFactory.CreatePDataAccess();
            this.Tables = new string[] { "BMT_OtherOutSheet", "BMT_OtherOutDetail", "BP_SheetEvent" };
            this.MainTableName = "BMT_OtherOutSheet";
            this.DetailTableName = "BMT_OtherOutDetail";
            this.GridViewObjs = new object[] { this.gv_Detail };
            // The user's own storage is read once here. The stock and price lookups below use the
            // header's OutStoID instead.
            defaultstoid = Convert.ToInt32(User.StorageID);
            defaultstoname = User.StorageName;
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };

            //初始化离线表

            ds = new DSF001();
            // bsMain shows the main table, and bsDetail follows bsMain through the data relation.
            // Moving the header position therefore switches the visible lines without any manual
            // filter.
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BMT_OtherOutSheet_BMT_OtherOutDetail";
            gc_Detail.DataSource = bsDetail;
            // The true argument enables formatting, which lets null database values show as empty
            // text instead of breaking the binding.
            this.txt_MoveTypeID.DataBindings.Add(new Binding("Text", bsMain, "MoveTypeName", true));
            this.txt_OutStoID.DataBindings.Add(new Binding("Text", bsMain, "OutStoName", true));
                        this.txtSheetPropertyName.DataBindings.Add(new Binding("Text", bsMain, "SheetPropertyName", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            // txt_OutStoIDh stands next to the 审核人 label in the designer and shows AuditorName.
            this.txt_OutStoIDh.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", bsMain, "LogisticsStatusID", true));
            this.txtConfirmRemark.DataBindings.Add(new Binding("Text", bsMain, "ConfirmRemark", true));

            //PopupContainerEdit
            pceb_OutStoID.DataSource = bsMain;
            // The popup edits the OutStoCode column. FieldsList pairs the header columns OutStoID,
            // OutStoName and OutStoCode with the popup columns StoID, StoName and StoCode.
            pceb_OutStoID.DataMember = "OutStoCode";
            pceb_OutStoID.FieldsList = new Fields[] {  
                new Fields("OutStoID","StoID" ) , new Fields("OutStoName","StoName" ),new Fields("OutStoCode","StoCode" )};
            pceb_OutStoID.PopupTypeStyle = PopupType.StoNoRoll;

            pceb_MoveTypeID.DataSource = bsMain;
            pceb_MoveTypeID.DataMember = "MoveTypeCode";
            pceb_MoveTypeID.FieldsList = new Fields[] {  
                new Fields("MoveTypeID","ID" ) , new Fields("MoveTypeName","Name" ),new Fields("MoveTypeCode","Code" )};
            pceb_MoveTypeID.PopupTypeStyle = PopupType.MoveTypeOut;
            // Only move types whose IsInOut is 0 are offered.
            pceb_MoveTypeID.WhereString = " where IsInOut=0";

            //单据性质
            pceb_SheetProperty.DataSource = bsMain;
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new Fields[]{
            new Fields("SheetPropertyID","ID"),
            new Fields("SheetPropertyName","Name"),
            new Fields("SheetPropertyCode","Code")
            };
            // Replaces the SheetProperty style set in the designer with SheetPropertyOut. NewSheet
            // later asks the same control for the SheetPropertyOutDefault values.
            pceb_SheetProperty.PopupTypeStyle = PopupType.SheetPropertyOut;

            //设置格式
            this.rite_Quantity.DecimalType = "1001";
            // Quantity uses code 1001, price 1002 and amount 1003. The footers below reuse 1001
            // for quantity and 1003 for both amounts, so cells and totals follow the same setting.
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";

            // The designer gives GoodsName a Sum summary; this format has no placeholder, so its
            // footer shows only the caption text.
            this.colGoodsName.SummaryItem.DisplayFormat = "数量合计:";
            // Prefixing an empty string turns a null format into an empty one instead of a null
            // DisplayFormat.
            colQuantity.SummaryItem.DisplayFormat = ("" + SysOptionManage.GetSumFormat("1001"));
            colAmount.SummaryItem.DisplayFormat = ("" + SysOptionManage.GetSumFormat("1003"));
            colRetailAmount.SummaryItem.DisplayFormat = ("" + SysOptionManage.GetSumFormat("1003"));
            //初始化款号
            popbtn_GCodeCode.DataSource = bsDetail;
            // Pairs detail columns with popup columns. Price and OriPrice both take the popup's
            // Price, so OriPrice still holds that value after DetailGridColumnChanged replaces
            // Price with a storage-specific price.
            popbtn_GCodeCode.DataMember = "GCodeCode";
            popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.WithStore;
            popbtn_GCodeCode.FieldsList = new P001.M030.Fields[] {
                new P001.M030.Fields("GCodeID","GCodeID"),
                new P001.M030.Fields("GCodeCode","GCodeCode"),    
                new P001.M030.Fields("GoodsName","GoodsName"),    
                new P001.M030.Fields("GoodsCode","GoodsCode"),
                new P001.M030.Fields("SizeName","GSName"),
                new P001.M030.Fields("Price","Price"),
                new P001.M030.Fields("OriPrice","Price"),
                new P001.M030.Fields("CostPrice","CostPrice"),
                new P001.M030.Fields("Unit","Unit")};
            //增加权限
            if (PermissionManage.Permission("25010999", false))
            {
                // A blank sheet is created only with permission 25010999, the same code that
                // SetControl and SetToolButton use for header editing.
                NewSheet();
            }
            if (PermissionManage.Permission("25010019", false))
            {
                // The cost price column exists only with permission 25010019.
                // DetailGridColumnChanged looks it up by the name colCostPrice before writing
                // CostPrice, so without this column neither CostPrice nor the cost-price fallback
                // for OutPrice is filled from stock.
                DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
                gc.Caption = "成本价";
                gc.ColumnEdit = this.rite_Price;
                gc.FieldName = "CostPrice";
                gc.Name = "colCostPrice";
                gc.OptionsColumn.ReadOnly = true;
                gc.Visible = true;
                // VisibleIndex 10 is the designer position of the net price column, so this column
                // goes in front of it and the later columns move right.
                gc.VisibleIndex = 10;
                gc.Width = 60;
                gv_Detail.Columns.Add(gc);
            }
            
        }

        /// <summary>
        /// Runs once the form loads. It attaches the status, sheet-code, table, key and position
        /// handlers, then sets the initial control states. The table handlers go on the tables of
        /// the ds created in InitData.
        /// </summary>
        public override void LoadForm()
        {
            this.icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailGridColumnChanged);
            // RowChanged and RowDeleted both feed DetailRowChangedDeleted, so the header totals
            // follow every added, edited or deleted line. RemoveAllTableRowEvents and
            // AddAllTableRowEvents detach and reattach exactly these two handlers.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            InitControl();
            this.txt_SheetCode.Focus();

            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            // The grid's KeyDown handles Enter inside the detail lines; the form's KeyPress turns
            // Enter into Tab for the header fields.
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // From here on, every header move loads that header's lines if ds does not hold them
            // yet. The import handlers detach this handler while they rebuild ds.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            SetControl();
        }

        /// <summary>
        /// importEvent and BatchImportEvent unsubscribe this handler while they work and reattach
        /// it in their finally blocks.
        /// </summary>
        void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// 根据ID获取成本价和可用量
        /// </summary>
        /// <param name="stoID"></param>
        /// <param name="GCodeID"></param>
        /// <returns></returns>
        string[] GetBalPrice(string stoID, string GCodeID)
        {
           
            // Reads the balance price and the usable quantity (BalQuantity minus YLQuantity, null
            // as 0) of one storage and goods code from View_JXC_New. Both IDs go through
            // Convert.ToInt64, so a non-numeric ID throws before any query. Index [0] is the
            // usable quantity and [1] the price. Example: BalQuantity 10, YLQuantity 3 and
            // BalPrice 25.5 give {"7", "25.5"}.
            string sql = @"Select isnull(BalPrice,0) BalPrice,isnull(BalQuantity - YLQuantity,0) as UseQuantity from View_JXC_New
                    where Stoid=" + Convert.ToInt64(stoID) + " and GCodeID=" + Convert.ToInt64(GCodeID);
            DataTable dt = da.DataSetLoad(User.HostName, "JXC", sql).Tables["JXC"];
            // If no row matches, both values stay "0", which callers treat as no stock price.
            string[] f = new string[2] { "0", "0" };
            if (dt.Rows.Count != 0)
            {
                f[1] = dt.Rows[0]["BalPrice"].ToString();
                f[0] = dt.Rows[0]["UseQuantity"].ToString();
            }
            return f;
        }

        /// <summary>
        /// 获取零售价
        /// </summary>
        /// <param name="stoID"></param>
        /// <param name="GCodeID"></param>
        /// <returns></returns>
        private string GetPrice(string stoID, string gcodeID)
        {
            // Looks up the storage-specific retail price. It returns an empty string when the
            // storage has no row, and also when the stored price is null, because DBNull converts
            // to empty text. DetailGridColumnChanged reads an empty result as "use OriPrice".
            string balsql = string.Format("select Price from FGT_GoodsCode_StoPrice where StoID={0} and GCodeID={1}", Convert.ToInt64(stoID), Convert.ToInt64(gcodeID));
            DataTable tmpdt = this.da.DataSetLoad(User.HostName, "FGT_GoodsCode_StoPrice", balsql).Tables[0];
            string price = "";
            if (tmpdt.Rows.Count > 0)
            {
                price = tmpdt.Rows[0][0].ToString();
            }
            return price;
        }

        /// <summary>
        /// Runs for every detail column change but acts only when GCodeCode changes to a non-empty
        /// value on an active sheet (status 0) and the guard flag is clear. It upper-cases the code
        /// and then, if the header has a storage, fills UseQuantity, the cost and net price from
        /// stock, and Price from the storage price list.
        /// </summary>
        private void DetailGridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    // EditValue mirrors the current header's StatusID through its binding. If it
                    // is null, ToString throws, and the catch below ignores the change.
                    if (icbe_Status.EditValue.ToString() == "0")
                    {
                        if (e.Column.ColumnName == "GCodeCode")
                        {
                            if (e.Row["GCodeCode"].ToString() != "")
                            {
                                // Set before the upper-case write so that the ColumnChanged raised
                                // by that write stops at the flag check.
                                flag = true;
                                e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();//货号大写
                                // -1 is the storage that NewSheet puts on a new header, so no
                                // stock or price lookup runs until a storage is chosen.
                                string OutStoID = ((DataRowView)bsMain.Current)["OutStoID"].ToString();
                                if (OutStoID != "-1")
                                {
                                    // Uses whatever GCodeID the row holds when GCodeCode changes.
                                    string[] f = GetBalPrice(OutStoID, e.Row["GCodeID"].ToString());//获取成本价和可用量
                                    e.Row["UseQuantity"] = f[0];
                                    // Example: a stock price of 25.5 sets OutPrice, and CostPrice
                                    // when that column exists, to 25.5. A stock price of 0 leaves
                                    // CostPrice as it is and, only if colCostPrice exists, copies
                                    // it into OutPrice; otherwise OutPrice is not touched.
                                    if (Convert.ToDecimal(f[1]) != 0)//如果不等于0 则取库存成本价
                                    {
                                        if (gv_Detail.Columns.ColumnByName("colCostPrice") != null)
                                        {
                                            e.Row["CostPrice"] = f[1];
                                        }
                                        e.Row["OutPrice"] = f[1];
                                    }
                                    else
                                    {
                                        if (gv_Detail.Columns.ColumnByName("colCostPrice") != null)
                                        {
                                            e.Row["OutPrice"] = e.Row["CostPrice"];//如果等于0 则取商品成本价
                                        }
                                    }
                                    //读取仓库的零售价 Price
                                    string price = this.GetPrice(OutStoID, e.Row["GCodeID"].ToString());
                                    // An empty result (no storage price row, or a null price)
                                    // falls back to OriPrice, which the goods popup filled from
                                    // its Price column.
                                    if (price == "") e.Row["Price"] = e.Row["OriPrice"];
                                    else e.Row["Price"] = price;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // These steps run after every column change, not only after GCodeCode changes. They
            // close the active grid editor and end the row edit so the written values are
            // committed, then clear the re-entry flag.
            this.gv_Detail.CloseEditor();
            e.Row.EndEdit();
            flag = false;
        }

        /// <summary>
        /// 初始化制单日期
        /// </summary>
        public void InitControl()
        {
            // With no header row, for example when no blank sheet was created, the date and maker
            // boxes get the user's defaults. NewSheet later reads the date from de_SheetDate.
            if (this.bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = User.DDate;
                this.txt_MakerName.Text = User.UserName;
            }
        }

        /// <summary>
        /// (char)13 is the Enter key. It is turned into a Tab so that Enter moves through the
        /// header fields.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 为了过账时明细中的更改行记数不会重复，先去掉订阅事件
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            // Unsubscribing with a newly created delegate works, because delegates to the same
            // method on the same instance compare as equal.
            this.ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// 恢复明细中的行更改记数
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            // Must pair with RemoveAllTableRowEvents; calling it twice would attach each handler
            // twice and sum twice per change.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            // 更新表头表身的数量,金额
            // 只有单据状态为 活动的才更新,否则表头的数量金额肯定是对的
            if (ds.HasChanges())
            {
                // After AcceptChanges in ReadDetail, ds can report no changes, so those commit
                // events do no summing.
                if (this.bsMain.Current == null) return;
         
                    if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                    {
                        // The map string holds entries separated by '|'. Each entry names a header
                        // column, then the detail column summed into it: Quantity from
                        // BMT_OtherOutDetail.Quantity and Amount from BMT_OtherOutDetail.Amount.
                        base.SumToParent(ds, bsMain, MainTableName, "Quantity,BMT_OtherOutDetail.Quantity|Amount,BMT_OtherOutDetail.Amount");
                    }
                
            }
        }

        /// <summary>
        /// 实现表头和表身Enter键的AutoTab功能
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the grid moves through GCodeCode, then Quantity, then OutPrice, and
                // then to GCodeCode of the next row. Other columns fall through with no column
                // change. Errors are ignored.
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        //如果键盘是从明细的最后一行按Enter切换的
                        if (this.gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                        {
                            // The row handle is saved before the focused column changes, so the
                            // next-row step starts from the row that had focus.
                            int iFocusedRowHandle = gv_Detail.FocusedRowHandle;
                            if (gv_Detail.FocusedColumn.FieldName == "GCodeCode") gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                            else if (gv_Detail.FocusedColumn.FieldName == "Quantity") gv_Detail.FocusedColumn = gv_Detail.Columns["OutPrice"];
                            else if (gv_Detail.FocusedColumn.FieldName == "OutPrice")
                            {
                                // On the last row a blank line is appended with AddNewDetail so
                                // that typing can continue without the mouse.
                                if (!gv_Detail.IsLastRow) //如果没到最后一行
                                {
                                    gv_Detail.FocusedRowHandle = iFocusedRowHandle + 1;
                                }
                                else
                                {
                                    //加空白记录,并跳到最后一行
                                    if (AddNewDetail())
                                    {
                                        // AddNewDetail also returns true when it added nothing (no
                                        // header, or status not 0); MoveLast then stays on the
                                        // current last row.
                                        gv_Detail.MoveLast();
                                    }
                                    else
                                    {
                                        // Reached only when AddNewDetail threw; focus returns to
                                        // the first row.
                                        gv_Detail.FocusedRowHandle = 0;
                                    }
                                }
                                gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                            }
                        }
                        else //如果键盘是从表头按Enter切换的
                        {
                            // Enter while the grid has no focused column, or while another view is
                            // focused, puts the grid on its GCodeCode column.
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                        }
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 单号(SheetCode)确认，处理要读取的单据明细
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens sheet 25011 with this form's ds and bsMain, unless DataSetChange returns 2.
            if (this.DataSetChange() != 2)
            {
                object[] arg = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("25011", arg, this.MdiParent);
            }
        }

        /// <summary>
        /// 确认、取消的时候状态控件(是否可用)修改
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to the status combo, whose value follows StatusID through its binding.
            // Posting, cancelling and undoing therefore refresh the control states as soon as the
            // status value changes.
            SetControl();
        }

        /// <summary>
        /// 设置控件权限
        /// </summary>
        private void SetControl()
        {
            // Sets states in layers, and each later layer overrides earlier ones: the GetEdit
            // right, then the logistics lock on header editing, then per-button status checks,
            // then logistics overrides, then the grid and toolbar, then the lock for logistics
            // states 1–3, and last the permission codes. With no header, both IDs stay -1, so
            // blnEdit ends false.
            int sheetStatus = -1;
            int LogisticsStatusID = -1;
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                sheetStatus = Convert.ToInt32(dr["StatusID"]);
                // Convert.ToInt32 throws on a DBNull LogisticsStatusID. NewSheet sets 0, and
                // stored headers are expected to carry a value.
                LogisticsStatusID = Convert.ToInt32(dr["LogisticsStatusID"]);
            }
            //是否拥有表头修改权限
            bool blnEdit = GetEdit(sheetStatus, "25010999");

            //当物流状态不是待确认或物流要求更改单据时，无法修改单据表头
            if (LogisticsStatusID != 4 && LogisticsStatusID != 0)
                blnEdit = false;

            #region 表头
            // Example: an active sheet in logistics state 1 has a read-only header even for a user
            // whom GetEdit allows, because only states 0 and 4 keep blnEdit.
            this.de_SheetDate.Properties.ReadOnly = !blnEdit;
            this.pceb_MoveTypeID.Properties.ReadOnly = !blnEdit;
            this.pceb_OutStoID.Properties.ReadOnly = !blnEdit;
            this.txt_Remark.Properties.ReadOnly = !blnEdit;
            this.txtConfirmRemark.Properties.ReadOnly = !blnEdit;
            this.pceb_SheetProperty.Properties.ReadOnly = !blnEdit;
            #endregion

            #region 按钮
            this.btn_SendFromGoods.Enabled = blnEdit;
            this.btn_ResetNO.Enabled = blnEdit;
            this.btn_Clear.Enabled = blnEdit;
            this.btn_SendFromCase.Enabled = blnEdit;
            this.btn_SendFromSto.Enabled = blnEdit;
            this.btn_Batch.Enabled = blnEdit;
            this.btn_DeleteZero.Enabled = blnEdit;
            this.btn_3PL.Enabled = blnEdit;
            this.btn_Init3PL.Enabled = blnEdit;
            this.btn_3PLOK.Enabled = blnEdit;
            this.btn_SizeView.Enabled = blnEdit;
            // These status checks overwrite the blnEdit values just given to btn_3PL, btn_Init3PL
            // and btn_3PLOK, so those three follow status 0 rather than the edit right.
            this.btn_OK.Enabled = sheetStatus == 0;
            this.btn_Cancel.Enabled = sheetStatus == 0;
            this.btn_UndoOK.Enabled = sheetStatus == 1;
            this.btn_UndoCancel.Enabled = sheetStatus == 2;
            this.btn_3PL.Enabled = sheetStatus == 0;
            this.btn_Init3PL.Enabled = sheetStatus == 0;
            this.btn_3PLOK.Enabled = sheetStatus == 0;
            #endregion

            #region 物流
            // Cancel and logistics notice are switched off for states 4, 5 and 6; state 4 turns
            // them on again below.
            if (LogisticsStatusID == 6 ||
                 LogisticsStatusID == 5 ||
                LogisticsStatusID == 4)
            {
                this.btn_Cancel.Enabled = false;
                this.btn_3PL.Enabled = false;
            }
            if (LogisticsStatusID == 4)
            {
                // State 4 blocks posting while keeping cancel and the logistics notice available.
                this.btn_OK.Enabled = false;
                this.btn_Cancel.Enabled = true ;
                this.btn_3PL.Enabled = true;

            }
            #endregion

            //显示数据权限
            SetGridDetailColumn(blnEdit);
            // Applied after the bool overload so that logistics state 5 can reopen the quantity
            // column even when editing is otherwise off.
            SetGridDetailColumn(LogisticsStatusID);

            // Builds the toolbar from blnEdit. For logistics states 1–3, the block below replaces
            // that list with a shorter one.
            SetToolButton(blnEdit);
            if (LogisticsStatusID == 1 || LogisticsStatusID == 2 || LogisticsStatusID == 3)
            {
                this.btn_OK.Enabled = false;
                this.btn_Cancel.Enabled = false;
                this.btn_UndoOK.Enabled = false;
                this.btn_UndoCancel.Enabled = false;
                this.btn_3PL.Enabled = false;
                this.btn_3PLOK.Enabled = false;
                // States 1, 2 and 3 are the captions "logistics notified", "XML generated" and
                // "XML exported" in the logistics combo. Every status button is locked, and the
                // toolbar keeps only help, table, exit, search and refresh.
                base.SetButton("Help,Table,Exit,Search,Refresh");
            }

            // The permission checks run last and can only disable, so a missing right wins over
            // every state rule above.
            SetPermission();
        }

        public override void SetBarTool()
        {
            // Toolbar-only variant of SetControl. It uses the status and the 25010999 right but
            // does not consider the logistics state.
            int status = -1;
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(dr["StatusID"]);
            }
            //是否拥有表头修改权限
            bool cAdd = GetEdit(status, "25010999");

            SetToolButton(cAdd);
        }
        /// <summary>
        /// 设置工具栏上的按钮
        /// </summary>
        /// <param name="flag">是否拥有编辑权限(true有false无)</param>
        private void SetToolButton(bool flag)
        {
            // Builds the comma-separated list of button names passed to base.SetButton. Example:
            // the edit right plus print right 25010005, without 25010999, gives
            // "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Search,Print".
            string btns;
            btns = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
                btns = btns + ",Save,Add,Delete,Search";
            if (PermissionManage.Permission("25010005", false))
            {
                btns = btns + ",Print";
            }
            if (PermissionManage.Permission("25010999", false))
            {
                btns = btns + ",Refresh";
            }
            base.SetButton(btns);
        }

        private void SetPermission()
        {
            // Codes 25010001 to 25010018 each gate one button. A missing right disables the
            // button; a present right leaves whatever state SetControl chose.
            if (!PermissionManage.Permission("25010001", false))
            {
                this.btn_OK.Enabled = false;
            }
            if (!PermissionManage.Permission("25010002", false))
            {
                this.btn_UndoOK.Enabled = false;
            }
            if (!PermissionManage.Permission("25010003", false))
            {
                this.btn_Cancel.Enabled = false;
            }
            if (!PermissionManage.Permission("25010004", false))
            {
                this.btn_UndoCancel.Enabled = false;
            }

            if (!PermissionManage.Permission("25010005", false))
            {
                this.btn_Print.Enabled = false;
            }
            if (!PermissionManage.Permission("25010006", false))
            {
                this.btnPrintView.Enabled = false;
            }
            if (!PermissionManage.Permission("25010007", false))
            {
                this.btnDocPrint.Enabled = false;
            }

            if (!PermissionManage.Permission("25010008", false))
            {
                this.btn_SendFromGoods.Enabled = false;
            }
            if (!PermissionManage.Permission("25010009", false))
            {
                this.btn_SendFromCase.Enabled = false;
            }
            if (!PermissionManage.Permission("25010010", false))
            {
                this.btn_DeleteZero.Enabled = false;
            }

            if (!PermissionManage.Permission("25010011", false))
            {
                this.btn_SizeView.Enabled = false;
            }
            if (!PermissionManage.Permission("25010012", false))
            {
                this.btn_Init3PL.Enabled = false;
            }
            if (!PermissionManage.Permission("25010013", false))
            {
                this.btn_3PLOK.Enabled = false;
            }
            if (!PermissionManage.Permission("25010014", false))
            {
                this.btn_3PL.Enabled = false;
            }
            if (!PermissionManage.Permission("25010015", false))
            {
                this.btn_SendFromSto.Enabled = false;
            }
            if (!PermissionManage.Permission("25010016", false))
            {
                this.btn_Batch.Enabled = false;
            }
            if (!PermissionManage.Permission("25010017", false))
            {
                this.btn_ResetNO.Enabled = false;
            }
            if (!PermissionManage.Permission("25010018", false))
            {
                this.btn_Clear.Enabled = false;
            }

        }

        /// <summary>
        /// 设置表格是否可编辑
        /// </summary>
        /// <param name="flag"></param>
        private void SetGridDetailColumn(bool flag)
        {
            // Touches only the editable detail columns and the goods-code editor; the other
            // columns keep the read-only flags set in the designer.
            this.popbtn_GCodeCode.ReadOnly = !flag;
            this.colGCodeCode.OptionsColumn.ReadOnly = !flag;
            this.colQuantity.OptionsColumn.ReadOnly = !flag;
            this.colOutPrice.OptionsColumn.ReadOnly = !flag;
            this.colAmount.OptionsColumn.ReadOnly = !flag;
        }

        private void SetGridDetailColumn(int logisticsStatusID)
        {
            // Logistics state 5 reopens only the quantities, never the codes or prices. Other
            // states change nothing here.
            if (logisticsStatusID == 5)
            {
                this.colQuantity.OptionsColumn.ReadOnly = false;
            }
        }

        #region 控制单据事件

        /// <summary>
        /// 第一条
        /// </summary>
        public override void First()
        {
            // Navigation is refused when DataSetChange returns 2, so the user stays on the current
            // header. Previous, Next and Last use the same guard.
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveFirst();
            }
        }

        /// <summary>
        /// 上一条
        /// </summary>
        public override void Previous()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MovePrevious();
            }
        }

        /// <summary>
        /// 下一条
        /// </summary>
        public override void Next()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveNext();
            }
        }

        /// <summary>
        /// 最后一条
        /// </summary>
        public override void Last()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveLast();
            }
        }
        #endregion


        /// <summary>
        /// 增加明细空白记录
        /// </summary>
        public override void Add()
        {
            // The toolbar's Add inserts a detail line, not a new header.
            AddNewDetail();
        }

        private bool AddNewDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"]) == 0)
                    {
                        // Appends a blank line for an active current header. GCodeID -1 marks the
                        // line as empty: RemoveEmptyRow deletes such lines, and CheckOK refuses to
                        // post them.
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();//明细
                        drNew["SheetID"] = dr["SheetID"];
                        // Numbered per sheet. Example: existing DetailIDs 1, 2 and 5 give 6, and a
                        // sheet with no lines gives 1. ShowOrder follows the same rule.
                        drNew["DetailID"] = GetMaxID("DetailID");//明细
                        drNew["GCodeID"] = -1;
                        drNew["GCodeCode"] = "";
                        drNew["GoodsName"] = "";
                        drNew["Unit"] = "";
                        drNew["Price"] = 0;
                        drNew["OutPrice"] = 0;
                        drNew["Quantity"] = 0;
                        drNew["Amount"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);//明细
                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                // Returns true whenever nothing threw, including when no line was added because
                // there was no header or the status was not 0.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取明细中的最大行ID
        /// </summary>
        /// <returns></returns>
        private int GetMaxID()
        {
            // Returns the largest SheetID among all detail rows, or 0 when the table is empty or
            // no header is current. The Compute filter is empty, so lines of every sheet count.
            int iLocalID = 0;
            DataRowView dr = (DataRowView)bsMain.Current;
            if (dr != null) //新生成单据的时候,表头会为null
            {
                object o = (ds.Tables[DetailTableName].Compute("max(SheetID)", ""));//明细
                if (o.ToString() != "") iLocalID = Convert.ToInt32(o);
            }
            return iLocalID;
        }

        /// <summary>
        /// 增加DetailID和ShowOrder时获取用
        /// 获取明细中的最大ID再增加1
        /// </summary>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            // Needs a current header; with none, reading dr throws.
            int iLocalID = 0;
            DataRowView dr = (DataRowView)bsMain.Current;
            // max over no matching rows yields DBNull, whose text is empty, so the method returns
            // 0 + 1 = 1.
            object o = (ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + dr["SheetID"] + "'"));//明细
            if (o.ToString() != "") iLocalID = Convert.ToInt32(o);
            return iLocalID + 1;//明细
        }

        /// <summary>
        /// 获取明细中的最大ID 不同单号
        /// </summary>
        /// <returns></returns>
        private int GetMaxID(string filedname, string sheetID)
        {
            // Same as the overload above, but for an explicit SheetID. importEvent reads the ID
            // once before its loop and passes it here.
            int iLocalID = 0;
            object o = (ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'"));//明细
            if (o.ToString() != "") iLocalID = Convert.ToInt32(o);
            return iLocalID + 1;//明细
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Removes only the current detail line, never the header, and only on an active sheet.
            // The confirmation comes before the status check, so on a posted sheet the user
            // confirms and nothing is removed.
            if (bsMain.Current != null) //如果bsMain.Count = 0,DataRowView会强制转换失败
            {
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (bsDetail.Current != null) //如果bsDetail.Count == 0,DataRowView会强制转换失败
                    {
                        if (Convert.ToInt32(drv["StatusID"]) == 0) //表头非生效状态
                        {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The bottom-panel print button goes through the same checks as the toolbar Print.
        /// </summary>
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
        /// Opens the print-choice dialog only when DataSetChange returns neither 1 nor 2, so edited
        /// sheets must be saved before printing.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int flag = DataSetChange();// = 0没有更改,1有添加,2修改或删除
                if (flag != 2 && flag != 1)
                {
                    msgForm = new MessageBoxForm();

                    // The dialog raises PrintEvents while it is open. PrintEvent reads
                    // msgForm._DialogResult to decide what to do.
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            // On Cancel nothing is printed, and the dialog is left for the user to close.
            if (msgForm._DialogResult != MyDialogResult.Cancel)//不选取消
            {
                PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }

        private void PrintAndSetting(int op)
        {
            DataRowView drm = this.bsMain.Current as DataRowView;
            int printCount;//打印次数
            if (op == 0)//如果不是预览，则更新打印次数
            {
                // op is the dialog result cast to int; only 0 updates the count. A DBNull
                // PrintCount counts as 0, so the first real print stores 1.
                printCount = 0;
                if (!(drm["PrintCount"] is System.DBNull))
                {
                    printCount = Convert.ToInt32(drm["PrintCount"]);
                }
                drm["PrintCount"] = printCount + 1;
                Save(false);
            }
            // The report R025.M010.R25010 receives only the sheet's ID as text. The count is saved
            // with Save(false) before this call.
            DevPrint.PrintDevReport(op, "R025.M010.R25010", new object[] { drm["SheetID"].ToString() });
        }
        /// <summary>
        /// 新生成单据，初始化变量
        /// </summary>
        /// <returns></returns>
        public override bool NewSheet()
        {
            try
            {
                // A blank header is created only when the main table is empty. With a sheet
                // already loaded, nothing happens and the method still returns true.
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow drNew = ds.Tables[MainTableName].NewRow();
                    drNew["SheetID"] = -1;//-1主键停用标记
                    drNew["SheetCode"] = "";

                    // Keeps a date the user already entered in the date box; otherwise it uses the
                    // user's working date.
                    if (this.de_SheetDate.EditValue != null && this.de_SheetDate.Text.Trim() != "")
                    {
                        drNew["SheetDate"] = this.de_SheetDate.EditValue;

                    }
                    else
                    {
                        drNew["SheetDate"] = User.DDate;
                    }


                    drNew["AccDate"] = System.DBNull.Value;

                    drNew["OutStoID"] = -1;
                    drNew["OutStoName"] = "";
                    drNew["MoveTypeID"] = -1;
                    drNew["MoveTypeName"] = "";
                    drNew["LogisticsStatusID"] = 0;//物流状态

                    drNew["MakerID"] = User.UserID;
                    drNew["MakerName"] = User.UserName;
                    drNew["AuditorID"] = -1;
                    drNew["AuditorName"] = "";
                    drNew["SheetLocID"] = User.LocationID;
                    drNew["StatusID"] = 0;
                    drNew["Remark"] = this.txt_Remark.Text;
                    drNew["Quantity"] = 0;
                    drNew["Amount"] = 0;
                    // GetDefaultValue fills the popup's ValueList, and the three sheet property
                    // columns are copied from it.
                    this.pceb_SheetProperty.GetDefaultValue(PopupType.SheetPropertyOutDefault);
                    drNew["SheetPropertyID"] = this.pceb_SheetProperty.ValueList["SheetPropertyID"];
                    drNew["SheetPropertyCode"] = this.pceb_SheetProperty.ValueList["SheetPropertyCode"];
                    drNew["SheetPropertyName"] = this.pceb_SheetProperty.ValueList["SheetPropertyName"];
                    ds.Tables[MainTableName].Rows.Add(drNew);
                    // The main table was empty, so the new header is bsMain's only row and is
                    // Current when AddNewDetail reads it.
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
        /// 生成新单号
        /// </summary>
        /// <returns></returns>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Only the placeholder ID -1 draws a new number. A header that already has a
                    // real ID keeps it, so calling this twice does not consume a second serial.
                    if (Convert.ToInt32(dr["SheetID"]) == -1)//确保单号没有重新被赋值
                    {
                        string[] SheetCode = CreateSheetCode();
                        dr["SheetID"] = SheetCode[0];
                        dr["SheetCode"] = SheetCode[1];

                        // Every line still marked -1 receives the new ID, so the lines stay under
                        // their header in the relation.
                        DataRow[] drDetails = ds.Tables[DetailTableName].Select("SheetID = -1");//不能直接用ds.Tables[DetailTableName]否则会丢失新增的行
                        for (int i = 0; i < drDetails.Length; i++)
                        {
                            drDetails[i]["SheetID"] = dr["SheetID"];//增加明细表中的单据ID
                        }
                       

                        // Logs event 0 for the new sheet, and then the base CreateNewSheet runs. A
                        // failure in any step returns false before the base runs.
                        this.AddEvent("25010", "其它出库单", dr["SheetID"].ToString(),
                      dr["SheetCode"].ToString(), 0, "");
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
        /// 保存之前检查仓库和移动类型,并合并重复的商品
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                // Before saving, refuses a header without storage or move type, then merges lines
                // of the same GCodeID within this sheet. The sheet's lines are copied to dsTemp
                // and duplicates are found there. Each duplicated code's quantities are summed
                // into its first line and the other lines are deleted. Then the sheet's rows in ds
                // are swapped for the merged copy.
                if (bsMain.Current != null)
                {
                    if (ds != null)
                    {
                        DataRowView dr = bsMain.Current as DataRowView;
                        if (dr["OutStoID"].ToString() == "-1" ||
                            dr["MoveTypeID"].ToString() == "-1")
                        {
                            MessageBox.Show("未选择仓库或仓库类型");
                            return false;
                        }
                        DataSet dsTemp = new DataSet();
                        // Merging an empty array adds no table, and the next check treats that as
                        // nothing to merge.
                        dsTemp.Merge(ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]));
                        if (dsTemp.Tables.Count == 0)
                            return true;
                        DataTable dtTemp = dsTemp.Tables[0];
                        DataView dv = dtTemp.DefaultView;
                        bool b = true;
                        // ToTable(true, "GCodeID") keeps distinct codes only, so rows minus dtrows
                        // is the number of surplus lines.
                        DataTable dt = dv.ToTable(b, new string[] { "GCodeID" });
                        int rows = dtTemp.Rows.Count;
                        int dtrows = dt.Rows.Count;
                        string errOrder = "";
                        string errGCodeID = "";
                        if (rows - dtrows != 0)
                        {
                            for (int i = 0; i < rows; i++)
                            {
                                string tmp = dtTemp.Compute("count(GCodeID)", "GCodeID=" + dtTemp.Rows[i]["GCodeID"]).ToString();
                                if (tmp != "1")
                                {
                                    errOrder += dtTemp.Rows[i]["ShowOrder"].ToString() + "、";
                                    // Wrapping both strings in commas keeps each code only once
                                    // and stops 17 from matching inside 117.
                                    if (!("," + errGCodeID).Contains("," + dtTemp.Rows[i]["GCodeID"] + ","))
                                    {
                                        errGCodeID += dtTemp.Rows[i]["GCodeID"].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show("序号为" + errOrder + "的商品重复,系统将自动合并！");
                            string[] errGCodeIDs = errGCodeID.Trim(',').Split(',');
                            for (int i = 0; i < errGCodeIDs.Length; i++)
                            {
                                // The sum is taken before any row of that code is deleted, so it
                                // covers all duplicates.
                                object quantity = dtTemp.Compute("sum(quantity)", "GCodeID=" + errGCodeIDs[i]);
                                DataRow[] drs = dtTemp.Select("GCodeID=" + errGCodeIDs[i]);
                                for (int j = 0; j < drs.Length; j++)
                                {
                                    if (j == 0)//第一行，更新其余行的数量相同
                                    {
                                        drs[j]["Quantity"] = quantity;
                                    }
                                    else
                                    {
                                        // Later duplicates also get the sum before Delete; only
                                        // the first row stays.
                                        drs[j]["Quantity"] = quantity;
                                        drs[j].Delete();
                                    }
                                }
                            }
                            // The current lines of this sheet are replaced by the merged copy;
                            // pending deletions and other sheets' lines stay.
                            foreach (DataRow drOld in ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]))
                                ds.Tables[DetailTableName].Rows.Remove(drOld);
                            ds.Merge(dsTemp);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CheckData();
        }
        /// <summary>
        /// 取单据编号
        /// </summary>
        /// <returns>返回一个字符串数组，[0]为单据ID；[1]为单据单号</returns>
        private string[] CreateSheetCode()
        {
            // GetSerialNumber's reply is split at commas. Callers read [0] as the SheetID and [1]
            // as the sheet code, so the reply must have both parts.
            String SheetCode;
            SheetCode = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();
            string[] str = SheetCode.ToString().Split(',');
            return str;
        }

        public override void Clear()
        {
            // Empties ds entirely. Only an active sheet for which DataSetChange returns 2 keeps
            // its data; posted or cancelled sheets are always cleared.
            if (this.bsMain.Current != null) //如果全过滤了也不让清
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    if (this.DataSetChange() == 2)
                    {
                        //如果没保存取消清屏动作
                        return;
                    }
                }
            }

            this.ds.Clear();
        }

        public override void Refresh()
        {
            if (this.ds != null)
            {
                // Unless Save(true) fails, ds is emptied and a blank sheet is created. Here
                // NewSheet runs without the 25010999 check that InitData applies.
                if (Save(true) == Save_Result.SavedFailed) return;
                this.ds.Clear();
                NewSheet();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            try
            {
                // Public save: it logs event 1 and saves only for an active header. On posted or
                // cancelled headers it saves nothing yet returns true, and it returns false only
                // on an exception.
                if (bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        this.AddEvent("25010", "其它出库单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 1, "");//操作日志
                        this.Save(false);
                    }
                }
            }
            catch { return false; }
            return true;
        }

        private void SaveDateDetail(System.Data.DataTable dt)
        {
            try
            {
                // Size view callback: SetTable applies the size matrix rows to the lines, then
                // Save(false) writes them. Errors are swallowed.
                this.SetTable(dt);
                Save(false);
            }
            catch { }
        }

        /// <summary>
        /// 过账
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Posting: after confirmation and CheckOK, pending edits are saved first, event 2
                // is logged, and status 4 is written with the current user as auditor before a
                // second save. Result 0 re-reads the header, so the stored values replace the
                // local ones. Result 2 rejects the unsaved main-table edits, which restores the
                // status and auditor.
                DialogResult dr = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            // Saved while the status is still 0, so line edits are written before
                            // the status change.
                            Save(false);
                            this.AddEvent("25010", "其它出库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 2, "");
                            drv["StatusID"] = 4;//确认过帐+2
                            drv["AuditorID"] = User.UserID;
                            drv["AuditorName"] = User.UserName;
                            int flag = Save(false);
                            if (flag == 0)
                            {
                                ReadHeader_Refurbish(drv["SheetID"].ToString());
                            }
                            else if (flag == 2)
                                ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查单据
        /// </summary>
        /// <returns></returns>
        private bool CheckOK()
        {
            // Posting preconditions are checked in order, and only the first failure is shown:
            // storage, move type, at least one line in bsDetail, every line with goods and a
            // positive quantity, and, for a 3PL storage with option 1007 set to "y", logistics
            // state 5 or 6.
            DataRowView dr = (DataRowView)bsMain.Current;
            if (Convert.ToInt32(dr["OutStoID"].ToString()) == -1)
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }
            else if (Convert.ToInt32(dr["MoveTypeID"].ToString()) == -1)
            {
                MessageBox.Show("未选择移动类型");
                return false;
            }
            else if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            else
            {
                // Matches this sheet's lines that still have GCodeID -1 (blank lines from
                // AddNewDetail) or a quantity of zero or less. Only the first match's ShowOrder is
                // reported.
                string s = "SheetID = '" + dr["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0)";//不存在此款号或数量小于等于零
                DataRow[] dt = ds.Tables[DetailTableName].Select(s);
                if (dt.Length > 0)
                {
                    MessageBox.Show("序号为[" + dt[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n" +
                        "商品（必选）\r\n" +
                        "数量（大于零）");
                    return false;
                }


                // Only the exact text "True" counts. A failed lookup returns "-1", which skips the
                // 3PL rule.
                if(GetStoBy3PL(dr["OutStoID"].ToString())=="True")//发出仓为3PL仓时
                {
                    string openSTOcontrol = ClientUtility.SysOptionManage.GetStringOption("1007");
                    if (openSTOcontrol.Trim().ToLower() == "y")//仓库系统打开
                    {
                        if (dr["LogisticsStatusID"].ToString() != "6" &&//有差异收发货状态
                         dr["LogisticsStatusID"].ToString() != "5")//无差异收发货状态
                        {
                            MessageBox.Show("3PL状态必须为 有/无差异收发货");
                            return false;
                        }
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// 根据仓库编号，获得是否打开物流
        /// </summary>
        /// <param name="stoID">仓库编号</param>
        string GetStoBy3PL(string stoID)
        {
            string wc = "";
            try
            {
                 // Convert.ToInt64 throws on a non-numeric ID, and that error, like a failed
                 // query, ends in the "-1" result.
                 wc= da.GetFieldValue( User.HostName, "select Is3PL from FOT_Storage where StoID="+Convert.ToInt64(stoID)).ToString();
            }
            catch
            {
                wc = "-1";
            }
            return wc;
        }
        /// <summary>
        /// 接口导出3PL出库单
        /// 并将物流状态修改为 通知物流收/发货
        /// </summary>
        private void btn_3PL_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Valid only for an active sheet in logistics state 0 or 4. It sets state 1 and
                // saves, passes the header to XML3PL.Add3PLXMLSheet_OutIn_DataSet, re-reads the
                // header and refreshes the controls. The result goes into a local named ds that
                // hides the field only inside this block; the later calls still use the field.
                ClosePopup();
                DataRowView dr = bsMain.Current as DataRowView;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0 && 
                    (dr["LogisticsStatusID"].ToString() == "0"||
                    dr["LogisticsStatusID"].ToString() == "4"))
                {
                    dr["LogisticsStatusID"] = 1;
                    // Save() logs event 1 and saves only while the status is 0, which the
                    // condition above guarantees.
                    Save();
                    DataSet ds = XML3PL.Add3PLXMLSheet_OutIn_DataSet(da, dr, dr["OutStoID"].ToString(), "BMT_OtherOutSheet_3PL");
                    ReadHeader_Refurbish(dr["SheetID"].ToString());
                    SetControl();
                }
            }
        }

        #region 搜索表头
        /// <summary>
        /// 搜索查询
        /// 刷新主表
        /// </summary>
        public override void Search()
        {
            // Search only re-reads the current header; the lines are not reloaded.
            if (bsMain.Current != null)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(dr["SheetID"].ToString());
            }
        }

        #endregion



        private void btn_Init3PL_Click(object sender, EventArgs e)
        {
            // Resets the logistics state to 0 on an active sheet. The header is re-read first and
            // dr is fetched again, because the re-read replaces the rows bsMain was showing.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr = bsMain.Current as DataRowView;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    ReadHeader_Refurbish(dr["SheetID"].ToString());
                    // The row view taken before the re-read belongs to the cleared table, so
                    // writing to it would not reach the reloaded header.
                    dr = bsMain.Current as DataRowView;
                    dr["LogisticsStatusID"] = 0;
                    Save();
                    SetControl();
                }
            }
        }

        private void btn_3PLOK_Click(object sender, EventArgs e)
        {
            // Sets logistics state 6 on an active sheet and saves. SetControl is not called here.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr = bsMain.Current as DataRowView;

                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    dr["LogisticsStatusID"] = 6;
                    Save();
                }
            }
        }
        /// <summary>
        /// 单据撤消过账
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Undoing a post works only from status 1. It logs event 3, writes status 5 with
                // the current user as auditor, then re-reads on result 0 or rejects on result 2,
                // as btn_OK_Click does. No save comes before the change.
                DialogResult dr = MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                    {
                        this.AddEvent("25010", "其它出库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 3, "");
                        drv["StatusID"] = 5;//撤销过帐+2
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;
                        int flag = Save(false);
                        if (flag == 0)
                        {
                            ReadHeader_Refurbish(drv["SheetID"].ToString());
                        }
                        else if (flag == 2)
                        { ds.Tables[MainTableName].RejectChanges(); }
                    }
                }
            }
        }

        /// <summary>
        /// 单据取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Same sequence as posting, with status 2 and event 4, but without CheckOK, so
                // incomplete sheets can be cancelled.
                DialogResult dr = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        Save(false);
                        this.AddEvent("25010", "其它出库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 4, "");
                        drv["StatusID"] = 2;//取消+2
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;
                        int flag = Save(false);
                        if (flag == 2)
                        { ds.Tables[MainTableName].RejectChanges(); }
                        else if (flag == 0)
                        {
                            ReadHeader_Refurbish(drv["SheetID"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 撤消取消
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Moves status 2 back to 0 and logs event 5. On result 0 the header is not
                // re-read, so the local row keeps the values written here.
                DialogResult dr = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        Save(false);
                        this.AddEvent("25010", "其它出库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 5, "");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;
                        int flag = Save(false);
                        // Only result 2 rejects the main-table edits; any other result keeps them.
                        if (flag == 2)
                            ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        #region 传送数据
        /// <summary>
        /// 从存货主数据传送
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Opens a multi-select goods search only for an active sheet. The chosen items
                // arrive in SetSendFromGoodsTable.
                DataRowView dr = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage search = new P001.M030.SearchManage();
                    search.PopupTypeStyle = P001.M030.PopupFormType.MultiSelect;
                    search.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromGoodsTable);
                    search.ShowSearchForm(null);
                }
            }
        }

        private void SetSendFromGoodsTable(System.Data.DataTable dt)
        {
            // Adds one line per chosen goods code that the sheet does not have yet, with quantity
            // 0 and net price 0. Codes already present are skipped, not summed. Blank GCodeID -1
            // lines are deleted first, and the grid is detached while rows are added.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                DataRowView drv = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeID = dt.Rows[i]["GCodeID"].ToString();
                    // The duplicate check is per sheet and compares GCodeID as quoted text.
                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + gcodeID + "'");
                    if (dr.Length == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["OutPrice"] = 0;
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // The search result names the size GSName, which goes into SizeName.
                        drNew["SizeName"] = dt.Rows[i]["GSName"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];
                        drNew["Price"] = dt.Rows[i]["Price"];
                        drNew["Quantity"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// 从仓库传送
        /// </summary>
        private void btn_SendFromSto_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage search = new P001.M030.SearchManage();
                    search.PopupTypeStyle = P001.M030.PopupFormType.MultiSelectWithStore;
                    search.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromStorageTable);
                    search.ShowSearchForm(null);
                }
            }
        }

        private void SetSendFromStorageTable(System.Data.DataTable dt)
        {
            // Same as SetSendFromGoodsTable, but the search includes stock for a storage, and each
            // new line's Quantity is the returned UseQuantity instead of 0.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                DataRowView drv = (DataRowView)bsMain.Current;
                gc_Detail.DataSource = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string gcodeID = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + gcodeID + "'");
                    if (dr.Length == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["OutPrice"] = 0;
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["SizeName"] = dt.Rows[i]["GSName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];
                        drNew["Price"] = dt.Rows[i]["Price"];
                        // Quantity comes straight from the search's usable quantity, so a line can
                        // start with any value the search returned, including 0.
                        drNew["Quantity"] = dt.Rows[i]["UseQuantity"];
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// 单据明细传送
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                // Builds a map from ENName to CHName using the report template rows with ID 25010.
                // It then opens the import window with this user's ImportTable rows for sheet type
                // 25010 at this location, and the window's importEvent delivers the file rows.
                ClosePopup();
                MyHashTable ht = new MyHashTable();
                DataRow[] drs = User.DSReportTemplate.Tables[1].Select("ID='25010'");
                for (int i = 0; i < drs.Length; i++)
                {
                    ht.Add(drs[i]["ENName"].ToString(), drs[i]["CHName"]);
                }
                // The window is used only if CreateInstance returned an instance.
                frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001",
                    new object[] { ht, da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25010 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0] });
                if (frm != null)
                {
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
        }

        private void importEvent(System.Data.DataTable dt)
        {
            // Stages the imported rows in dsImport for the current sheet, numbering them after the
            // sheet's highest DetailID and ShowOrder. After SaveDataByImport it runs
            // BMT_OtherOutDetail_Import, whose first two result tables replace ds as header and
            // lines. If the procedure fails, this user's staged rows for type 25010 are deleted.
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // Position-change loading is paused so that clearing and refilling ds does not
                    // start detail reads halfway through.
                    bsMain.PositionChanged -= this.bsMain_PositionChanged;
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string sheetID = drv["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // Minus one because the loop increments before use. Example: existing
                    // DetailIDs 1 to 4 give 5 - 1 = 4, so the imported rows get 5, 6, and so on.
                    int detailID = GetMaxID("DetailID", sheetID) - 1;
                    int showOrder = GetMaxID("ShowOrder", sheetID) - 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        detailID++;
                        showOrder++;
                        DataRow drd = dsImport.Tables[ImportDetailTableName].NewRow();
                        drd["SheetTypeID"] = 25010;
                        drd["SheetID"] = sheetID;
                        drd["DetailID"] = detailID;
                        // The goods code is rebuilt as GoodsCode-SizeName; for example, A100 and M
                        // give A100-M.
                        drd["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        // Missing columns get defaults: discount 100, quantity 0, price 0. Empty
                        // discount and quantity cells get the same defaults, but an empty OutPrice
                        // cell stays as empty text.
                        if (dt.Columns.Contains("Discount"))
                            drd["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        else
                            drd["Discount"] = 100;
                        if (dt.Columns.Contains("Quantity"))
                            drd["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        else
                            drd["Quantity"] = 0;
                        if (dt.Columns.Contains("OutPrice"))
                            drd["Price"] = dr["OutPrice"].ToString();
                        else
                            drd["Price"] = 0;
                        drd["LocID"] = User.LocationID;
                        drd["UserID"] = User.UserID;
                        drd["ShowOrder"] = showOrder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(drd);
                        rows++;
                    }

                    if (SaveDataByImport())
                    {
                        try
                        {
                            DataSet dsTemp = da.ExecuteSPByOutput(User.HostName, "[BMT_OtherOutDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                        User.DDate, User.DDate,
                        User.UserID, User.LocationID);

                            MessageBox.Show("导入成功");
                            dsTemp.Tables[0].TableName = this.MainTableName;
                            dsTemp.Tables[1].TableName = this.DetailTableName;
                            // ds is emptied and refilled from the procedure result, so unsaved
                            // edits of other sheets in ds are dropped.
                            this.ds.Clear();
                            this.ds.Merge(dsTemp);
                            frm.Close();
                        }
                        catch (Exception er)
                        {
                            this.da.ExecuteSQL(User.HostName,
                                "delete from " + ImportDetailTableName + " where SheetTypeID=25010 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                            MessageBox.Show(er.Message);
                        }
                    }
                }
            }
            catch
            {
                // rows counts the rows staged before the error, and the message shows at least 1.
                // RollBack rejects all pending detail changes in ds.
                RollBack(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                // Removed and then added, so the handler ends up attached exactly once whether or
                // not the earlier removal ran.
                this.bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        private void RollBack(int rows)
        {
            // Rejects pending changes of every sheet's lines, not only the imported ones.
            this.ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 重置条目序号
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            //在第一条单据的明细条目
            if (bsMain.Current != null)
            {
                // For an active sheet with lines, opens the renumbering dialog over bsDetail. It
                // passes a map of GoodsCode and SizeName to their captions, and ShowOrder as the
                // field name.
                ClosePopup();
                DataRowView dr = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");
                    P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    frm.ShowDialog();
                }


            }

        }

        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, then deletes this sheet's lines whose Quantity or
            // UseQuantity is 0, on active sheets only. A null UseQuantity does not match, because
            // null comparisons in a Select filter are false.
            if (MessageBox.Show("您确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                if (bsMain.Current != null)
                {
                    ClosePopup();

                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        gc_Detail.DataSource = null;
                        // Lines with a non-zero quantity but zero usable quantity are deleted as
                        // well.
                        DataRow[] drr = ds.Tables[DetailTableName].Select("SheetID ='" + dr["SheetID"].ToString() + "' and (Quantity = 0 or UseQuantity = 0)");
                        for (int i = 0; i < drr.Length; i++)
                        {
                            drr[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;
                    }
                }
            }
        }
        #endregion
        #region 查看
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            // Opens the event viewer with the sheet type, its name, the numeric SheetID and the
            // code. Convert.ToInt32 throws on a non-numeric SheetID.
            if (bsMain.Current != null)
            {
                ClosePopup();

                DataRowView dr = (DataRowView)bsMain.Current;
                object[] o = new object[] { "25010", "其它出库单", Convert.ToInt32(dr["SheetID"].ToString()), dr["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", o);
                if (frm != null)
                {
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            // Only closes the function popup.
            ClosePopup();
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Deletes every line of an active sheet and saves at once, so the clearing is stored
            // without a separate save; the header stays.
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        gc_Detail.DataSource = null;
                        DataRow[] drr = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drr.Length; i++)
                        {
                            //删除所有行
                            drr[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;

                        // Save(false) also writes any pending header edits together with the
                        // deleted lines.
                        Save(false);
                    }
                }
            }
            ClosePopup();
        }
        #endregion


        private void ClosePopup()
        {
            // Closes the function popup through its owning edit; pop_Send is not touched.
            if (pop_Func.OwnerEdit != null)
                pop_Func.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// 删除空款号商品
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                // Deletes lines with GCodeID -1 from every sheet in ds, not just the current one.
                // Errors are ignored.
                DataRow dr;
                DataRow[] drrs = this.ds.Tables[DetailTableName].Select("GCodeID=-1");
                for (int i = 0; i < drrs.Length; i++)
                {
                    dr = drrs[i];
                    dr.Delete();
                }
            }
            catch { }
        }

        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                // Opens the size matrix over the current sheet's lines with store stock.
                // FieldsList maps GCodeID and Quantity; SetTable receives changed rows, and
                // SaveDateDetail receives rows to save.
                P001.M040.SizeViewManage SizeView = new P001.M040.SizeViewManage();
                SizeView.PopupTypeStyle = P001.M040.PopupFormType.WithStore;
                SizeView.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
                SizeView.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                SizeView.FieldsList.Add("GCodeID", "GCodeID");
                SizeView.FieldsList.Add("Quantity", "Quantity");

                Hashtable htHeader = GetHeader();
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'"); //获取当前表中的数据
                SizeView.ShowSizeViewForm(htHeader, dr);
            }
        }

        private Hashtable GetHeader()
        {
            // Header values shown by the size view. With no header the table stays empty.
            Hashtable htHeader = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;

                htHeader.Add("SheetText", "其它出库单");
                htHeader.Add("SheetID", dr["SheetID"]);
                htHeader.Add("SheetCode", dr["SheetCode"]);
                htHeader.Add("SheetDate", dr["SheetDate"]);
                htHeader.Add("Status", dr["StatusID"]);
                htHeader.Add("MakerName", dr["MakerName"]);
                htHeader.Add("AuditorName", dr["AuditorName"]);
                htHeader.Add("StoID", dr["OutStoID"]);
                htHeader.Add("StoName", dr["OutStoName"]);
            }
            return htHeader;
        }
        void SetTable(System.Data.DataTable dt)
        {
            // Applies size view rows. A new goods code becomes a line with cost and net price from
            // BalPrice and usable quantity from UQuantity. An existing code only gets the new
            // Quantity. Blank lines are deleted first.
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                // DetailGridColumnChanged is detached, so writing GCodeCode does not repeat the
                // stock lookups; the size view rows already carry those values.
                this.ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(DetailGridColumnChanged);
                DataRowView drv = (DataRowView)bsMain.Current;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]
                                              + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (dr.Length == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();

                        drNew["SheetID"] = drv["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        // Here the size comes from GSizeCode, whereas the search handlers use
                        // GSName.
                        drNew["SizeName"] = dt.Rows[i]["GSizeCode"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];
                        drNew["Price"] = dt.Rows[i]["Price"];
                        drNew["CostPrice"] = dt.Rows[i]["BalPrice"];
                        drNew["OutPrice"] = dt.Rows[i]["BalPrice"];
                        drNew["UseQuantity"] = dt.Rows[i]["UQuantity"];
                        drNew["Quantity"] = dt.Rows[i]["Quantity"];
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                    else
                    {
                        // Only the first matching line is updated, and its quantity is replaced,
                        // not added to.
                        dr[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = bsDetail;
                this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailGridColumnChanged);
            }
        }

        private void btn_Discount_Click(object sender, EventArgs e)
        {
            // For an active sheet, opens the discount dialog over the whole detail table and
            // passes the current SheetID.
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView dr = (DataRowView)bsMain.Current;

                if (dr != null)
                {
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        P001.M120.F001 frm = new P001.M120.F001();
                        frm.dt = ds.Tables[DetailTableName];
                        frm.GroupText = "修改折扣";
                        frm.sheetID = dr["SheetID"].ToString();
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void btn_Batch_Click(object sender, EventArgs e)
        {
            // Saves first, then opens the batch window with this user's staged header rows for
            // type 25010. BatchImportEvent handles the rows the window delivers.
            Save(true);
            frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001",
                new object[] { da.DataSetLoad(User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=25010 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0] });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "25010";
                frmBatch.FileName = "OtherOut.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = User.ParentForm;
                frmBatch.Show();
            }
        }
        private void BatchImportEvent(System.Data.DataTable dt)
        {
            // Imports many sheets from one file, one per distinct 发出仓 storage code. All seven
            // named columns are required. Each storage gets one staged header with a fresh ID and
            // code, and each file row is staged under its storage's header. After SaveDataByImport
            // it runs BMT_OtherOutDetail_BatchImport and replaces ds with the result. On a
            // procedure error, this user's staged rows in both import tables are deleted.
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    if (dt.Columns.Contains("出库类型") &&
                       dt.Columns.Contains("发出仓") &&
                       dt.Columns.Contains("备注") &&
                       dt.Columns.Contains("款号") &&
                       dt.Columns.Contains("尺码") &&
                       dt.Columns.Contains("数量") &&
                       dt.Columns.Contains("净价格"))
                    {
                        bsMain.PositionChanged -= this.bsMain_PositionChanged;
                        gc_Detail.DataSource = null;
                        foreach (DataRow dr in dt.Rows)//生成表头导入记录
                        {
                            // Storage codes already staged in dsImport are reused, so a storage
                            // that appears on many rows gets one sheet. Its move type and remark
                            // come from the first such row.
                            if (dsImport.Tables[ImportMainTableName].Select("StoCode='" + dr["发出仓"].ToString() + "'").Length == 0)
                            {
                                // A serial number is drawn for each new storage before anything is
                                // saved, so a later failure still uses up those numbers.
                                string[] tmp = CreateSheetCode();
                                int sheetID = Convert.ToInt32(tmp[0]);
                                Int64 sheetCode = Convert.ToInt64(tmp[1]);
                                DataRow drm = dsImport.Tables[ImportMainTableName].NewRow();
                                drm["SheetID"] = sheetID;
                                drm["SheetCode"] = sheetCode;
                                drm["SheetTypeID"] = "25010";
                                drm["StoCode"] = dr["发出仓"].ToString();
                                drm["Remark"] = dr["备注"].ToString();
                                drm["MonthCode"] = "";
                                drm["SAPCode"] = "";
                                drm["MoveTypeCode"] = dr["出库类型"].ToString();
                                drm["LocID"] = User.LocationID;
                                drm["UserID"] = User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(drm);
                            }
                        }
                        DataTable tmp1 = dsImport.Tables[ImportMainTableName];
                        int poffsetid = 0, poffsetorder = 0;
                        foreach (DataRow dr in tmp1.Rows)//生成表身导入记录
                        {
                            DataRow[] tmp2 = dt.Select("发出仓='" + dr["StoCode"].ToString() + "'");
                            foreach (DataRow dr1 in tmp2)
                            {
                                // Numbering restarts for every sheet. Example: storage S1 with 3
                                // rows and S2 with 2 rows give DetailIDs 1, 2, 3 under S1's sheet
                                // and 1, 2 under S2's.
                                poffsetid++; poffsetorder++;
                                DataRow drd = dsImport.Tables[ImportDetailTableName].NewRow();
                                drd["SheetTypeID"] = 25010;
                                drd["SheetID"] = dr["SheetID"];
                                drd["DetailID"] = poffsetid;
                                drd["GCodeCode"] = dr1["款号"].ToString() + "-" + dr1["尺码"].ToString();
                                drd["Discount"] = 100;
                                drd["Price"] = dr1["净价格"].ToString();
                                drd["Quantity"] = dr1["数量"].ToString();
                                drd["ShowOrder"] = poffsetorder;
                                drd["LocID"] = User.LocationID;
                                drd["UserID"] = User.UserID;

                                dsImport.Tables[ImportDetailTableName].Rows.Add(drd);
                            }
                            // Reset after each header so the next sheet starts again at 1.
                            poffsetid = poffsetorder = 0;
                        }

                        if (SaveDataByImport())
                        {
                            try
                            {
                                DataSet dsTemp = da.ExecuteSPByOutput(User.HostName, "[BMT_OtherOutDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID",
                            User.DDate, User.DDate,
                            User.UserID, User.LocationID);

                                MessageBox.Show("导入成功");
                                dsTemp.Tables[0].TableName = this.MainTableName;
                                dsTemp.Tables[1].TableName = this.DetailTableName;
                                this.ds.Clear();
                                this.ds.Merge(dsTemp);
                                frmBatch.Close();
                            }
                            catch (Exception er)
                            {

                                this.da.ExecuteSQL(User.HostName,
                                    "delete from " + ImportDetailTableName + " where SheetTypeID=25010 and LocID=" + User.LocationID + " and UserID=" + User.UserID +
                                    " delete from " + ImportMainTableName + " where SheetTypeID=25010 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                                MessageBox.Show(er.Message);
                            }
                        }
                    }
                    else
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                }

            }
            catch
            {
                // BatchRollBacks empties ds completely and reports the row number it is given.
                BatchRollBacks(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                this.bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        private void BatchRollBacks(int rows)
        {
            this.ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // Resets the grid's saved layout through the base ClearStyle.
            ClearStyle();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid under the sheet type 25010 through the base
            // ExportDetailToExcel.
            ExportDetailToExcel(gv_Detail, "25010");
        }

        /// <summary>
        /// 刷新可用量
        /// </summary>
        private void btnRefUseQuantity_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the stored procedure GetUseQuantity, given a SELECT of this sheet's stored
                // GCodeIDs and the header's OutStoID, for balances. It copies BalQuantity into
                // UseQuantity of the matching lines. Errors are swallowed.
                if (bsMain.Current != null)
                {
                    DataRowView drm = bsMain.Current as DataRowView;

                    // The query reads stored lines by SheetID, so lines that are not saved yet get
                    // no balance. Both IDs go through Convert.ToInt64.
                    string strSQL = "select GCodeID,'" + Convert.ToInt64(drm["OutStoID"]) + "' StoID FROM BMT_OtherOutDetail where SheetID=" +
                        Convert.ToInt64(drm["SheetID"]);

                    ArrayList paramname = new ArrayList();
                    paramname.Add("@SqlStrParam");

                    ArrayList paramvalue = new ArrayList();
                    paramvalue.Add(strSQL);

                    DataTable dtRef = da.LoadSP(User.HostName, "", "GetUseQuantity", paramname, paramvalue);

                    if (dtRef != null)
                    {
                        if (dtRef.Rows.Count != 0)
                        {
                            // Row states are remembered so that the refresh does not leave the
                            // sheet looking edited. Setting UseQuantity raises RowChanged, and
                            // SumToParent can then write to the header.
                            bool mainUnchanged = drm.Row.RowState == DataRowState.Unchanged;
                            DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drm["SheetID"]);

                            for (int i = 0; i < drs.Length; i++)
                            {
                                DataRow dr = drs[i];
                                // Only the first balance row per GCodeID is used. Lines with no
                                // balance row keep their old UseQuantity.
                                DataRow[] drUse = dtRef.Select("GCodeID=" + dr["GCodeID"]);

                                if (drUse.Length != 0)
                                {
                                    bool unchanged = dr.RowState == DataRowState.Unchanged;
                                    dr["UseQuantity"] = drUse[0]["BalQuantity"];
                                    if (unchanged) dr.AcceptChanges();
                                }
                            }

                            if (mainUnchanged) drm.Row.AcceptChanges();

                        }
                    }
                }
            }
            catch { }
        }

                

    }
}
