/*
 * Implements the edit form for an other-outbound stock sheet (其它出库单) on top of FormBillEdit.
 * InitData hands the base class its table names, SQL templates, grid and header controls, and
 * lookup popups, then starts a blank sheet when a permission check passes. The four constructors
 * all run InitData. Each then keeps that blank sheet, replaces it with a caller's dataset, reads a
 * sheet by ID, or copies another sheet. ds holds the sheet and detail tables, bsMain tracks the
 * current sheet row and bsDetail its detail rows. Before saving, CheckData merges duplicate
 * goods/colour rows and CheckOK rejects sheets with no storage, a wrong 3PL status or incomplete
 * detail rows, each then handing over to the base check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HX.PublicModule;
using P001.M080;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientUtility;
using ClientSys;
using DevExpress.XtraGrid.Views.Grid;

namespace P025.M010
{
    /// <summary>
    /// 其它出库
    /// </summary>
    public class F101 : FormBillEdit
    {
        /// <summary>
        /// Drop-down button whose popup is the base form's pop_Send; it is added to panelControl2
        /// beside the base OK, undo, function and print buttons.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Bound to LogisticsStatusID with items valued 0 to 6; CheckOK reads the bound row value,
        /// not this control, when it enforces statuses 5 or 6.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Read-only button edit bound to SheetCode and handed to the base class as
        /// txt_SheetCodeControl in InitData.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        /// <summary>
        /// Storage picker showing StoName and taking StoCode as input; its popup (SDI) is only
        /// assigned in InitData, the designer leaves it null.
        /// </summary>
        private HX.PublicModule.TextEditEx txt_StoName;
        private HX.PublicModule.TextEditEx txt_MoveTypeName;
        private HX.PublicModule.TextEditEx txtSheetPropertyName;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        /// <summary>
        /// Banded view whose Bands order (bands 5 and 6 before band 4) sets the on-screen column
        /// order, not the order the columns are declared or added.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        /// <summary>
        /// Read-only in the grid and summed in the footer; CheckOK rejects any detail row of the
        /// sheet whose Quantity is zero or negative.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        /// <summary>
        /// Despite its name this column shows the BalAmount field (成本小计), while colPriceAmount
        /// shows the Amount field (零售小计).
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        /// <summary>
        /// Filled together with colBalPrice from View_GoodsColorInfo by the extra query of the
        /// HelpCode lookup once storage, goods and colour are known.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private DevExpress.XtraEditors.SimpleButton btn_SendTxt;
        /// <summary>
        /// Decimal editors shared by several columns; the designer leaves DecimalType empty and
        /// InitData sets each one's code after base.InitData has run.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the form for a new sheet: InitData alone decides whether a blank sheet is created.
        /// </summary>
        public F101()
            : base()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            // Everything the base class needs (tables, SQL, controls, lookups) is set up here, so
            // no data can be loaded before this call.
            InitData();
        }

        /// <summary>
        /// 构造函数（用于显示已保存的单据信息）
        /// </summary>
        /// <param name="ds">单据信息</param>
        /// <param name="bs">单据主表信息</param>
        public F101(DSF101 ds, BindingSource bs)
            : base()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            InitData();

            // InitData may already have created a blank sheet, so the dataset is emptied before
            // the caller's data is merged in, leaving only the caller's rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Copying the caller's position selects the same row index in this form's freshly
            // merged table, i.e. the sheet that was current in the caller's list.
            bsMain.Position = bs.Position;
            // The header rows arrive through the merge; the detail rows of the current sheet are
            // loaded separately afterwards.
            ReadDetail();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SheetID">单据ID</param>
        public F101(string SheetID)
            : base()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            InitData();
            // Loads the sheet with this ID after setup; SheetSQLFormat's {0} is where such an ID
            // goes.
            ReadHeader(SheetID);
        }
        /// <summary>
        /// 构造函数（用于复制一条信息）
        /// </summary>
        /// <param name="drvMain">单据主表信息</param>
        /// <param name="dtDetail">单据明细信息</param>
        public F101(DataRowView drvMain, DataTable dtDetail)
            : base()
        {
            InitializeComponent();
            InitData();
            // Seeds a new sheet from the given header row and detail table, after InitData has
            // prepared the form.
            Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// Configures the base bill-editing machinery for this sheet type; every constructor calls
        /// it first, and it ends by possibly creating a new sheet.
        /// </summary>
        public override void InitData()
        {
            // Also serves as the prefix of this form's permission codes: SheetCode + "999" below
            // and SheetCode + "012" in SetControlEditStatus.
            SheetCode = "25110";
            SheetNameNoCode = "其它出库单";
            SheetName = "25110、其它出库单";
            SheetListCode = "25111";
            Name = "F101";
            // Header query for one sheet; {0} is replaced by the SheetID, and the left joins
            // supply the display names (StoName, MakerName, AuditorName, MoveTypeName,
            // SheetPropertyName) that the header controls bind to, leaving them null when the
            // referenced row is absent.
            SheetSQLFormat = @"Select BMT_OtherOutSizeSheet.*,a.StoName AS StoName,a.StoCode AS StoCode,
                            Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName
                            ,BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code AS MoveTypeCode
                            from BMT_OtherOutSizeSheet
                            left join FOT_User AS Maker on BMT_OtherOutSizeSheet.MakerID = Maker.UserID
                            left join FOT_User AS Auditor on BMT_OtherOutSizeSheet.AuditorID = Auditor.UserID 
                            left join FOT_Storage AS a on a.StoID=BMT_OtherOutSizeSheet.StoID
                            left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherOutSizeSheet.MoveTypeID
                            left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherOutSizeSheet.SheetPropertyID
                        WHERE BMT_OtherOutSizeSheet.SheetID ='{0}'";
            // Detail query for one sheet; it adds colour, goods group, unit and size-group names
            // to each BMT_OtherOutSizeDetail row for display in the grid.
            DetailSQLFormat = @"SELECT BMT_OtherOutSizeDetail.* ,
		                        Color.HelpCode AS ColorHelpCode ,
		                        Color.Name AS ColorName ,
		                        GoodsGroup.GoodsGroupCode AS GoodsGroupCode ,
		                        GoodsGroup.GoodsGroupName AS GoodsGroupName ,
                                GoodsGroup.HelpCode,
		                        GoodsGroup.Unit AS Unit ,
                                SizeGroup.Name AS SizeName ,
                                GoodsGroup.ColorGroupID
	                    FROM    BMT_OtherOutSizeDetail
		                        LEFT JOIN FGD_GoodsColor AS Color ON BMT_OtherOutSizeDetail.ColorID = Color.ID
		                        LEFT JOIN FGT_GoodsGroup AS GoodsGroup ON BMT_OtherOutSizeDetail.GoodsGroupID = GoodsGroup.GoodsGroupID
		                        LEFT JOIN FGD_GoodsSizeGroup AS SizeGroup ON BMT_OtherOutSizeDetail.SizeGroupID = SizeGroup.ID
		                        LEFT JOIN FOT_RelatedUnit AS Related ON BMT_OtherOutSizeDetail.RelID = Related.RelID
                        WHERE BMT_OtherOutSizeDetail.SheetID ='{0}'";

            // Print query: starts from the goods archive view and joins the sheet's detail rows,
            // the N1 to N20 size headings, stock and buy figures from View_GoodsColorInfo for the
            // sheet's storage, and related-unit address and contact, with Amount recomputed as
            // Price times Quantity.
            this.DetailPrintSQLFormat = @"select Detail.Price*Detail.Quantity Amount, Detail.*,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20 ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate,v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,v.RelID relRelID,v.RelCode relRelCode,v.RelName relRelName,v.ColorHelpCode vColorHelpCode,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount,rua.AddressCode relAddressCode,rua.AddressName relAddressName,ruc.ContactCode relContactCode,ruc.ContactName relContactName,ruc.Tel relTel from View_ArchiveGoods  v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID left join BMT_OtherOutSizeDetail Detail on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID left join BMT_OtherOutSizeSheet sheet on sheet.SheetID=Detail.SheetID left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet." + StoIDFieldName + " left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID left join FOT_RelatedUnitContact ruc on v.RelID=ruc.RelID where  Detail.SheetID={0}";

            // Names the column the base class treats as the first editable field of a detail row;
            // it is the column that has the goods lookup below.
            GridFirstEditFieldName = "HelpCode";
            ReportTemplateName = "";
            // Pipe-separated entries, each pairing a summary name with the detail column it sums:
            // Quantity, Amount and BalAmount.
            SheetSumFieldFormat = "Quantity,BMT_OtherOutSizeDetail.Quantity|Amount,BMT_OtherOutSizeDetail.Amount|BalAmount,BMT_OtherOutSizeDetail.BalAmount";
            SizeBandShowIndex = 6;   // 尺码横排明细部分在明细表格中的开始位置   

            // Hands this form's concrete controls to the base class, which works on them through
            // these properties.
            txt_SheetCodeControl = txt_SheetCode;
            icbe_StatusControl = icbe_Status;
            txt_BarCodeControl = txt_BarCode;
            gc_DetailControl = gc_Detail;
            gv_DetailControl = gv_Detail;
            FormCheckOut = true;
            // Table names the base class uses for this sheet: header, detail, and the sheet event
            // table.
            Tables = new string[] { "BMT_OtherOutSizeSheet", "BMT_OtherOutSizeDetail", "BP_SheetEvent" };

            MainTableName = "BMT_OtherOutSizeSheet";
            DetailTableName = "BMT_OtherOutSizeDetail";

            // Written as field|caption: the header field StoID, labelled 仓库.
            SheetMastField = "StoID|仓库";
            StoIDFieldName = "StoID";    //目前存储单据上仓库ID的字段名(数据库中的字段名)

            IsShowStoWarning = true;   //是否启用数量超出提示
            // A fresh typed dataset replaces any earlier one, so all later bindings and queries
            // use this form's own tables.
            ds = new DSF101();

            // Binds bsDetail through the header-to-detail relation of DSF101, so the grid lists
            // only the detail rows of the sheet current in bsMain.
            bsDetail.DataMember = "BMT_OtherOutSizeSheet_BMT_OtherOutSizeDetail";

            // Base initialisation runs after ds, the table names and the SQL templates are set,
            // and before the controls below are bound to bsMain.
            base.InitData();

            // Each decimal editor gets its own code: quantity, price, amount and discount use
            // different ones.
            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";

            // Header controls bind to columns of the current bsMain row; with formatting enabled,
            // null database values display as empty editors.
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", bsMain, "LogisticsStatusID", true));
            txtConfirmRemark.DataBindings.Add(new Binding("Text", bsMain, "ConfirmRemark", true));
            // Goods lookup for the HelpCode column. The main query lists goods with GoodsStatusID
            // 0, newest OnLineDate first; the first array is field:caption for display, the second
            // copies picked fields into the detail row (GSizeGID goes into SizeGroupID). The extra
            // View_GoodsColorInfo query needs #StoID, #GoodsGroupID and #ColorID and copies
            // BalPrice, BalQuantity, BuyPrice, BuyDiscount and Price into the row.
            dictSMI["HelpCode"] = new SelectDataInfo(new SelectModulesInfo(
                "选择商品",   //弹出窗口左上角显示的标题
                "FGT_GoodsGroup",  // 要选择的字段数据来自的表
                @"Select FGT_GoodsGroup.*, GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID",//查询语句  
               " where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.HelpCode like '%##%'",    //查询语句的where条件
                " order by OnLineDate desc",     //查询结果的排序方式
                new string[] 
		        {
                    "GoodsGroupCode:款号",
                    string.Format("{0}:描述",colGoodsGroupName.FieldName),
                    string.Format("{0}:助记码",colHelpCode.FieldName),
                    string.Format("{0}:单位",colUnit.FieldName)
                },         //要显示的字段信息  
                new string[] 
				{ 
                    string.Format("{0}:{0}",colHelpCode.FieldName),
                    "GoodsGroupID:GoodsGroupID",
                    "GoodsGroupCode:GoodsGroupCode",
                    string.Format("{0}:{0}", colGoodsGroupName.FieldName),
                    "ColorGroupID:ColorGroupID",
                    "GSizeGID:SizeGroupID",
                    string.Format("{0}:{0}", colUnit.FieldName),
                    string.Format("{0}:{0}",colDiscount.FieldName)
				 }),        //选择后返回值要添加的字段  
                "select * from View_GoodsColorInfo ",  //附加查询
                " where StoID=#StoID and GoodsGroupID=#GoodsGroupID and ColorID=#ColorID ",//附加查询条件
                new string[] 
				{ 
                    string.Format("{0}:BalPrice",colBalPrice.FieldName),
                    string.Format("{0}:BalQuantity",colBalQuantity.FieldName),
                    "BuyPrice:BuyPrice",
                    "BuyDiscount:BuyDiscount",
                    string.Format("{0}:Price",colPrice.FieldName)
				 }

             , bsDetail, bsMain);

            // Colour lookup for the ColorHelpCode column, working on the same detail and header
            // sources as the goods lookup.
            SelectDataInfo smi3 = new SelectDataInfo(SelectPopupType.ColorHelpCode, this.bsDetail, this.bsMain);
            dictSMI["ColorHelpCode"] = smi3;

            // Storage popup limited by the user's storage permissions; its choice is written into
            // the header row through bsMain.
            txt_StoName.SDI = new SelectDataInfo(SelectPopupType.StoreByPermission, bsMain, "");
            txtSheetPropertyName.SDI = new SelectDataInfo(SelectPopupType.SheetProperty, bsMain, "");

            // Move-type popup listing only rows with IsDeleted = 0 and IsInOut = 0; the chosen ID,
            // Code and Name go into MoveTypeID, MoveTypeCode and MoveTypeName of the header row.
            txt_MoveTypeName.SDI = new SelectDataInfo(
                new SelectModulesInfo(
                    "选择移动类型",   //弹出窗口左上角显示的标题
                     "BMD_MoveType",  // 要选择的字段数据来自的表
                          @"Select ID,Code,Name,IsInOut from BMD_MoveType ",//查询语句  
                             " where IsDeleted = 0 and isInOut = 0",    //查询语句的where条件
                            "",     //查询结果的排序方式
                    new string[] 
				            {
                                "Code:代码",
                                "Name:名称"
                            },         //要显示的字段信息  
                    new string[] 
				        { 
                            "ID:MoveTypeID",
                            "Code:MoveTypeCode",
                            "Name:MoveTypeName"
				         }), bsMain);
            // Runs in every constructor, so users holding this permission get a new blank sheet
            // first, which the loading constructors then replace.
            if (PermissionManage.Permission(SheetCode + "999", false))
            {
                NewSheet();     //生成一个新的单据
            }
        }

        /// <summary>
        /// 设置单据中数据内容的可写状态
        /// </summary>
        /// <param name="canedit">是否可写</param>
        protected override void SetControlEditStatus(bool canedit)
        {
            // The date needs both edit mode and an extra permission; it uses Enabled while the
            // other controls use ReadOnly.
            de_SheetDate.Enabled = canedit && PermissionManage.Permission(SheetCode + "012", false);
            txt_StoName.Properties.ReadOnly = !canedit;
            txt_MoveTypeName.Properties.ReadOnly = !canedit;

            // The designer also sets Enabled = false on the status, auditor, maker and logistics
            // editors, so clearing ReadOnly alone does not let the user type into them.
            icbe_Status.Properties.ReadOnly = !canedit;
            txt_AuditorName.Properties.ReadOnly = !canedit;
            txt_MakerName.Properties.ReadOnly = !canedit;
            icbe_LogisticsStatusID.Properties.ReadOnly = !canedit;
            txtSheetPropertyName.Properties.ReadOnly = !canedit;

            // Header controls are set first; the base class then applies its own edit state.
            base.SetControlEditStatus(canedit);
        }

        /// <summary>
        /// Pre-save data pass: sets the IsTransfer flag of the current sheet, merges duplicate
        /// detail rows, then returns the base CheckData result; any exception makes it return
        /// false.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                DataRowView drvMain = null;
                if (this.bsMain.Current != null)
                {
                    drvMain = this.bsMain.Current as DataRowView;
                    if (drvMain["SheetLocID"].ToString() != "-1")
                    {
                        drvMain["IsTransfer"] = !(drvMain["SheetLocID"].ToString() == drvMain["SheetLocID"].ToString());
                    }
                    else
                    {
                        drvMain["IsTransfer"] = false;
                    }
                }
                // Detail rows sharing GoodsGroupID and ColorID are merged, with F1 to F20 passed
                // as the second list of columns.
                if (this.ds != null)
                {
                    //检查单据中是否存在商品相同的数据行
                    MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID" }, new string[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });
                }
                if (drvMain["IsTransfer"].ToString() == "True")
                {
                    string discount = GetDisBookTransfer.GetDiscount(this.da, drvMain["SheetLocID"].ToString()) as string;
                    if (Convert.ToDecimal(discount) != 100)
                    {
                        gc_Detail.DataSource = null;
                        int discountCount = ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"] + " and Discount=" + discount).Length;
                        if (discountCount == ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"]).Length)
                        {
                            return true;
                        }
                        DataRow[] drw = ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"]);
                        foreach (DataRow dr in drw)
                        {
                            dr["Discount"] = discount;
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the steps above rejects the save instead of reaching the base
                // check.
                return false;
            }
            return base.CheckData();
        }

        /// <summary>
        /// 检查是否允许继续处理
        /// </summary>
        protected override bool CheckOK()
        {
            // Assumes a current sheet row exists; the checks below read its StoID,
            // LogisticsStatusID and SheetID.
            DataRowView drvMain = (DataRowView)bsMain.Current;


            // StoID "0" counts as no storage chosen and blocks the save.
            if (drvMain["StoID"].ToString() == "0")
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }

            // Example: the storage's Is3PL reads "True" and option "1007" is " Y "; trimmed and
            // lower-cased it is "y", so only LogisticsStatusID 5 or 6 (the 3PL received/shipped
            // items) lets the save continue.
            if ((GetStoBy3PL(drvMain["StoID"].ToString())) == "True")
            {
                string result = SysOptionManage.GetStringOption("1007");

                if (result.Trim().ToLower() == "y")
                {
                    if (drvMain["LogisticsStatusID"].ToString() != "6" && drvMain["LogisticsStatusID"].ToString() != "5")
                    {

                        MessageBox.Show("3PL状态必须为 有/无差异收发货");
                        return false;
                    }
                }
            }

            //检测明细数据中商品、数量等信息
            string filter = "SheetID = '" + drvMain["SheetID"].ToString() + "' and (GoodsGroupID = '-1' or Quantity <= 0)";
            // Matches this sheet's detail rows that have no goods (GoodsGroupID -1) or a quantity
            // of zero or less; only the first match's ShowOrder is reported.
            DataRow[] dr = this.ds.Tables[DetailTableName].Select(filter);
            if (dr.Length > 0)
            {
                MessageBox.Show("序号为[" + dr[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n");
                return false;
            }
            //检测是否删除所有记录
            if (bsDetail.Count == 0)
            {
                // A sheet with no detail rows passes the filter above, so emptiness is caught
                // separately here.
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }


            // Base checks run only after every check in this form has passed.
            return base.CheckOK();
        }

        /// <summary>
        /// 获取仓库是否启用3PL
        /// </summary>
        /// <returns>True:启用 False:未启用 -1:获取失败</returns>
        private string GetStoBy3PL(string stoID)
        {
            // Returns "True" or "False" as the Is3PL value turns to text, or "-1" when the ID is
            // not an integer or the lookup throws; CheckOK treats anything but "True" as no 3PL.
            string result;

            try
            {
                int id;
                // Only the parsed integer is placed in the query text, and a non-numeric ID skips
                // the database call.
                if (!int.TryParse(stoID, out id))
                {
                    return "-1";
                }
                result = da.GetFieldValue(ClientSys.User.HostName, "select Is3PL from FOT_Storage where StoID=" + id).ToString();
                return result;
            }
            catch
            {
                result = "-1";
            }
            return result;
        }

        /// <summary>
        /// 回滚批量导入数据
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            // Clears every table of the dataset, header included, leaving the form with no sheet,
            // then reports the failing row number.
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！", "系统提示");
        }

        /// <summary>
        /// 回滚数据
        /// </summary>
        private void RollBack(int rows)
        {
            // Only the detail table is rolled back to its last accepted state; the header row and
            // its edits stay.
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Deletes detail rows whose GCodeID is -1; any exception is swallowed, leaving the
        /// remaining rows as they are.
        /// </summary>
        private void RemoveEmptyRow()
        {

            try
            {
                // Select returns an array, so deleting rows inside the loop does not disturb the
                // iteration.
                DataRow[] dr = this.ds.Tables[DetailTableName].Select("GCodeID=-1");
                foreach (DataRow row in dr)
                {
                    row.Delete();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose; the base class then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the header editors on the base panelHead and the detail grid in
        /// the remaining area. It defines the status and 3PL logistics item values and sets each
        /// grid column's field, editor, format and footer sums. Bands 12 to 17 hold no columns and
        /// are hidden. BeginInit and EndInit wrap the setup so properties apply together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.btn_SendTxt = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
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
            this.txt_StoName = new HX.PublicModule.TextEditEx();
            this.txt_MoveTypeName = new HX.PublicModule.TextEditEx();
            this.txtSheetPropertyName = new HX.PublicModule.TextEditEx();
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
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPriceAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);

            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // btn_OK
            // 

            this.btn_OK.TabIndex = 16;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.txtSheetPropertyName);
            this.panelHead.Controls.Add(this.txt_MoveTypeName);
            this.panelHead.Controls.Add(this.txt_StoName);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.txtConfirmRemark);
            this.panelHead.Controls.Add(this.labelControl12);
            this.panelHead.Controls.Add(this.icbe_LogisticsStatusID);
            this.panelHead.Controls.Add(this.labelControl8);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.labelControl9);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Size = new System.Drawing.Size(1016, 120);
            this.panelHead.TabIndex = 14;
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(513, 104);

            // 
            // btn_SendTxt
            // 
            this.btn_SendTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendTxt.Location = new System.Drawing.Point(0, 0);
            this.btn_SendTxt.Name = "btn_SendTxt";
            this.btn_SendTxt.Size = new System.Drawing.Size(200, 23);
            this.btn_SendTxt.TabIndex = 7;
            this.btn_SendTxt.Text = "单据明细传送(.txt)";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(401, 10);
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
            this.btn_Send.TabIndex = 104;
            this.btn_Send.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(802, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 115;
            this.labelControl7.Text = "单据性质：";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(77, 51);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(667, 21);
            this.txtConfirmRemark.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 111;
            this.labelControl12.Text = "收发货备注：";
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(637, 27);
            this.icbe_LogisticsStatusID.Name = "icbe_LogisticsStatusID";
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_LogisticsStatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_LogisticsStatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待确认", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通知物流收/发货", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已生成", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已导出", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流要求更改单据", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL有差异收/发货", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL无差异收/发货", 6, -1)});
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(152, 21);
            this.icbe_LogisticsStatusID.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(279, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 107;
            this.labelControl8.Text = "移动类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "仓库：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(544, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 14);
            this.labelControl9.TabIndex = 105;
            this.labelControl9.Text = "3PL收发货状态：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(77, 74);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(667, 21);
            this.txt_Remark.TabIndex = 11;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(602, 5);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AccessibleName = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(187, 21);
            this.txt_AuditorName.TabIndex = 3;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(863, 27);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(147, 21);
            this.txt_MakerName.TabIndex = 8;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(863, 5);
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
            this.icbe_Status.Size = new System.Drawing.Size(147, 21);
            this.icbe_Status.TabIndex = 4;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(338, 5);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.de_SheetDate.Size = new System.Drawing.Size(193, 21);
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(41, 77);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 96;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(544, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 95;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(813, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(801, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(279, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 92;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 98;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(77, 5);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(193, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // txt_StoName
            // 
            this.txt_StoName.AllowNull = false;
            this.txt_StoName.InputMember = "StoCode";
            this.txt_StoName.IsSearch = false;
            this.txt_StoName.Location = new System.Drawing.Point(77, 28);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.NextControl = this.txt_MoveTypeName;
            this.txt_StoName.SDI = null;
            this.txt_StoName.ShowMember = "StoName";
            this.txt_StoName.Size = new System.Drawing.Size(193, 21);
            this.txt_StoName.TabIndex = 5;
            this.txt_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoName.ValueList")));
            // 
            // txt_MoveTypeName
            // 
            this.txt_MoveTypeName.AllowNull = false;
            this.txt_MoveTypeName.InputMember = "MoveTypeCode";
            this.txt_MoveTypeName.IsSearch = false;
            this.txt_MoveTypeName.Location = new System.Drawing.Point(338, 28);
            this.txt_MoveTypeName.Name = "txt_MoveTypeName";
            this.txt_MoveTypeName.NextControl = this.txtConfirmRemark;
            this.txt_MoveTypeName.SDI = null;
            this.txt_MoveTypeName.ShowMember = "MoveTypeName";
            this.txt_MoveTypeName.Size = new System.Drawing.Size(193, 21);
            this.txt_MoveTypeName.TabIndex = 6;
            this.txt_MoveTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_MoveTypeName.ValueList")));
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.AllowNull = false;
            this.txtSheetPropertyName.InputMember = "SheetPropertyCode";
            this.txtSheetPropertyName.IsSearch = false;
            this.txtSheetPropertyName.Location = new System.Drawing.Point(863, 51);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.NextControl = this.txt_Remark;
            this.txtSheetPropertyName.SDI = null;
            this.txtSheetPropertyName.ShowMember = "SheetPropertyName";
            this.txtSheetPropertyName.Size = new System.Drawing.Size(147, 21);
            this.txtSheetPropertyName.TabIndex = 10;
            this.txtSheetPropertyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txtSheetPropertyName.ValueList")));
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 120);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Discount,
            this.rite_Amount});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 357);
            this.gc_Detail.TabIndex = 15;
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
            this.gridBand7,
            this.gridBand8,
            this.gridBand20,
            this.gridBand9,
            this.gridBand10,
            this.gridBand18,
            this.gridBand19,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand21});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colColorHelpCode,
            this.colColorName,
            this.colGoodsGroupName,
            this.colUnit,
            this.colQuantity,
            this.colBalQuantity,
            this.colPrice,
            this.colDiscount,
            this.colDiscPrice,
            this.colPriceAmount,
            this.colBalPrice,
            this.colAmount,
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
            this.gridBand1.Width = 75;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "助记码";
            this.gridBand2.Columns.Add(this.colHelpCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 75;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "款号";
            this.gridBand3.Columns.Add(this.colGoodsGroupName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 75;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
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
            this.gridBand6.Width = 75;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "单位";
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 75;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "数量";
            this.gridBand7.Columns.Add(this.colQuantity);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 75;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "当前库存";
            this.gridBand8.Columns.Add(this.colBalQuantity);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 75;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "当前库存";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colBalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            // 
            // gridBand20
            // 
            this.gridBand20.Caption = "零售价";
            this.gridBand20.Columns.Add(this.colPrice);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.Width = 75;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            // 
            // rite_Price
            // 
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "折扣";
            this.gridBand9.Columns.Add(this.colDiscount);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 75;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.DisplayFormat.FormatString = "{0:N0}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            // 
            // rite_Discount
            // 
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "净价格";
            this.gridBand10.Columns.Add(this.colDiscPrice);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.Visible = true;
            // 
            // gridBand18
            // 
            this.gridBand18.Caption = "零售小计";
            this.gridBand18.Columns.Add(this.colPriceAmount);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Width = 75;
            // 
            // colPriceAmount
            // 
            this.colPriceAmount.Caption = "零售小计";
            this.colPriceAmount.ColumnEdit = this.rite_Amount;
            this.colPriceAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colPriceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceAmount.FieldName = "Amount";
            this.colPriceAmount.Name = "colPriceAmount";
            this.colPriceAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colPriceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPriceAmount.Visible = true;
            // 
            // rite_Amount
            // 
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // gridBand19
            // 
            this.gridBand19.Caption = "成本价";
            this.gridBand19.Columns.Add(this.colBalPrice);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Width = 75;
            // 
            // colBalPrice
            // 
            this.colBalPrice.Caption = "成本价";
            this.colBalPrice.ColumnEdit = this.rite_Price;
            this.colBalPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colBalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalPrice.FieldName = "BalPrice";
            this.colBalPrice.Name = "colBalPrice";
            this.colBalPrice.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "成本小计";
            this.gridBand11.Columns.Add(this.colAmount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 75;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "成本小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "BalAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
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
            // gridBand21
            // 
            this.gridBand21.Caption = "备注";
            this.gridBand21.Columns.Add(this.colRemark);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(17, 101);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 148;
            this.labelControl16.Text = "扫码录入：";
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(77, 97);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.Size = new System.Drawing.Size(321, 21);
            this.txt_BarCode.TabIndex = 147;
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.gc_Detail);
            this.Name = "F101";
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
