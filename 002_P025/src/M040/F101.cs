/*
 * Provides the edit form for a stock transfer-out sheet. The header row lives in
 * BMT_MoveSendSizeSheet and the detail rows in BMT_MoveSendSizeDetail, on top of the shared
 * FormBillEdit base. Every constructor calls InitializeComponent and then InitData, which gives
 * the base its table names, SQL templates, popup selectors and bindings. Each constructor then
 * loads a sheet by ID, merges a passed dataset, or copies a row. The header row at bsMain.Current
 * is the shared state: the reason, receive-location, cross-region and price-type handlers rewrite
 * its columns and rebuild the storage and price selectors. Before saving, CheckData sets
 * IsTransfer, merges duplicate lines and may force a discount, and CheckOK then validates
 * storages, reason, 3PL status and detail lines.
 */
namespace P025.M040
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using ClientUtility;
    using HX.PublicModule;
    using P001.M010;
    using P001.M030;
    using P001.M080;
    using RemotingUtility;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml.Schema;

    /// <summary>
    /// Relies on the base to load, save and post the sheet. This class sets the sheet's
    /// configuration and adds checks specific to transfers, price lookups and the
    /// bookkeeping-review button.
    /// </summary>
    public class F101 : FormBillEdit
    {
        /// <summary>
        /// Is false only while the dataset constructor sets ce_Send from loaded data. This stops
        /// ce_Send_CheckedChanged from clearing the receive location and storage of an existing
        /// sheet.
        /// </summary>
        private bool IsSendEnable = true;
        /// <summary>
        /// Holds designer components that Dispose releases together with the form.
        /// </summary>
        private IContainer components = null;
        private CheckEdit ce_Send;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private TextEdit txtConfirmRemark;
        private LabelControl labelControl12;
        private LabelControl labelControl7;
        private ImageComboBoxEdit icbe_LogisticsStatusID;
        private LabelControl labelControl11;
        private TextEdit txt_Address;
        private LabelControl labelControl10;
        private LabelControl labelControl8;
        private TextEdit txt_MyRef;
        private TextEdit txt_Remark;
        private TextEdit txt_YourRef;
        private TextEdit txt_AuditorName;
        private TextEdit txt_MakerName;
        private ImageComboBoxEdit icbe_Status;
        private DateEdit de_PeriodDate;
        private DateEdit de_SheetDate;
        private LabelControl labelControl14;
        private LabelControl labelControl9;
        private LabelControl labelControl13;
        private LabelControl labelControl15;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private ButtonEdit txt_SheetCode;
        private TextEditEx txt_ReceiveStorageName;
        private TextEditEx txtSheetPropertyName;
        private TextEditEx txt_ReceiveLocName;
        private TextEditEx txt_SendStorageName;
        private TextEditEx txt_ReasonName;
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
        private BandedGridColumn ColColorName;
        private GridBand gridBand7;
        private BandedGridColumn colQuantity;
        private GridBand gridBand11;
        private BandedGridColumn colMovePrice;
        private BandedGridColumn colDiscPrice;
        private GridBand gridBand10;
        private BandedGridColumn colAmount;
        private BandedGridColumn colEasy;
        private RepositoryItemButtonEdit btn_Easy;
        private BandedGridColumn colRefSheetCode;
        private BandedGridColumn colRefCount;
        private BandedGridColumn colRefQuantity;
        private BandedGridColumn colRefSheetTypeID;
        private BandedGridColumn colInvQuantity;
        private BandedGridColumn colUseQuantity;
        private RepositoryItemTextEditDecimal rite_UseQuantity;
        private BandedGridColumn colBalCostPrice;
        private RepositoryItemTextEditDecimal rite_Price;
        private BandedGridColumn colBalAmount;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemPopupContainerEditBase pceb_Storage;
        private RepositoryItemButtonEditBase popbtn_GCodeCode;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEdit rite_Count;
        private PopupContainerEdit btn_Send;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand12;
        private BandedGridColumn colBalQuantity;
        private GridBand gridBand13;
        private BandedGridColumn colRelName;
        private GridBand gridBand14;
        private BandedGridColumn colRemark;
        private LabelControl labelControl16;
        private TextEdit txt_BarCode;
        private SimpleButton btn_SendTxt;
        private RepositoryItemTextEditDecimal rite_Discount;
        private TextEditEx txt_PriceType;
        private LabelControl lblPriceType;
        private BandedGridColumn colMoveAmount;
        private GridBand gridBand15;
        private CheckEdit ce_PriceNoChange;
        private GridBand gridBand16;
        private BandedGridColumn colMoveDiscount;
        private RepositoryItemTextEditDecimal rite_MoveDiscount;
        private GridBand gridBand17;
        private BandedGridColumn colMoveDiscPrice;
        private RepositoryItemTextEditDecimal rite_MoveDiscPrice;
        private SimpleButton btn_Verify;
        private LabelControl LblVerify;

        /// <summary>
        /// Opens an empty form. InitData itself creates a new sheet when the user holds the
        /// SheetCode + "999" permission.
        /// </summary>
        public F101()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Opens the sheet that a list form's binding source points at. It works on a merged copy
        /// of that dataset, so edits here do not touch the caller's rows until they are saved.
        /// </summary>
        public F101(DSF101 ds, BindingSource bs)
        {
            this.InitializeComponent();
            this.InitData();
            // Clearing first drops any blank sheet that InitData may have created through
            // NewSheet, so only the merged rows remain.
            base.ds.Clear();
            base.ds.Merge(ds);
            // Takes over the caller's position, which assumes the merged table keeps the same row
            // order as the source.
            this.bsMain.Position = bs.Position;
            if (this.bsMain.Current != null)
            {
                this.IsSendEnable = false;
                DataRowView rowMain = (DataRowView) this.bsMain.Current;
                // Checks the cross-region box when the sheet's own location differs from its
                // receive location, e.g. SheetLocID 3 and ReceiveLocID 5 gives checked, and 3 and
                // 3 gives unchecked. Both columns are cast to int, so they must hold non-null
                // integers.
                this.ce_Send.Checked = !((int) rowMain["SheetLocID"] == (int) rowMain["ReceiveLocID"]);
                this.IsSendEnable = true;
            }
            // Details are read only after the position is set, so they belong to the selected
            // header.
            base.ReadDetail();
            this.checkVerify();
        }

        /// <summary>
        /// Opens an existing sheet by its SheetID through the base's header query (SheetSQLFormat),
        /// then sets up the review button for it.
        /// </summary>
        public F101(string SheetID)
        {
            this.InitializeComponent();
            this.InitData();
            base.ReadHeader(SheetID);
            this.checkVerify();
        }

        /// <summary>
        /// Sets the bookkeeping-review button from two lookups on the user's location: whether it
        /// is the main location and whether it has IsExamine set. The button is shown only when the
        /// user's location is the main one and differs from the sheet's location. It is enabled
        /// only when the location may examine and the sheet has no reviewer yet. If the
        /// main-location query returns no row, visibility keeps its previous value, which starts
        /// hidden in the designer and in Refresh.
        /// </summary>
        public void checkVerify()
        {
            string SQL1 = "select * from FOT_Location where LocID=" + ClientSys.User.LocationID + " and MainLoc=1";
            string SQL2 = "select * from FOT_Location where LocID=" + ClientSys.User.LocationID + " and IsExamine=1";
            string[] Tables = new string[] { "MainLoc", "IsExamine" };
            string[] SQLs = new string[] { SQL1, SQL2 };
            // Loads both queries in one call; the table names are paired with the SQL strings by
            // position.
            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, Tables, SQLs);
            DataRowView rowMain = (DataRowView) this.bsMain.Current;
            if (ds.Tables["MainLoc"].Rows.Count > 0)
            {
                // Example: the user's location is 1 and marked MainLoc. A sheet from location 7
                // shows the button, while a sheet from location 1 hides it.
                this.btn_Verify.Visible = ds.Tables["MainLoc"].Rows[0]["LocID"].ToString() != rowMain["SheetLocID"].ToString();
            }
            if (ds.Tables["IsExamine"].Rows.Count > 0)
            {
                // A Reviewer of -1 is the unreviewed state; btn_Verify_Click replaces it with the
                // reviewing user's ID. A reviewed sheet shows the label and also blocks undoing
                // the posting through btn_UndoOK.
                if (rowMain["Reviewer"].ToString() == "-1")
                {
                    this.btn_Verify.Enabled = true;
                    this.LblVerify.Visible = false;
                }
                else
                {
                    this.btn_Verify.Enabled = false;
                    this.LblVerify.Visible = true;
                    this.btn_UndoOK.Enabled = false;
                }
            }
            else
            {
                this.btn_Verify.Enabled = false;
            }
        }

        /// <summary>
        /// Starts a new sheet pre-filled from an existing header view and detail table. The copying
        /// is done by the base's Copy.
        /// </summary>
        public F101(DataRowView drvMain, DataTable dtDetail)
        {
            this.InitializeComponent();
            this.InitData();
            base.Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// Configures the base before calling base.InitData: sheet codes, SQL templates, the table
        /// list, the dataset and the relation name for the detail binding. Bindings, selectors and
        /// permission-based column visibility are added afterwards, because they need the dataset
        /// and binding sources that the base prepares. Finally it wires the handlers and applies
        /// the initial cross-region state.
        /// </summary>
        public override void InitData()
        {
            base.SheetCode = "25140";
            base.SheetNameNoCode = "调拨发出单";
            base.SheetName = "25140、调拨发出单";
            base.SheetListCode = "25141";
            this.Name = "F101";
            // The header query for one sheet; {0} takes the SheetID. FromStoType and ToStoType
            // default to -1 when the reason has none. They feed the #FromStoType and #ToStoType
            // placeholders of the send and receive storage selectors.
            base.SheetSQLFormat = "Select BD_Dict.Code PriceCode,BD_Dict.Name PriceName,BD_Dict.HelpCode PriceHelpCode,BMT_MoveSendSizeSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,\r\n            b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS MovReasonName,BMD_MoveReason.Code AS MovReasonCode, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,\r\n            BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName,isnull(BMD_MoveReason.FromStoType, -1) FromStoType,ISNULL(BMD_MoveReason.ToStoType, -1) ToStoType \r\n            from BMT_MoveSendSizeSheet left join FOT_User AS Maker on BMT_MoveSendSizeSheet.MakerID = Maker.UserID left join FOT_User AS Auditor on BMT_MoveSendSizeSheet.AuditorID = Auditor.UserID \r\n            left join FOT_Storage AS a on a.StoID=BMT_MoveSendSizeSheet.SendStorageID left join FOT_Storage AS b on b.StoID=BMT_MoveSendSizeSheet.ReceiveStorageID left join BMD_MoveReason on BMD_MoveReason.ID=\r\n            BMT_MoveSendSizeSheet.MovReasonID left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveSendSizeSheet.SheetPropertyID left join FOT_Location on FOT_Location.LocID=BMT_MoveSendSizeSheet.ReceiveLocID \r\n            left join BD_Dict on BD_Dict.TypeID=BMT_MoveSendSizeSheet.PriceTypeID where SheetID ='{0}' ";
            // The detail query for one sheet, ordered by DetailID so lines keep their entry order.
            // It joins in the display names for color, goods group, size group and related unit.
            base.DetailSQLFormat = "SELECT BMT_MoveSendSizeDetail.*,Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName,GoodsGroup.HelpCode,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName,\r\n            GoodsGroup.Unit Unit,SizeGroup.Name AS SizeName,Related.RelName RelName, GoodsGroup.ColorGroupID FROM BMT_MoveSendSizeDetail left join FGD_GoodsColor AS Color on BMT_MoveSendSizeDetail.ColorID=Color.ID \r\n            left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveSendSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID left join FGD_GoodsSizeGroup AS SizeGroup on BMT_MoveSendSizeDetail.SizeGroupID=SizeGroup.ID\r\n            left join FOT_RelatedUnit AS Related on BMT_MoveSendSizeDetail.RelID=Related.RelID where BMT_MoveSendSizeDetail.SheetID ='{0}' order by BMT_MoveSendSizeDetail.SheetID desc,BMT_MoveSendSizeDetail.DetailID";
            // The print query. It combines detail rows with goods archive data, size headers
            // N1–N20 and stock info at the sheet's send storage, and computes BuyAmount and Amount
            // from Quantity.
            base.DetailPrintSQLFormat = "select Detail.BuyPrice*Detail.Quantity BuyAmount,gci.BalPrice*Detail.Quantity Amount,Detail.*,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,\r\n            v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,\r\n            Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20 ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,\r\n            v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,\r\n            v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate, v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,\r\n            v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,\r\n            v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,\r\n            v.GenderCode vGenderCode,v.GenderName vGenderName,v.RelID relRelID,v.RelCode relRelCode,v.RelName relRelName,v.ColorHelpCode vColorHelpCode,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,\r\n            gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,\r\n            gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount ,rua.AddressCode relAddressCode,rua.AddressName relAddressName,\r\n            ruc.ContactCode relContactCode,ruc.ContactName relContactName,ruc.Tel relTel from View_ArchiveGoods  v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID left join BMT_MoveSendSizeDetail Detail \r\n            on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID left join BMT_MoveSendSizeSheet sheet on sheet.SheetID=Detail.SheetID\r\n            left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet.SendStorageID left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID left join FOT_RelatedUnitContact \r\n            ruc on v.RelID=ruc.RelID where  Detail.SheetID={0}";
            base.GridFirstEditFieldName = "HelpCode";
            base.ReportTemplateName = "";
            // Each "|"-separated entry pairs a summary alias with the detail column it sums:
            // Quantity, Amount and MoveAmount.
            base.SheetSumFieldFormat = "Quantity,BMT_MoveSendSizeDetail.Quantity|Amount,BMT_MoveSendSizeDetail.Amount|MoveAmount,BMT_MoveSendSizeDetail.MoveAmount";
            base.SizeBandShowIndex = 6;
            // Lists header fields as "column|caption" pairs. The base uses them to check the
            // master fields, here the send and receive storages.
            base.SheetMastField = "SendStorageID|发货仓库,ReceiveStorageID|接收仓库";
            // Tells the base which header column is the storage for stock lookups and warnings:
            // the send storage.
            this.StoIDFieldName = "SendStorageID";
            base.IsShowStoWarning = true;
            // New sheets start with the valid-until date set to the user's working date.
            this.de_PeriodDate.EditValue = ClientSys.User.DDate;
            base.txt_SheetCodeControl = this.txt_SheetCode;
            base.icbe_StatusControl = this.icbe_Status;
            base.txt_BarCodeControl = this.txt_BarCode;
            base.gc_DetailControl = this.gc_Detail;
            base.gv_DetailControl = this.gv_Detail;
            base.FormCheckOut = true;
            base.Tables = new string[] { "BMT_MoveSendSizeSheet", "BMT_MoveSendSizeDetail", "BP_SheetEvent" };
            base.MainTableName = "BMT_MoveSendSizeSheet";
            base.DetailTableName = "BMT_MoveSendSizeDetail";
            // Must be assigned before base.InitData and before the bindings below, since both use
            // this dataset.
            base.ds = new DSF101();
            // Names the DataRelation, so bsDetail shows only the details of the current header
            // row.
            this.bsDetail.DataMember = "BMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail";
            base.InitData();
            // Formatting-enabled bindings tie each header editor to its column of the current
            // header row.
            this.txt_Address.DataBindings.Add(new Binding("Text", this.bsMain, "Address", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_MyRef.DataBindings.Add(new Binding("Text", this.bsMain, "MyRef", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            this.txt_YourRef.DataBindings.Add(new Binding("Text", this.bsMain, "YourRef", true));
            this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", this.bsMain, "LogisticsStatusID", true));
            this.txtConfirmRemark.DataBindings.Add(new Binding("Text", this.bsMain, "ConfirmRemark", true));
            this.ce_PriceNoChange.DataBindings.Add(new Binding("EditValue", this.bsMain, "PriceNoChange", true));        

            // The goods selector for the HelpCode cell. Its placeholder is switched from #StoID to
            // #SendStorageID, so stock values come from the sheet's send storage.
            SelectDataInfo sdiSend = new SelectDataInfo(SelectPopupType.商品11, this.bsDetail, this.bsMain, true);
            sdiSend.SMI.ChangedWhereSql = sdiSend.SMI.ChangedWhereSql.Replace("#StoID", "#SendStorageID");
            this.dictSMI["HelpCode"] = sdiSend;
            // Decides where a picked color's transfer price comes from. If option 1092 is not "y",
            // it is the storage's BuyPrice, or 0 when that is null. If it is "y", the last posted
            // transfer price is used first and BuyPrice is the fallback. Discount defaults to 100
            // in both cases.
            string priceSql = "";
            if (ClientUtility.SysOptionManage.GetStringOption("1092").ToLower() != "y")
            {
                priceSql = "select vgci.* ,isnull(vgci.BuyPrice,0) MovePrice,isnull(l.Discount, 100) Discount ";
            }
            else
            {
                priceSql = "select vgci.* ,isnull(l.MovePrice,vgci.BuyPrice) MovePrice,isnull(l.Discount, 100) Discount ";
            }
            // The color selector first lists colors in the goods' color group. For the picked
            // color it joins the newest posted transfer (StatusID 1 or 3, latest AccDate) between
            // the same send and receive storages. It copies MovePrice, Discount and stock fields
            // into the detail row. txt_PriceType_EditValueChanged rebuilds this selector whenever
            // the price type changes.
            this.dictSMI["ColorHelpCode"] = new SelectDataInfo(new SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup", "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ", " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", "", new string[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" }, new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" }, priceSql + " from View_GoodsColorInfo vgci left join  (select top 1 d.MovePrice,d.Discount from BMT_MoveSendSizeDetail  d    left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID ", " where s.SendStorageID =#SendStorageID and s.ReceiveStorageID=#ReceiveStorageID and  d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and (s.StatusID=1 or s.StatusID=3) order by s.AccDate desc ) l on 1=1  where vgci.StoID =#SendStorageID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID ", new string[] { "MovePrice:MovePrice", "Discount:Discount", "BalPrice:BalPrice", "BalQuantity:BalQuantity", "AdjBalQuantity:AdjBalQuantity", "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:Price", "FristBuyDate:FristBuyDate", "FristBuyQuantity:FristBuyQuantity", "FristBuyPrice:FristBuyPrice", "LastBuyDate:LastBuyDate", "LastBuyQuantity:LastBuyQuantity", "LastBuyPrice:LastBuyPrice", "BuyCount:BuyCount" }), this.bsDetail, this.bsMain);
            // The MovePrice cell selector lets the user choose a price type from BD_Dict. It then
            // looks up that price for the goods, color and send storage in a union of price kinds,
            // each rounded to DECIMAL(18,2). The row with the chosen PriceName fills MovePrice,
            // PriceName and PriceHelpCode.
            this.dictSMI["MovePrice"] = new SelectDataInfo(new SelectModulesInfo("选择价格", "View_GoodsColorInfo", "select *from BD_Dict ", " where IsDeleted = 0 and TypeCode='5080003' ", "", new string[] { "TypeID:价格类型ID", "Name:价格名称" }, new string[] { "TypeID:PriceTypeID", "Name:PriceName" }, "SELECT * FROM (SELECT n.StoID,n.ColorID,n.GoodsGroupID,'零售价' PriceName,'LSJ' PriceHelpCode,CAST(ISNULL(n.Price,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价1' PriceName,'YSSJ1' PriceHelpCode, CAST(ISNULL(PresetPrice1,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价2' PriceName, 'YSSJ2' PriceHelpCode,CAST(ISNULL(PresetPrice2,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价3' PriceName, 'YSSJ3' PriceHelpCode,CAST(ISNULL(PresetPrice3,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价4' PriceName, 'YSSJ4' PriceHelpCode,CAST(ISNULL(PresetPrice4,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价5' PriceName, 'YSSJ5' PriceHelpCode,CAST(ISNULL(PresetPrice5,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'会员价' PriceName, 'HYJ' PriceHelpCode,CAST(ISNULL(VIPPrice,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'特价' PriceName, 'TJ' PriceHelpCode,CAST(ISNULL(SpecialPrice,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n\t\t            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'成本价' PriceName,'CBJ' PriceHelpCode,CAST(ISNULL(n.BalPrice,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'采购价' PriceName,'CGJ' PriceHelpCode,CAST(ISNULL(n.BuyPrice,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsColorInfo n union\n\t\t            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'上次零售价' PriceName,'SCLSJ' PriceHelpCode,CAST(ISNULL(n.SalePrice,0)AS DECIMAL(18,2)) MovePrice FROM View_GoodsLastPrice n) A", " where A.StoID=#SendStorageID and A.GoodsGroupID=#GoodsGroupID and A.ColorID=#ColorID and A.PriceName='#PriceName' ", new string[] { "PriceHelpCode:PriceHelpCode", "PriceName:PriceName", "MovePrice:MovePrice" }), this.bsDetail, this.bsMain);
            // The precision classes of the numeric editors are set here, because the designer
            // leaves DecimalType empty.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_MoveDiscPrice.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_Discount.DecimalType = "1003";
            this.rite_MoveDiscount.DecimalType = "1004";
            this.rite_UseQuantity.DecimalType = "1001";
            this.txt_ReasonName.SDI = new SelectDataInfo(SelectPopupType.调拨原因, this.bsMain, "");
            this.txt_ReceiveLocName.SDI = new SelectDataInfo(SelectPopupType.仓库组织, this.bsMain, true);
            // Remaps the location selector's return fields, so a picked location fills the
            // Receive* columns instead of the defaults of the generic selector.
            this.txt_ReceiveLocName.SDI.SMI.RetFields = new string[] { "LocID:ReceiveLocID", "LocCode:ReceiveLocCode", "LocName:ReceiveLocName" };
            this.txtSheetPropertyName.SDI = new SelectDataInfo(SelectPopupType.单据性质, this.bsMain, "");
            // The receive-storage selector offers only open, undeleted storages that accept stock
            // (IsIn = 1). They must be linked to the chosen receive location and have a type
            // listed in the reason's ToStoType.
            SelectModulesInfo smiReceive = new SelectModulesInfo("选择仓库", "FOT_Storage", " Select DISTINCT FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID left join BMD_MoveReason on BMD_MoveReason.FromStoType=\r\n            FOT_Storage.StoTypeID ", "  where  FOT_Storage.IsClosed=0  and FOT_Storage.StoID  in(select StoID from FOR_LocationStorage where LocID=#ReceiveLocID) and StoTypeID in (#ToStoType) and FOT_Storage.IsDeleted = 0 \r\n            and FOT_Storage.IsIn = 1 and FOT_Storage.StoCode like '%##%' ", "", new string[] { "StoCode:仓库代码", "StoName:仓库名称" }, new string[] { "StoID:ReceiveStorageID", "StoCode:ReceiveStorageCode", "StoName:ReceiveStorageName" });
            this.txt_ReceiveStorageName.SDI = new SelectDataInfo(smiReceive, this.bsMain);
            this.txt_PriceType.SDI = new SelectDataInfo(SelectPopupType.价格类型, this.bsMain, "");
            this.txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
            // The cross-region box, and with it the receive-location field, is editable only when
            // option 1010 is "y".
            this.ce_Send.Enabled = ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y";
            this.txt_ReceiveLocName.Enabled = this.ce_Send.Enabled;
            // Users holding the SheetCode + "999" permission get a blank sheet as soon as the form
            // opens.
            if (ClientUtility.PermissionManage.Permission(base.SheetCode + "999", false))
            {
                this.NewSheet();
            }
            // Watches every column change of the header table. The handler reacts only to
            // ReceiveLocID, which can be set by the selector or by code.
            base.ds.Tables[base.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.txt_ReceiveLocName_TextChanged);
            this.txt_ReasonName.TextChanged += new EventHandler(this.txt_ReasonName_TextChanged);
            // Runs the cross-region handler once, so the receive-location fields match the current
            // row before the user acts.
            this.ce_Send_CheckedChanged(null, null);
            // Retail price and retail amount columns are shown only with permission SheetCode +
            // "012".
            this.gv_Detail.Columns["DiscPrice"].Visible = this.gv_Detail.Columns["Amount"].Visible = ClientUtility.PermissionManage.Permission(base.SheetCode + "012", false);
            BandedGridColumn discPrice = this.gv_Detail.Columns["MovePrice"];
            BandedGridColumn discAmount = this.gv_Detail.Columns["MoveAmount"];
            BandedGridColumn discMovePrice = this.gv_Detail.Columns["MoveDiscPrice"];
            // Transfer price, discount, net price and amount columns are shown only with
            // permission SheetCode + "013".
            this.gv_Detail.Columns["Discount"].Visible = discMovePrice.Visible = discAmount.Visible = discPrice.Visible = ClientUtility.PermissionManage.Permission(base.SheetCode + "013", false);
        }

        /// <summary>
        /// When ReceiveLocID changes, any chosen receive storage is reset to -1 with empty code and
        /// name. Storages are filtered by location, so the old choice may not belong to the new
        /// one.
        /// </summary>
        private void txt_ReceiveLocName_TextChanged(object sender, DataColumnChangeEventArgs e)
        {
            if ((e.Column.ColumnName == "ReceiveLocID") && (this.bsMain.Current != null))
            {
                DataRowView rowMain = (DataRowView) this.bsMain.Current;
                if (rowMain["ReceiveStorageID"].ToString() != "")
                {
                    // This assignment raises ColumnChanged again, but for ReceiveStorageID, so the
                    // handler's column test stops any recursion.
                    rowMain["ReceiveStorageID"] = -1;
                    rowMain["ReceiveStorageCode"] = "";
                    rowMain["ReceiveStorageName"] = "";
                    this.txt_ReceiveStorageName.Text = "";
                }
            }
        }

        /// <summary>
        /// Reacts to a new move reason. If the header row has IsMoveRequestSheet set to "True", it
        /// warns that a move request sheet is needed first, clears all data and locks the location
        /// and storage fields. Otherwise it rebuilds the send-storage selector with the reason's
        /// FromStoType.
        /// </summary>
        private void txt_ReasonName_TextChanged(object sender, EventArgs e)
        {
            if ((this.txt_ReasonName.Text != null) && (this.bsMain.Current != null))
            {
                DataRowView rowMain = (DataRowView) this.bsMain.Current;
                if (rowMain["FromStoType"] != null)
                {
                    if (rowMain["IsMoveRequestSheet"].ToString() == "True")
                    {
                        MessageBox.Show("该移库原因需要先制作移库请求单！");
                        // Clears header and details together, so nothing half-filled remains after
                        // the rejected reason.
                        base.ds.Clear();
                        this.txt_ReasonName.Text = "";
                        this.txt_ReceiveLocName.Text = null;
                        this.de_PeriodDate.EditValue = "";
                        this.txt_SendStorageName.Properties.ReadOnly = true;
                        this.txt_ReceiveStorageName.Properties.ReadOnly = true;
                        this.txt_ReceiveLocName.Properties.ReadOnly = true;
                        this.ce_Send.Enabled = false;
                    }
                    else
                    {
                        SelectModulesInfo smiSend;
                        // Ordinary users get a selector limited to storages assigned to them in
                        // FOR_UserStorage. System users see every storage of the location.
                        if (!ClientSys.User.IsSys)
                        {
                            // Both variants offer only open, undeleted storages that release stock
                            // (IsOut = 1), belong to the sheet's location (#SheetLocID) and match
                            // the reason's FromStoType.
                            smiSend = new SelectModulesInfo("选择仓库", "FOT_Storage", " Select DISTINCT FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=\r\n                   FOT_Storage.StoTypeID left join BMD_MoveReason on BMD_MoveReason.FromStoType=FOT_Storage.StoTypeID ", " where  FOT_Storage.IsClosed=0 and FOR_UserStorage.UserID=" + ClientSys.User.UserID+ " and \r\n                   FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID = '" + ClientSys.User.UserID + "') and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where \r\n                   LocID=#SheetLocID) and StoTypeID in (#FromStoType) and FOT_Storage.IsDeleted = 0 and FOT_Storage.IsOut = 1 and FOT_Storage.StoCode like '%##%' ", "", new string[] { "StoCode:仓库代码", "StoName:仓库名称" }, new string[] { "StoID:SendStorageID", "StoCode:SendStorageCode", "StoName:SendStorageName" });
                            this.txt_SendStorageName.SDI = new SelectDataInfo(smiSend, this.bsMain);
                        }
                        else
                        {
                            smiSend = new SelectModulesInfo("选择仓库", "FOT_Storage", " Select DISTINCT FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID left join BMD_MoveReason on BMD_MoveReason.FromStoType=\r\n                   FOT_Storage.StoTypeID ", "  where  FOT_Storage.IsClosed=0 and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=#SheetLocID) and StoTypeID in (#FromStoType) and FOT_Storage.IsDeleted = 0 \r\n                   and FOT_Storage.IsOut = 1 and FOT_Storage.StoCode like '%##%' ", "", new string[] { "StoCode:仓库代码", "StoName:仓库名称" }, new string[] { "StoID:SendStorageID", "StoCode:SendStorageCode", "StoName:SendStorageName" });
                            this.txt_SendStorageName.SDI = new SelectDataInfo(smiSend, this.bsMain);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extends the base's new sheet with defaults: the receive location is the user's own, the
        /// price type is retail (PriceTypeID 42, code "Price"), the box is not cross-region and
        /// prices stay flat. Returns false without touching anything if the base could not create
        /// the row.
        /// </summary>
        public override bool NewSheet()
        {
            if (!base.NewSheet())
            {
                return false;
            }
            DataRowView drvMain = (DataRowView) this.bsMain.Current;
            drvMain["ReceiveLocID"] = ClientSys.User.LocationID;
            drvMain["ReceiveLocCode"] = ClientSys.User.LocationCode;
            drvMain["ReceiveLocName"] = ClientSys.User.LocationShortName;
            // PriceCode "Price" is also the name of the View_GoodsColorInfo column that
            // BarCodeRowUpdateEx and ImportRowUpdateEx read as the fallback transfer price.
            drvMain["PriceHelpCode"] = "LSJ";
            drvMain["PriceTypeID"] = 42;
            drvMain["PriceCode"] = "Price";
            drvMain["PriceName"] = "零售价";
            this.txt_PriceType.Text = "零售价";
            this.txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
            // Unchecking fires ce_Send_CheckedChanged if the box was checked, which clears the
            // receive storage again.
            this.ce_Send.Checked = false;
            // Checking fires ce_PriceNoChange_CheckedChanged, which hides the price columns. The
            // next line writes the row value directly as well, because no event fires when the box
            // was already checked.
            this.ce_PriceNoChange.Checked = true;
            drvMain["PriceNoChange"] = "True";
            drvMain["AuditDate"] = DBNull.Value;
            return true;
        }

        /// <summary>
        /// Switches header editors between editable and read-only, then lets the base handle the
        /// rest. The sheet date also needs permission SheetCode + "014". The cross-region box and
        /// receive location also need permission 25140021 and option 1010. Option 1025 forces
        /// cross-region in both modes.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            this.de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission(base.SheetCode + "014", false);
            this.de_PeriodDate.Properties.ReadOnly = !canedit;
            this.txt_ReasonName.Properties.ReadOnly = !canedit;
            this.txt_YourRef.Properties.ReadOnly = !canedit;
            this.txt_MyRef.Properties.ReadOnly = !canedit;
            this.txt_SendStorageName.Properties.ReadOnly = !canedit;
            this.txt_ReceiveStorageName.Properties.ReadOnly = !canedit;
            this.txt_Address.Properties.ReadOnly = !canedit;
            this.txtSheetPropertyName.Properties.ReadOnly = !canedit;
            this.ce_PriceNoChange.Enabled = canedit;
            if (canedit)
            {
                this.txt_ReceiveLocName.Enabled = this.ce_Send.Enabled = ClientUtility.PermissionManage.Permission("25140021", false) && (ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y");
                // With option 1093 set, only a user at a main location may change the flat-price
                // box. The lookup returns null when the user's location is not marked MainLoc.
                if (ClientUtility.SysOptionManage.GetStringOption("1093").ToLower() == "y")
                {
                    if (da.GetFieldValue(ClientSys.User.HostName, "select locid from FOT_Location where LocID=" + ClientSys.User.LocationID + " and MainLoc=1") == null)
                    {
                        this.ce_PriceNoChange.Enabled = false;
                    }
                }
            }
            else
            {
                // In view mode both controls are disabled; ReadOnly receives canedit, which is
                // false here.
                this.ce_Send.Enabled = this.txt_ReceiveLocName.Enabled = canedit;
                this.ce_Send.Properties.ReadOnly = canedit;
                this.txt_ReceiveLocName.Properties.ReadOnly = canedit;
            }
            // Setting Checked fires ce_Send_CheckedChanged, and disabling the box afterwards keeps
            // the user from unchecking it.
            if (ClientUtility.SysOptionManage.GetStringOption("1025").ToLower() == "y")
            {
                this.ce_Send.Checked = true;
                this.ce_Send.Enabled = false;
            }
            base.SetControlEditStatus(canedit);
        }

        /// <summary>
        /// Prepares the data before saving. It marks the sheet as a transfer when the receive
        /// location is set and differs from the sheet's location. It merges detail rows that share
        /// goods group and color. For transfers it pushes the receiving location's discount onto
        /// every detail row. Any exception makes it return false without calling the base check.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                DataRowView rowMain = null;
                if (this.bsMain.Current != null)
                {
                    rowMain = this.bsMain.Current as DataRowView;
                    // Example: ReceiveLocID 5 and SheetLocID 3 give IsTransfer true, ReceiveLocID
                    // 3 gives false, and ReceiveLocID -1 (cleared by the cross-region box) gives
                    // false.
                    if (rowMain["ReceiveLocID"].ToString() != "-1")
                    {
                        rowMain["IsTransfer"] = !rowMain["ReceiveLocID"].ToString().Equals(rowMain["SheetLocID"].ToString());
                    }
                    else
                    {
                        rowMain["IsTransfer"] = false;
                    }
                }
                if (base.ds != null)
                {
                    // Passes the key columns and the twenty size-quantity columns F1–F20 to the
                    // base merge of repeated detail rows.
                    this.MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID" }, new string[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });
                }
                // With no current row, rowMain is still null here, so this access throws and the
                // catch returns false.
                if (rowMain["IsTransfer"].ToString() == "True")
                {
                    // Reads the discount that applies to the receiving location as a string, which
                    // is then parsed as a decimal. A value of 100 leaves the rows unchanged.
                    string discostr = GetDisBookTransfer.GetDiscount(da, rowMain["ReceiveLocID"].ToString());
                    if (Convert.ToDecimal(discostr)!=100)
                    {                       
                        // Detaches the grid from its data source before the detail rows are
                        // filtered and rewritten.
                        this.gc_Detail.DataSource = null;
                        // Counts the sheet's rows that already carry the discount and compares
                        // them with all its rows. Example: 4 of 4 means nothing needs rewriting,
                        // so validation continues at once; 3 of 4 means every row gets the
                        // discount.
                        if (base.ds.Tables[base.DetailTableName].Select("SheetID=" + rowMain["SheetID"] + " and Discount=" + discostr).Length == base.ds.Tables[base.DetailTableName].Select("SheetID=" + rowMain["SheetID"]).Length) 
                        {                                                  
                            return base.CheckData();
                        }
                        DataRow[] drs = base.ds.Tables[base.DetailTableName].Select("SheetID=" + rowMain["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {                           
                            DataRow dr = drs[i];
                            dr["Discount"] = discostr;                           
                        }                        
                    }                   
                }                
            }
            catch
            {
                // Any exception during preparation, including a failed discount parse, blocks the
                // save.
                return false;
            }
            return base.CheckData();
        }

        /// <summary>
        /// Validates a sheet before posting and stops at the first failure with a message. Send and
        /// receive storage must be chosen and differ, a move reason must be set, and 3PL storages
        /// may need a final logistics status. Every detail line needs goods, a positive quantity
        /// and a positive transfer price, and there must be at least one line.
        /// </summary>
        protected override bool CheckOK()
        {
            DataRowView drvMain = (DataRowView) this.bsMain.Current;
            if (drvMain["SendStorageID"].ToString() == "0")
            {
                MessageBox.Show("未选择发货仓库");
                return false;
            }
            if (drvMain["ReceiveStorageID"].ToString() == "0")
            {
                MessageBox.Show("未选择接收仓库");
                return false;
            }
            // Compares the two IDs as strings, e.g. 12 and 12 fails while 12 and 15 passes.
            if (drvMain["SendStorageID"].ToString() == drvMain["ReceiveStorageID"].ToString())
            {
                MessageBox.Show("发货仓库和接收仓库不能一样");
                return false;
            }
            if (drvMain["MovReasonID"].ToString() == "0")
            {
                MessageBox.Show("未选择移库原因");
                return false;
            }
            // The status rule applies only when the send storage is a 3PL storage and option 1007
            // is "y". LogisticsStatusID must then be 5 or 6, the two "3PL shipped with/without
            // differences" items of icbe_LogisticsStatusID.
            if (GetStoBy3PL(drvMain["SendStorageID"].ToString()) == "True")
            {
                string needSend3PL = ClientUtility.SysOptionManage.GetStringOption("1007");
                if (needSend3PL.Trim().ToLower() == "y")
                {
                    if (drvMain["LogisticsStatusID"].ToString() != "6" && drvMain["LogisticsStatusID"].ToString() != "5")
                    {
                        MessageBox.Show("3PL状态必须为 有/无差异收发货");
                        return false;
                    }
                }
            }

            // Finds lines with a missing goods group, a zero or negative quantity, or a zero or
            // negative transfer price. The message reports the ShowOrder of the first line found.
            string selCon = "SheetID = '" + drvMain["SheetID"].ToString() + "' and (GoodsGroupID < '0' or Quantity <= 0 or MovePrice<=0)";
            DataRow[] WhereDr = base.ds.Tables[this.DetailTableName].Select(selCon);
            if (WhereDr.Length > 0)
            {
                MessageBox.Show("序号为[" + WhereDr[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n调拨价（大于零）\r\n");
                return false;
            }
            // Needed as a separate check, because with no detail rows the filter above finds
            // nothing and would pass.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            return base.CheckOK();
        }

        /// <summary>
        /// After the base refresh, it reapplies the cross-region state, hides the review button and
        /// label until checkVerify sets them, and reapplies the option 1025 lock.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            this.ce_Send_CheckedChanged(null, null);
            this.btn_Verify.Visible = false;
            this.LblVerify.Visible = false;
            if (ClientUtility.SysOptionManage.GetStringOption("1025").ToLower() == "y")
            {
                this.ce_Send.Checked = true;
                this.ce_Send.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the storage's Is3PL value as text, which CheckOK compares with "True". Any
        /// failure, including a null result whose ToString throws, yields "-1", which CheckOK
        /// treats as not 3PL.
        /// </summary>
        private string GetStoBy3PL(string stoID)
        {
            try
            {
                return da.GetFieldValue(ClientSys.User.HostName, "select Is3PL from FOT_Storage where StoID=" +stoID).ToString();
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Discards the whole dataset and reports the import row number at which import failed.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            base.ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！", "系统提示");
        }

        /// <summary>
        /// Undoes only the pending changes of the detail table, keeping the header, and reports the
        /// failing import row.
        /// </summary>
        private void RollBack(int rows)
        {
            base.ds.Tables[base.DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Deletes detail rows whose GCodeID is -1; errors such as a missing column are ignored.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                // Select returns a fixed array, so deleting rows inside the loop does not disturb
                // the iteration.
                DataRow[] emptyRows = base.ds.Tables[base.DetailTableName].Select("GCodeID=-1");
                for (int i = 0; i < emptyRows.Length; i++)
                {
                    DataRow dr = emptyRows[i];
                    dr.Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches between a local and a cross-region transfer. It acts only when IsSendEnable is
        /// set, a row is current, permission 25140021 and option 1010 allow it, and the sheet is
        /// still StatusID 0 (the first status item). Checking clears the receive location for the
        /// user to pick. Unchecking restores the user's own location. Both clear the receive
        /// storage.
        /// </summary>
        private void ce_Send_CheckedChanged(object sender, EventArgs e)
        {
            if (IsSendEnable && this.bsMain.Current != null)
            {
                DataRowView rowMain = this.bsMain.Current as DataRowView;
                if (ClientUtility.PermissionManage.Permission("25140021", false) && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y" && rowMain["StatusID"].ToString() == "0")
                {
                    // The receive location can be typed only for cross-region transfers; for local
                    // ones it stays the user's location.
                    this.txt_ReceiveLocName.Properties.ReadOnly = !this.ce_Send.Checked;
                    if (this.ce_Send.Checked)
                    {
                        rowMain["ReceiveLocID"] = -1;
                        rowMain["ReceiveLocCode"] = "";
                        rowMain["ReceiveLocName"] = "";
                        this.txt_ReceiveLocName.Text = "";
                        // Flat pricing is switched off unless option 1093 is "y" and the user's
                        // location is not a main location. In that case the box stays as it is,
                        // matching the lock in SetControlEditStatus.
                        if (!(ClientUtility.SysOptionManage.GetStringOption("1093").ToLower() == "y"
                            && da.GetFieldValue(ClientSys.User.HostName, "select locid from FOT_Location where LocID=" + ClientSys.User.LocationID + " and MainLoc=1") == null))
                        {
                            this.ce_PriceNoChange.Checked = false;
                        }
                    }
                    else
                    {
                        rowMain["ReceiveLocID"] = ClientSys.User.LocationID;
                        rowMain["ReceiveLocCode"] = ClientSys.User.LocationCode;
                        rowMain["ReceiveLocName"] = ClientSys.User.LocationShortName;
                        this.txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
                    }
                    rowMain["ReceiveStorageID"] = -1;
                    rowMain["ReceiveStorageCode"] = "";
                    rowMain["ReceiveStorageName"] = "";
                    this.txt_ReceiveStorageName.Text = "";
                }
            }
        }

        /// <summary>
        /// Rebuilds the color selector so that its fallback transfer price reads the column named
        /// by the header's PriceCode. Colors picked later then take the price of the chosen price
        /// type.
        /// </summary>
        private void txt_PriceType_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drvMain = (DataRowView)this.bsMain.Current;
            if (drvMain != null)
            {
                // An empty PriceCode falls back to "Price". Example: with option 1092 off, this
                // gives isnull(vgci.Price,0) as MovePrice.
                string PriceCode = drvMain["PriceCode"].ToString() == "" ? "Price" : drvMain["PriceCode"].ToString();
                string priceSql = "";
                if (ClientUtility.SysOptionManage.GetStringOption("1092").ToLower() != "y")
                {
                    priceSql = "select vgci.* ,isnull(vgci."  + PriceCode + ",0) MovePrice,isnull(l.Discount, 100) Discount ";
                }
                else
                {
                    priceSql = "select vgci.* ,isnull(l.MovePrice,vgci." + PriceCode + ") MovePrice,isnull(l.Discount, 100) Discount ";
                }
                this.dictSMI["ColorHelpCode"] = new SelectDataInfo(new SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup", "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = \n                FGD_GoodsColor.ID ", " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", "", new string[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" }, new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" }, priceSql + " from View_GoodsColorInfo vgci left join (select top 1 d.MovePrice,d.Discount from BMT_MoveSendSizeDetail  d  left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID ", " where s.SendStorageID =#SendStorageID and s.ReceiveStorageID=#ReceiveStorageID and d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and (s.StatusID=1 \n                or s.StatusID=3)) l on 1=1 where vgci.StoID =#SendStorageID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID ", new string[] { "MovePrice:MovePrice", "Discount:Discount", "BalPrice:BalPrice", "BalQuantity:BalQuantity", "AdjBalQuantity:AdjBalQuantity", "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:Price", "FristBuyDate:FristBuyDate", "FristBuyQuantity:FristBuyQuantity", "FristBuyPrice:FristBuyPrice", "LastBuyDate:LastBuyDate", "LastBuyQuantity:LastBuyQuantity", "LastBuyPrice:LastBuyPrice", "BuyCount:BuyCount" }), this.bsDetail, this.bsMain);
            }
        }

        /// <summary>
        /// With flat pricing checked, the price-type field and the four transfer price, discount,
        /// net price and amount bands are hidden; unchecking shows them.
        /// </summary>
        private void ce_PriceNoChange_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current == null)
                return;
            DataRowView rowMain = (DataRowView)this.bsMain.Current;
            this.txt_PriceType.Visible = !ce_PriceNoChange.Checked;
            this.lblPriceType.Visible = !ce_PriceNoChange.Checked;
            this.gridBand11.Visible = !ce_PriceNoChange.Checked;            
            this.gridBand15.Visible = !ce_PriceNoChange.Checked;
            this.gridBand16.Visible = !ce_PriceNoChange.Checked;
            this.gridBand17.Visible = !ce_PriceNoChange.Checked;
            // Stores bool.ToString(), i.e. "True" or "False", the same text form NewSheet writes.
            rowMain["PriceNoChange"] = ce_PriceNoChange.Checked.ToString();
        }

        /// <summary>
        /// Sets MovePrice on a detail row filled by a barcode scan. It uses the price of the most
        /// recent posted transfer between the same two storages first, then the goods info column
        /// named by PriceCode, then 0. It runs only once both storages are chosen, since a cleared
        /// storage is -1.
        /// </summary>
        protected override void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
        {  
            if (this.bsMain.Current == null)
                return;
            DataRowView drvMain = (DataRowView)this.bsMain.Current;
            if (rowDetail != null && (int)drvMain["SendStorageID"] >= 0 && (int)drvMain["ReceiveStorageID"] >= 0)
            {
                // StatusID 1 or 3 limits the search to posted or inactive sheets (the icbe_Status
                // items). The order by AccDate desc with top 1 picks the latest one.
                string sql = "select top 1 d.MovePrice from BMT_MoveSendSizeDetail  d    left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID " 
                    +" where s.SendStorageID ="+drvMain["SendStorageID"]+ "  and s.ReceiveStorageID="+drvMain["ReceiveStorageID"]+ "  and  d.GoodsGroupID="+rowDetail["GoodsGroupID"]+" and d.ColorID="+rowDetail["ColorID"]+"and (s.StatusID=1 or s.StatusID=3) order by s.AccDate desc";
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "GetMovePrice", sql);
                if (ds.Tables["GetMovePrice"].Rows.Count > 0)
                {
                    rowDetail["MovePrice"] = ds.Tables["GetMovePrice"].Rows[0]["MovePrice"];
                }
                else if (rowGoodsInfo[drvMain["PriceCode"].ToString()].ToString() != "")
                {
                    // Example: with PriceCode "Price" and no earlier transfer, the row takes the
                    // goods' Price value.
                    rowDetail["MovePrice"] = rowGoodsInfo[drvMain["PriceCode"].ToString()];
                }
                else
                {
                    rowDetail["MovePrice"] = 0;
                }
            }            
        }

        /// <summary>
        /// Fills MovePrice for imported rows in one query instead of one per row. It collects the
        /// rows' barcodes, looks up stock info at the send storage and, per goods item, the
        /// MovePrice of the latest posted transfer (highest SheetID) between the sheet's two
        /// storages. Each returned price is copied to the imported rows with the same barcode.
        /// </summary>
        protected override DataTable ImportRowUpdateEx(DataTable table)
        {
            DataRowView drvMain = (DataRowView)this.bsMain.Current;
            // Starts the IN list with '0', so it is never empty; each barcode is quoted with its
            // single quotes doubled. Example: barcodes A and B give '0','A','B'.
            string barcode = "'0'";
            if (drvMain != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    barcode = barcode + ",'" + row["GCodeCode"].ToString().Replace("'", "''") + "'";
                }
            }
            string priceSql = "";
            if (ClientUtility.SysOptionManage.GetStringOption("1092").ToLower() != "y")
            {
                // Option 1092 decides whether the last transfer price may override the storage's
                // price in the PriceCode column, as in the color selector.
                priceSql = "select vgci.* ,isnull(vgci."+ drvMain["PriceCode"] + ",0) MovePrice,FGT_GoodsCode.BarCode BarCode ";
            }
            else
            {
                priceSql = "select vgci.* ,isnull(l.MovePrice,vgci." + drvMain["PriceCode"] + ") MovePrice,FGT_GoodsCode.BarCode BarCode ";
            }
            string sql = priceSql 
                + " from View_GoodsColorInfo vgci "
                + " left join " 
                + " ( select p.GoodsID,p.StoID,m.MovePrice,m.ReceiveStorageID from (select a.GoodsID,c.StoID from (select GoodsID from FGT_GoodsCode where FGT_GoodsCode.BarCode in(" 
                + barcode + ")  group by GoodsID) a,FOT_Storage c)   p left join "
                + " (select MAX(d.SheetID) SheetID,g.GoodsID,s.SendStorageID,s.ReceiveStorageID from BMT_MoveSendSizeDetail  d     left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID "
                + "  left join FGT_Goods g on g.GoodsGroupID=d.GoodsGroupID and g.ColorID=d.ColorID where s.StatusID in (1,3) group by g.GoodsID,s.SendStorageID,s.ReceiveStorageID) k on k.GoodsID=p.GoodsID and k.SendStorageID=p.StoID "
                + " left join (select d.MovePrice,g.GoodsID,d.SheetID,s.SendStorageID,s.ReceiveStorageID from BMT_MoveSendSizeDetail  d     left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID "
                + "  left join FGT_Goods g on g.GoodsGroupID=d.GoodsGroupID and g.ColorID=d.ColorID where s.StatusID in (1,3)) m on m.GoodsID=p.GoodsID and m.SheetID=k.SheetID and m.SendStorageID=p.StoID and m.ReceiveStorageID=k.ReceiveStorageID "
                + " where m.SendStorageID=" + drvMain["SendStorageID"] + " and m.ReceiveStorageID=" + drvMain["ReceiveStorageID"] + " ) l on vgci.GoodsID=l.GoodsID " +
                  "  left join FGT_GoodsCode on FGT_GoodsCode.GoodsID=vgci.GoodsID where vgci.StoID =" + drvMain["SendStorageID"] + " and FGT_GoodsCode.BarCode in(" + barcode + ")";
            // Rows whose barcode is missing from the result keep their imported MovePrice.
            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "MovePrice", sql);
            if (ds.Tables["MovePrice"].Rows.Count > 0)
            {
                foreach (DataRow drResult in table.Rows)
                {
                    // Compares every imported row with every result row. When a barcode appears
                    // more than once in the result, the last match sets the price.
                    foreach (DataRow drDB in ds.Tables["MovePrice"].Rows)
                    {
                        if (drDB["BarCode"].ToString() == drResult["GCodeCode"].ToString())
                        {
                            drResult["MovePrice"] = drDB["MovePrice"];
                        }
                    }
                }
            }          
            return table;
        }

        /// <summary>
        /// Records the review: it stamps the current user as Reviewer and the current time as
        /// AuditDate, shows the booked label and saves. The button is disabled first so a second
        /// click cannot stamp twice.
        /// </summary>
        private void btn_Verify_Click(object sender, EventArgs e)
        {
            this.btn_Verify.Enabled = false;
            DataRowView rowMain = (DataRowView)this.bsMain.Current;
            rowMain["Reviewer"] = ClientSys.User.UserID;
            rowMain["AuditDate"] = DateTime.Now;
            this.LblVerify.Visible = true;
            base.Save(false);
        }

        /// <summary>
        /// Releases the designer components before the base disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel, the detail grid's bands, columns and numeric editors, and hooks
        /// the handlers for ce_Send, txt_ReasonName, txt_PriceType, ce_PriceNoChange and
        /// btn_Verify. The order of gv_Detail.Bands sets the on-screen column order. gridBand8 has
        /// no columns and starts hidden. The review button and booked label start hidden until
        /// checkVerify shows them. The icbe_Status items define the StatusID values that
        /// ce_Send_CheckedChanged and the price queries test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.ce_Send = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MyRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_YourRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_SendStorageName = new HX.PublicModule.TextEditEx();
            this.txt_ReceiveLocName = new HX.PublicModule.TextEditEx();
            this.txt_ReceiveStorageName = new HX.PublicModule.TextEditEx();
            this.txtSheetPropertyName = new HX.PublicModule.TextEditEx();
            this.txt_ReasonName = new HX.PublicModule.TextEditEx();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColColorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMovePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_MoveDiscount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_MoveDiscPrice = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRelName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEasy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRefSheetCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRefCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRefQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRefSheetTypeID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUseQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_UseQuantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBalCostPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.btn_SendTxt = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblPriceType = new DevExpress.XtraEditors.LabelControl();
            this.txt_PriceType = new HX.PublicModule.TextEditEx();
            this.ce_PriceNoChange = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Verify = new DevExpress.XtraEditors.SimpleButton();
            this.LblVerify = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_MoveDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_MoveDiscPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PriceNoChange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Verify);
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Verify, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.TabIndex = 20;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.TabIndex = 18;
            // 
            // btn_OK
            // 
            this.btn_OK.TabIndex = 17;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.LblVerify);
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.txt_ReceiveStorageName);
            this.panelHead.Controls.Add(this.txtSheetPropertyName);
            this.panelHead.Controls.Add(this.txt_ReceiveLocName);
            this.panelHead.Controls.Add(this.txt_ReasonName);
            this.panelHead.Controls.Add(this.txt_PriceType);
            this.panelHead.Controls.Add(this.txt_SendStorageName);
            this.panelHead.Controls.Add(this.ce_PriceNoChange);
            this.panelHead.Controls.Add(this.ce_Send);
            this.panelHead.Controls.Add(this.labelControl18);
            this.panelHead.Controls.Add(this.labelControl17);
            this.panelHead.Controls.Add(this.txtConfirmRemark);
            this.panelHead.Controls.Add(this.lblPriceType);
            this.panelHead.Controls.Add(this.labelControl12);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.icbe_LogisticsStatusID);
            this.panelHead.Controls.Add(this.labelControl11);
            this.panelHead.Controls.Add(this.txt_Address);
            this.panelHead.Controls.Add(this.labelControl10);
            this.panelHead.Controls.Add(this.labelControl8);
            this.panelHead.Controls.Add(this.txt_MyRef);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_YourRef);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.de_PeriodDate);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl14);
            this.panelHead.Controls.Add(this.labelControl9);
            this.panelHead.Controls.Add(this.labelControl13);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Size = new System.Drawing.Size(1016, 150);
            this.panelHead.TabIndex = 14;
            this.panelHead.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl1, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl2, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl6, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl3, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl4, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl5, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl15, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl13, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl9, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl14, 0);
            this.panelHead.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.panelHead.Controls.SetChildIndex(this.de_PeriodDate, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_Status, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_YourRef, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MyRef, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl8, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl10, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Address, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl11, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_LogisticsStatusID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl7, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl12, 0);
            this.panelHead.Controls.SetChildIndex(this.lblPriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.txtConfirmRemark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl17, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl18, 0);
            this.panelHead.Controls.SetChildIndex(this.ce_Send, 0);
            this.panelHead.Controls.SetChildIndex(this.ce_PriceNoChange, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SendStorageName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_PriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReasonName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReceiveLocName, 0);
            this.panelHead.Controls.SetChildIndex(this.txtSheetPropertyName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReceiveStorageName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl16, 0);
            this.panelHead.Controls.SetChildIndex(this.LblVerify, 0);
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(521, 104);
            // 
            // btn_Print
            // 
            this.btn_Print.TabIndex = 19;
            // 
            // ce_Send
            // 
            this.ce_Send.Location = new System.Drawing.Point(822, 101);
            this.ce_Send.Name = "ce_Send";
            this.ce_Send.Properties.Caption = "跨区域调拨";
            this.ce_Send.Size = new System.Drawing.Size(88, 19);
            this.ce_Send.TabIndex = 142;
            this.ce_Send.CheckedChanged += new System.EventHandler(this.ce_Send_CheckedChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(269, 55);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 140;
            this.labelControl18.Text = "接收区域：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(537, 79);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 138;
            this.labelControl17.Text = "单据性质：";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(78, 100);
            this.txtConfirmRemark.Name = "txtConfirmRemark";

            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(321, 21);
            this.txtConfirmRemark.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(6, 103);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 134;
            this.labelControl12.Text = "收发货备注：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 127;
            this.labelControl7.Text = "发货仓库：";
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(870, 76);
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
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(144, 21);
            this.icbe_LogisticsStatusID.TabIndex = 130;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(778, 79);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 14);
            this.labelControl11.TabIndex = 129;
            this.labelControl11.Text = "3PL收发货状态：";
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(78, 76);
            this.txt_Address.Name = "txt_Address";

            this.txt_Address.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Address.Size = new System.Drawing.Size(431, 21);
            this.txt_Address.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 79);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 128;
            this.labelControl10.Text = "收货地址：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(538, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 126;
            this.labelControl8.Text = "接收仓库：";
            // 
            // txt_MyRef
            // 
            this.txt_MyRef.Location = new System.Drawing.Point(598, 29);
            this.txt_MyRef.Name = "txt_MyRef";

            this.txt_MyRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_MyRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_MyRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_MyRef.Size = new System.Drawing.Size(199, 21);
            this.txt_MyRef.TabIndex = 6;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(476, 100);
            this.txt_Remark.Name = "txt_Remark";

            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(321, 21);
            this.txt_Remark.TabIndex = 14;
            // 
            // txt_YourRef
            // 
            this.txt_YourRef.Location = new System.Drawing.Point(329, 29);
            this.txt_YourRef.Name = "txt_YourRef";

            this.txt_YourRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_YourRef.Size = new System.Drawing.Size(203, 21);
            this.txt_YourRef.TabIndex = 5;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(870, 52);
            this.txt_AuditorName.Name = "txt_AuditorName";

            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(144, 21);
            this.txt_AuditorName.TabIndex = 11;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(870, 29);
            this.txt_MakerName.Name = "txt_MakerName";

            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(144, 21);
            this.txt_MakerName.TabIndex = 124;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(870, 6);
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
            this.icbe_Status.Size = new System.Drawing.Size(144, 21);
            this.icbe_Status.TabIndex = 123;
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(598, 6);
            this.de_PeriodDate.Name = "de_PeriodDate";

            this.de_PeriodDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PeriodDate.Size = new System.Drawing.Size(199, 21);
            this.de_PeriodDate.TabIndex = 3;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(329, 6);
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
            this.de_SheetDate.Size = new System.Drawing.Size(203, 21);
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(538, 32);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 112;
            this.labelControl14.Text = "我方参考：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 111;
            this.labelControl9.Text = "移库原因：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(269, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 110;
            this.labelControl13.Text = "你方参考：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(440, 103);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 109;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(538, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 108;
            this.labelControl5.Text = "有效日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(817, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 107;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(817, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 106;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(805, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 105;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 104;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 114;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(78, 6);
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
            this.txt_SheetCode.Size = new System.Drawing.Size(185, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // txt_SendStorageName
            // 

            this.txt_SendStorageName.AllowNull = false;
            this.txt_SendStorageName.InputMember = "SendStorageCode";
            this.txt_SendStorageName.IsSearch = false;
            this.txt_SendStorageName.Location = new System.Drawing.Point(78, 52);
            this.txt_SendStorageName.Name = "txt_SendStorageName";
            this.txt_SendStorageName.NextControl = this.txt_Address;
            this.txt_SendStorageName.SDI = null;
            this.txt_SendStorageName.ShowMember = "SendStorageName";
            this.txt_SendStorageName.Size = new System.Drawing.Size(180, 21);
            this.txt_SendStorageName.TabIndex = 7;
            this.txt_SendStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SendStorageName.ValueList")));
            // 
            // txt_ReceiveLocName
            // 

            this.txt_ReceiveLocName.AllowNull = false;
            this.txt_ReceiveLocName.InputMember = "ReceiveLocCode";
            this.txt_ReceiveLocName.IsSearch = false;
            this.txt_ReceiveLocName.Location = new System.Drawing.Point(329, 52);
            this.txt_ReceiveLocName.Name = "txt_ReceiveLocName";
            this.txt_ReceiveLocName.NextControl = this.txt_ReceiveStorageName;
            this.txt_ReceiveLocName.SDI = null;
            this.txt_ReceiveLocName.ShowMember = "ReceiveLocName";
            this.txt_ReceiveLocName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReceiveLocName.TabIndex = 9;
            this.txt_ReceiveLocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReceiveLocName.ValueList")));
            // 
            // txt_ReceiveStorageName
            // 

            this.txt_ReceiveStorageName.AllowNull = false;
            this.txt_ReceiveStorageName.InputMember = "ReceiveStorageCode";
            this.txt_ReceiveStorageName.IsSearch = false;
            this.txt_ReceiveStorageName.Location = new System.Drawing.Point(598, 52);
            this.txt_ReceiveStorageName.Name = "txt_ReceiveStorageName";
            this.txt_ReceiveStorageName.NextControl = this.txtSheetPropertyName;
            this.txt_ReceiveStorageName.SDI = null;
            this.txt_ReceiveStorageName.ShowMember = "ReceiveStorageName";
            this.txt_ReceiveStorageName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReceiveStorageName.TabIndex = 10;
            this.txt_ReceiveStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReceiveStorageName.ValueList")));
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.AllowNull = false;
            this.txtSheetPropertyName.InputMember = "SheetPropertyCode";
            this.txtSheetPropertyName.IsSearch = false;
            this.txtSheetPropertyName.Location = new System.Drawing.Point(598, 76);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.NextControl = this.txtConfirmRemark;
            this.txtSheetPropertyName.SDI = null;
            this.txtSheetPropertyName.ShowMember = "SheetPropertyName";
            this.txtSheetPropertyName.Size = new System.Drawing.Size(180, 21);
            this.txtSheetPropertyName.TabIndex = 12;
            this.txtSheetPropertyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txtSheetPropertyName.ValueList")));
            // 
            // txt_ReasonName
            // 

            this.txt_ReasonName.AllowNull = false;
            this.txt_ReasonName.InputMember = "MovReasonCode";
            this.txt_ReasonName.IsSearch = false;
            this.txt_ReasonName.Location = new System.Drawing.Point(78, 29);
            this.txt_ReasonName.Name = "txt_ReasonName";
            this.txt_ReasonName.NextControl = this.txt_YourRef;
            this.txt_ReasonName.SDI = null;
            this.txt_ReasonName.ShowMember = "MovReasonName";
            this.txt_ReasonName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReasonName.TabIndex = 4;
            this.txt_ReasonName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReasonName.ValueList")));
            this.txt_ReasonName.TextChanged += new System.EventHandler(this.txt_ReasonName_TextChanged);
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Detail.EmbeddedNavigator
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 150);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.rite_Price,
            this.rite_UseQuantity,
            this.rite_Quantity,
            this.rite_Amount,
            this.rite_Discount,
            this.rite_MoveDiscount,
            this.rite_MoveDiscPrice});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 327);
            this.gc_Detail.TabIndex = 16;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand11,
            this.gridBand8,
            this.gridBand16,
            this.gridBand17,
            this.gridBand15,
            this.gridBand9,
            this.gridBand10,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colUnit,
            this.colColorHelpCode,
            this.ColColorName,
            this.colQuantity,
            this.colMovePrice,
            this.colMoveDiscount,
            this.colMoveDiscPrice,
            this.colMoveAmount,
            this.colDiscPrice,
            this.colAmount,
            this.colEasy,
            this.colRefSheetCode,
            this.colRefCount,
            this.colRefQuantity,
            this.colRefSheetTypeID,
            this.colInvQuantity,
            this.colUseQuantity,
            this.colBalCostPrice,
            this.colBalAmount,
            this.colBalQuantity,
            this.colRemark,
            this.colRelName});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowAutoFilterRow = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.BackColor = System.Drawing.Color.Red;
            this.gridBand1.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridBand1.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 50;
            // 
            // colShowOrder
            // 
            this.colShowOrder.AppearanceCell.Options.UseTextOptions = true;
            this.colShowOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.Width = 50;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "助记码";
            this.gridBand2.Columns.Add(this.colHelpCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 138;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.Width = 138;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "款号";
            this.gridBand3.Columns.Add(this.colGoodsGroupName);
            this.gridBand3.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 116;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.Width = 116;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "单位";
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 96;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.Width = 96;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "颜色助记码";
            this.gridBand5.Columns.Add(this.colColorHelpCode);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 110;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            this.colColorHelpCode.Width = 110;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "颜色";
            this.gridBand6.Columns.Add(this.ColColorName);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 136;
            // 
            // ColColorName
            // 
            this.ColColorName.Caption = "颜色";
            this.ColColorName.FieldName = "ColorName";
            this.ColColorName.Name = "ColColorName";
            this.ColColorName.OptionsColumn.ReadOnly = true;
            this.ColColorName.Visible = true;
            this.ColColorName.Width = 136;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "数量";
            this.gridBand7.Columns.Add(this.colQuantity);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 59;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 59;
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
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "调拨价";
            this.gridBand11.Columns.Add(this.colMovePrice);
            this.gridBand11.Name = "gridBand11";
            // 
            // colMovePrice
            // 
            this.colMovePrice.Caption = "调拨价";
            this.colMovePrice.ColumnEdit = this.rite_Price;
            this.colMovePrice.DisplayFormat.FormatString = "{0:N2}";
            this.colMovePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMovePrice.FieldName = "MovePrice";
            this.colMovePrice.Name = "colMovePrice";
            this.colMovePrice.SummaryItem.DisplayFormat = "{0:N2}";
            this.colMovePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMovePrice.Visible = true;
            this.colMovePrice.Width = 70;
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
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "折扣";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.Width = 115;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "调拨折扣";
            this.gridBand16.Columns.Add(this.colMoveDiscount);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 75;
            // 
            // colMoveDiscount
            // 
            this.colMoveDiscount.Caption = "调拨折扣";
            this.colMoveDiscount.ColumnEdit = this.rite_MoveDiscount;
            this.colMoveDiscount.FieldName = "Discount";
            this.colMoveDiscount.Name = "colMoveDiscount";
            this.colMoveDiscount.Visible = true;
            // 
            // rite_MoveDiscount
            // 
            this.rite_MoveDiscount.AutoHeight = false;
            this.rite_MoveDiscount.DecimalType = "";
            this.rite_MoveDiscount.Dot = -1;
            this.rite_MoveDiscount.Mask.EditMask = "f2";
            this.rite_MoveDiscount.MaskType = "f";
            this.rite_MoveDiscount.Name = "rite_MoveDiscount";
            this.rite_MoveDiscount.Rounding = "A";
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "调拨净价格";
            this.gridBand17.Columns.Add(this.colMoveDiscPrice);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 75;
            // 
            // colMoveDiscPrice
            // 
            this.colMoveDiscPrice.Caption = "调拨净价格";
            this.colMoveDiscPrice.ColumnEdit = this.rite_MoveDiscPrice;
            this.colMoveDiscPrice.FieldName = "MoveDiscPrice";
            this.colMoveDiscPrice.Name = "colMoveDiscPrice";
            this.colMoveDiscPrice.Visible = true;
            // 
            // rite_MoveDiscPrice
            // 
            this.rite_MoveDiscPrice.AutoHeight = false;
            this.rite_MoveDiscPrice.DecimalType = "";
            this.rite_MoveDiscPrice.Dot = -1;
            this.rite_MoveDiscPrice.Mask.EditMask = "f2";
            this.rite_MoveDiscPrice.MaskType = "f";
            this.rite_MoveDiscPrice.Name = "rite_MoveDiscPrice";
            this.rite_MoveDiscPrice.Rounding = "A";
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "调拨小计";
            this.gridBand15.Columns.Add(this.colMoveAmount);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 62;
            // 
            // colMoveAmount
            // 
            this.colMoveAmount.Caption = "调拨小计";
            this.colMoveAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colMoveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoveAmount.FieldName = "MoveAmount";
            this.colMoveAmount.Name = "colMoveAmount";
            this.colMoveAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colMoveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoveAmount.Visible = true;
            this.colMoveAmount.Width = 62;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "零售价";
            this.gridBand9.Columns.Add(this.colDiscPrice);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 130;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "零售价";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.SummaryItem.DisplayFormat = "{0:N2}";
            this.colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.Width = 130;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "零售小计";
            this.gridBand10.Columns.Add(this.colAmount);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 141;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "零售小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.Width = 141;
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
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "当前库存";
            this.gridBand12.Columns.Add(this.colBalQuantity);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 62;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "当前库存";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colBalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.Width = 62;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "供应商";
            this.gridBand13.Columns.Add(this.colRelName);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 75;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "备注";
            this.gridBand14.Columns.Add(this.colRemark);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Width = 41;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colRefSheetCode
            // 
            this.colRefSheetCode.Caption = "引用单据编号";
            this.colRefSheetCode.FieldName = "RefSheetCode";
            this.colRefSheetCode.Name = "colRefSheetCode";
            this.colRefSheetCode.Width = 77;
            // 
            // colRefCount
            // 
            this.colRefCount.Caption = "引用次数";
            this.colRefCount.FieldName = "RefCount";
            this.colRefCount.Name = "colRefCount";
            this.colRefCount.Width = 60;
            // 
            // colRefQuantity
            // 
            this.colRefQuantity.Caption = "引用数量";
            this.colRefQuantity.FieldName = "RefQuantity";
            this.colRefQuantity.Name = "colRefQuantity";
            this.colRefQuantity.Width = 33;
            // 
            // colRefSheetTypeID
            // 
            this.colRefSheetTypeID.Caption = "引用单据类型";
            this.colRefSheetTypeID.FieldName = "RefSheetTypeID";
            this.colRefSheetTypeID.Name = "colRefSheetTypeID";
            this.colRefSheetTypeID.Width = 40;
            // 
            // colInvQuantity
            // 
            this.colInvQuantity.Caption = "发票数量";
            this.colInvQuantity.FieldName = "InvQuantity";
            this.colInvQuantity.Name = "colInvQuantity";
            this.colInvQuantity.Width = 64;
            // 
            // colUseQuantity
            // 
            this.colUseQuantity.Caption = "可用量";
            this.colUseQuantity.ColumnEdit = this.rite_UseQuantity;
            this.colUseQuantity.FieldName = "UseQuantity";
            this.colUseQuantity.Name = "colUseQuantity";
            this.colUseQuantity.OptionsColumn.ReadOnly = true;
            this.colUseQuantity.Width = 27;
            // 
            // rite_UseQuantity
            // 
            this.rite_UseQuantity.Appearance.Options.UseTextOptions = true;
            this.rite_UseQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_UseQuantity.AutoHeight = false;
            this.rite_UseQuantity.DecimalType = "";
            this.rite_UseQuantity.Dot = -1;
            this.rite_UseQuantity.Mask.EditMask = "f2";
            this.rite_UseQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_UseQuantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_UseQuantity.MaskType = "f";
            this.rite_UseQuantity.Name = "rite_UseQuantity";
            this.rite_UseQuantity.Rounding = "A";
            // 
            // colBalCostPrice
            // 
            this.colBalCostPrice.Caption = "成本单价";
            this.colBalCostPrice.ColumnEdit = this.rite_Price;
            this.colBalCostPrice.FieldName = "BalCostPrice";
            this.colBalCostPrice.Name = "colBalCostPrice";
            this.colBalCostPrice.OptionsColumn.ReadOnly = true;
            this.colBalCostPrice.Width = 111;
            // 
            // colBalAmount
            // 
            this.colBalAmount.Caption = "成本金额";
            this.colBalAmount.ColumnEdit = this.rite_Amount;
            this.colBalAmount.FieldName = "BalAmount";
            this.colBalAmount.Name = "colBalAmount";
            this.colBalAmount.OptionsColumn.ReadOnly = true;
            this.colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalAmount.Width = 82;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.M1001;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.M101;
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
            this.btn_Send.Location = new System.Drawing.Point(392, 10);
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
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 104;
            this.btn_Send.TabStop = false;
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(78, 124);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.Size = new System.Drawing.Size(321, 21);
            this.txt_BarCode.TabIndex = 15;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(18, 128);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 144;
            this.labelControl16.Text = "扫码录入：";
            // 
            // lblPriceType
            // 
            this.lblPriceType.Location = new System.Drawing.Point(538, 126);
            this.lblPriceType.Name = "lblPriceType";
            this.lblPriceType.Size = new System.Drawing.Size(60, 14);
            this.lblPriceType.TabIndex = 127;
            this.lblPriceType.Text = "价格类型：";
            // 
            // txt_PriceType
            // 

            this.txt_PriceType.AllowNull = false;
            this.txt_PriceType.InputMember = "PriceHelpCode";
            this.txt_PriceType.IsSearch = false;
            this.txt_PriceType.Location = new System.Drawing.Point(598, 123);
            this.txt_PriceType.Name = "txt_PriceType";
            this.txt_PriceType.NextControl = this.gc_Detail;
            this.txt_PriceType.SDI = null;
            this.txt_PriceType.ShowMember = "PriceName";
            this.txt_PriceType.Size = new System.Drawing.Size(180, 21);
            this.txt_PriceType.TabIndex = 15;
            this.txt_PriceType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_PriceType.ValueList")));
            this.txt_PriceType.EditValueChanged += new System.EventHandler(this.txt_PriceType_EditValueChanged);
            // 
            // ce_PriceNoChange
            // 
            this.ce_PriceNoChange.Location = new System.Drawing.Point(822, 126);
            this.ce_PriceNoChange.Name = "ce_PriceNoChange";
            this.ce_PriceNoChange.Properties.Caption = "平价调拨";
            this.ce_PriceNoChange.Size = new System.Drawing.Size(88, 19);
            this.ce_PriceNoChange.TabIndex = 142;
            this.ce_PriceNoChange.CheckedChanged += new System.EventHandler(this.ce_PriceNoChange_CheckedChanged);
            // 
            // btn_Verify
            // 
            this.btn_Verify.Location = new System.Drawing.Point(484, 11);
            this.btn_Verify.Name = "btn_Verify";
            this.btn_Verify.Size = new System.Drawing.Size(76, 24);
            this.btn_Verify.TabIndex = 26;
            this.btn_Verify.Text = "记账审核";
            this.btn_Verify.Click += new System.EventHandler(this.btn_Verify_Click);
            this.btn_Verify.Visible = false;
            // 
            // LblVerify
            // 
            this.LblVerify.Appearance.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.LblVerify.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblVerify.Appearance.Options.UseFont = true;
            this.LblVerify.Appearance.Options.UseForeColor = true;
            this.LblVerify.Location = new System.Drawing.Point(934, 114);
            this.LblVerify.Name = "LblVerify";
            this.LblVerify.Size = new System.Drawing.Size(51, 16);
            this.LblVerify.TabIndex = 145;
            this.LblVerify.Text = "已记账";
            this.LblVerify.Visible = false;
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.gc_Detail);
            this.Name = "F101";
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_MoveDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_MoveDiscPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PriceNoChange.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
