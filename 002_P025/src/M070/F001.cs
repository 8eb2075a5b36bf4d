/*
 * Edits one sheet stored in the BMT_MoveAllot tables on top of FormBillEdit: a header row, detail
 * lines of goods and colour with twenty size quantities S1..S20, a list of storages chosen for the
 * sheet, and, for each line, one row per chosen storage that holds that storage's share in
 * F1..F20. The left grid shows the detail lines; the right grid is chained to the current line
 * through a data relation and shows that line's storage rows. On a detail line, F1..F20 hold S
 * minus the sum of its storage rows' F values. The SQL computes this on load, and the two
 * ColumnChanged handlers keep it current during edits. Storages are picked in a popup: QueryPopUp
 * loads and marks the candidates, btnOK_Click packs the ticked ones into comma lists and sets
 * ResultOK, and closing the popup runs QueryResultValue, which rebuilds the storage rows to match.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using HX.PublicModule;
using DevExpress.XtraGrid.Repository;
using HX.PublicModule.PublicForm;

namespace P025.M070
{
    /// <summary>
    /// Bill-edit form whose base class drives loading, saving, checking and status. This subclass
    /// adds the per-storage split of every detail line and keeps the split and the lines' remaining
    /// quantities in step.
    /// </summary>
    public class F001 : HX.PublicModule.FormBillEdit
    {
        private TextEdit txt_MakerName;
        private ImageComboBoxEdit icbe_Status;
        private LabelControl labelControl2;
        private LabelControl labelControl5;
        private DateEdit de_SheetDate;
        private ButtonEdit txt_SheetCode;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private PopupContainerEdit popup_Sto;
        private TextEdit txt_AuditorName;
        private LabelControl labelControl16;
        private TextEdit txt_Remark;
        private LabelControl labelControl15;
        private HX.PublicModule.TextEditEx txt_StoID;
        private LabelControl labelControl19;
        private SplitContainerControl splitContainerControl1;
        private GridControl gc_Detail;
        private BandedGridView gv_Detail;
        private GridBand gridBand1;
        private BandedGridColumn colShowOrder;
        private GridBand gridBand2;
        private BandedGridColumn colHelpCode;
        private GridBand gridBand3;
        private BandedGridColumn colGoodsGroupName;
        private GridBand gridBand4;
        private BandedGridColumn colUnit;
        private GridBand gridBand5;
        private BandedGridColumn colColorHelpCode;
        private GridBand gridBand6;
        private BandedGridColumn colColorName;
        private GridBand gridBand7;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gridBand16;
        private GridBand gridBand17;
        private GridBand gridBand19;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand22;
        private GridBand gridBand21;
        private BandedGridColumn colRemark;
        private PopupContainerControl pcc_Sto;
        private GridControl gc_Pos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
        private GridColumn colIsSelected;
        private GridColumn colPosCode;
        private GridColumn colPosName;
        private PanelControl panelControl5;
        private SimpleButton btn_Search;
        private TextEdit txt_PosCode;
        private LabelControl labelControl9;
        private PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cbPos_All;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private GridBand gridBand10;
        private BandedGridColumn colQuantity;
        /// <summary>
        /// Chained to bsDetail in InitData through the detail-to-storage relation, so it always
        /// lists only the storage rows of the focused detail line. Save ends its edit before the
        /// base save runs.
        /// </summary>
        private BindingSource bsDetailSto = new BindingSource();
        private GridControl gc_DetailSto;
        private BandedGridView gv_DetailSto;
        private GridBand gridBand11;
        private BandedGridColumn bandedGridColumn1;
        private GridBand gridBand18;
        private GridBand gridBand20;
        private GridBand gridBand23;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private BandedGridColumn bandedGridColumn7;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private GridBand gridBand29;
        private GridBand gridBand30;
        private GridBand gridBand31;
        private GridBand gridBand32;
        private GridBand gridBand33;
        private GridBand gridBand34;
        private GridBand gridBand35;
        private GridBand gridBand36;
        private GridBand gridBand37;
        private GridBand gridBand38;
        private BandedGridColumn bandedGridColumn8;
        private SimpleButton btnSelectRange;

        /// <summary>
        /// IDList, CodeList and NameList are parallel comma-separated lists of the storages ticked
        /// in the popup, built by btnOK_Click and split by index in popup_Sto_QueryResultValue.
        /// With storages 3 and 7 ticked, IDList is "3,7".
        /// </summary>
        string IDList = "";
        string CodeList = "";
        string NameList = "";
        /// <summary>
        /// Set only by btnOK_Click, just before the popup closes. popup_Sto_QueryResultValue
        /// applies the lists only while this is true, so closing through Cancel changes nothing.
        /// </summary>
        bool ResultOK = false;
        /// <summary>
        /// Binds the popup's storage grid to the FOT_Storage table; btn_Search_Click filters it on
        /// IsVisible, and cbPos_All_CheckedChanged walks only the rows it currently shows.
        /// </summary>
        private BindingSource bsPos = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opens a copy of a sheet taken from another data set: its rows are merged into this
        /// form's own data set, and the header position is taken from the caller's binding source
        /// before the detail is read.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent(); 
            InitData();            

            // Clears first so that rows left from the NewSheet call that InitData may have made do
            // not mix with the incoming sheet.
            this.ds.Clear();
            this.ds.Merge(ds);
            this.bsMain.Position = bs.Position;

            ReadDetail();
        }

        /// <summary>
        /// Opens a sheet by its id; the header read goes through the base class, which in turn
        /// reaches the ReadDetail override below.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent(); 
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// 有两张表图片的用这个
        /// </summary>
        /// <param name="SheetID"></param>
        protected override void ReadDetail(string SheetID)
        {
            try
            {
                // Unbinding the detail grid while the four tables are merged keeps the grid from
                // reacting to every row that arrives; the finally block rebinds it even when
                // loading fails.
                gc_DetailControl.DataSource = null;

                string strSql = string.Format(this.SheetSQLFormat, SheetID);
                // SheetSQLFormat quotes the id as '{0}', while the two storage queries below
                // append it bare, so SheetID must be a plain number string for both.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, this.MainTableName, strSql));

                strSql = string.Format(this.DetailSQLFormat, SheetID);
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, this.DetailTableName, strSql));

                #region 适用仓库
                strSql = "select * FROM BMT_MoveAllotSheet_Sto where SheetID=" + SheetID;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveAllotSheet_Sto", strSql));

                // Brings the storage code and name in with each per-line storage row, because the
                // right grid shows StoName and new rows elsewhere copy StoCode and StoName.
                strSql = @"select BMT_MoveAllotDetail_Sto.* ,FOT_Storage.StoCode,FOT_Storage.StoName FROM BMT_MoveAllotDetail_Sto 
                    left join FOT_Storage on FOT_Storage.StoID=BMT_MoveAllotDetail_Sto.StoID 
                    where BMT_MoveAllotDetail_Sto.SheetID=" + SheetID;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveAllotDetail_Sto", strSql));
                #endregion

                // AcceptChanges marks the rows of this sheet as unchanged, so what was just loaded
                // is not taken as pending inserts when the data set is saved later. It runs for
                // the child tables first and the header last.
                foreach (DataRow row in ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID=" + SheetID)) row.AcceptChanges();
                foreach (DataRow row in ds.Tables["BMT_MoveAllotDetail_Sto"].Select("SheetID=" + SheetID)) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[this.DetailTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[this.MainTableName].Select("SheetID=" + SheetID)) row.AcceptChanges();
            }
            catch (System.Exception ex)
            {
                // Errors are only shown, so the form stays open with whatever rows were merged
                // before the failure.
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gc_DetailControl.DataSource = bsDetail;
            }
        }

        public override void InitData()
        {
            // Sheet codes used by the base class; the permission check at the end of this method
            // appends "999" to SheetCode and tests "25070999".
            this.SheetCode = "25070";
            SheetNameNoCode = "分货单";
            SheetName = "25070、分货单";
            SheetListCode = "25071";
            this.Name = "F001";

            // Header query: the sheet row plus the maker's and auditor's user names and the code
            // and name of the sheet's own storage, which the bound text boxes and the storage
            // editor display.
            SheetSQLFormat = @"Select BMT_MoveAllotSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,FOT_Storage.StoCode,
                FOT_Storage.StoName from BMT_MoveAllotSheet
                left join FOT_User AS Maker on BMT_MoveAllotSheet.MakerID = Maker.UserID 
                left join FOT_User AS Auditor on BMT_MoveAllotSheet.AuditorID = Auditor.UserID 
                left join FOT_Storage on BMT_MoveAllotSheet.StoID = FOT_Storage.StoID 
                where BMT_MoveAllotSheet.SheetID = '{0}' Order by BMT_MoveAllotSheet.SheetID desc";

            // Detail query: each line plus its colour and goods names, and F1..F20 computed as S
            // minus the summed F of its storage rows. If S2 is 12 and two storage rows hold 5 and
            // 4, F2 loads as 3. The ColumnChanged handlers keep the same rule after load.
            DetailSQLFormat = @"Select BMT_MoveAllotDetail.*, Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,
                GoodsGroup.GoodsGroupName GoodsGroupName, GoodsGroup.Unit,GoodsGroup.HelpCode, GoodsGroup.ColorGroupID, 
                S1-SF1 F1,S2-SF2 F2,S3-SF3 F3,S4-SF4 F4,S5-SF5 F5,S6-SF6 F6,S7-SF7 F7,S8-SF8 F8,S9-SF9 F9,S10-SF10 F10,S11-SF11 F11,S12-SF12 F12,S13-SF13 F13,S14-SF14 F14,S15-SF15 F15,S16-SF16 F16,S17-SF17 F17,S18-SF18 F18,S19-SF19 F19,S20-SF20 F20 from BMT_MoveAllotDetail
                left join FGD_GoodsColor AS Color on BMT_MoveAllotDetail.ColorID=Color.ID
                left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveAllotDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                left join (select SheetID,DetailID,SUM(isnull(F1, 0)) SF1,SUM(isnull(F2, 0)) SF2,SUM(isnull(F3, 0)) SF3,SUM(isnull(F4, 0)) SF4,SUM(isnull(F5, 0)) SF5,SUM(isnull(F6, 0)) SF6,SUM(isnull(F7, 0)) SF7,SUM(isnull(F8, 0)) SF8,SUM(isnull(F9, 0)) SF9,SUM(isnull(F10, 0)) SF10,SUM(isnull(F11, 0)) SF11,SUM(isnull(F12, 0)) SF12,SUM(isnull(F13, 0)) SF13,SUM(isnull(F14, 0)) SF14,SUM(isnull(F15, 0)) SF15,SUM(isnull(F16, 0)) SF16,SUM(isnull(F17, 0)) SF17,SUM(isnull(F18, 0)) SF18,SUM(isnull(F19, 0)) SF19,SUM(isnull(F20, 0)) SF20 from BMT_MoveAllotDetail_Sto group by SheetID,DetailID) Sto 
					on Sto.SheetID=BMT_MoveAllotDetail.SheetID and Sto.DetailID=BMT_MoveAllotDetail.DetailID
                where BMT_MoveAllotDetail.SheetID = '{0}' Order by BMT_MoveAllotDetail.ShowOrder";

            GridFirstEditFieldName = "HelpCode";
            ReportTemplateName = "";
            // Pairs each detail total with the matching column of the per-storage table, in the
            // "field,table.field|..." form the base class reads.
            SheetSumFieldFormat = "Quantity,BMT_MoveAllotDetail_Sto.Quantity|Amount,BMT_MoveAllotDetail_Sto.Amount";
            SizeBandShowIndex = 6;

            SheetMastField = "StoID|仓库";

            txt_SheetCodeControl = txt_SheetCode;
            icbe_StatusControl = icbe_Status;
            gc_DetailControl = gc_Detail;
            gv_DetailControl = gv_Detail;
            FormCheckOut = true;
            // All five tables the base class handles for this sheet; the two _Sto tables follow
            // the detail table in this list.
            Tables = new string[] { "BMT_MoveAllotSheet", "BMT_MoveAllotDetail", "BMT_MoveAllotSheet_Sto", "BMT_MoveAllotDetail_Sto", "BP_SheetEvent" };

            MainTableName = "BMT_MoveAllotSheet";
            DetailTableName = "BMT_MoveAllotDetail";

            // The typed data set is created and the relation name set before base.InitData runs,
            // so the base setup works on this schema.
            ds = new DSF001();
            // bsDetail shows only the lines of the current header row, through the relation named
            // here.
            bsDetail.DataMember = "BMT_MoveAllotSheet_BMT_MoveAllotDetail";

            base.InitData();

            #region 这里只有这部分不同
            // Adds size columns to the storage grid as well, and GridViewObjs lists both grids, so
            // base code that works on every grid in this list reaches the right grid too.
            DevGridMgr.AddSizeColumn(gv_DetailSto, 1);

            GridViewObjs = new BaseView[] { gv_Detail, gv_DetailSto };
            #endregion

            // Binding the storage source to bsDetail, not to the table, is what makes the right
            // grid follow the focused line; the relation name must match the typed data set.
            bsDetailSto.DataSource = bsDetail;
            bsDetailSto.DataMember = "BMT_MoveAllotDetail_BMT_MoveAllotDetail_Sto";
            gc_DetailSto.DataSource = bsDetailSto;

            #region 窗体
            this.de_SheetDate.DataBindings.Add("EditValue", this.bsMain, "SheetDate", true);
            this.icbe_Status.DataBindings.Add("EditValue", this.bsMain, "StatusID", true);
            this.txt_AuditorName.DataBindings.Add("Text", this.bsMain, "AuditorName", true);
            this.txt_MakerName.DataBindings.Add("Text", this.bsMain, "MakerName", true);
            this.txt_Remark.DataBindings.Add("Text", this.bsMain, "Remark", true);
            this.txt_SheetCode.DataBindings.Add("Text", this.bsMain, "SheetCode", true);
            #endregion

            #region 搜索框设置
            dictSMI["HelpCode"] = new SelectDataInfo(SelectPopupType.GoodsGroup, this.bsDetail, this.bsMain);
            // Colour picker for a line: it lists colours of the line's colour group whose HelpCode
            // contains the typed text, and after a pick it copies S1..S20, prices and purchase
            // history for the sheet storage, goods and colour into the line.
            dictSMI["ColorHelpCode"] = new SelectDataInfo(new SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup",
                "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ",
                " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", "",
                new string[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" },
                new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" },

                @"select * from View_JXC_Goods left join View_GoodsColorInfo on View_JXC_Goods.StoID=View_GoodsColorInfo.StoID and View_JXC_Goods.GoodsGroupID=View_GoodsColorInfo.GoodsGroupID and View_JXC_Goods.ColorID=View_GoodsColorInfo.ColorID ",
                " where View_JXC_Goods.StoID =#StoID and View_JXC_Goods.GoodsGroupID=#GoodsGroupID and View_JXC_Goods.ColorID=#ColorID ",
                   new string[] { "S1:S1", "S2:S2", "S3:S3", "S4:S4", "S5:S5", "S6:S6", "S7:S7", "S8:S8", "S9:S9", "S10:S10", "S11:S11", "S12:S12", "S13:S13", "S14:S14", "S15:S15", "S16:S16", "S17:S17", "S18:S18", "S19:S19", "S20:S20", "BalPrice:BalPrice", "BalQuantity:BalQuantity", "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:Price", "FristBuyDate:FristBuyDate", "FristBuyQuantity:FristBuyQuantity", "FristBuyPrice:FristBuyPrice", "LastBuyDate:LastBuyDate", "LastBuyQuantity:LastBuyQuantity", "LastBuyPrice:LastBuyPrice", "BuyCount:BuyCount" }), this.bsDetail, this.bsMain);
            #endregion

            #region 表格的设置
            // F1..F20 are derived values, so they are made read-only in the line grid. The loop
            // stops at the first missing F column, so a gap in the numbering leaves the later ones
            // editable.
            for (int i = 1; i <= 20; i++)
            {
                if (this.gv_Detail.Columns["F" + i] == null) break;
                this.gv_Detail.Columns["F" + i].OptionsColumn.ReadOnly = true;
            }

            #endregion

            #region 仓库过滤+仓库Grid初始化
            txt_StoID.SDI = new SelectDataInfo(SelectPopupType.StoInOne, this.bsMain, "");
            #endregion

            #region 事件
            // Hooked after base.InitData and after the data set exists; these two handlers keep
            // each line's F1..F20 equal to S minus the sum of its storage rows.
            ds.Tables["BMT_MoveAllotDetail_Sto"].ColumnChanged += new DataColumnChangeEventHandler(Detail_Sto_ColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailTable_ColumnChanged);

            gv_DetailSto.CustomDrawBandHeader += new BandHeaderCustomDrawEventHandler(gv_DetailControl_CustomDrawBandHeader);
            gv_DetailSto.KeyDown += new KeyEventHandler(gv_DetailControlKeyDown);
            // Keeps the line grid's focused column on the same size column as the storage grid
            // when the user moves across sizes on the right.
            gv_DetailSto.FocusedColumnChanged += new FocusedColumnChangedEventHandler(gv_DetailSto_FocusedColumnChanged);
            #endregion

            #region 权限

            // With the "25070999" permission, the form starts on a new blank sheet.
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
            {
                NewSheet();
            }
            #endregion


        }

        /// <summary>
        /// Recomputes one F column of the line focused in bsDetail when a size column S1..S20
        /// changes. For example, S3 set to 10 with storage rows holding F3 of 4 and 3 gives F3 = 3,
        /// and an empty S3 gives F3 = -7. It works on bsDetail.Current rather than on the changed
        /// row, so edits to other lines are not recomputed here.
        /// </summary>
        private void DetailTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (this.bsDetail.Current == null) return;

            switch (e.Column.ColumnName)
            {
                case "S1":case "S2":case "S3":case "S4":case "S5":case "S6":case "S7":case "S8":case "S9":case "S10":
                case "S11":case "S12":case "S13":case "S14":case "S15":case "S16":case "S17":case "S18":case "S19":case "S20":

                    // Maps S3 to F3 by replacing the letter. The F write made below raises this
                    // event again, and that call ends at the default branch, so there is no loop.
                    string colName = e.Column.ColumnName.Replace("S","F");

                    System.Data.DataRowView rowvBD = (System.Data.DataRowView)this.bsDetail.Current;

                    System.Data.DataTable pdt = ds.Tables["BMT_MoveAllotDetail_Sto"];                    
                    string strFilter = "sum(" + colName + ")";

                    // Sums the F column over every storage row of the current line. With no such
                    // rows, or all of them null, Compute returns DBNull, which counts as 0 here.
                    object temp = pdt.Compute(strFilter, "SheetID= " + rowvBD["SheetID"] + " and DetailID=" + rowvBD["DetailID"]);
                    decimal retObj= 0;
                    if (temp!= System.DBNull.Value)
                        retObj = Convert.ToDecimal(temp);

                    if (rowvBD[e.Column.ColumnName] == System.DBNull.Value)
                        rowvBD[colName] = 0 - retObj;
                    else
                        rowvBD[colName] = (decimal)rowvBD[e.Column.ColumnName] - retObj;

                    break;
                default:
                    return;
            }
        }
        
        /// <summary>
        /// Runs after a storage row's F column changes, so the sum computed here already holds the
        /// new value. For example, with S2 at 12 and storage F2 values changed to 5 and 4, the
        /// focused line's F2 becomes 3. Writing that F column raises DetailTable_ColumnChanged,
        /// which ignores F columns.
        /// </summary>
        private void Detail_Sto_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "F1":case "F2":case "F3":case "F4":case "F5":case "F6":case "F7":case "F8":case "F9":case "F10":
                case "F11":case "F12":case "F13":case "F14":case "F15":case "F16":case "F17":case "F18":case "F19":case "F20":

                    System.Data.DataRowView rowv = (System.Data.DataRowView)this.bsDetail.Current;

                    System.Data.DataRowView rowvBDSto = (System.Data.DataRowView)this.bsDetailSto.Current;

                    System.Data.DataTable pdt = ds.Tables["BMT_MoveAllotDetail_Sto"];
                    
                    string strFilter = "sum(" + e.Column.ColumnName + ")";

                    // Filters by the line focused in bsDetail, which is the parent of the edited
                    // row when the edit was made in the right grid. Storage rows changed by code
                    // for another line update the focused line instead.
                    object temp = pdt.Compute(strFilter, "SheetID= " + rowv["SheetID"] + " and DetailID=" + rowv["DetailID"]);
                    decimal retObj = 0;
                    if (temp != null && temp != System.DBNull.Value)
                        retObj = Convert.ToDecimal(temp);

                    System.String colName =e.Column.ColumnName.Replace("F","S");
                    if (rowv[colName] == System.DBNull.Value)
                        rowv[e.Column.ColumnName] = 0 - retObj;
                    else
                        rowv[e.Column.ColumnName] = (decimal)rowv[colName] - retObj;

                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Only size columns are mirrored; focusing StoName, Quantity or Remark leaves the line
        /// grid as it is.
        /// </summary>
        private void gv_DetailSto_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            switch (e.FocusedColumn.FieldName)
            {
                case "F1":case "F2":case "F3":case "F4":case "F5":case "F6":case "F7":case "F8":case "F9":case "F10":
                case "F11":case "F12":case "F13":case "F14":case "F15":case "F16":case "F17":case "F18":case "F19":case "F20":
                    this.gv_Detail.FocusedColumn = this.gv_Detail.Columns[ e.FocusedColumn.FieldName ];
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        /// <returns></returns>
        protected override  bool AddNewDetail()
        {
            // A line can only be added once the sheet has at least one storage; otherwise the
            // method returns false without a message and without calling the base.
            DataRowView rowv = (DataRowView)bsMain.Current;

            System.Data.DataRow[] rows = ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID=" + rowv["SheetID"]);
            if (rows.Length == 0)
            {
                return false;
            }

            // The base creates the line and focuses it, and the loop then reads the new line from
            // bsDetail.Current. It gives the line one storage row per sheet storage, carrying its
            // keys and size group.
            bool retbo = base.AddNewDetail();
            if (!retbo)
                return retbo;

                System.Data.DataRowView rowvBD = (System.Data.DataRowView)bsDetail.Current;
                foreach (System.Data.DataRow row in rows)
                {
                    DataRow newRow = ds.Tables["BMT_MoveAllotDetail_Sto"].NewRow();
                    InitDataRow(newRow);

                    newRow["SheetID"] = rowvBD["SheetID"];
                    newRow["DetailID"] = rowvBD["DetailID"];
                    newRow["SizeGroupID"] = rowvBD["SizeGroupID"];
                    newRow["StoID"] = row["StoID"];
                    newRow["StoCode"] = row["StoCode"];
                    newRow["StoName"] = row["StoName"];

                    ds.Tables["BMT_MoveAllotDetail_Sto"].Rows.Add(newRow);
                }

            return true;
        }

        protected override void SetControlEditStatus(bool canedit)
        {
            // The storage editor and the storage popup lock together with the date; the base
            // handles the rest of the form.
            this.de_SheetDate.Properties.ReadOnly = !canedit;
            this.txt_StoID.Properties.ReadOnly = !canedit;
            this.popup_Sto.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);
        }

        protected override bool CheckOK()
        {
            DataRowView rowv = (DataRowView)this.bsMain.Current;

            // The storage is compared as text with "0", so a stored 0 is rejected here.
            if (rowv["StoID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            // Reports only the first line with no goods or no colour, by its ShowOrder.
            string where = "SheetID='" + rowv["SheetID"].ToString() + "' and (GoodsGroupID<=0 or ColorID<=0)";
            DataRow[] rows = ds.Tables[this.DetailTableName].Select(where);
            if (rows.Length > 0)
            {
                MessageBox.Show("序号为[" + rows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n颜色（必选）");
                return false;
            }

            rows = ds.Tables["BMT_MoveAllotDetail"].Select("SheetID='" + rowv["SheetID"].ToString() + "'");
            for (int i = 0; i < rows.Length; i++) //检验单据明细表
            {
                for (int j = i + 1; j < rows.Length; j++)
                {
                    if ((int)rows[i]["GoodsGroupID"] == (int)rows[j]["GoodsGroupID"] && (int)rows[i]["ColorID"] == (int)rows[j]["ColorID"])
                    {
                        string number = rows[j]["ShowOrder"].ToString();
                        MessageBox.Show("序号为" + number + "的商品重复，请检查！");
                        return false;
                    }
                }
            }
            // Runs after the duplicate check, so an empty sheet is reported only when the earlier
            // checks pass; the base checks come last.
            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            return base.CheckOK();
        }

        /// <summary>
        /// After the base creates the header, storage rows still carrying SheetID -1 are moved to
        /// the new header's SheetID, for the sheet table and the per-line table alike.
        /// </summary>
        public override bool CreateNewSheet()
        {
            bool retbo = base.CreateNewSheet();
            if (retbo)
            {
                System.Data.DataRowView rowv = (System.Data.DataRowView)this.bsMain.Current;
                System.Data.DataRow[] rows = ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID = -1");
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i]["SheetID"] = rowv["SheetID"];
                }

                rows = this.ds.Tables["BMT_MoveAllotDetail_Sto"].Select("SheetID = -1");
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i]["SheetID"] = rowv["SheetID"];
                } 
            }
            return retbo;
        }

        /// <summary>
        /// Removes the focused detail line, not the sheet. It is allowed only while StatusID is 0,
        /// and the line's storage rows are deleted before the line so that none are left without a
        /// parent.
        /// </summary>
        public override void Delete()
        {
            if (this.bsMain.Current == null) return;
            System.Data.DataRowView mainRow = (System.Data.DataRowView)bsMain.Current;
            if (Convert.ToInt32(mainRow["StatusID"]) != 0)
            {
                MessageBox.Show("当前单据不是活动状态，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                // After confirmation, having no focused line simply does nothing.
                if (this.bsDetail.Current == null) return;
                else
                {
                    System.Data.DataRowView detailRow = (System.Data.DataRowView)bsDetail.Current;
                    System.Data.DataRow[] ModelRows = ds.Tables["BMT_MoveAllotDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", detailRow["SheetID"], detailRow["DetailID"]));
                    foreach (System.Data.DataRow ModelRow in ModelRows)
                    {
                        ModelRow.Delete();
                    }
                    bsDetail.RemoveCurrent();
                }
            }
        }

        public override bool Save()
        {
            // Ends any edit still open in the storage grid so its value reaches the row, and
            // through Detail_Sto_ColumnChanged the line's F column, before the base save.
            this.bsDetailSto.EndEdit();
            return base.Save();
        }

        #region 辅助窗体
        /// <summary>
        /// Prepares the storage popup each time it opens; it refuses to open when there is no
        /// header row.
        /// </summary>
        private void popup_Sto_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (bsMain.Current == null)
            {
                e.Cancel = true;
                return;
            }

            // Storages are loaded once per form: the query runs only while FOT_Storage is empty.
            // Ordinary users see open, undeleted storages of their organisation and location that
            // are also assigned to them; system users skip the assignment filter.
            if (ds.Tables["FOT_Storage"].Rows.Count == 0)
            {
                string sql = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                        left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID 
                        left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                        where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                        and FOR_UserStorage.UserID={1} and FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID={1}) 
                        and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={2}) ", ClientSys.User.OrganizationID, ClientSys.User.UserID, ClientSys.User.LocationID);

                if (ClientSys.User.IsSys)
                {
                    sql = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                            left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                            where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                            and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={1}) ", ClientSys.User.OrganizationID, ClientSys.User.LocationID);
                }
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Storage", sql));

            }

            bsPos.DataSource = ds.Tables["FOT_Storage"];
            gc_Pos.DataSource = bsPos;

            // Ticks each listed storage that is already on the sheet, comparing StoID as text.
            // AcceptChanges then keeps these ticks from counting as edits.
            System.Data.DataRowView rowv = (System.Data.DataRowView)bsMain.Current;
            DataRow[] rows = ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID = '" + rowv["SheetID"] + "'");
            for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                bool isSelected = false;
                for (int j = 0; j < rows.Length; j++)
                {
                    if (ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString() == rows[j]["StoID"].ToString())
                    {
                        isSelected = true;
                        break;
                    }
                }
                ds.Tables["FOT_Storage"].Rows[i]["IsSelected"] = isSelected;
            }
            ds.Tables["FOT_Storage"].AcceptChanges();
        }

        /// <summary>
        /// Runs when the popup closes. It rebuilds the sheet's storage list from the packed lists,
        /// but only after OK and only while StatusID is 0. Every current storage row of the sheet
        /// is deleted and re-added from the lists, which must have the same number of entries.
        /// </summary>
        private void popup_Sto_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (ResultOK)
            {
                System.Data.DataRowView mainRow = (System.Data.DataRowView)bsMain.Current;
                System.Data.DataRowView detailRow = (System.Data.DataRowView)bsDetail.Current;

                if (Convert.ToInt32(mainRow["StatusID"]) != 0) return;

                System.Data.DataRow[] rows = ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID = '" + mainRow["SheetID"] + "'");
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i].Delete();
                }

                // With nothing ticked, IDList is empty: the sheet keeps no storages, and the sync
                // below deletes every per-line storage row.
                if (IDList != "")
                {
                    string[] arrID = IDList.Split(',');
                    string[] arrCode = CodeList.Split(',');
                    string[] arrName = NameList.Split(',');
                    for (int i = 0; i < arrID.Length; i++)
                    {
                        DataRow newRow = ds.Tables["BMT_MoveAllotSheet_Sto"].NewRow();
                        newRow["SheetID"] = mainRow["SheetID"];
                        newRow["StoID"] = arrID[i];
                        newRow["StoCode"] = arrCode[i];
                        newRow["StoName"] = arrName[i];
                        ds.Tables["BMT_MoveAllotSheet_Sto"].Rows.Add(newRow);
                    }
                   
                    ResultOK = false;
                }

                // The lines follow the chosen storages: a storage no longer chosen loses its rows, their
                // quantities going back to the line, and a newly chosen one gets a row on every line.
                foreach (DataRow rowSto in ds.Tables["BMT_MoveAllotDetail_Sto"].Select("SheetID = '" + mainRow["SheetID"] + "'"))
                {
                    // Looks up the storage row by SheetID and StoID, so that must be the primary
                    // key of the sheet storage table.
                    if (ds.Tables["BMT_MoveAllotSheet_Sto"].Rows.Find(new object[] { rowSto["SheetID"], rowSto["StoID"] }) != null) continue;
                    DataRow row = rowSto.GetParentRow("BMT_MoveAllotDetail_BMT_MoveAllotDetail_Sto");
                    // Adds the storage's quantities back to the line before deleting the row. A
                    // line with F4 = 2 losing a storage row with F4 = 5 ends at F4 = 7; a null
                    // line value counts as 0.
                    for (int i = 1; i <= 20 && row != null; i++)
                    {
                        if (rowSto["F" + i] != System.DBNull.Value)
                            row["F" + i] = (row["F" + i] == System.DBNull.Value ? 0 : (decimal)row["F" + i]) + (decimal)rowSto["F" + i];
                    }
                    rowSto.Delete();
                }
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID = '" + mainRow["SheetID"] + "'"))
                {
                    foreach (DataRow rowSheetSto in ds.Tables["BMT_MoveAllotSheet_Sto"].Select("SheetID = '" + mainRow["SheetID"] + "'"))
                    {
                        // The lookup uses SheetID, DetailID and StoID, so a line and storage pair
                        // that already has a row keeps it and its quantities.
                        if (ds.Tables["BMT_MoveAllotDetail_Sto"].Rows.Find(new object[] { row["SheetID"], row["DetailID"], rowSheetSto["StoID"] }) != null) continue;
                        DataRow newRow = ds.Tables["BMT_MoveAllotDetail_Sto"].NewRow();
                        InitDataRow(newRow);

                        newRow["SheetID"] = row["SheetID"];
                        newRow["DetailID"] = row["DetailID"];
                        newRow["SizeGroupID"] = row["SizeGroupID"];
                        newRow["StoID"] = rowSheetSto["StoID"];
                        newRow["StoCode"] = rowSheetSto["StoCode"];
                        newRow["StoName"] = rowSheetSto["StoName"];

                        ds.Tables["BMT_MoveAllotDetail_Sto"].Rows.Add(newRow);
                    }
                }
            }
        }

        /// <summary>
        /// Search shows only ticked storages and those whose code contains the typed text. An empty
        /// box builds LIKE '%%', which matches every code that is not null. Nothing happens unless
        /// StatusID is 0.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (bsMain.Current == null) return;

            System.Data.DataRowView rowv = (System.Data.DataRowView)bsMain.Current;
            if (Convert.ToInt32(rowv["StatusID"].ToString()) != 0)
            {
                return;
            }

            // The filter is set before the flags are reset, so the grid briefly empties and then
            // fills again as matching rows are flagged.
            bsPos.Filter = "IsVisible = true";
            for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                ds.Tables["FOT_Storage"].Rows[i]["IsVisible"] = false;
            }
            DataRow[] rows = ds.Tables["FOT_Storage"].Select("IsSelected = true or StoCode like '%" + txt_PosCode.Text.Trim() + "%'");
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i]["IsVisible"] = true;
            }
        }

        /// <summary>
        /// Packs every ticked storage into the three lists in table order, whether or not search
        /// currently hides it. ResultOK must be set before ClosePopup, because closing triggers
        /// popup_Sto_QueryResultValue, which reads it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IDList = "";
            CodeList = "";
            NameList = "";

            for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["FOT_Storage"].Rows[i]["IsSelected"]))
                {
                    if (IDList == "")
                    {
                        IDList = ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    else
                    {
                        IDList = IDList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    if (CodeList == "")
                    {
                        CodeList = ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                    else
                    {
                        CodeList = CodeList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                    if (NameList == "")
                    {
                        NameList = ds.Tables["FOT_Storage"].Rows[i]["StoName"].ToString();
                    }
                    else
                    {
                        NameList = NameList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoName"].ToString();
                    }
                }
            }

            ResultOK = true;
            ClosePopup();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Ticks or unticks every storage the search filter currently shows, by walking bsPos from
        /// the first position. Hidden storages keep their state.
        /// </summary>
        private void cbPos_All_CheckedChanged(object sender, EventArgs e)
        {
            if (bsMain.Current == null)
            {
                return;
            }

            System.Data.DataRowView rowv = (System.Data.DataRowView)this.bsMain.Current;
            if (Convert.ToInt32(rowv["StatusID"].ToString()) != 0)
            {
                return;
            }

            var sRow = Convert.ToBoolean(cbPos_All.EditValue);
            bsPos.MoveFirst();
            for (int i = 0; i < bsPos.Count; i++)
            {
                System.Data.DataRowView rowv1 = (System.Data.DataRowView)this.bsPos.Current;
                rowv1["IsSelected"] = sRow;

                bsPos.MoveNext();
            }
        }

        /// <summary>
        /// Closes the base form's function popup if it is open, then the storage popup, which
        /// raises popup_Sto_QueryResultValue.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
            popup_Sto.ClosePopup();
        }

        #endregion

        /// <summary>
        /// Bulk adding of lines needs the sheet's own storage, which the goods query reads stock
        /// from, and at least one row in the storage table, which the new lines are split across.
        /// </summary>
        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            System.Data.DataRowView rowm = (System.Data.DataRowView)bsMain.Current;
            if (rowm[StoIDFieldName] == System.DBNull.Value || (int)rowm[StoIDFieldName] <= 0)
            {
                MessageBox.Show("请先选择仓库！", "提示", MessageBoxButtons.OK);
                return;
            }

            if (ds.Tables["BMT_MoveAllotSheet_Sto"].Rows.Count == 0)
            {
                MessageBox.Show("请先选择分货仓库！", "提示", MessageBoxButtons.OK);
                return;
            }

            FormGoodsSelect frmGoodsSelect = new FormGoodsSelect();
            frmGoodsSelect.goodsSelectEvent += (goodsSelectEvent);
            frmGoodsSelect.ShowDialog();
        }

        /// <summary>
        /// Loads the chosen goods and colours of the sheet storage as new lines, then gives every
        /// line with no storage rows one row per storage. DetailID and ShowOrder continue from the
        /// form's maximum: if GetMaxID("DetailID") returns 8, the offset is 7 and row_number gives
        /// 8, 9, 10 in GoodsID order.
        /// </summary>
        private void goodsSelectEvent(DataSet dsRange, string where, bool isFilterStock0)
        {
            if (this.bsMain.Current == null) return;

            int detailIDMax = base.GetMaxID("DetailID") - 1;
            int showOrderMax = base.GetMaxID("ShowOrder") - 1;

            System.Data.DataRowView rowv = (System.Data.DataRowView)bsMain.Current;

            // Each loaded line starts with F equal to S, because none of it is assigned to a
            // storage yet; this keeps the rule that F is S minus the storage sums.
            String strSql = @"select convert(int,row_number()OVER(ORDER BY View_JXC_Goods.GoodsID) + {0}) DetailID,{1} SheetID,
                View_JXC_Goods.GoodsGroupID,View_ArchiveGoods.GoodsGroupCode,View_ArchiveGoods.GoodsGroupName,
                View_JXC_Goods.ColorID,View_ArchiveGoods.ColorCode,View_ArchiveGoods.ColorName,View_ArchiveGoods.SizeGroupID,
                View_JXC_Goods.S1,View_JXC_Goods.S2,View_JXC_Goods.S3,View_JXC_Goods.S4,View_JXC_Goods.S5,View_JXC_Goods.S6,
                View_JXC_Goods.S7,View_JXC_Goods.S8,View_JXC_Goods.S9,View_JXC_Goods.S10,View_JXC_Goods.S11,View_JXC_Goods.S12,
                View_JXC_Goods.S13,View_JXC_Goods.S14,View_JXC_Goods.S15,View_JXC_Goods.S16,View_JXC_Goods.S17,View_JXC_Goods.S18,
                View_JXC_Goods.S19,View_JXC_Goods.S20,View_JXC_Goods.S1 F1,View_JXC_Goods.S2 F2,View_JXC_Goods.S3 F3,View_JXC_Goods.S4 F4,
                View_JXC_Goods.S5 F5,View_JXC_Goods.S6 F6,View_JXC_Goods.S7 F7,View_JXC_Goods.S8 F8,View_JXC_Goods.S9 F9,View_JXC_Goods.S10 F10,
                View_JXC_Goods.S11 F11,View_JXC_Goods.S12 F12,View_JXC_Goods.S13 F13,View_JXC_Goods.S14 F14,View_JXC_Goods.S15 F15,View_JXC_Goods.S16 F16,
                View_JXC_Goods.S17 F17,View_JXC_Goods.S18 F18,View_JXC_Goods.S19 F19,View_JXC_Goods.S20 F20,
                convert(smallint,row_number()OVER(ORDER BY View_JXC_Goods.GoodsID) + {2}) ShowOrder,View_ArchiveGoods.HelpCode,View_ArchiveGoods.Unit,
                View_ArchiveGoods.ColorHelpCode,View_ArchiveGoods.ColorGroupID,'' Remark,View_GoodsColorInfo.BalPrice,View_GoodsColorInfo.BalQuantity
                 from View_JXC_Goods 
                left join View_ArchiveGoods on View_ArchiveGoods.GoodsID=View_JXC_Goods.GoodsID
                left join View_GoodsColorInfo on View_JXC_Goods.StoID=View_GoodsColorInfo.StoID and View_JXC_Goods.GoodsGroupID=View_GoodsColorInfo.GoodsGroupID and View_JXC_Goods.ColorID=View_GoodsColorInfo.ColorID
                where View_JXC_Goods.StoID ={3}";
            strSql = string.Format(strSql, detailIDMax, rowv["SheetID"], showOrderMax, rowv[StoIDFieldName]);
            if (isFilterStock0)
            {
                strSql += string.Format(" and View_JXC_Goods.BalQuantity>0");
            }
            // The dialog's where text is appended as is, so it must be valid SQL over the joined
            // views.
            if (where != "") strSql = strSql + " and " + where;
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveAllotDetail", strSql));


            // Only lines with no storage rows get new ones, so lines already split are left alone.
            // This covers the lines just merged.
            foreach (System.Data.DataRow row in ds.Tables[DetailTableName].Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                DataRow[] rowsDetail = ds.Tables["BMT_MoveAllotDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", row["SheetID"], row["DetailID"]));
                if (rowsDetail.Length != 0)
                {

                    continue;
                }

                // SetAdded marks the merged row for insertion on save; ADO.NET allows this only on
                // a row in the Unchanged state.
                row.SetAdded();
                // Goes over every non-deleted row of the sheet storage table, not only those of
                // this sheet.
                foreach (System.Data.DataRow rowSto in ds.Tables["BMT_MoveAllotSheet_Sto"].Rows)
                {
                    if (rowSto.RowState == DataRowState.Deleted) continue;
                    DataRow newRow = ds.Tables["BMT_MoveAllotDetail_Sto"].NewRow();
                    InitDataRow(newRow);

                    newRow["SheetID"] = row["SheetID"];
                    newRow["DetailID"] = row["DetailID"];
                    newRow["SizeGroupID"] = row["SizeGroupID"];
                    newRow["StoID"] = rowSto["StoID"];
                    newRow["StoCode"] = rowSto["StoCode"];
                    newRow["StoName"] = rowSto["StoName"];

                    ds.Tables["BMT_MoveAllotDetail_Sto"].Rows.Add(newRow);
                }
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose: this form's designer components are released before the base form
            // disposes its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The size columns of both grids are not set here; the base setup adds
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popup_Sto = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_Sto = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbPos_All = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_StoID = new HX.PublicModule.TextEditEx();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gc_DetailSto = new DevExpress.XtraGrid.GridControl();
            this.gv_DetailSto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand36 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand37 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand38 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnSelectRange = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Sto)).BeginInit();
            this.pcc_Sto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DetailSto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DetailSto)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelectRange);
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btnSelectRange, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Visible = false;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.txt_StoID);
            this.panelHead.Controls.Add(this.labelControl19);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.popup_Sto);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Size = new System.Drawing.Size(1016, 58);
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(844, 5);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 157;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(588, 5);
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("锁定", 7, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 156;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(782, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 160;
            this.labelControl2.Text = "制 单 人 ：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(526, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 161;
            this.labelControl5.Text = "状      态：";
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(332, 5);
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
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 2;
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(76, 5);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(270, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 159;
            this.labelControl4.Text = "单据日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 158;
            this.labelControl1.Text = "单据编号：";
            // 
            // popup_Sto
            // 
            this.popup_Sto.EditValue = "分货仓库";
            this.popup_Sto.Location = new System.Drawing.Point(693, 30);
            this.popup_Sto.Name = "popup_Sto";
            this.popup_Sto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_Sto.Properties.Appearance.Options.UseFont = true;
            this.popup_Sto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_Sto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "适用仓库", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_Sto.Properties.PopupControl = this.pcc_Sto;
            this.popup_Sto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popup_Sto.Size = new System.Drawing.Size(75, 24);
            this.popup_Sto.TabIndex = 5;
            this.popup_Sto.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_Sto_QueryPopUp);
            this.popup_Sto.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_Sto_QueryResultValue);
            // 
            // pcc_Sto
            // 
            this.pcc_Sto.Controls.Add(this.gc_Pos);
            this.pcc_Sto.Controls.Add(this.panelControl5);
            this.pcc_Sto.Controls.Add(this.panelControl1);
            this.pcc_Sto.Location = new System.Drawing.Point(102, 44);
            this.pcc_Sto.Name = "pcc_Sto";
            this.pcc_Sto.Size = new System.Drawing.Size(380, 310);
            this.pcc_Sto.TabIndex = 205;
            this.pcc_Sto.Text = "popupContainerControl1";
            // 
            // gc_Pos
            // 
            this.gc_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new System.Drawing.Point(0, 31);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new System.Drawing.Size(380, 245);
            this.gc_Pos.TabIndex = 8;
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
            this.colPosName});
            this.gv_Pos.GridControl = this.gc_Pos;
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
            this.colPosCode.Caption = "编号";
            this.colPosCode.FieldName = "StoCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            this.colPosCode.Width = 211;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "名称";
            this.colPosName.FieldName = "StoName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            this.colPosName.Width = 213;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Search);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(380, 31);
            this.panelControl5.TabIndex = 13;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(288, 4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "查找";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Location = new System.Drawing.Point(51, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(228, 21);
            this.txt_PosCode.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbPos_All);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(380, 34);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // cbPos_All
            // 
            this.cbPos_All.Location = new System.Drawing.Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new System.Drawing.Size(75, 19);
            this.cbPos_All.TabIndex = 1;
            this.cbPos_All.CheckedChanged += new System.EventHandler(this.cbPos_All_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 5);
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
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(844, 32);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 163;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(782, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 164;
            this.labelControl16.Text = "审 核 人 ：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(332, 32);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(343, 21);
            this.txt_Remark.TabIndex = 4;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(270, 35);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 166;
            this.labelControl15.Text = "备      注：";
            // 
            // txt_StoID
            // 
            this.txt_StoID.AllowNull = false;
            this.txt_StoID.InputMember = "StoCode";
            this.txt_StoID.IsSearch = false;
            this.txt_StoID.Location = new System.Drawing.Point(76, 32);
            this.txt_StoID.Name = "txt_StoID";
            this.txt_StoID.NextControl = this.txt_Remark;
            this.txt_StoID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_StoID.SDI = null;
            this.txt_StoID.ShowMember = "StoName";
            this.txt_StoID.Size = new System.Drawing.Size(180, 21);
            this.txt_StoID.TabIndex = 3;
            this.txt_StoID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoID.ValueList")));
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(14, 35);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 204;
            this.labelControl19.Text = "仓      库：";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 58);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gc_Detail);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gc_DetailSto);
            this.splitContainerControl1.Panel2.Controls.Add(this.pcc_Sto);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1016, 419);
            this.splitContainerControl1.SplitterPosition = 602;
            this.splitContainerControl1.TabIndex = 73;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(404, 415);
            this.gc_Detail.TabIndex = 1;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand5,
            this.gridBand6,
            this.gridBand4,
            this.gridBand10,
            this.gridBand7,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand19,
            this.gridBand8,
            this.gridBand9,
            this.gridBand22,
            this.gridBand21});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colUnit,
            this.colColorHelpCode,
            this.colColorName,
            this.colQuantity,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 40;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.Visible = true;
            this.colShowOrder.Width = 40;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "助记码";
            this.gridBand2.Columns.Add(this.colHelpCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 60;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.Width = 60;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "款号";
            this.gridBand3.Columns.Add(this.colGoodsGroupName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 80;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.Width = 80;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "颜色助记码";
            this.gridBand5.Columns.Add(this.colColorHelpCode);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 75;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "颜色";
            this.gridBand6.Columns.Add(this.colColorName);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 40;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.Visible = true;
            this.colColorName.Width = 40;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "单位";
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 40;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.Width = 40;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "数量";
            this.gridBand10.Columns.Add(this.colQuantity);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "现采购价";
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Visible = false;
            this.gridBand7.Width = 60;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "引用单据类型";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Visible = false;
            this.gridBand12.Width = 101;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "引用单据编号";
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Visible = false;
            this.gridBand13.Width = 91;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "引用次数";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.Width = 75;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "引用编号";
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.Width = 75;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "发票数量";
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Visible = false;
            this.gridBand16.Width = 75;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "可用量";
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Visible = false;
            this.gridBand17.Width = 75;
            // 
            // gridBand19
            // 
            this.gridBand19.Caption = "差价";
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Visible = false;
            this.gridBand19.Width = 75;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "现折扣";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.Width = 50;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "可调数量";
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            this.gridBand9.Width = 75;
            // 
            // gridBand22
            // 
            this.gridBand22.Caption = "供应商";
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Visible = false;
            this.gridBand22.Width = 80;
            // 
            // gridBand21
            // 
            this.gridBand21.Caption = "备注";
            this.gridBand21.Columns.Add(this.colRemark);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 120;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.Width = 120;
            // 
            // gc_DetailSto
            // 
            this.gc_DetailSto.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_DetailSto.EmbeddedNavigator.Name = "";
            this.gc_DetailSto.Location = new System.Drawing.Point(0, 0);
            this.gc_DetailSto.MainView = this.gv_DetailSto;
            this.gc_DetailSto.Name = "gc_DetailSto";
            this.gc_DetailSto.Size = new System.Drawing.Size(598, 415);
            this.gc_DetailSto.TabIndex = 206;
            this.gc_DetailSto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DetailSto});
            // 
            // gv_DetailSto
            // 
            this.gv_DetailSto.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand11,
            this.gridBand18,
            this.gridBand20,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28,
            this.gridBand29,
            this.gridBand30,
            this.gridBand31,
            this.gridBand32,
            this.gridBand33,
            this.gridBand34,
            this.gridBand35,
            this.gridBand36,
            this.gridBand37,
            this.gridBand38});
            this.gv_DetailSto.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn7,
            this.bandedGridColumn8});
            this.gv_DetailSto.GridControl = this.gc_DetailSto;
            this.gv_DetailSto.Name = "gv_DetailSto";
            this.gv_DetailSto.OptionsView.ColumnAutoWidth = false;
            this.gv_DetailSto.OptionsView.ShowColumnHeaders = false;
            this.gv_DetailSto.OptionsView.ShowFooter = true;
            this.gv_DetailSto.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "仓库";
            this.gridBand11.Columns.Add(this.bandedGridColumn1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 80;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "仓库";
            this.bandedGridColumn1.FieldName = "StoName";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 80;
            // 
            // gridBand18
            // 
            this.gridBand18.Caption = "助记码";
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Visible = false;
            this.gridBand18.Width = 60;
            // 
            // gridBand20
            // 
            this.gridBand20.Caption = "款号";
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.Visible = false;
            this.gridBand20.Width = 80;
            // 
            // gridBand23
            // 
            this.gridBand23.Caption = "单位";
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.Visible = false;
            this.gridBand23.Width = 40;
            // 
            // gridBand24
            // 
            this.gridBand24.Caption = "颜色助记码";
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.Visible = false;
            this.gridBand24.Width = 75;
            // 
            // gridBand25
            // 
            this.gridBand25.Caption = "颜色";
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.Visible = false;
            this.gridBand25.Width = 40;
            // 
            // gridBand26
            // 
            this.gridBand26.Caption = "数量";
            this.gridBand26.Columns.Add(this.bandedGridColumn7);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.Width = 75;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "数量";
            this.bandedGridColumn7.DisplayFormat.FormatString = "{0:N0}";
            this.bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn7.FieldName = "Quantity";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.SummaryItem.DisplayFormat = "{0:N0}";
            this.bandedGridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn7.Visible = true;
            // 
            // gridBand27
            // 
            this.gridBand27.Caption = "现采购价";
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.Visible = false;
            this.gridBand27.Width = 60;
            // 
            // gridBand28
            // 
            this.gridBand28.Caption = "引用单据类型";
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.Visible = false;
            this.gridBand28.Width = 101;
            // 
            // gridBand29
            // 
            this.gridBand29.Caption = "引用单据编号";
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.Visible = false;
            this.gridBand29.Width = 91;
            // 
            // gridBand30
            // 
            this.gridBand30.Caption = "引用次数";
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.Visible = false;
            this.gridBand30.Width = 75;
            // 
            // gridBand31
            // 
            this.gridBand31.Caption = "引用编号";
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.Visible = false;
            this.gridBand31.Width = 75;
            // 
            // gridBand32
            // 
            this.gridBand32.Caption = "发票数量";
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.Visible = false;
            this.gridBand32.Width = 75;
            // 
            // gridBand33
            // 
            this.gridBand33.Caption = "可用量";
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.Visible = false;
            this.gridBand33.Width = 75;
            // 
            // gridBand34
            // 
            this.gridBand34.Caption = "差价";
            this.gridBand34.Name = "gridBand34";
            this.gridBand34.Visible = false;
            this.gridBand34.Width = 75;
            // 
            // gridBand35
            // 
            this.gridBand35.Caption = "现折扣";
            this.gridBand35.Name = "gridBand35";
            this.gridBand35.Visible = false;
            this.gridBand35.Width = 50;
            // 
            // gridBand36
            // 
            this.gridBand36.Caption = "可调数量";
            this.gridBand36.Name = "gridBand36";
            this.gridBand36.Visible = false;
            this.gridBand36.Width = 75;
            // 
            // gridBand37
            // 
            this.gridBand37.Caption = "供应商";
            this.gridBand37.Name = "gridBand37";
            this.gridBand37.Visible = false;
            this.gridBand37.Width = 80;
            // 
            // gridBand38
            // 
            this.gridBand38.Caption = "备注";
            this.gridBand38.Columns.Add(this.bandedGridColumn8);
            this.gridBand38.Name = "gridBand38";
            this.gridBand38.Width = 120;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "备注";
            this.bandedGridColumn8.FieldName = "Remark";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 120;
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.Location = new System.Drawing.Point(391, 9);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.Size = new System.Drawing.Size(75, 24);
            this.btnSelectRange.TabIndex = 107;
            this.btnSelectRange.Text = "选择商品";
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "F001";
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Sto)).EndInit();
            this.pcc_Sto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DetailSto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DetailSto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
