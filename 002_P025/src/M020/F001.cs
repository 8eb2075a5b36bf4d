/*
 * Edits one "other inbound" stock sheet at a time: a header row in BMT_OtherInSheet and its lines
 * in BMT_OtherInDetail, both held in the typed dataset ds and shown through bsMain and a bsDetail
 * chained to it by the relation, so the grid lists only the current sheet's lines. Headers are
 * read with joined SQL and lines through the [Search_25020] procedure, loaded when the header
 * position moves; a new sheet carries SheetID -1 until CreateNewSheet puts in a server serial
 * number and re-keys its lines. Editing a line's goods code looks up stock balance and warehouse
 * price, and detail changes roll Quantity and Amount up to the header while the sheet is active.
 * StatusID and LogisticsStatusID decide which fields and buttons are open, and SetControl
 * recomputes this after state changes; posting, cancelling and their undos each log an event,
 * change the status and save. Lines can also come from a goods search, a size view and two Excel
 * imports staged through server import tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using DevReport;
using HX.PublicModule;
using P001.M010;
using P001.M030;
using P001.M050;
using P001.M040;
using P001.M080;

namespace P025.M020 {
    /// <summary>
    /// The form builds on FormBase: ds, da, dsImport, Save, DataSetChange, AddEvent, SumToParent
    /// and the table-name properties are not declared here and come from that base.
    /// </summary>
    public class F001 : FormBase {
        #region 窗体变量
        /// <summary>
        /// Designer-created controls. InitializeComponent builds and places them, and InitData
        /// binds the header editors to bsMain and the grid to bsDetail.
        /// </summary>
        private GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private LabelControl labelControl1;
        private ButtonEdit txt_SheetCode;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl6;
        private ImageComboBoxEdit icbe_Status;
        private DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private PopupContainerEditBase pceb_MoveTypeID;
        private LabelControl labelControl8;
        private LabelControl labelControl5;
        private PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn ColPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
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
        private ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.SimpleButton btn_3PLOK;
        private DevExpress.XtraEditors.SimpleButton btn_Init3PL;
        private DevExpress.XtraEditors.SimpleButton btn_3PL;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private TextEdit txt_Storage;
        private TextEdit txt_MoveTypeID;
        private SimpleButton btn_Batch;
        private SimpleButton btn_SendFromCase;
        private SimpleButton btn_ClearStyle;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private TextEdit txtConfirmRemark;
        private LabelControl labelControl12;
        private LabelControl labelControl7;
        private TextEdit txtSheetPropertyName;
        private PopupContainerEditBase pceb_SheetProperty;
        private RepositoryItemTextEditDecimal rite_CostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmount;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Filled from the logged-in user's storage ID and name in InitData.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstoname = "";
        /// <summary>
        /// Re-entry guard for F001_ColumnChanged. That handler writes GCodeCode and other columns
        /// of the same row, which raises ColumnChanged again, and while the guard is set those
        /// nested calls skip the lookups.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// bsMain walks the header rows of ds. bsDetail is chained to it in InitData, so moving
        /// bsMain changes which lines the grid shows.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// The print dialog is kept in a field so PrintEvent can read the user's choice and close
        /// it.
        /// </summary>
        private MessageBoxForm msgForm = null;
        private SimpleButton btnDocPrint;
        private SimpleButton btnPrintView;

        //单据创建
        public F001() {
            // Every constructor runs these two calls first; InitData binds the data and, for users
            // with permission 25020999, already adds a blank sheet.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opens on rows supplied by another form. The form's own dataset, which InitData may
        /// already have filled with a blank sheet, is cleared before the caller's rows are merged
        /// in, and the caller's position is then copied so the same sheet is current.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs) {
            InitializeComponent();
            InitData();

            // The parameter ds has the same name as the form's dataset; this.ds is the form's own,
            // and the parameter is only read.
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
            // Merged header rows may arrive without lines; ReadDetail loads them unless some are
            // already present.
            ReadDetail();
            // The status handler is called directly so that SetControl sets editability for the
            // sheet now shown.
            icbe_Status_EditValueChanged(null, null);
        }

        //单据查看
        public F001(string SheetID) {
            InitializeComponent();
            InitData();
            // Loads a single sheet by its ID, header first and then its lines.
            ReadHeader(SheetID);
        }

        //主表数据
        private void ReadHeader(string SheetID) {
            // Empties every table in ds first, so only this sheet remains afterwards.
            ds.Clear();
            // The left joins add display columns for warehouse code and name, move type, maker,
            // auditor and sheet property, which the bound editors and popups read. Because the
            // joins are left joins, a header whose reference is -1 or missing is still returned,
            // with those columns null.
            string sql = "Select BMT_OtherInSheet.*,FOT_Storage.StoCode InStoCode, FOT_Storage.StoName AS InStoName,BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code MoveTypeCode, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName from BMT_OtherInSheet  " +
                        "left join FOT_User AS Maker on BMT_OtherInSheet.MakerID = Maker.UserID  " +
                        "left join FOT_User AS Auditor on BMT_OtherInSheet.AuditorID = Auditor.UserID  " +
                        "left join FOT_Storage on FOT_Storage.StoID=BMT_OtherInSheet.InStoID " +
                        "left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherInSheet.MoveTypeID " +
                        "left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherInSheet.SheetPropertyID " +
                        "where SheetID = '" + SqlText(SheetID) + "'";
            // MainTableName is passed as the table name, so the result merges into ds's header
            // table.
            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, sql));
            ReadDetail(SheetID);
        }

        //刷新头表
        private void ReadHeader_Refurbish(string SheetID) {
            try {
                // -1 is the placeholder ID of an unsaved sheet, which has no database row to
                // reload.
                if (SheetID == "-1") return;
                // Unlike ReadHeader, this method does not call ReadDetail, although ds.Clear also
                // empties the detail table.
                ds.Clear();
                string sql = "Select BMT_OtherInSheet.*,FOT_Storage.StoCode InStoCode, FOT_Storage.StoName AS InStoName,BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code MoveTypeCode, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName from BMT_OtherInSheet  " +
                            "left join FOT_User AS Maker on BMT_OtherInSheet.MakerID = Maker.UserID  " +
                            "left join FOT_User AS Auditor on BMT_OtherInSheet.AuditorID = Auditor.UserID  " +
                            "left join FOT_Storage on FOT_Storage.StoID=BMT_OtherInSheet.InStoID " +
                            "left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherInSheet.MoveTypeID " +
                            "left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherInSheet.SheetPropertyID " +
                            "where SheetID = '" + SqlText(SheetID) + "'";
                // Any failure is caught below and ignored, leaving ds as far as the call got.
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, sql));
            }
            catch { }
        }

        /// <summary>
        /// Loads lines on demand after a position change. It fetches only for a saved header
        /// (RowState not Added) that has no lines in ds yet, so returning to a sheet keeps its
        /// unsaved line edits.
        /// </summary>
        private void ReadDetail() {
            if (bsMain.Current != null) {
                DataRowView drvM = (DataRowView)bsMain.Current;
                if (drvM.Row.RowState == DataRowState.Added) return;
                // The filter compares SheetID against a quoted text value, which the DataTable
                // expression converts to the column type.
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drvM["SheetID"].ToString() + "'");
                if (drs.Length == 0) {
                    ReadDetail(drvM["SheetID"].ToString());
                }
            }
        }

        //明细数据
        private void ReadDetail(string SheetID) {
            try {
                ArrayList paraName = new ArrayList();
                paraName.Add("@SheetID");
                ArrayList paraValue = new ArrayList();
                paraValue.Add(SheetID);
                // The grid is detached while the procedure fills ds, and the finally block
                // reattaches it even when loading throws.
                gc_Detail.DataSource = null;
                // [Search_25020] gets @SheetID, and its result is written into this.ds.
                DataManage.DataExport(this.ds, "[Search_25020]", paraName, paraValue);
                // Loaded rows are accepted so they do not count as pending changes and are not
                // sent back on the next save; pending edits of other sheets stay.
                foreach (DataRow row in this.ds.Tables[DetailTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
                foreach (DataRow row in this.ds.Tables[MainTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
            }
            catch {
            }
            finally {
                gc_Detail.DataSource = bsDetail;
            }
        }

        //窗体初始化
        public override void InitData() {
            // Registers the names the base form works with: its three tables, the header and
            // detail table names, and the binding sources and grid views it handles generically.
            SheetName = "25020、其它入库单";
            this.Name = "F001";
            this.FormCheckOut = true;
            Tables = new string[] { "BMT_OtherInSheet", "BMT_OtherInDetail", "BP_SheetEvent" };
            MainTableName = "BMT_OtherInSheet";
            DetailTableName = "BMT_OtherInDetail";
            BindingSourceObjs = new object[] { bsMain, bsDetail };
            GridViewObjs = new object[] { gv_Detail };

            // Convert.ToInt32 throws on a StorageID that is not numeric, which would stop InitData
            // here.
            defaultstoid = Convert.ToInt32(User.StorageID);
            defaultstoname = User.StorageName;

            // da is the remoting data-access object that every query below uses; ds starts as a
            // fresh typed dataset.
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            ds.Tables[MainTableName].ColumnChanged += GridColumnChanged;
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // bsDetail takes bsMain as its source and the relation name as its member, so it lists
            // only the current header's child rows.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BMT_OtherInSheet_BMT_OtherInDetail";
            gc_Detail.DataSource = bsDetail;

            // The header editors bind with formatting enabled. The name columns they show
            // (InStoName, MoveTypeName, MakerName, AuditorName, SheetPropertyName) are filled by
            // ReadHeader's joins or by the popups.
            txt_Storage.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "InStoName", true));
            txt_MoveTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsMain, "MoveTypeName", true));
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "AuditorName", true));
            txt_Description.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Description", true));
            txt_MakerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "SheetCode", true));
            icbe_LogisticsStatusID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "LogisticsStatusID", true));
            txtConfirmRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "ConfirmRemark", true));
            txtSheetPropertyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "SheetPropertyName", true));

            // Each popup writes the chosen record into the current header row. Every Fields pair
            // names a row column first and a source column second; picking a warehouse sets
            // InStoID from StoID, InStoName from StoName and InStoCode from StoCode.
            pceb_Storage.DataSource = bsMain;
            pceb_Storage.DataMember = "InStoCode";
            pceb_Storage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("InStoID", "StoID"), new P001.M010.Fields("InStoName", "StoName"), new P001.M010.Fields("InStoCode", "StoCode") };
            pceb_Storage.PopupTypeStyle = PopupType.仓库;

            pceb_SheetProperty.DataSource = bsMain;
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SheetPropertyID", "ID"), new P001.M010.Fields("SheetPropertyName", "Name"), new P001.M010.Fields("SheetPropertyCode", "Code") };
            pceb_SheetProperty.PopupTypeStyle = PopupType.单据性质;

            pceb_MoveTypeID.DataSource = bsMain;
            pceb_MoveTypeID.DataMember = "MoveTypeCode";
            pceb_MoveTypeID.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("MoveTypeID", "ID"), new P001.M010.Fields("MoveTypeName", "Name"), new P001.M010.Fields("MoveTypeCode", "Code") };
            pceb_MoveTypeID.PopupTypeStyle = PopupType.移动类型;
            // Limits the move-type list to rows with IsInOut=1.
            pceb_MoveTypeID.WhereString = " where IsInOut=1";

            // The quantity, price and amount editors take their decimal settings from the system
            // options Decimal1, Decimal2 and Decimal3; cost price shares Decimal2 with price.
            rite_Quantity.DecimalType = SysOption.Decimal1;
            rite_Price.DecimalType = SysOption.Decimal2;
            rite_Amount.DecimalType = SysOption.Decimal3;
            rite_CostPrice.DecimalType = SysOption.Decimal2;

            colGoodsName.SummaryItem.DisplayFormat = "数量合计:";
            colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOption.Decimal1);
            colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOption.Decimal3);
            colSaleAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOption.Decimal3);
            colCostAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat(SysOption.Decimal3);

            // The goods popup on the line grid fills the detail row. The goods Price is copied
            // into both Price and OriPrice, and F001_ColumnChanged falls back to OriPrice when the
            // warehouse has no price of its own.
            popbtn_GCodeCode.DataSource = bsDetail;
            popbtn_GCodeCode.DataMember = "GCodeCode";
            popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.单品显示;
            popbtn_GCodeCode.FieldsList = new P001.M030.Fields[] {
                new P001.M030.Fields("GCodeID","GCodeID"),
                new P001.M030.Fields("GCodeCode","GCodeCode"),
                new P001.M030.Fields("GoodsName","GoodsName"),
                new P001.M030.Fields("GoodsCode","GoodsCode"),
                new P001.M030.Fields("SizeName","GSName"),
                new P001.M030.Fields("Price","Price"),
                new P001.M030.Fields("OriPrice","Price"),
                new P001.M030.Fields("Unit","Unit")
            };

            // SetTable detaches and reattaches this same handler around its bulk writes.
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);

            // Users holding permission 25020999 start on a blank new sheet.
            if (PermissionManage.Permission("25020999", false)) {
                NewSheet();
            }

            // The cost-price column exists only for users with permission 25020018.
            // F001_ColumnChanged looks for it by the name colCostPrice before writing CostPrice,
            // so that name must stay the same in both places.
            if (PermissionManage.Permission("25020018", false)) {
                DevExpress.XtraGrid.Columns.GridColumn gridcol = new DevExpress.XtraGrid.Columns.GridColumn();
                gridcol.Caption = "成本价";
                gridcol.ColumnEdit = rite_CostPrice;
                gridcol.FieldName = "CostPrice";
                gridcol.Name = "colCostPrice";
                gridcol.OptionsColumn.ReadOnly = true;
                gridcol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridcol.Visible = true;
                gridcol.VisibleIndex = 9;
                gridcol.Width = 66;
                gridcol.SummaryItem.DisplayFormat = "金额合计:";
                gv_Detail.Columns.Add(gridcol);
            }
        }

        /// <summary>
        /// Returns {BalQuantity, BalPrice} as text for one warehouse and goods code from
        /// View_JXC_New, or {"0","0"} when no row matches. Only the first row is read.
        /// </summary>
        private string[] GetBalQuantity(string stoID,string gcodeID) {
            string sql = "select BalQuantity,BalPrice from View_JXC_New where StoID='" + SqlText(stoID) + "' and GCodeID='" + SqlText(gcodeID) + "'";
            DataTable tb= da.DataSetLoad(User.HostName, "jxc", sql).Tables[0];
            string[] bal = new string[]{ "0", "0" };
            if (tb.Rows.Count != 0) {
                bal[0] = tb.Rows[0]["BalQuantity"].ToString();
                bal[1] = tb.Rows[0]["BalPrice"].ToString();
            }
            return bal;
        }

        //获取仓库商品
        private string GetPrice(string stoID, string gcodeID) {
            // Both IDs go through SqlNumber, so an ID that is not numeric becomes NULL and the
            // query finds no row. The result is the first column of the first row, or an empty
            // string when the warehouse has no price for that goods code.
            string sql = string.Format("select Price from FGT_GoodsCode_StoPrice where StoID={0} and GCodeID={1}", SqlNumber(stoID), SqlNumber(gcodeID));
            DataTable tb = da.DataSetLoad(User.HostName, "FGT_GoodsCode_StoPrice", sql).Tables[0];
            string bal = "";
            if (tb.Rows.Count > 0) {
                bal = tb.Rows[0][0].ToString();
            }
            return bal;
        }

        //SQL文本值转义
        private static string SqlText(object value) {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, so a'b
            // becomes a''b. A null value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        //SQL数值
        private static string SqlNumber(object value) {
            long number;
            // Emits the value only when it parses as a long, and the literal NULL otherwise: "42"
            // gives 42, while "4x" and "" give NULL. The parsed number is printed again, so " 42 "
            // with spaces also gives 42.
            return long.TryParse(Convert.ToString(value), out number) ? number.ToString() : "NULL";
        }

        //数据明细列变化时触发
        private void F001_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e) {
            try {
                if (!flag) {
                    if (e.Column.ColumnName == "GCodeCode") {
                        if (e.Row["GCodeCode"].ToString() != "") {
                            flag = true;
                            // This write raises ColumnChanged again; because flag is already set,
                            // the nested call skips the lookup.
                            e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                            string stoid = ((DataRowView)bsMain.Current)["InStoID"].ToString();
                            // While no warehouse has been chosen, the line keeps the values the
                            // popup put in.
                            if (stoid != "-1") {
                                string[] bal = GetBalQuantity(stoid, e.Row["GCodeID"].ToString());
                                e.Row["UseQuantity"] = bal[0];

                                if (gv_Detail.Columns.ColumnByName("colCostPrice") != null) {
                                    e.Row["CostPrice"] = bal[1];
                                }
                                e.Row["InPrice"] = bal[1];

                                string price = GetPrice(stoid, e.Row["GCodeID"].ToString());
                                // If the warehouse price query returns no row, GetPrice gives ""
                                // and Price is copied from OriPrice, which the goods popup filled
                                // from the goods price.
                                if (price == "")
                                    e.Row["Price"] = e.Row["OriPrice"];
                                else
                                    e.Row["Price"] = price;
                            }
                        }
                    }
                }
            }
            catch { }

            // These steps run after every column change, even when the lookup failed. The open
            // grid editor is closed and the row's edit committed, then the guard is cleared so the
            // next change can look up again.
            gv_Detail.CloseEditor();
            e.Row.EndEdit();
            flag = false;
        }

        //窗体加载
        public override void LoadForm() {
            // Wires the runtime handlers. The detail RowChanged and RowDeleted pair here is the
            // same pair that RemoveAllTableRowEvents and AddAllTableRowEvents detach and reattach.
            icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);            
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            ds.Tables[MainTableName].ColumnChanged += GridColumnChanged;
            ds.Tables[DetailTableName].RowChanged += DetailRowChangedDeleted;
            ds.Tables[DetailTableName].RowDeleted += DetailRowChangedDeleted;
            InitControl();
            txt_SheetCode.Focus();

            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // Moving to another header loads that sheet's lines if they are not loaded yet.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);       
            // Sets field and button states for whichever sheet is current when the form loads.
            SetControl();           
        }

        void bsMain_PositionChanged(object sender, EventArgs e) {
            ReadDetail();
        }

        //控件初始化
        public void InitControl() {
            // With no sheet loaded, the date and maker editors show the user's business date and
            // name, and NewSheet then copies the date from de_SheetDate.
            if (bsMain.Current == null) {
                de_SheetDate.EditValue = User.DDate;
                txt_MakerName.Text = User.UserName;
            }
        }

        /// <summary>
        /// Turns Enter pressed in the form's controls into Tab, so focus moves to the next control.
        /// </summary>
        void F001_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                SendKeys.Send("{TAB}");
            }
        }

        //移除数据表行事件
        public override void RemoveAllTableRowEvents() {
            ds.Tables[DetailTableName].RowChanged -= DetailRowChangedDeleted;
            ds.Tables[DetailTableName].RowDeleted -= DetailRowChangedDeleted;
        }

        //增加需要的数据表事件
        public override void AddAllTableRowEvents() {
            ds.Tables[DetailTableName].RowChanged += DetailRowChangedDeleted;
            ds.Tables[DetailTableName].RowDeleted += DetailRowChangedDeleted;
        }

        /// <summary>
        /// Rolls line Quantity and Amount up into the header through SumToParent. This happens only
        /// while ds has pending changes and the sheet is active (StatusID 0), so posted or
        /// cancelled sheets keep their stored totals.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, System.Data.DataRowChangeEventArgs e) {
            if (ds.HasChanges()) {
                if (bsMain.Current == null) return;
                if (((System.Data.DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0") {
                    SumToParent(ds, bsMain, this.MainTableName, "Quantity,BMT_OtherInDetail.Quantity|Amount,BMT_OtherInDetail.Amount");
                }
            }
        }

        //窗体键盘事件
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null) {
                        int row = gv_Detail.FocusedRowHandle;
                        if (gv_Detail.FocusedColumn.FieldName == "GCodeCode") {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                        }
                        else if (gv_Detail.FocusedColumn.FieldName == "Quantity") {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["InPrice"];
                        }
                        else if (gv_Detail.FocusedColumn.FieldName == "InPrice") {
                            if (!gv_Detail.IsLastRow) {
                                gv_Detail.FocusedRowHandle = row + 1;
                            }
                            else {
                                // AddNewDetail also returns true on a sheet that is not active,
                                // where it adds nothing, so MoveLast then stays on the existing
                                // last row.
                                if (AddNewDetail()) {
                                    gv_Detail.MoveLast();
                                }
                                else {
                                    gv_Detail.FocusedRowHandle = 0;
                                }
                            }
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                        }
                    }
                    else {
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }                
            }
            catch {
            }
        }

        /// <summary>
        /// Opens sheet 25021 with this form's ds and bsMain, so that form works on the same data.
        /// The call is skipped when DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (DataSetChange() != 2) {
                object[] paras = new object[] { ds, bsMain };
                SheetManage.Open("25021", paras, MdiParent);
            }
        }

        /// <summary>
        /// Runs whenever the bound status changes, so the buttons follow the sheet's state.
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e) {
            SetControl();           
        }

        //控件权限
        private void SetControl() {
            int status = -1;
            int logisticsStatusID = -1;
            if (bsMain.Current != null) {
                DataRowView drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
                logisticsStatusID = Convert.ToInt32(drv["LogisticsStatusID"]);
            }
            // This local flag hides the field of the same name that F001_ColumnChanged uses.
            bool flag = GetEdit(status, "25020999");
            // For example, an active sheet (status 0) with logistics 5 is read-only here even if
            // GetEdit allows edits. Its Quantity column is still reopened by
            // SetGridDetailColumn(int), and OK stays enabled while Cancel and 3PL are off, unless
            // a missing permission closes OK too.
            if (logisticsStatusID != 4 && logisticsStatusID != 0) flag = false;
            de_SheetDate.Properties.ReadOnly = !flag;
            pceb_MoveTypeID.Properties.ReadOnly = !flag;
            pceb_Storage.Properties.ReadOnly = !flag;
            txt_Description.Properties.ReadOnly = !flag;
            txt_Remark.Properties.ReadOnly = !flag;
            txtConfirmRemark.Properties.ReadOnly = !flag;
            pceb_SheetProperty.Properties.ReadOnly = !flag;

            btn_SendFromGoods.Enabled = flag;
            btn_ResetNO.Enabled = flag;
            btn_Clear.Enabled = flag;
            btn_SendFromCase.Enabled = flag;
            btn_Batch.Enabled = flag;
            btn_DeleteZero.Enabled = flag;
            btn_3PL.Enabled = flag;
            btn_Init3PL.Enabled = flag;
            btn_3PLOK.Enabled = flag;
            btn_SizeView.Enabled = flag;

            btn_SizeView.Enabled = flag;
            // Status codes follow icbe_Status: 0 is active, 1 posted and 2 cancelled. OK and
            // Cancel need 0, UndoOK needs 1 and UndoCancel needs 2.
            btn_OK.Enabled = (status == 0);
            btn_Cancel.Enabled = (status == 0);
            btn_UndoOK.Enabled = (status == 1);
            btn_UndoCancel.Enabled = (status == 2);

            // These three lines replace the flag-based values set above, so at this point the 3PL
            // buttons depend only on status 0.
            btn_3PL.Enabled = (status == 0);
            btn_Init3PL.Enabled = (status == 0);
            btn_3PLOK.Enabled = (status == 0);

            if (logisticsStatusID == 4 || logisticsStatusID == 5 || logisticsStatusID == 6) {
                btn_Cancel.Enabled = false;
                btn_3PL.Enabled = false;
            }
            // Logistics 4 ("logistics requests a change to the sheet" in icbe_LogisticsStatusID)
            // blocks posting but allows cancelling or notifying 3PL again.
            if (logisticsStatusID == 4) {
                btn_OK.Enabled = false;
                btn_Cancel.Enabled = true;
                btn_3PL.Enabled = true;
            }

            // The bool overload locks or unlocks the editable line columns, and the int overload
            // then reopens Quantity for logistics 5, so it has to run second.
            SetGridDetailColumn(flag);
            SetGridDetailColumn(logisticsStatusID);
            SetToolButton(flag);

            // While logistics is 1 to 3 (notified, XML generated, XML exported), every workflow
            // button is off. The toolbar shrinks to Help, Table, Exit, Search and Refresh,
            // replacing what SetToolButton just set.
            if (logisticsStatusID == 1 || logisticsStatusID == 2 || logisticsStatusID == 3) {
                btn_OK.Enabled = false;
                btn_Cancel.Enabled = false;
                btn_UndoOK.Enabled = false;
                btn_UndoCancel.Enabled = false;
                btn_3PL.Enabled = false;
                btn_3PLOK.Enabled = false;
                SetButton("Help,Table,Exit,Search,Refresh");
            }

            // SetPermission only ever disables, so it runs last to take precedence.
            SetPermission();
        }

        /// <summary>
        /// Refreshes only the toolbar; unlike SetControl it ignores the logistics status.
        /// </summary>
        public override void SetBarTool() {
            int status = -1;
            if (bsMain.Current != null) {
                DataRowView drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
            }
            bool flag = GetEdit(status, "25020999");
            SetToolButton(flag);
        }

        /// <summary>
        /// Builds the comma-separated button list for SetButton. Navigation is always included,
        /// Save, Add, Delete and Search only when editable, Print with 25020003 and Refresh with
        /// 25020999. For example, an editable sheet without either permission gives
        /// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Search".
        /// </summary>
        private void SetToolButton(bool flag) {
            string b = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag) {
                b += ",Save,Add,Delete,Search";
            }
            if (PermissionManage.Permission("25020003", false)) {
                b += ",Print";
            }
            if (PermissionManage.Permission("25020999", false)) {
                b += ",Refresh";
            }
            SetButton(b);
        }

        /// <summary>
        /// Each missing permission turns one button off. No button is turned on here, so buttons
        /// already closed by the sheet's state stay closed.
        /// </summary>
        private void SetPermission() {
            if (!PermissionManage.Permission("25020001", false)) {
                btn_OK.Enabled = false;
            }
            if (!PermissionManage.Permission("25020002", false)) {
                btn_UndoOK.Enabled = false;
            }
            if (!PermissionManage.Permission("25020003", false)) {
                btn_Print.Enabled = false;
            }
            if (!PermissionManage.Permission("25020004", false)) {
                btn_SizeView.Enabled = false;
            }
            if (!PermissionManage.Permission("25020005", false)) {
                btn_SendFromGoods.Enabled = false;
            }
            if (!PermissionManage.Permission("25020006", false)) {
                btn_SendFromCase.Enabled = false;
            }
            if (!PermissionManage.Permission("25020007", false)) {
                btn_Batch.Enabled = false;
            }
            if (!PermissionManage.Permission("25020008", false)) {
                btn_DeleteZero.Enabled = false;
            }
            if (!PermissionManage.Permission("25020009", false)) {
                btn_3PL.Enabled = false;
            }
            if (!PermissionManage.Permission("25020010", false)) {
                btn_UndoCancel.Enabled = false;
            }
            if (!PermissionManage.Permission("25020011", false)) {
                btn_Cancel.Enabled = false;
            }
            if (!PermissionManage.Permission("25020012", false)) {
                btn_Init3PL.Enabled = false;
            }
            if (!PermissionManage.Permission("25020013", false)) {
                btn_3PLOK.Enabled = false;
            }
            if (!PermissionManage.Permission("25020014", false)) {
                btnPrintView.Enabled = false;
            }
            if (!PermissionManage.Permission("25020015", false)) {
                btnDocPrint.Enabled = false;
            }
            if (!PermissionManage.Permission("25020016", false)) {
                btn_ResetNO.Enabled = false;
            }
            if (!PermissionManage.Permission("25020017", false)) {
                btn_Clear.Enabled = false;
            }
        }
        //明细列权限
        private void SetGridDetailColumn(bool flag) {
            popbtn_GCodeCode.ReadOnly = !flag;
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            colQuantity.OptionsColumn.ReadOnly = !flag;
            colInPrice.OptionsColumn.ReadOnly = !flag;
            colAmount.OptionsColumn.ReadOnly = !flag;
        }

        /// <summary>
        /// Logistics 5 ("3PL received with differences") reopens only the Quantity column.
        /// </summary>
        private void SetGridDetailColumn(int logisticsStatusID) {
            if (logisticsStatusID == 5) {
                colQuantity.OptionsColumn.ReadOnly = false;
            }
        }

        /// <summary>
        /// Each move is skipped when DataSetChange returns 2. Any other result lets bsMain move,
        /// and the position change then triggers ReadDetail.
        /// </summary>
        public override void First() {
            if (DataSetChange() != 2) {
                bsMain.MoveFirst();
            }
        }

        public override void Previous() {
            if (DataSetChange() != 2) {
                bsMain.MovePrevious();
            }
        }

        public override void Next() {
            if (DataSetChange() != 2) {
                bsMain.MoveNext();
            }
        }

        public override void Last() {
            if (DataSetChange() != 2) {
                bsMain.MoveLast();
            }
        }

        //添加一行
        public override void Add() {
            // Add on the toolbar inserts a line, not a new sheet.
            AddNewDetail();
        }

        //添加一行
        private bool AddNewDetail() {
            try {
                if (bsMain.Current != null) {
                    DataRowView drvMain = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drvMain["StatusID"]) == 0) {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drvMain["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["GCodeID"] = -1;
                        drNew["GCodeCode"] = "";
                        drNew["GoodsName"] = "";
                        drNew["Unit"] = "";
                        drNew["Price"] = 0;
                        drNew["InPrice"] = 0;
                        drNew["Quantity"] = 0;
                        drNew["Amount"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                return true;
            }
            catch {
                return false;
            }
        }

        //SheetID条件下的最大DetailID，ShowOrder
        private int GetMaxID(string filedname) {
            int id = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            Object obj = this.ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drv["SheetID"] + "'");
            if (obj.ToString() != "") {
                id = Convert.ToInt32(obj);
            }
            return id + 1;
        }

        //SheetID条件下的最大DetailID，ShowOrder
        private int GetMaxID(string filedname, string sheetID) {
            int id = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            Object obj = this.ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "") {
                id = Convert.ToInt32(obj);
            }
            return id + 1;
        }

        //明细中的最大单据号
        private int GetMaxID() {
            int id = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            if (drv != null) {
                Object obj = this.ds.Tables[DetailTableName].Compute("max(SheetID)", "");
                if (obj.ToString() != "") {
                    id = Convert.ToInt32(obj);
                }
            }
            return id;
        }

        //删除
        public override void Delete() {
            // Deletes the focused line after confirmation. The status is checked after the prompt,
            // so on a sheet that is not active the user is asked and nothing is removed.
            if (bsMain.Current != null) {
                DataRowView drvM = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null) {
                    DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.OK) {
                        if (Convert.ToInt32(drvM["StatusID"]) == 0) {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e) {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e) {
        }

        private void btnDocExport_Click(object sender, EventArgs e) {
        }

        //打印
        public override void Print() {
            // Printing goes ahead only when DataSetChange returns neither 1 nor 2; the choice
            // dialog then calls PrintEvent.
            if (bsMain.Current != null) {
                int change = DataSetChange();
                if (change != 2 && change != 1) {
                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }

        }

        private void PrintEvent() {
            // Any choice other than cancel is passed to PrintAndSetting as an int option and the
            // dialog is closed; a cancel does nothing here.
            if (msgForm._DialogResult != MyDialogResult.取消) {
                PrintAndSetting(Convert.ToInt32(msgForm._DialogResult));
                msgForm.Close();
            }
        }

        /// <summary>
        /// Option 0 counts as a print: a null PrintCount is read as 0, then incremented (2 becomes
        /// 3) and saved before report R25020 is sent with the SheetID. Other options print without
        /// counting.
        /// </summary>
        private void PrintAndSetting(int op) {
            DataRowView drvM = bsMain.Current as DataRowView;
            int PrintCount;
            if (op == 0) {
                PrintCount = 0;
                if (!(drvM["PrintCount"] is DBNull))
                    PrintCount = Convert.ToInt32(drvM["PrintCount"]);
                drvM["PrintCount"] = PrintCount + 1;
                Save(false);
            }
            DevPrint.PrintDevReport(op, "R025.M020.R25020", new object[]{drvM["SheetID"].ToString()});
        }

        //新建单据
        public override bool NewSheet() {
            try {
                if (ds.Tables[MainTableName].Rows.Count == 0) {
                    DataRow drNewM = ds.Tables[MainTableName].NewRow();
                    drNewM["SheetID"] = -1;
                    drNewM["SheetCode"] = "";
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "") {
                        drNewM["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else {
                        drNewM["SheetDate"] = User.DDate;
                    }
                    drNewM["AccDate"] = DBNull.Value;
                    drNewM["InStoID"] = -1;
                    drNewM["InStoName"] = "";
                    drNewM["MoveTypeID"] = -1;
                    drNewM["MoveTypeName"] = "";
                    drNewM["LogisticsStatusID"] = 0;
                    drNewM["MakerID"] = User.UserID;
                    drNewM["MakerName"] = User.UserName;
                    drNewM["AuditorID"] = -1;
                    drNewM["AuditorName"] = "";
                    drNewM["SheetLocID"] = User.LocationID;
                    drNewM["StatusID"] = 0;
                    drNewM["Description"] = txt_Description.Text;
                    drNewM["Remark"] = txt_Remark.Text;
                    drNewM["Quantity"] = 0;
                    drNewM["Amount"] = 0;
                    // GetDefaultValue fills ValueList with the default of the inbound
                    // sheet-property list, and its three entries are copied into the new row.
                    pceb_SheetProperty.GetDefaultValue(PopupType.入库单据性质);
                    drNewM["SheetPropertyID"] = pceb_SheetProperty.ValueList["SheetPropertyID"];
                    drNewM["SheetPropertyCode"] = pceb_SheetProperty.ValueList["SheetPropertyCode"];
                    drNewM["SheetPropertyName"] = pceb_SheetProperty.ValueList["SheetPropertyName"];
                    ds.Tables[MainTableName].Rows.Add(drNewM);

                    AddNewDetail();
                }
            }
            catch {
                return false;
            }
            return true;
        }

        //新建时创建单据
        public override bool CreateNewSheet() {
            try {
                if (bsMain.Current != null) {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["SheetID"]) == -1) {
                        string[] a = CreateSheetCode();
                        dr["SheetID"] = a[0];
                        dr["SheetCode"] = a[1];
                        // Every line with SheetID -1 is re-keyed. NewSheet adds a header only to
                        // an empty header table, so at most one such sheet exists.
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drs.Length; i++) {
                            drs[i]["SheetID"] = dr["SheetID"];
                        }
                        AddEvent("25020", "其它入库单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch {
                return false;
            }
            return base.CreateNewSheet();
        }

        //创建单据单号
        private string[] CreateSheetCode() {
            // GetSerialNumber returns one comma-separated text; element 0 becomes the SheetID and
            // element 1 the SheetCode.
            string tindex = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();
            string[] a = tindex.Split(',');
            return a;
        }

        //检查数据，合并重复商品
        public override bool CheckData() {
            // Before a save, checks that a warehouse and a move type are chosen, then merges lines
            // that share a GCodeID. Errors are shown and make the method return false, which stops
            // the save.
            try {
                if (bsMain.Current != null && ds != null) {
                    DataRowView drM = bsMain.Current as DataRowView;
                    if (drM["InStoID"].ToString() == "-1" || drM["MoveTypeID"].ToString() == "-1") {
                        MessageBox.Show("未选择仓库或仓库类型");
                        return false;
                    }
                    DataSet dsDetail = new DataSet();
                    // The sheet's rows are copied into a fresh dataset so the merge can work on a
                    // separate table. When the sheet has no lines, the copy has no table and the
                    // method returns true without calling base.CheckData.
                    dsDetail.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"]));
                    if (dsDetail.Tables.Count == 0) return true;
                    DataTable dtDetail = dsDetail.Tables[0];
                    // Fewer distinct GCodeIDs than lines means some goods appear more than once.
                    DataTable dtDistinct = dtDetail.DefaultView.ToTable(true, new string[] { "GCodeID" });
                    int count = dtDetail.Rows.Count;
                    if (count - dtDistinct.Rows.Count != 0) {
                        string showOrders = "";
                        string gcodeIDs = "";
                        // For example, lines with ShowOrder 1, 2, 3 and GCodeID 7, 7, 9 give
                        // showOrders "1、2、" and gcodeIDs "7,". The commas added on both sides in
                        // the Contains test keep 7 from matching 17.
                        for (int i = 0; i < count; i++) {
                            string same = dtDetail.Compute("count(GCodeID)", "GCodeID=" + dtDetail.Rows[i]["GCodeID"]).ToString();
                            if (same != "1") {
                                showOrders += dtDetail.Rows[i]["ShowOrder"].ToString() + "、";
                                if (!("," + gcodeIDs).Contains("," + dtDetail.Rows[i]["GCodeID"] + ",")) {
                                    gcodeIDs += dtDetail.Rows[i]["GCodeID"].ToString() + ",";
                                }
                            }
                        }
                        MessageBox.Show("序号为" + showOrders + "的商品重复,系统将自动合并！");
                        string[] ids = gcodeIDs.Trim(',').Split(',');
                        for (int i = 0; i < ids.Length; i++) {
                            // Each duplicated goods code gets the summed quantity on every one of
                            // its lines, and all but the first are then deleted. Quantities 2 and
                            // 3 for GCodeID 7 leave one line with 5; only Quantity is summed.
                            object sum = dtDetail.Compute("sum(quantity)", "GCodeID=" + ids[i]);
                            DataRow[] drs = dtDetail.Select("GCodeID=" + ids[i]);
                            for (int j = 0; j < drs.Length; j++) {
                                drs[j]["Quantity"] = sum;
                                if (j != 0) {
                                    drs[j].Delete();
                                }
                            }
                        }
                        // The merge runs on a copy. This sheet's lines in the live detail table
                        // are then replaced from it, so the deleted rows come back as deletions to
                        // be saved; earlier deletions and other sheets' lines stay.
                        foreach (DataRow drOld in ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"]))
                            ds.Tables[DetailTableName].Rows.Remove(drOld);
                        ds.Merge(dsDetail);
                        DataRow first = ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"])[0];
                        // Assigning the first remaining line's value to itself raises the detail
                        // table's change events after the merge, so the attached handlers, such as
                        // the header roll-up, run on the merged data.
                        first[0] = first[0];
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return false;
            }
            return base.CheckData();
        }

        //清空
        public override void Clear() {
            // Keeps the data when the current sheet is active and DataSetChange returns 2;
            // otherwise every table in ds is emptied.
            if (bsMain.Current != null) {
                DataRowView drM = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0 && DataSetChange() == 2) {
                    return;
                }
            }
            ds.Clear();
        }

        //保存
        public override bool Save() {
            // Saves only an active sheet, logging event 1 first. Returns true even when nothing
            // was saved, and false only when something threw.
            try {
                if (bsMain.Current != null) {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0) {
                        AddEvent("25020", "其它入库单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 1, "");
                        Save(false);
                    }
                }
            }
            catch {
                return false;
            }
            return true;
        }

        //过帐
        private void btn_OK_Click(object sender, EventArgs e) {
            if (bsMain.Current != null) {
                DataRowView drM = (DataRowView)bsMain.Current;
                DialogResult dr = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK) {
                    if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                        if (CheckOK()) {
                            Save(false);
                            AddEvent("25020", "其它入库单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), 2, "");
                            drM["StatusID"] = 4;
                            drM["AuditorID"] = User.UserID;
                            drM["AuditorName"] = User.UserName;
                            int i = Save(false);
                            if (i == 0) {
                                ReadHeader_Refurbish(drM["SheetID"].ToString());
                            }
                            else if (i == 2) {
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        //检查是否可以过账
        private bool CheckOK() {
            // Checks in order and stops at the first failure with a message: warehouse, move type,
            // at least one line, then no line with GCodeID -1 or Quantity ≤ 0 (the first such
            // line's ShowOrder is shown). Last, for a 3PL warehouse with option 1007 set to y,
            // LogisticsStatusID must be 5 or 6.
            DataRowView drM = (DataRowView)bsMain.Current;
            if (Convert.ToInt32(drM["InStoID"].ToString()) == -1) {
                MessageBox.Show("未选择接收仓库");
                return false;
            }
            else if (Convert.ToInt32(drM["MoveTypeID"].ToString()) == -1) {
                MessageBox.Show("未选择移动类型");
                return false;
            }
            else if (bsDetail.Count == 0) {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            else {                
                //商品必选，数量大于零
                string str = "SheetID = '" + drM["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity <= 0)";
                DataRow[] dra = ds.Tables[DetailTableName].Select(str);
                if (dra.Length > 0) {
                    MessageBox.Show("序号为[" + dra[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n");
                    return false;
                }

                // GetStoBy3PL returns the Is3PL value as text, so a true value reads "True". Any
                // other text, including "-1" after a failed lookup, skips the 3PL rule.
                if (GetStoBy3PL(drM["InStoID"].ToString()) == "True") {
                    string optionStr = SysOptionManage.GetStringOption("1007");
                    if (optionStr.Trim().ToLower() == "y") {
                        if (drM["LogisticsStatusID"].ToString() != "6" && drM["LogisticsStatusID"].ToString() != "5") {
                            MessageBox.Show("3PL状态必须为 有/无差异收发货");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private string GetStoBy3PL(string stoID) {
            string By3PL;
            try {
                // An exception from the call, or a null result reaching ToString, falls into the
                // catch and yields "-1".
                By3PL = da.GetFieldValue(ClientSys.User.HostName, "select Is3PL from FOT_Storage where StoID=" + SqlNumber(stoID)).ToString();
            }
            catch {
                By3PL = "-1";
            }
            return By3PL;
        }

        //3PL 物流入库
        private void btn_3PL_Click(object sender, EventArgs e) {
            // For an active sheet with LogisticsStatusID 0 or 4, sets the status to 1 and saves it
            // through Save(), builds the 3PL XML sheet from the header row for the receiving
            // warehouse, then reloads the header and resets the controls.
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0 && (drM["LogisticsStatusID"].ToString() == "0" || drM["LogisticsStatusID"].ToString() == "4")) {
                    drM["LogisticsStatusID"] = 1;
                    Save();
                    DataSet xmlds = ClientUtility.XML3PL.Add3PLXMLSheet_OutIn_DataSet(da, drM, drM["InStoID"].ToString(), "BMT_OtherInSheet_3PL");                        
                    ReadHeader_Refurbish(drM["SheetID"].ToString());
                    SetControl();
                }
            }
        }

        //刷新
        public override void Refresh() {
            if (ds != null) {
                // Saves through Save(true) and stops only on SavedFailed; otherwise the loaded
                // data is dropped and a blank sheet started.
                if (Save(true) == Save_Result.SavedFailed) return;
                ds.Clear();
                NewSheet();
            }
        }

        //查询
        public override void Search() {
            // Reloads the current header from the database, replacing everything in ds.
            if (bsMain.Current != null) {
                DataRowView drM = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(drM["SheetID"].ToString());                
            }
        }

        //初始化状态
        private void btn_Init3PL_Click(object sender, EventArgs e) {
            // Resets the 3PL state of an active sheet to 0. The header is reloaded first and drM
            // fetched again, because the reload replaces the rows the old view pointed to; the
            // reset is then saved.
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                    ReadHeader_Refurbish(drM["SheetID"].ToString());
                    drM = bsMain.Current as DataRowView;
                    drM["LogisticsStatusID"] = 0;
                    Save(false);                    
                    SetControl();
                }
            }
        }

        //物流确认
        private void btn_3PLOK_Click(object sender, EventArgs e) {
            // Marks logistics as done (6) on an active sheet and saves; no confirmation is asked
            // and no control refresh follows here.
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                    drM["LogisticsStatusID"] = 6;
                    Save();                    
                }
            }
        }

        //撤消过帐
        private void btn_UndoOK_Click(object sender, EventArgs e) {
            // Undoing a post starts from status 1, sets status 5 and logs event 3; save results 0
            // and 2 are handled as in posting.
            if (bsMain.Current != null) {
                DialogResult dr = MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK) {
                    DataRowView drM = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drM["StatusID"].ToString()) == 1) {
                        AddEvent("25020", "其它入库单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), 3, "");
                        drM["StatusID"] = 5;
                        drM["AuditorID"] = User.UserID;
                        drM["AuditorName"] = User.UserName;
                        int i = Save(false);
                        if (i == 0) {
                            ReadHeader_Refurbish(drM["SheetID"].ToString());   
                        }
                        else if (i == 2) {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        //取消单据
        private void btn_Cancel_Click(object sender, EventArgs e) {
            // Cancelling needs status 0, sets status 2 with the current user as auditor and logs
            // event 4.
            if (bsMain.Current != null) {
                DialogResult dr = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK) {
                    DataRowView drM = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                        AddEvent("25020", "其它入库单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), 4, "");
                        drM["StatusID"] = 2;
                        drM["AuditorID"] = User.UserID;
                        drM["AuditorName"] = User.UserName;
                        int i = Save(false);
                        if (i == 2) {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                        else if (i == 0) {
                            ReadHeader_Refurbish(drM["SheetID"].ToString());                            
                        }
                    }
                }
            }
        }

        //撤消取消
        private void btn_UndoCancel_Click(object sender, EventArgs e) {
            // Undoing a cancel needs status 2, returns the sheet to 0 and logs event 5; a
            // successful save does not reload the header here.
            if (bsMain.Current != null) {
                DialogResult dr = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK) {
                    DataRowView drM = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drM["StatusID"].ToString()) == 2) {
                        AddEvent("25020", "其它入库单", drM["SheetID"].ToString(), drM["SheetCode"].ToString(), 5, "");
                        drM["StatusID"] = 0;
                        drM["AuditorID"] = User.UserID;
                        drM["AuditorName"] = User.UserName;
                        int i = Save(false);
                        if (i == 2) {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        //从商品主数据传送
        private void btn_SendFromGoods_Click(object sender, EventArgs e) {
            // Opens the goods search for an active sheet; the chosen rows come back through
            // SetSendFromGoodsTable.
            if (bsMain.Current != null) {
                DataRowView drM = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                    P001.M030.SearchManage searchManage = new P001.M030.SearchManage();
                    searchManage.PopupTypeStyle = P001.M030.PopupFormType.存货;
                    searchManage.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromGoodsTable);
                    searchManage.ShowSearchForm(null);
                }
            }
        }

        //获取存货主数据
        private void SetSendFromGoodsTable(DataTable dt) {
            // Removes blank lines, then adds one zero-quantity line for each chosen goods code not
            // already on the sheet; codes already present are skipped, not summed. Each new row is
            // added before the next GetMaxID call, so DetailID and ShowOrder keep counting up.
            if (dt.Rows.Count > 0) {
                // RemoveEmptyRow works on the whole detail table, not only on this sheet's lines.
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                DataRowView drM = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++) {
                    string gcodeid = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drM["SheetID"] + "' and GCodeID = '" + gcodeid + "'");
                    if (drs.Length == 0) {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drM["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["InPrice"] = 0;
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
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

        //从单据明细传送
        private void btn_SendFromCase_Click(object sender, EventArgs e) {
            // Builds an ENName-to-CHName map from the report template rows with ID 25020, then
            // opens the import form with this user's staged ImportTable rows; its results come
            // back through importEvent.
            if (bsMain.Current != null) {
                MyHashTable ht = new MyHashTable();
                foreach (DataRow dr in User.DSReportTemplate.Tables[1].Select("ID='25020'")) {
                    ht.Add(dr["ENName"].ToString(), dr["CHName"]);
                }
                frm =(P001.M070.F001) SheetManage.CreateInstance("P001.DLL", "P001.M070.F001",new object[] { ht, da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25020 and LocID=" + SqlNumber(User.LocationID) + " and UserID=" + SqlNumber(User.UserID)).Tables[0] });
                if (frm != null) {
                    frm.importEvent += new P001.M070.F001.ImportEvent(importEvent);
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
        }

        //导入事件
        private void importEvent(DataTable dt) {
            // Stages each imported row in dsImport and saves the staging, then runs
            // [BMT_OtherInDetail_Import] and replaces ds with the header and lines it returns.
            int j = 0;
            try {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0) {
                    // Position changes are muted during the rebuild so ReadDetail does not fire on
                    // half-built data. The finally block removes and then re-adds the handler,
                    // which leaves exactly one subscription whether or not it was removed here.
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string sheetID = drv["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // The counters start one below the next free value and are raised before use,
                    // so with a highest DetailID of 3 the first imported row gets 4.
                    int detailid = GetMaxID("DetailID", sheetID) - 1;
                    int showorder = GetMaxID("ShowOrder", sheetID) - 1;
                    foreach (DataRow dr in dt.Rows) {
                        detailid++;
                        showorder++;
                        DataRow drImport = dsImport.Tables[ImportDetailTableName].NewRow();
                        drImport["SheetTypeID"] = 25020;
                        drImport["SheetID"] = sheetID;
                        drImport["DetailID"] = detailid;
                        // Goods code and size are joined with a dash, so A1 and M give A1-M.
                        drImport["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        // A missing or blank Discount becomes 100 and a missing or blank Quantity
                        // becomes 0. A missing InPrice column gives 0, while a blank InPrice cell
                        // is passed on as empty text.
                        if (dt.Columns.Contains("Discount")) {
                            drImport["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else {
                            drImport["Discount"] = 100;
                        }
                        if (dt.Columns.Contains("Quantity")) {
                            drImport["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else {
                            drImport["Quantity"] = 0;
                        }
                        if (dt.Columns.Contains("InPrice")) {
                            drImport["Price"] = dr["InPrice"].ToString();
                        }
                        else {
                            drImport["Price"] = 0;
                        }
                        drImport["LocID"] = User.LocationID;
                        drImport["UserID"] = User.UserID;
                        drImport["ShowOrder"] = showorder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(drImport);
                        // j counts the rows staged so far; if anything throws, RollBack reports
                        // that count, with a minimum of 1.
                        j++;
                    }
                    if (SaveDataByImport()) {
                        try {
                            // The procedure receives User.DDate as both sheet date and period
                            // date. Its first two result tables are renamed to the header and
                            // detail names so that Merge fills the typed tables.
                            DataSet dsReturn = da.ExecuteSPByOutput(User.HostName, "[BMT_OtherInDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { User.DDate, User.DDate, User.UserID, User.LocationID });
                            MessageBox.Show("导入成功");
                            dsReturn.Tables[0].TableName = MainTableName;
                            dsReturn.Tables[1].TableName = DetailTableName;
                            ds.Clear();
                            ds.Merge(dsReturn);
                            frm.Close();
                        }
                        catch (Exception ex) {
                            // After a failure, this user's staged detail rows for sheet type 25020
                            // at this location are deleted on the server.
                            da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25020 and LocID=" + SqlNumber(User.LocationID) + " and UserID=" + SqlNumber(User.UserID)); 
                            MessageBox.Show(ex.Message);
                        }
                    }                    
                }
            }
            catch {
                RollBack(j == 0 ? j + 1 : j);
            }
            finally {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Rejects every pending detail change in ds, not only the imported rows, then reports the
        /// row count.
        /// </summary>
        private void RollBack(int rows) {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        //重设序号
        private void btn_ResetNO_Click(object sender, EventArgs e) {
            // For an active sheet with lines, opens the renumbering dialog on bsDetail's
            // ShowOrder, passing captions for the GoodsCode and SizeName columns.
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0 && bsDetail.Count > 0) {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");
                    P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    frm.ShowDialog();
                }
            }
        }

        //删除0数量条目
        private void btn_DeleteZero_Click(object sender, EventArgs e) {
            // Deletes lines whose Quantity is exactly 0, while negative quantities stay. The
            // deletions are only marked and reach the database on the next save.
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drM["StatusID"].ToString()) == 0) {
                    gc_Detail.DataSource = null;
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID ='" + drM["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < drs.Length; i++) {
                        drs[i].Delete();
                    }
                    gc_Detail.DataSource = bsDetail;
                }
            }
        }

        //查看事件
        private void btn_ViewEvent_Click(object sender, EventArgs e) {
            if (bsMain.Current != null) {
                ClosePopup();
                DataRowView drM = (DataRowView)bsMain.Current;
                object[] paras = new object[] { "25020", "其它入库单", Convert.ToInt32(drM["SheetID"].ToString()), drM["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", paras);
                if (frm != null) {
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
        }

        //单据错误
        private void btn_ViewError_Click(object sender, EventArgs e) {
            ClosePopup();
            
        }

        //单据追踪
        private void btn_Tracking_Click(object sender, EventArgs e) {
            ClosePopup();
            
        }

        //清除数据
        private void btn_Clear_Click(object sender, EventArgs e) {
            // After confirmation, marks every line of an active sheet deleted and saves at once;
            // the popup closes whether or not anything was cleared.
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK) {
                DataRowView drM = bsMain.Current as DataRowView;
                if (drM != null) {
                    if (drM["StatusID"].ToString() == "0") {
                        gc_Detail.DataSource = null;
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"]);
                        for (int i = 0; i < drs.Length; i++) {
                            drs[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;
                        Save(false);
                    }
                }
            }
            ClosePopup();
        }

        //关闭弹出窗口
        private void ClosePopup() {
            // OwnerEdit is set only while an editor is showing the popup.
            if (pop_Func.OwnerEdit != null) {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }

        //尺寸视图
        private void btn_SizeView_Click(object sender, EventArgs e) {
            // Opens the size view with the header values and this sheet's lines; changes come back
            // through SetTable and, when the view saves, through SaveDateDetail.
            if (bsMain.Current != null) {
                SizeViewManage svManage = new SizeViewManage();
                svManage.PopupTypeStyle = P001.M040.PopupFormType.云睡_U102_入库尺寸视图;
                svManage.SizeViewChangeEvent += new SizeViewManage.SizeViewChange(SetTable);
                svManage.SizeViewSaveDateEvent += new SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                svManage.FieldsList.Add("GCodeID", "GCodeID");
                svManage.FieldsList.Add("Quantity", "Quantity");                
                Hashtable header = GetHeader();
                DataRowView drM = (DataRowView)bsMain.Current;
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + drM["SheetID"] + "'");
                svManage.ShowSizeViewForm(header, drs);
            }
        }

        //移除空行
        private void RemoveEmptyRow() {
            // Deleting is only marked; errors are caught and ignored, and rows already deleted
            // stay deleted.
            try {
                DataRow[] drs = ds.Tables[DetailTableName].Select("GCodeID=-1");
                for (int i = 0; i < drs.Length; i++) {
                    DataRow dr = drs[i];
                    dr.Delete();
                }
            }
            catch { }
        }

        //尺寸视图保存明细
        private void SaveDateDetail(DataTable dt) {
            // Applies the size-view table and saves; any failure is swallowed.
            try {
                SetTable(dt);
                Save(false);
            }
            catch {
            }
        }

        //获取表头
        private Hashtable GetHeader() {
            // Collects the header values the size view shows; the table is empty when there is no
            // current sheet.
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null) {                
                DataRowView drM = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "其它入库单");
                ht.Add("SheetID", drM["SheetID"]);
                ht.Add("SheetCode", drM["SheetCode"]);
                ht.Add("SheetDate", drM["SheetDate"]);
                ht.Add("Status", drM["StatusID"]);
                ht.Add("MakerName", drM["MakerName"]);
                ht.Add("AuditorName", drM["AuditorName"]);
                ht.Add("RecStoID", drM["InStoID"]);
                ht.Add("RecStoName", drM["InStoName"]);
            }
            return ht;
        }

        //选定尺寸数量
        private void SetTable(DataTable dt) {
            // F001_ColumnChanged is detached during the bulk write, so no per-row lookups run; the
            // size view already supplies UQuantity and BalPrice. Goods already on the sheet get
            // their Quantity overwritten, and new goods are added with the next DetailID and
            // ShowOrder.
            if (dt.Rows.Count > 0) {
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                ds.Tables[DetailTableName].ColumnChanged -= F001_ColumnChanged;
                DataRowView drM = (DataRowView)bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++) {
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drM["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (drs.Length == 0) {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drM["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        drNew["SizeName"] = dt.Rows[i]["GSizeCode"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];
                        drNew["Price"] = dt.Rows[i]["Price"];
                        drNew["UseQuantity"] = dt.Rows[i]["UQuantity"];
                        drNew["CostPrice"] = dt.Rows[i]["BalPrice"];
                        drNew["InPrice"] = dt.Rows[i]["BalPrice"];
                        drNew["Quantity"] = dt.Rows[i]["Quantity"];
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                    else {
                        drs[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += F001_ColumnChanged;
            }
        }

        /// <summary>
        /// The import form is kept in a field so importEvent can close it after a successful
        /// import.
        /// </summary>
        private P001.M070.F001 frm = null;

        //批量导入
        private void btn_Batch_Click(object sender, EventArgs e) {
            // Saves pending work first, then opens the batch import form with this user's staged
            // ImportMainTable rows.
            Save(true);
            frmBatch = (P001.M130.F001)SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { da.DataSetLoad(User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=25020 and LocID=" + SqlNumber(User.LocationID) + " and UserID=" + SqlNumber(User.UserID)).Tables[0] });            
            if (frmBatch != null) {
                frmBatch._SheetName = "25020";
                frmBatch.FileName = "OtherIn.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = User.ParentForm;
                frmBatch.Show();
            }
        }

        private P001.M130.F001 frmBatch = null;

        //批量导入事件
        private void BatchImportEvent(DataTable dt) {//款号 尺码 数量 净价格 备注 入库类型 接收仓
            int j = 0;
            try {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0) {
                    // All seven named columns must be present, or the file is rejected with a
                    // message.
                    if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量") && dt.Columns.Contains("净价格") && dt.Columns.Contains("备注") && dt.Columns.Contains("入库类型") && dt.Columns.Contains("接收仓")) {

                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        gc_Detail.DataSource = null;

                        foreach (DataRow dr in dt.Rows) {
                            // A warehouse code already staged in dsImport does not get a second
                            // sheet, so move type and remark come from its first row. For example,
                            // rows for W1, W1 and W2 create two sheets; W1's lines get DetailID 1
                            // and 2, and W2's line gets 1.
                            if (dsImport.Tables[ImportMainTableName].Select("StoCode='" + dr["接收仓"].ToString() + "'").Length == 0) {
                                string[] a = CreateSheetCode();
                                int sheetid = Convert.ToInt32(a[0]);
                                long sheetcode = Convert.ToInt64(a[1]);

                                DataRow drImportMain = dsImport.Tables[ImportMainTableName].NewRow();
                                drImportMain["SheetID"] = sheetid;
                                drImportMain["SheetCode"] = sheetcode;
                                drImportMain["SheetTypeID"] = "25020";
                                drImportMain["StoCode"] = dr["接收仓"].ToString();                                
                                drImportMain["Remark"] = dr["备注"].ToString();
                                drImportMain["MonthCode"] = "";
                                drImportMain["SAPCode"] = "";
                                drImportMain["MoveTypeCode"] = dr["入库类型"].ToString();
                                drImportMain["LocID"] = User.LocationID;
                                drImportMain["UserID"] = User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(drImportMain);
                            }
                        }

                        DataRowView drv = (DataRowView)bsMain.Current;

                        DataTable dtImportMain = dsImport.Tables[ImportMainTableName];
                        int detailid = 0;
                        int showorder = 0;
                        foreach (DataRow dr in dtImportMain.Rows) {
                            DataRow[] dr1 = dt.Select("接收仓='" + dr["StoCode"].ToString() + "'");
                            foreach (DataRow dr3 in dr1) {
                                detailid++;
                                showorder++;
                                DataRow drImport = dsImport.Tables[ImportDetailTableName].NewRow();
                                drImport["SheetTypeID"] = 25020;
                                drImport["SheetID"] = dr["SheetID"];
                                drImport["DetailID"] = detailid;
                                drImport["GCodeCode"] = dr3["款号"].ToString() + "-" + dr3["尺码"].ToString();
                                drImport["Discount"] = 100;
                                drImport["Price"] = dr3["净价格"].ToString();
                                drImport["Quantity"] = dr3["数量"].ToString();
                                drImport["ShowOrder"] = showorder;
                                drImport["LocID"] = User.LocationID;
                                drImport["UserID"] = User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(drImport);
                            }
                            // The counters reset so each sheet's numbering starts again at 1.
                            detailid = 0;
                            showorder = 0;
                        }

                        if (SaveDataByImport()) {
                            try {
                                DataSet dsReturn = da.ExecuteSPByOutput(User.HostName, "[BMT_OtherInDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { User.DDate, User.DDate, User.UserID, User.LocationID });
                                MessageBox.Show("导入成功");
                                dsReturn.Tables[0].TableName = MainTableName;
                                dsReturn.Tables[1].TableName = DetailTableName;
                                ds.Clear();
                                ds.Merge(dsReturn);
                                frmBatch.Close();
                            }
                            catch (Exception ex) {
                                // After a failure, both staged tables are cleared for this user,
                                // location and sheet type.
                                da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25020 and LocID=" + SqlNumber(User.LocationID) + " and UserID=" + SqlNumber(User.UserID) + 
                                    " delete from " + ImportMainTableName + " where SheetTypeID=25020 and LocID=" + SqlNumber(User.LocationID) + " and UserID=" + SqlNumber(User.UserID)); 
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else {
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                    }
                }
            }
            catch {
                BatchRollBacks(j == 0 ? j + 1 : j);
            }
            finally {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Empties all of ds, whereas RollBack only rejects detail changes.
        /// </summary>
        private void BatchRollBacks(int rows) {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        //清除表格样式
        private void btn_ClearStyle_Click(object sender, EventArgs e) {
            ClearStyle();
        }

        //导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e) {
            // Exports the detail grid under sheet key 25020.
            ExportDetailToExcel(gv_Detail, "25020");
        }
        private SimpleButton btnRefUseQuantity;

        private void btnRefUseQuantity_Click(object sender, EventArgs e) {
            // Passes a SELECT of this sheet's saved goods IDs, paired with the warehouse ID, to
            // GetUseQuantity as @SqlStrParam. Each returned BalQuantity is then copied into
            // UseQuantity of the line with the same GCodeID. Lines not yet saved are not in the
            // database table, so the query cannot return them.
            try {
                if (bsMain.Current != null) {
                    DataRowView drv = bsMain.Current as DataRowView;
                    string strSql = "select GCodeID,'" + SqlText(drv["InStoID"]) + "' StoID FROM BMT_OtherInDetail where SheetID=" + SqlNumber(drv["SheetID"]);
                    ArrayList paraName = new ArrayList();
                    paraName.Add("@SqlStrParam");
                    ArrayList paraValue = new ArrayList();
                    paraValue.Add(strSql);
                    DataTable dtTemp = da.LoadSP(User.HostName, "", "GetUseQuantity", paraName, paraValue);
                    if (dtTemp != null) {
                        if (dtTemp.Rows.Count != 0) {
                            bool mainUnchanged = drv.Row.RowState == DataRowState.Unchanged;
                            DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                            for (int i = 0; i < dr.Length; i++) {
                                DataRow drNew = dr[i];
                                DataRow[] dr1 = dtTemp.Select("GCodeID=" + drNew["GCodeID"]);
                                if (dr1.Length != 0) {
                                    bool unchanged = drNew.RowState == DataRowState.Unchanged;
                                    drNew["UseQuantity"] = dr1[0]["BalQuantity"];
                                    if (unchanged) drNew.AcceptChanges();
                                }
                            }
                            // The refreshed UseQuantity values are accepted straight away on rows
                            // without pending edits, so this display-only refresh is not treated
                            // as an edit to save and the pending edits are still saved.
                            if (mainUnchanged) drv.Row.AcceptChanges();
                        }
                    }
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header panel sits on top, the grid fills the middle, and the action
        /// bar at the bottom opens two popups. The status and logistics combo items set here supply
        /// the 0 to 6 codes that SetControl and the workflow handlers compare against.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.ColPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_CostPrice = new P001.M080.RepositoryItemTextEditDecimal();
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSheetPropertyName = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SheetProperty = new P001.M010.PopupContainerEditBase();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MoveTypeID = new DevExpress.XtraEditors.TextEdit();
            this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.pceb_MoveTypeID = new P001.M010.PopupContainerEditBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnRefUseQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PLOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Init3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3PL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Batch = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SizeView = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_CostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 107);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.popbtn_GCodeCode,
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_CostPrice});
            this.gc_Detail.Size = new System.Drawing.Size(1012, 404);
            this.gc_Detail.TabIndex = 6;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colGoodsName,
            this.colUnit,
            this.colQuantity,
            this.ColPrice,
            this.colInPrice,
            this.colAmount,
            this.colShowOrder,
            this.colEasy,
            this.colGoodsCode,
            this.colSizeName,
            this.colUseQuantity,
            this.colSaleAmount,
            this.colCostAmount});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 67;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.单品显示;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 65;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 108;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 109;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // ColPrice
            // 
            this.ColPrice.Caption = "零售价";
            this.ColPrice.ColumnEdit = this.rite_Price;
            this.ColPrice.FieldName = "Price";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.OptionsColumn.FixedWidth = true;
            this.ColPrice.OptionsColumn.ReadOnly = true;
            this.ColPrice.Visible = true;
            this.ColPrice.VisibleIndex = 8;
            this.ColPrice.Width = 120;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colInPrice
            // 
            this.colInPrice.Caption = "净价格";
            this.colInPrice.ColumnEdit = this.rite_Price;
            this.colInPrice.FieldName = "InPrice";
            this.colInPrice.Name = "colInPrice";
            this.colInPrice.OptionsColumn.FixedWidth = true;
            this.colInPrice.Visible = true;
            this.colInPrice.VisibleIndex = 9;
            this.colInPrice.Width = 105;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "净价额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 100;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 13;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 54;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 54;
            // 
            // colUseQuantity
            // 
            this.colUseQuantity.Caption = "可用量";
            this.colUseQuantity.ColumnEdit = this.rite_Quantity;
            this.colUseQuantity.FieldName = "UseQuantity";
            this.colUseQuantity.Name = "colUseQuantity";
            this.colUseQuantity.OptionsColumn.ReadOnly = true;
            this.colUseQuantity.Visible = true;
            this.colUseQuantity.VisibleIndex = 6;
            this.colUseQuantity.Width = 85;
            // 
            // colSaleAmount
            // 
            this.colSaleAmount.Caption = "零售额";
            this.colSaleAmount.ColumnEdit = this.rite_Amount;
            this.colSaleAmount.FieldName = "SaleAmount";
            this.colSaleAmount.Name = "colSaleAmount";
            this.colSaleAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSaleAmount.Visible = true;
            this.colSaleAmount.VisibleIndex = 12;
            // 
            // colCostAmount
            // 
            this.colCostAmount.Caption = "成本额";
            this.colCostAmount.ColumnEdit = this.rite_Amount;
            this.colCostAmount.FieldName = "CostAmount";
            this.colCostAmount.Name = "colCostAmount";
            this.colCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCostAmount.Visible = true;
            this.colCostAmount.VisibleIndex = 10;
            // 
            // rite_CostPrice
            // 
            this.rite_CostPrice.Appearance.Options.UseTextOptions = true;
            this.rite_CostPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_CostPrice.AutoHeight = false;
            this.rite_CostPrice.DecimalType = "";
            this.rite_CostPrice.Dot = -1;
            this.rite_CostPrice.Mask.EditMask = "f2";
            this.rite_CostPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_CostPrice.Mask.UseMaskAsDisplayFormat = true;
            this.rite_CostPrice.MaskType = "f";
            this.rite_CostPrice.Name = "rite_CostPrice";
            this.rite_CostPrice.ReadOnly = true;
            this.rite_CostPrice.Rounding = "A";
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.txtSheetPropertyName);
            this.pc_Main.Controls.Add(this.pceb_SheetProperty);
            this.pc_Main.Controls.Add(this.txtConfirmRemark);
            this.pc_Main.Controls.Add(this.labelControl12);
            this.pc_Main.Controls.Add(this.txt_MoveTypeID);
            this.pc_Main.Controls.Add(this.txt_Storage);
            this.pc_Main.Controls.Add(this.icbe_LogisticsStatusID);
            this.pc_Main.Controls.Add(this.pceb_Storage);
            this.pc_Main.Controls.Add(this.pceb_MoveTypeID);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_Status);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 107);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(747, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 92;
            this.labelControl7.Text = "单据性质：";
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.Location = new System.Drawing.Point(922, 54);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSheetPropertyName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtSheetPropertyName.Properties.ReadOnly = true;
            this.txtSheetPropertyName.Size = new System.Drawing.Size(85, 21);
            this.txtSheetPropertyName.TabIndex = 91;
            // 
            // pceb_SheetProperty
            // 
            this.pceb_SheetProperty.DataMember = "";
            this.pceb_SheetProperty.DataSource = null;
            this.pceb_SheetProperty.FieldsList = null;
            this.pceb_SheetProperty.FilterString = "";
            this.pceb_SheetProperty.InitDataSet = null;
            this.pceb_SheetProperty.Location = new System.Drawing.Point(810, 54);
            this.pceb_SheetProperty.Name = "pceb_SheetProperty";
            this.pceb_SheetProperty.NextControl = null;
            this.pceb_SheetProperty.PopupTypeStyle = PopupType.单据类型;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SheetProperty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SheetProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SheetProperty.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SheetProperty.Properties.PopupSizeable = false;
            this.pceb_SheetProperty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SheetProperty.Properties.ShowPopupCloseButton = false;
            this.pceb_SheetProperty.Properties.ShowPopupShadow = false;
            this.pceb_SheetProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SheetProperty.Size = new System.Drawing.Size(113, 21);
            this.pceb_SheetProperty.TabIndex = 90;
            this.pceb_SheetProperty.ValueList = new System.Collections.Hashtable();
            this.pceb_SheetProperty.WhereString = "";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(72, 54);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(669, 21);
            this.txtConfirmRemark.TabIndex = 89;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(1, 58);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 88;
            this.labelControl12.Text = "收发货备注：";
            // 
            // txt_MoveTypeID
            // 
            this.txt_MoveTypeID.Location = new System.Drawing.Point(465, 30);
            this.txt_MoveTypeID.Name = "txt_MoveTypeID";
            this.txt_MoveTypeID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MoveTypeID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MoveTypeID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MoveTypeID.Properties.ReadOnly = true;
            this.txt_MoveTypeID.Size = new System.Drawing.Size(87, 21);
            this.txt_MoveTypeID.TabIndex = 55;
            // 
            // txt_Storage
            // 
            this.txt_Storage.Location = new System.Drawing.Point(185, 30);
            this.txt_Storage.Name = "txt_Storage";
            this.txt_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Storage.Properties.ReadOnly = true;
            this.txt_Storage.Size = new System.Drawing.Size(85, 21);
            this.txt_Storage.TabIndex = 54;
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(663, 30);
            this.icbe_LogisticsStatusID.Name = "icbe_LogisticsStatusID";
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_LogisticsStatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_LogisticsStatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待确认", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通知物流收/发货", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已生成", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已导出", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流要求更改单据", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL有差异收/发货", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL无差异收/发货", 6, -1)});
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(130, 21);
            this.icbe_LogisticsStatusID.TabIndex = 53;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.Location = new System.Drawing.Point(72, 30);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.NextControl = null;
            this.pceb_Storage.PopupTypeStyle = PopupType.仓库;
            this.pceb_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Storage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Storage.Properties.PopupSizeable = false;
            this.pceb_Storage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.Properties.ShowPopupCloseButton = false;
            this.pceb_Storage.Properties.ShowPopupShadow = false;
            this.pceb_Storage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.Size = new System.Drawing.Size(114, 21);
            this.pceb_Storage.TabIndex = 2;
            this.pceb_Storage.ValueList = new System.Collections.Hashtable();
            this.pceb_Storage.WhereString = "";
            // 
            // pceb_MoveTypeID
            // 
            this.pceb_MoveTypeID.DataMember = "";
            this.pceb_MoveTypeID.DataSource = null;
            this.pceb_MoveTypeID.FieldsList = null;
            this.pceb_MoveTypeID.FilterString = "";
            this.pceb_MoveTypeID.InitDataSet = null;
            this.pceb_MoveTypeID.Location = new System.Drawing.Point(354, 30);
            this.pceb_MoveTypeID.Name = "pceb_MoveTypeID";
            this.pceb_MoveTypeID.NextControl = null;
            this.pceb_MoveTypeID.PopupTypeStyle = PopupType.移动类型;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_MoveTypeID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_MoveTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_MoveTypeID.Properties.CloseOnOuterMouseClick = false;
            this.pceb_MoveTypeID.Properties.PopupSizeable = false;
            this.pceb_MoveTypeID.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_MoveTypeID.Properties.ShowPopupCloseButton = false;
            this.pceb_MoveTypeID.Properties.ShowPopupShadow = false;
            this.pceb_MoveTypeID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_MoveTypeID.Size = new System.Drawing.Size(112, 21);
            this.pceb_MoveTypeID.TabIndex = 3;
            this.pceb_MoveTypeID.ValueList = new System.Collections.Hashtable();
            this.pceb_MoveTypeID.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(289, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "移动类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "接收仓库：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(565, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 14);
            this.labelControl9.TabIndex = 48;
            this.labelControl9.Text = "3PL收发货状态：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(72, 77);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(669, 21);
            this.txt_Remark.TabIndex = 5;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(618, 6);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(175, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(867, 30);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(138, 21);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(867, 6);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(138, 21);
            this.icbe_Status.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(354, 6);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(197, 21);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(37, 81);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(570, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(814, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(802, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(289, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(72, 6);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(200, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(93, 184);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(692, 21);
            this.txt_Description.TabIndex = 4;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(57, 187);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnRefUseQuantity);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_3PLOK);
            this.pop_Func.Controls.Add(this.btn_Init3PL);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_3PL);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(320, 147);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 364);
            this.pop_Func.TabIndex = 17;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnRefUseQuantity
            // 
            this.btnRefUseQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefUseQuantity.Location = new System.Drawing.Point(0, 322);
            this.btnRefUseQuantity.Name = "btnRefUseQuantity";
            this.btnRefUseQuantity.Size = new System.Drawing.Size(200, 23);
            this.btnRefUseQuantity.TabIndex = 16;
            this.btnRefUseQuantity.Text = "刷新可用量";
            this.btnRefUseQuantity.Click += new System.EventHandler(this.btnRefUseQuantity_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 299);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 15;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 276);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 14;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 253);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 8;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_3PLOK
            // 
            this.btn_3PLOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_3PLOK.Location = new System.Drawing.Point(0, 230);
            this.btn_3PLOK.Name = "btn_3PLOK";
            this.btn_3PLOK.Size = new System.Drawing.Size(200, 23);
            this.btn_3PLOK.TabIndex = 5;
            this.btn_3PLOK.TabStop = false;
            this.btn_3PLOK.Text = "物流确认";
            this.btn_3PLOK.Visible = false;
            this.btn_3PLOK.Click += new System.EventHandler(this.btn_3PLOK_Click);
            // 
            // btn_Init3PL
            // 
            this.btn_Init3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Init3PL.Location = new System.Drawing.Point(0, 207);
            this.btn_Init3PL.Name = "btn_Init3PL";
            this.btn_Init3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_Init3PL.TabIndex = 7;
            this.btn_Init3PL.Text = "初始化3PL状态";
            this.btn_Init3PL.Click += new System.EventHandler(this.btn_Init3PL_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 184);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 161);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_3PL
            // 
            this.btn_3PL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_3PL.Location = new System.Drawing.Point(0, 138);
            this.btn_3PL.Name = "btn_3PL";
            this.btn_3PL.Size = new System.Drawing.Size(200, 23);
            this.btn_3PL.TabIndex = 6;
            this.btn_3PL.Text = "通知3PL物流收/发货";
            this.btn_3PL.Click += new System.EventHandler(this.btn_3PL_Click);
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
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 92);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DeleteZero.Location = new System.Drawing.Point(0, 23);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
            this.btn_DeleteZero.TabIndex = 1;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_Batch);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(69, 302);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 18;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_Batch
            // 
            this.btn_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Batch.Location = new System.Drawing.Point(0, 46);
            this.btn_Batch.Name = "btn_Batch";
            this.btn_Batch.Size = new System.Drawing.Size(200, 23);
            this.btn_Batch.TabIndex = 4;
            this.btn_Batch.Text = "批量传送";
            this.btn_Batch.Click += new System.EventHandler(this.btn_Batch_Click);
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 23);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 3;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // btn_SendFromGoods
            // 
            this.btn_SendFromGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromGoods.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Click += new System.EventHandler(this.btn_SendFromGoods_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 39);
            this.panelControl1.TabIndex = 16;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(381, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(288, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(196, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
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
            // btn_SizeView
            // 
            this.btn_SizeView.Location = new System.Drawing.Point(474, 8);
            this.btn_SizeView.Name = "btn_SizeView";
            this.btn_SizeView.Size = new System.Drawing.Size(75, 23);
            this.btn_SizeView.TabIndex = 0;
            this.btn_SizeView.TabStop = false;
            this.btn_SizeView.Text = "尺寸视图";
            this.btn_SizeView.Click += new System.EventHandler(this.btn_SizeView_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.labelControl16);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_CostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SheetProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
