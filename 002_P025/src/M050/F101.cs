/*
 * Edits a transfer receipt sheet (调拨接收单), which is one header row in BMT_MoveReceiveSizeSheet plus
 * size-split detail rows in BMT_MoveReceiveSizeDetail, on top of the shared FormBillEdit base.
 * InitData sets up the base with table names, SQL templates and lookup popups (SelectDataInfo
 * entries in dictSMI), and binds the header editors to bsMain; each constructor then loads a sheet
 * by ID, merges a caller's dataset, or copies given rows. Before saving, CheckData merges
 * duplicate goods/colour lines and CheckOK validates the header and the details. CopySheet turns
 * send sheets picked in the F103 copy form into new receipt sheets and saves them. MovePrice comes
 * from the latest status-1/3 receipt between the same two storages, or else from a price column
 * chosen by the header's PriceCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using HX.PublicModule;
using ClientSys;
using DevExpress.XtraEditors;
using P001.M010;
using P001.M080;
using ClientUtility;

namespace P025.M050 {
    /// <summary>
    /// 调拨接收单
    /// </summary>
    public class F101 : FormBillEdit {
        /// <summary>
        /// Lookup editors whose SDI popups are assigned in InitData; their InputMember and
        /// ShowMember, set in InitializeComponent, tie them to the code and name columns of the
        /// bsMain row.
        /// </summary>
        private TextEditEx txt_ReceiveStorageName;
        private TextEditEx txtSheetPropertyName;
        private TextEditEx txt_ReceiveLocName;
        private TextEditEx txt_ReasonName;
        private TextEditEx txt_SendStorageName;
        /// <summary>
        /// Cross-area transfer checkbox bound to IsTransfer; ce_Send_CheckedChanged resets the
        /// receiving location and storage when its state changes on an active row.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_Send;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Logistics status combo with items 0 to 6; CheckOK requires 5 or 6 when the sending
        /// storage is a 3PL storage and the related system option is on.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_Address;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_MyRef;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_YourRef;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Sheet code editor, handed to the base as txt_SheetCodeControl in InitData.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        /// <summary>
        /// Detail grid; CopySheet detaches its DataSource while it adds rows in bulk and reattaches
        /// bsDetail afterwards, including on failure.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Detail;
        /// <summary>
        /// Detail view; InitData, ReadDetail, NewSheet and CopySheet look its columns up by field
        /// name ("MovePrice", "Amount", "Discount" and so on), so renaming a FieldName breaks those
        /// lookups.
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
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColColorName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        /// <summary>
        /// Transfer price column; the designer makes it read-only, NewSheet unlocks it, and
        /// ReadDetail and CopySheet lock it again for sheets that reference a send sheet.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMovePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        /// <summary>
        /// Shows DiscPrice under the retail-price caption; InitData shows it only with the
        /// permission whose suffix is 012.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRefSheetCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRefCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRefQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRefSheetTypeID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUseQuantity;
        /// <summary>
        /// Decimal editors whose DecimalType codes are assigned in InitData after base.InitData has
        /// run.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_UseQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalCostPrice;
        private RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalAmount;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemPopupContainerEditBase pceb_Storage;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraEditors.TextEdit txt_SendSheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Popup button that opens the base form's pop_Send container.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_PrintPriceColor;
        private DevExpress.XtraEditors.SimpleButton btn_PrintBarCode;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        /// <summary>
        /// Band holding the transfer subtotal; ce_PriceNoChange_CheckedChanged hides it together
        /// with gridBand11, gridBand16 and gridBand17.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoveAmount;
        /// <summary>
        /// Price type editor; changing its value rebuilds the ColorHelpCode lookup so the fallback
        /// transfer price uses the chosen price column.
        /// </summary>
        private TextEditEx txt_PriceType;
        private DevExpress.XtraEditors.LabelControl lblPriceType;
        /// <summary>
        /// Bound to PriceNoChange; when checked, the price type editor and the four transfer-price
        /// bands are hidden.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_PriceNoChange;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        /// <summary>
        /// Despite its name this column edits the detail field "Discount", so the permission check
        /// in InitData that hides "Discount" hides this column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoveDiscount;
        private RepositoryItemTextEditDecimal rite_MoveDiscount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoveDiscPrice;
        private RepositoryItemTextEditDecimal rite_MoveDiscPrice;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F101() {
            // InitData must follow InitializeComponent because it configures and binds the
            // controls created there.
            InitializeComponent();
            InitData();//业务类的初始化...
        }
        /// <summary>
        /// 构造函数重载
        /// </summary>
        public F101(DSF101 ds, BindingSource bs) {
            // Loads an existing dataset and shows the row that the caller's BindingSource points
            // at.
            InitializeComponent();
            InitData();
            // InitData may already have added a blank sheet through NewSheet when permission
            // 25150999 is granted; clearing first leaves only the merged rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Copies the caller's position, so bsMain shows the same header the caller had
            // selected.
            bsMain.Position = bs.Position;
            if(bsMain.Current != null) {
                DataRowView dv = (DataRowView)bsMain.Current;
                // Marks the sheet as cross-area when the send location differs from the receiving
                // location; the unboxing casts need both columns to hold non-null int values.
                ce_Send.Checked = ((int)dv["SendLocID"] != (int)dv["LocID"]);
            }
            // Loads the detail rows for the header that was just positioned, through the base
            // class.
            ReadDetail();
        }
        /// <summary>
        /// 构造函数重载
        /// </summary>
        public F101(string SheetID) {
            InitializeComponent();
            InitData();
            // Loads header and detail for the given SheetID through the base class.
            ReadHeader(SheetID);
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="drvMain">从数据中复制的主表数据集行</param>
        /// <param name="dtDetail">从数据中复制的从表数据集行</param>
        public F101(DataRowView drvMain, DataTable dtDetail) {
            InitializeComponent();
            InitData();
            // Copy runs the base copy and then clears RefSheetID, so the copy is not tied to the
            // source's send sheet.
            Copy(drvMain, dtDetail);
        }
        #region 重载，ReadOnly文件读取调用的方法
        /// <summary>
        /// Locks MovePrice for sheets created from a send sheet: for example RefSheetID 57 makes
        /// the column read-only, while 0 or DBNull leaves it editable. Requires bsMain.Current to
        /// be set after the base read.
        /// </summary>
        protected override void ReadDetail(string SheetID) {
            base.ReadDetail(SheetID);
            DataRowView dv = (DataRowView)bsMain.Current;
            gv_Detail.Columns["MovePrice"].OptionsColumn.ReadOnly = (dv["RefSheetID"] != DBNull.Value && (int)dv["RefSheetID"] > 0);
        }
        #endregion

        #region 重载,添加引用或复制该单据数据后调用的方法
        /// <summary>
        /// 复制当前单据数据
        /// </summary>
        /// <param name="drvMain">从数据中复制的主表数据集行</param>
        /// <param name="dtDetail">从数据中复制的从表数据集</param>
        protected override void Copy(DataRowView drvMain, DataTable dtDetail) {
            // After the base has copied the rows, the copy is detached from any send sheet so that
            // its transfer price stays editable.
            base.Copy(drvMain, dtDetail);
            // Without a current header row there is nothing to reset.
            if(bsMain.Current == null) return;//设置默认值
            DataRowView dvMain = (DataRowView)bsMain.Current;
            dvMain["RefSheetID"] = 0;
        }
        #endregion

        /// <summary>
        /// 初始化业务类
        /// </summary>
        /// <remarks>
        /// 只能执行一次此方法，因为只能加载一次dsEvent数据集.
        /// </remarks>
        public override void InitData() {
            // Sheet type code; permission codes are built by appending a suffix to it, for example
            // "25150" + "012" gives "25150012".
            this.SheetCode = "25150";
            this.SheetNameNoCode = "调拨接收单";
            this.SheetName = "25150、调拨接收单";
            this.SheetListCode = "25151";
            base.Name = "F101";
            // Header query with {0} replaced by SheetID; aliases a and b join FOT_Storage twice
            // for the send and receive names, Sender supplies RefSheetCode, and BD_Dict supplies
            // PriceCode, which later names a price column. FromStoType and ToStoType default to -1
            // and feed the #FromStoType and #ToStoType placeholders of the storage popups.
            this.SheetSQLFormat = "Select BD_Dict.Code PriceCode,BD_Dict.Name PriceName,BD_Dict.HelpCode PriceHelpCode,BMT_MoveReceiveSizeSheet.*,a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode,BMD_MoveReason.Name AS MovReasonName,BMD_MoveReason.Code AS MovReasonCode,Sender.SheetID AS RefSheetID,Sender.SheetCode AS RefSheetCode, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode LocCode,FOT_Location.ShortName LocName,ISNULL(BMD_MoveReason.FromStoType, -1) FromStoType, ISNULL(BMD_MoveReason.ToStoType, -1) ToStoType  from BMT_MoveReceiveSizeSheet  left join FOT_User AS Maker on BMT_MoveReceiveSizeSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BMT_MoveReceiveSizeSheet.AuditorID = Auditor.UserID  left join FOT_Storage AS a on a.StoID=BMT_MoveReceiveSizeSheet.SendStorageID left join FOT_Storage AS b on b.StoID=BMT_MoveReceiveSizeSheet.ReceiveStorageID left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveReceiveSizeSheet.MovReasonID left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveReceiveSizeSheet.SheetPropertyID left join FOT_Location on FOT_Location.LocID=BMT_MoveReceiveSizeSheet.LocID  left join BMT_MoveSendSizeSheet AS Sender on Sender.SheetID=BMT_MoveReceiveSizeSheet.RefSheetID  left join BD_Dict on BMT_MoveReceiveSizeSheet.PriceTypeID=BD_Dict.TypeID where BMT_MoveReceiveSizeSheet.SheetID = '{0}' order by BMT_MoveReceiveSizeSheet.SheetID desc";
            // Detail query; GoodsGroup.ColorGroupID is loaded so that the colour popup can
            // substitute #ColorGroupID for the current line.
            this.DetailSQLFormat = "Select BMT_MoveReceiveSizeDetail.*, Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName,GoodsGroup.Unit Unit,SizeGroup.Name AS SizeName,Related.RelName RelName,GoodsGroup.HelpCode  HelpCode ,GoodsGroup.ColorGroupID from BMT_MoveReceiveSizeDetail   left join FGD_GoodsColor AS Color on BMT_MoveReceiveSizeDetail.ColorID=Color.ID  left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveReceiveSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID  left join FGD_GoodsSizeGroup AS SizeGroup on BMT_MoveReceiveSizeDetail.SizeGroupID=SizeGroup.ID  left join FOT_RelatedUnit AS Related on BMT_MoveReceiveSizeDetail.RelID=Related.RelID where SheetID = '{0}' order by BMT_MoveReceiveSizeDetail.SheetID desc,BMT_MoveReceiveSizeDetail.DetailID";
            // Print query: MoveAmount and Amount are computed per line (MovePrice × Quantity and
            // stock BalPrice × Quantity), stock figures come from the sending storage, and N1–N20
            // carry the size headers for the F1–F20 quantities.
            this.DetailPrintSQLFormat = "select Detail.MovePrice*Detail.Quantity MoveAmount,gci.BalPrice*Detail.Quantity Amount,Detail.Price*Detail.Quantity LSAmount, Detail.*,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20 ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate,v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,v.RelID relRelID,v.RelCode relRelCode,v.RelName relRelName,v.ColorHelpCode vColorHelpCode,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount,rua.AddressCode relAddressCode,rua.AddressName relAddressName,ruc.ContactCode relContactCode,ruc.ContactName relContactName,ruc.Tel relTel from View_ArchiveGoods  v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID left join BMT_MoveReceiveSizeDetail Detail on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID left join BMT_MoveReceiveSizeSheet sheet on sheet.SheetID=Detail.SheetID left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet.SendStorageID left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID left join FOT_RelatedUnitContact ruc on v.RelID=ruc.RelID where  Detail.SheetID={0}";
            this.GridFirstEditFieldName = "HelpCode";
            this.ReportTemplateName = "";
            // Three pipe-separated entries, each a header field name followed by the qualified
            // detail column; the base consumes this list.
            this.SheetSumFieldFormat = "Quantity,BMT_MoveReceiveSizeDetail.Quantity|Amount,BMT_MoveReceiveSizeDetail.Amount|MoveAmount,BMT_MoveReceiveSizeDetail.MoveAmount";
            SizeBandShowIndex = 6;
            // Comma-separated field|caption pairs naming the sending and receiving storage fields
            // for the base.
            SheetMastField = "SendStorageID|发货仓库,ReceiveStorageID|接收仓库";
            // Points the base's storage-dependent lookups at the receiving storage.
            this.StoIDFieldName = "ReceiveStorageID";
            // Defaults the period date editor to the client's business date.
            this.de_PeriodDate.EditValue = ClientSys.User.DDate;
            this.txt_SheetCodeControl = this.txt_SheetCode;
            this.icbe_StatusControl = this.icbe_Status;
            this.txt_BarCodeControl = this.txt_BarCode;
            this.gc_DetailControl = this.gc_Detail;
            this.gv_DetailControl = this.gv_Detail;
            this.FormCheckOut = true;
            // Tables[0] is also the serial-number table in CopySheet and is passed to the
            // price-label form.
            this.Tables = new string[3] { "BMT_MoveReceiveSizeSheet","BMT_MoveReceiveSizeDetail","BP_SheetEvent"};//主表名要大写
            this.MainTableName = "BMT_MoveReceiveSizeSheet";
            this.DetailTableName = "BMT_MoveReceiveSizeDetail";
            // The dataset must exist before base.InitData and before the bindings below are
            // registered.
            ds = new DSF101();
            // Relation name that bsDetail follows, so the grid shows only the details of the
            // current header.
            bsDetail.DataMember = "BMT_MoveReceiveSizeSheet_BMT_MoveReceiveSizeDetail";
            // Called after all fields above are set, because the base reads them during its own
            // setup.
            base.InitData();
            // DecimalType codes are set after base.InitData, which receives the editors through
            // gc_DetailControl.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = this.rite_MoveDiscPrice.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_Discount.DecimalType = this.rite_MoveDiscount.DecimalType = "1004";
            this.rite_UseQuantity.DecimalType = "1001";
            //注册数据绑定（最好在InitData之后，显示表格控件之前）
            txt_Address.DataBindings.Add(new Binding("Text", bsMain, "Address", true));
            // Each binding uses formatting, so DBNull and typed values convert to and from the
            // editor values.
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_MyRef.DataBindings.Add(new Binding("Text", bsMain, "MyRef", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            txt_YourRef.DataBindings.Add(new Binding("Text", bsMain, "YourRef", true));
            icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", bsMain, "LogisticsStatusID", true));
            txtConfirmRemark.DataBindings.Add(new Binding("Text", bsMain, "ConfirmRemark", true));
            // Shows the code of the referenced send sheet, which the header query takes from the
            // Sender join.
            txt_SendSheetCode.DataBindings.Add(new Binding("Text", bsMain, "RefSheetCode", true));
            // Binding IsTransfer means that loading a row can raise ce_Send_CheckedChanged.
            ce_Send.DataBindings.Add(new Binding("EditValue", bsMain, "IsTransfer", true));
            ce_PriceNoChange.DataBindings.Add(new Binding("EditValue", bsMain, "PriceNoChange", true));
            SelectDataInfo SDI = new SelectDataInfo(SelectPopupType.Goods, bsDetail, bsMain, true);
            // The default goods lookup filters by #StoID; it is rewritten to use the header's
            // ReceiveStorageID instead.
            SDI.SMI.ChangedWhereSql = SDI.SMI.ChangedWhereSql.Replace("#StoID", "#ReceiveStorageID");
            // dictSMI is keyed by the grid field that opens the popup.
            dictSMI["HelpCode"] = SDI;
            // Colour lookup for a line: the first query lists colours in the goods group's colour
            // group, and the follow-up query loads stock info from the receiving storage plus a
            // MovePrice taken from the newest status-1/3 receipt for the same storage pair, goods
            // and colour, falling back to BuyPrice. txt_PriceType_EditValueChanged replaces this
            // entry with one that falls back to the header's price column.
            dictSMI["ColorHelpCode"] = new SelectDataInfo(
                 new SelectModulesInfo(
                    "选择商品颜色",
                    "FGT_GoodsGroup",
                    "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ",
                    " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ",
                    "", 
                    new string[]{ "Code:颜色代码", "Name:颜色名称","HelpCode:助记码"},
                    new string[]{ "HelpCode:ColorHelpCode", "ID:ColorID","Code:ColorCode", "Name:ColorName"},
                    "select vgci.* ,isnull(l.MovePrice,vgci.BuyPrice) MovePrice  from View_GoodsColorInfo vgci  " +
                    " left join  (select top 1 d.MovePrice from BMT_MoveReceiveSizeDetail  d   " +
                    " left join BMT_MoveReceiveSizeSheet s on s.SheetID=d.SheetID ",
                    " where s.SendStorageID =#SendStorageID and s.ReceiveStorageID=#ReceiveStorageID and "+
                    "  d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and (s.StatusID=1 or s.StatusID=3) "+
                    " order by s.AccDate desc ) l on 1=1 " +
                    " where vgci.StoID =#ReceiveStorageID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID ",
                    new string[]{
                        "MovePrice:MovePrice","BalPrice:BalPrice","BalQuantity:BalQuantity","AdjBalQuantity:AdjBalQuantity",
                                "BuyPrice:BuyPrice","BuyDiscount:BuyDiscount",
                                "Price:Price","FristBuyDate:FristBuyDate","FristBuyQuantity:FristBuyQuantity","FristBuyPrice:FristBuyPrice","LastBuyDate:LastBuyDate",
                                "LastBuyQuantity:LastBuyQuantity","LastBuyPrice:LastBuyPrice","BuyCount:BuyCount"
                    }),bsDetail,bsMain );
            //选择调拨价格
            dictSMI["MovePrice"] = new SelectDataInfo (
                 new SelectModulesInfo(
                    "选择价格",
                    "View_GoodsColorInfo",
                    "select *from BD_Dict ",
                    " where IsDeleted = 0 and TypeCode='5080003'",
                    "", 
                    new string[]{ "TypeID:价格类型ID", "Name:价格名称"},
                    new string[]{ "TypeID:PriceTypeID", "Name:PriceName"},
                    @"SELECT * FROM (
		            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'零售价' PriceName,'LSJ' PriceHelpCode,CAST(ISNULL(n.Price,0)AS DECIMAL(18,2)) MovePrice 
		                FROM View_GoodsColorInfo n
		                union
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价1' PriceName,'YSSJ1' PriceHelpCode, CAST(ISNULL(PresetPrice1,0)AS DECIMAL(18,2)) MovePrice
                        FROM View_GoodsColorInfo n                      
                        union                                       
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价2' PriceName, 'YSSJ2' PriceHelpCode,CAST(ISNULL(PresetPrice2,0)AS DECIMAL(18,2)) MovePrice
                        FROM View_GoodsColorInfo n                       
                        union                                       
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价3' PriceName, 'YSSJ3' PriceHelpCode,CAST(ISNULL(PresetPrice3,0)AS DECIMAL(18,2)) MovePrice 
                        FROM View_GoodsColorInfo n                       
                        union                                       
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价4' PriceName, 'YSSJ4' PriceHelpCode,CAST(ISNULL(PresetPrice4,0)AS DECIMAL(18,2)) MovePrice 
                        FROM View_GoodsColorInfo n                       
                        union                                       
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'预设售价5' PriceName, 'YSSJ5' PriceHelpCode,CAST(ISNULL(PresetPrice5,0)AS DECIMAL(18,2)) MovePrice 
                        FROM View_GoodsColorInfo n 
                        union 
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'会员价' PriceName, 'HYJ' PriceHelpCode,CAST(ISNULL(VIPPrice,0)AS DECIMAL(18,2)) MovePrice 
                        FROM View_GoodsColorInfo n 
                        union 
                    SELECT n.StoID,n.ColorID,n.GoodsGroupID,'特价' PriceName, 'TJ' PriceHelpCode,CAST(ISNULL(SpecialPrice,0)AS DECIMAL(18,2)) MovePrice 
		                FROM View_GoodsColorInfo n 
		                union
		            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'成本价' PriceName,'CBJ' PriceHelpCode,CAST(ISNULL(n.BalPrice,0)AS DECIMAL(18,2)) MovePrice  
		                FROM View_GoodsColorInfo n
		                union
		            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'采购价' PriceName,'CGJ' PriceHelpCode,CAST(ISNULL(n.BuyPrice,0)AS DECIMAL(18,2)) MovePrice  
		                FROM View_GoodsColorInfo n
                        union
		            SELECT n.StoID,n.ColorID,n.GoodsGroupID,'上次零售价' PriceName,'SCLSJ' PriceHelpCode,CAST(ISNULL(n.SalePrice,0)AS DECIMAL(18,2)) MovePrice
		                FROM View_GoodsLastPrice n) A",
                    " where A.StoID=#SendStorageID and A.GoodsGroupID=#GoodsGroupID and A.ColorID=#ColorID and A.PriceName='#PriceName' ",
                     
                    new string[]{
                        "PriceHelpCode:PriceHelpCode","PriceName:PriceName","MovePrice:MovePrice"
                                }),bsDetail,bsMain );
            //显示价格类型
            txt_PriceType.SDI = new SelectDataInfo(SelectPopupType.PriceType, bsMain, "");
            // The MovePrice popup registered above lists BD_Dict price types and reads MovePrice
            // from a union of price columns for the sending storage, matched on #PriceName. This
            // handler only rebuilds the ColorHelpCode entry.
            txt_PriceType.EditValueChanged += new EventHandler(txt_PriceType_EditValueChanged);
            // Starts read-only; SetControlEditStatus later sets it from the sheet's edit state.
            txt_SendStorageName.Properties.ReadOnly = true;
            txt_ReasonName.SDI = new SelectDataInfo(SelectPopupType.MoveReason, bsMain, "");
            txt_ReceiveLocName.SDI = new SelectDataInfo(SelectPopupType.Location, bsMain, "");
            txtSheetPropertyName.SDI = new SelectDataInfo(SelectPopupType.SheetProperty, bsMain, "");
            // Sending storage popup: open, non-deleted storages whose type is in #FromStoType,
            // which is the move reason's FromStoType, or -1 when the sheet has no reason.
            txt_SendStorageName.SDI = new SelectDataInfo(
                /*弹出窗口的信息对象*/new SelectModulesInfo("选择仓库" /*弹出窗口的标题*/,
                /*要显示的表名*/"FOT_Storage",
                /*显示的SQL语句*/" Select DISTINCT FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID left join BMD_MoveReason on BMD_MoveReason.FromStoType=FOT_Storage.StoTypeID ",
                /*显示的过滤条件*/" where  FOT_Storage.IsClosed=0 and StoTypeID in (#FromStoType) and FOT_Storage.IsDeleted = 0 and FOT_Storage.StoCode like '%##%' ",
                /*权限操作*/"",
                /*显示的列名*/ new string[] { "StoCode:仓库代码", "StoName:仓库名称" },
                /*对应的列名*/ new string[] { "StoID:SendStorageID", "StoCode:SendStorageCode", "StoName:SendStorageName" }),bsMain);
            // Receiving storage popup: storages linked to the header's #LocID whose type is in
            // #ToStoType, either marked IsIn = 1 or located in #SendLocID.
            txt_ReceiveStorageName.SDI = new SelectDataInfo(
                /*弹出窗口的信息对象*/new SelectModulesInfo("选择仓库" /*弹出窗口的标题*/,
                /*要显示的表名*/"FOT_Storage",
                /*显示的SQL语句*/  " Select DISTINCT FOT_Storage.StoID,StoCode,StoName,StoTypeID from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID left join BMD_MoveReason on BMD_MoveReason.FromStoType=FOT_Storage.StoTypeID ",
        /*显示的过滤条件*/" where  FOT_Storage.IsClosed=0 and FOT_Storage.StoID  in(select StoID from FOR_LocationStorage where LocID=#LocID) and StoTypeID in (#ToStoType) and FOT_Storage.IsDeleted = 0 and (FOT_Storage.IsIn = 1 or (FOT_Storage.IsIn = 0 and '#SendLocID'=FOT_Storage.LocID)) and FOT_Storage.StoCode like '%##%' ",
                /*权限操作*/"",
                /*显示的列名*/ new string[] { "StoCode:仓库代码", "StoName:仓库名称" },
                /*对应的列名*/ new string[] { "StoID:ReceiveStorageID", "StoCode:ReceiveStorageCode", "StoName:ReceiveStorageName" }),bsMain);
            txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
            // A blank sheet is started only with permission SheetCode + "999"; otherwise the form
            // opens without a header row.
            if(ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
                NewSheet();
            // These handlers are attached after NewSheet has set txt_ReceiveLocName.Text, so that
            // first assignment does not raise them; their bodies are empty.
            txt_ReceiveLocName.TextChanged += new EventHandler(txt_ReceiveLocName_TextChanged);
            txt_ReasonName.TextChanged += new EventHandler(txt_ReasonName_TextChanged);
            // Applies the cross-area rules once to the current row, if there is one.
            ce_Send_CheckedChanged(null, null);
            // Permission-driven visibility: amount and retail price need suffix 012, supplier 014,
            // copying 015, stock 016, the four transfer price columns 013 and barcode printing
            // 018.
            this.gv_Detail.Columns["Amount"].Visible = this.gv_Detail.Columns["DiscPrice"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "012", false);
            this.gv_Detail.Columns["RelName"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "014", false);
            this.btn_Copy.Enabled = ClientUtility.PermissionManage.Permission(this.SheetCode + "015", false);
            this.gv_Detail.Columns["BalQuantity"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "016", false);
            this.gv_Detail.Columns["MovePrice"].Visible = this.gv_Detail.Columns["MoveAmount"].Visible = this.gv_Detail.Columns["MoveDiscPrice"].Visible =
            this.gv_Detail.Columns["Discount"].Visible = ClientUtility.PermissionManage.Permission(this.SheetCode + "013", false);
            this.btn_PrintBarCode.Enabled = ClientUtility.PermissionManage.Permission(this.SheetCode + "018", false);
        }

        /// <summary>
        /// Empty handler attached in InitData.
        /// </summary>
        private void txt_ReceiveLocName_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Empty handler attached in InitData.
        /// </summary>
        private void txt_ReasonName_TextChanged(object sender, EventArgs e) {
        }

        //设置控制控件属性
        protected override void SetControlEditStatus(bool canedit) {
            // The sheet date needs edit mode and also permission SheetCode + "017".
            de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission(this.SheetCode + "017", false);
            de_PeriodDate.Properties.ReadOnly = !canedit;
            txt_ReasonName.Properties.ReadOnly = !canedit;
            txt_YourRef.Properties.ReadOnly = !canedit;
            txt_MyRef.Properties.ReadOnly = !canedit;
            txt_SendStorageName.Properties.ReadOnly = !canedit;
            txt_ReceiveStorageName.Properties.ReadOnly = !canedit;
            txt_Address.Properties.ReadOnly = !canedit;
            txtSheetPropertyName.Properties.ReadOnly = !canedit;

            // The base runs last so it can apply its own edit state to the remaining controls.
            base.SetControlEditStatus(canedit);
        }
        //保存前检查单据是否合格
        protected override bool CheckOK() {
            DataRowView dv = (DataRowView)bsMain.Current;
            // IDs are compared as text. An exact "0" counts as empty, and for the receiving storage
            // and area so does "-1". A null field becomes "" and passes this check.
            if(dv["MovReasonID"].ToString() == "0") {
                MessageBox.Show("移库原因不能为空");
                return false;
            }
            // The checks run in a fixed order and stop at the first failure, so the user sees one
            // message per save attempt.
            if(dv["SendStorageID"].ToString() == "0") {
                MessageBox.Show("发出仓库不能为空");
                return false;
            }
            if(dv["ReceiveStorageID"].ToString() == "0" || dv["ReceiveStorageID"].ToString() == "-1") {
                MessageBox.Show("接受仓库不能为空");
                return false;
            }
            // Storage IDs are compared as text, so the same ID on both sides, for example "12" and
            // "12", blocks the save.
            if(dv["SendStorageID"].ToString() == dv["ReceiveStorageID"].ToString()) {
                MessageBox.Show("发货仓库和接收仓库不用一样");
                return false;
            }
            if(dv["LocID"].ToString() == "0" || dv["LocID"].ToString() == "-1") {
                MessageBox.Show("接受区域不能为空");
                return false;
            }
            // Selects this sheet's detail lines missing goods or colour, or with a non-positive
            // retail Price or Quantity; only the first match is reported, by its ShowOrder, before
            // returning false.
            foreach(DataRow dr in ds.Tables[this.DetailTableName].Select("SheetID='" + dv["SheetID"].ToString() + "' and (GoodsGroupID<=0 or ColorID<=0 or Price<=0 or Quantity<=0 )")) {
                MessageBox.Show("序号为[" + dr["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n颜色（必选）\r\n零售价（大于零）\r\n数量（大于零）");
                return false;
            }
            // GetStoBy3PL yields "True" only when the storage's Is3PL reads true; "-1" from a
            // failed lookup skips the 3PL check.
            if(GetStoBy3PL(dv["SendStorageID"].ToString()) == Boolean.TrueString) {
                // The option value is trimmed and lower-cased, so "Y" and " y" also enable the
                // check.
                if(ClientUtility.SysOptionManage.GetStringOption("1007").Trim().ToLower() == "y") {
                    // Per the combo items, 5 and 6 are the two 3PL "received/sent" states, with or
                    // without differences.
                    if(dv["LogisticsStatusID"].ToString() != "6" && dv["LogisticsStatusID"].ToString() != "5") {
                        MessageBox.Show("3PL状态必须为 有/无差异收发货");
                        return false;
                    }
                }

            }
            // A header with no detail lines is rejected even when all header fields pass.
            if(this.bsDetail.Count == 0) {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            // Only after every local check passes does the base run its own validation.
            return base.CheckOK();
        }
        /// <summary>
        /// Converts stoID with Convert.ToInt64 before building the query; any exception, such as a
        /// non-numeric ID or a null result, is swallowed and "-1" is returned.
        /// </summary>
        private string GetStoBy3PL(string stoID) {
            try {
                return da.GetFieldValue(ClientSys.User.HostName, "select Is3PL from FOT_Storage where StoID=" + Convert.ToInt64(stoID)).ToString();
            }
            catch { }
            return "-1";
        }
        //自动合并明细
        public override bool CheckData() {
            // Merges lines that share GoodsGroupID and ColorID through the base, passing the
            // twenty size quantity columns F1–F20; any exception returns false, so the base
            // CheckData does not run.
            try {
                if(bsMain.Current != null) {
                    DataRowView drv = (DataRowView)bsMain.Current;
                }
                if(ds != null) {
                    MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID"}, new string[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });
                }
            }
            catch {
                return false;
            }

            return base.CheckData();
        }

        /// <summary>
        /// Fills the defaults for a new receipt after the base has created the header row, and
        /// stops if the base fails.
        /// </summary>
        public override bool NewSheet() {
            if(!base.NewSheet()) return false;
            DataRowView drv = (DataRowView)bsMain.Current;
            // Sending and receiving locations both start as the user's own location, which makes
            // the sheet non-cross-area.
            drv["SendLocID"] = ClientSys.User.LocationID;
            drv["LocID"] = ClientSys.User.LocationID;
            drv["LocCode"] = ClientSys.User.LocationCode;
            drv["LocName"] = ClientSys.User.LocationShortName;
            txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
            // New sheets have no send-sheet reference, so the transfer price is editable.
            this.gv_Detail.Columns["MovePrice"].OptionsColumn.ReadOnly = false;
            // The four price-type fields are set together so that the code, name and help code
            // match; PriceCode "Price" is the column used as the MovePrice fallback.
            drv["PriceHelpCode"] = "LSJ";
            drv["PriceTypeID"] = 42;
            drv["PriceCode"] = "Price";
            drv["PriceName"] = "零售价";
            txt_PriceType.Text = "零售价";
            this.txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
            // Checking the box hides the price-type editor and the transfer-price bands through
            // its handler; the bound field is set as well.
            this.ce_PriceNoChange.Checked = true;
            drv["PriceNoChange"] = "True";
            return true;
        }
        //添加复制单据
        private void btn_Copy_ItemClick(object sender, EventArgs e) {
            // Pending changes are saved first; if that save fails, the copy form is not opened.
            if(this.DataSetChange() == Save_Result.SavedFailed)
                return;
            // Creates the copy form by type name from P025.DLL; nothing opens if that returns
            // null.
            FormCopy frmSheetCopy = (FormCopy)ClientUtility.SheetManage.CreateInstance("P025.DLL", "P025.M050.F103", null);
            if(frmSheetCopy != null) {
                // CopySheet receives the dataset of send sheets that the user picks in the copy
                // form.
                frmSheetCopy.SheetCopyEvent += new FormCopy.SheetCopy(CopySheet);
                frmSheetCopy.MdiParent = ClientSys.User.ParentForm;
                frmSheetCopy.Show();
            }
        }
        /// <summary>
        /// 调拨发出单根据选择的调拨发出单 复制数据
        /// </summary>
        /// <param name="dsTemp">复制的数据集合</param>
        private void CopySheet(System.Data.DataSet dsTemp) {
            // Builds one new receipt sheet per send header in dsTemp, then saves them all; any
            // exception rolls back and clears the dataset.
            try {
                bool isTransfer = false;
                // The grid is detached so that adding many rows does not refresh it row by row.
                gc_Detail.DataSource = null;
                foreach(DataRow dr in dsTemp.Tables["BMT_MoveSendSizeSheet"].Rows) //单据头 
                {
                    DataRow drNew = ds.Tables[MainTableName].NewRow();
                    // 获取当前帐套一个新的单据号
                    string maxSheetIDSheetCode = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), Tables[0]).ToString();
                    // The serial number comes back as "ID,Code", for example "1001,R0001", giving
                    // SheetID 1001 and SheetCode R0001.
                    string[] IDSheetCode = maxSheetIDSheetCode.Split(',');
                    drNew["SheetID"] = IDSheetCode[0];
                    drNew["SheetCode"] = IDSheetCode[1];
                    drNew["SheetDate"] = ClientSys.User.DDate;
                    drNew["AccDate"] = DBNull.Value;
                    drNew["PeriodDate"] = ClientSys.User.DDate;
                    drNew["MakerID"] = ClientSys.User.UserID;
                    drNew["MakerName"] = ClientSys.User.UserName;
                    drNew["AuditorID"] = -1;
                    drNew["AuditorName"] = "";
                    drNew["SheetLocID"] = ClientSys.User.LocationID; //单据发生区域
                    // Status 0 is 活动 (active) in the status combo, and AuditorID -1 means not yet
                    // audited.
                    drNew["StatusID"] = 0;
                    // The send sheet's own location becomes SendLocID of the receipt.
                    drNew["SendLocID"] = dr["SheetLocID"];
                    drNew["SendStorageID"] = dr["SendStorageID"];
                    drNew["SendStorageCode"] = dr["SendStorageCode"];
                    drNew["SendStorageName"] = dr["SendStorageName"];
                    drNew["IsTransfer"] = dr["IsTransfer"];
                    // Setting ce_Send.Checked raises ce_Send_CheckedChanged, which acts on
                    // bsMain.Current, not on drNew.
                    isTransfer = Convert.ToBoolean(drNew["IsTransfer"]);
                    ce_Send.Checked = isTransfer;
                    // The receiving location and storage are taken from the send sheet.
                    drNew["LocID"] = dr["ReceiveLocID"];
                    drNew["LocCode"] = dr["ReceiveLocCode"];
                    drNew["LocName"] = dr["ReceiveLocName"];
                    drNew["ReceiveStorageID"] = dr["ReceiveStorageID"];
                    drNew["ReceiveStorageCode"] = dr["ReceiveStorageCode"];
                    drNew["ReceiveStorageName"] = dr["ReceiveStorageName"];
                    // The logistics status starts at 0 (待确认, pending confirmation).
                    drNew["LogisticsStatusID"] = 0;
                    drNew["MovReasonID"] = dr["MovReasonID"];
                    drNew["MovReasonCode"] = dr["MovReasonCode"];
                    drNew["MovReasonName"] = dr["MovReasonName"];
                    drNew["YourRef"] = dr["YourRef"];
                    drNew["MyRef"] = dr["MyRef"];
                    drNew["Description"] = dr["Description"];
                    drNew["Remark"] = dr["Remark"];
                    drNew["ConfirmRemark"] = dr["ConfirmRemark"];
                    drNew["SheetPropertyID"] = dr["SheetPropertyID"];
                    drNew["SheetPropertyCode"] = dr["SheetPropertyCode"];
                    drNew["SheetPropertyName"] = dr["SheetPropertyName"];
                    // RefSheetID links the receipt to its send sheet; ReadDetail locks MovePrice
                    // whenever this is positive.
                    drNew["RefSheetID"] = dr["SheetID"];
                    drNew["RefSheetCode"] = dr["SheetCode"];
                    drNew["IsComplete"] = false;
                    drNew["Address"] = dr["Address"];
                    drNew["Quantity"] = 0;
                    drNew["Amount"] = 0;
                    // Looks up the price type by TypeID; Rows[0] throws when no row matches, which
                    // sends control to the catch block.
                    DataSet dsPriceType = da.DataSetLoad(ClientSys.User.HostName, "PriceType", "select ID PriceID,Code PriceCode,Name PriceName,HelpCode PriceHelpCode from BD_Dict where TypeID=" + Convert.ToInt64(dr["PriceTypeID"]));
                    drNew["PriceTypeID"] = dr["PriceTypeID"];
                    drNew["PriceCode"] = dsPriceType.Tables["PriceType"].Rows[0]["PriceCode"];
                    drNew["PriceName"] = dsPriceType.Tables["PriceType"].Rows[0]["PriceName"];
                    txt_PriceType.Text = dsPriceType.Tables["PriceType"].Rows[0]["PriceName"].ToString();
                    // Counts earlier receipts that reference this send sheet; null means none, so
                    // label "第1次接收" (1st receipt), while 2 earlier receipts give "第3次接收".
                    object countNum = da.GetFieldValue(User.HostName, string.Format(@"select b.countNum from (select COUNT(*) countNum,
                        RefSheetID from BMT_MoveReceiveSizeSheet where isnull(RefSheetID,0)!=0 group by RefSheetID)b where b.RefSheetID='{0}'", Convert.ToInt64(dr["SheetID"])));
                    drNew["countNum"] = "第" + (countNum == null ? "1" : (Convert.ToInt32(countNum) + 1).ToString()) + "次接收";
                    drNew["PriceNoChange"] = dr["PriceNoChange"];
                    // The header is added before its details, which hang under it through the
                    // dataset relation on SheetID.
                    ds.Tables[MainTableName].Rows.Add(drNew);
                    if(dsTemp.Tables.Contains("BMT_MoveSendSizeDetail")) {
                        // Only detail rows of the current send header are copied.
                        DataRow[] detailRows = dsTemp.Tables["BMT_MoveSendSizeDetail"].Select("SheetID = '" + dr["SheetID"].ToString() + "'");
                        for(var i = 0; i < detailRows.Length; i++) {
                            DataRow newRow = ds.Tables[this.DetailTableName].NewRow();
                            newRow["SheetID"] = drNew["SheetID"];
                            newRow["GoodsGroupID"] = detailRows[i]["GoodsGroupID"];
                            newRow["SizeGroupID"] = detailRows[i]["SizeGroupID"];
                            // DetailID is the next number within the new sheet: 1 for its first
                            // line, 4 after three lines.
                            newRow["DetailID"] = GetMaxID("DetailID", drNew["SheetID"].ToString());
                            newRow["Unit"] = detailRows[i]["Unit"];
                            // Retail price and stock come from the receiving storage; Rows[0]
                            // throws if that storage has no record for the goods/colour, which
                            // aborts the whole copy.
                            DataSet dst = da.DataSetLoad(User.HostName, "Receive", string.Format("select Price ,BalQuantity from View_GoodsColorInfo where StoID={0} and GoodsGroupID={1} and ColorID={2}", Convert.ToInt64(dr["ReceiveStorageID"]), Convert.ToInt64(detailRows[i]["GoodsGroupID"]), Convert.ToInt64(detailRows[i]["ColorID"])));
                            newRow["Price"] = dst.Tables["Receive"].Rows[0]["Price"];
                            newRow["BalQuantity"] = dst.Tables["Receive"].Rows[0]["BalQuantity"];
                            newRow["HelpCode"] = detailRows[i]["HelpCode"];
                            newRow["GoodsGroupName"] = detailRows[i]["GoodsGroupName"];
                            newRow["ColorID"] = detailRows[i]["ColorID"];
                            newRow["ColorHelpCode"] = detailRows[i]["ColorHelpCode"];
                            newRow["ColorName"] = detailRows[i]["ColorName"];
                            newRow["RelID"] = detailRows[i]["RelID"];
                            newRow["RelName"] = detailRows[i]["RelName"];
                            newRow["Remark"] = detailRows[i]["Remark"];
                            newRow["Discount"] = detailRows[i]["Discount"];
                            newRow["SizeName"] = detailRows[i]["SizeName"];
                            newRow["Quantity"] = detailRows[i]["Quantity"];
                            newRow["F1"] = detailRows[i]["F1"];
                            newRow["F2"] = detailRows[i]["F2"];
                            newRow["F3"] = detailRows[i]["F3"];
                            newRow["F4"] = detailRows[i]["F4"];
                            newRow["F5"] = detailRows[i]["F5"];
                            newRow["F6"] = detailRows[i]["F6"];
                            newRow["F7"] = detailRows[i]["F7"];
                            newRow["F8"] = detailRows[i]["F8"];
                            newRow["F9"] = detailRows[i]["F9"];
                            newRow["F10"] = detailRows[i]["F10"];
                            newRow["F11"] = detailRows[i]["F11"];
                            newRow["F12"] = detailRows[i]["F12"];
                            newRow["F13"] = detailRows[i]["F13"];
                            newRow["F14"] = detailRows[i]["F14"];
                            newRow["F15"] = detailRows[i]["F15"];
                            newRow["F16"] = detailRows[i]["F16"];
                            newRow["F17"] = detailRows[i]["F17"];
                            newRow["F18"] = detailRows[i]["F18"];
                            newRow["F19"] = detailRows[i]["F19"];
                            newRow["F20"] = detailRows[i]["F20"];
                            newRow["RefSheetID"] = detailRows[i]["SheetID"];
                            newRow["RefSheetCode"] = dr["SheetCode"];
                            newRow["RefDetailID"] = detailRows[i]["DetailID"];
                            newRow["MovePrice"] = detailRows[i]["MovePrice"];
                            newRow["RefSheetTypeID"] = "25030";
                            newRow["RefCount"] = 0;
                            newRow["RefQuantity"] = 0;
                            // ShowOrder follows the same max-plus-one rule as DetailID.
                            newRow["ShowOrder"] = GetMaxID("ShowOrder", drNew["SheetID"].ToString());
                            ds.Tables[this.DetailTableName].Rows.Add(newRow);

                        }
                        // Header Quantity and Amount are set from sums over this sheet's detail
                        // rows.
                        Object sum = ds.Tables[this.DetailTableName].Compute("sum(Quantity)", "SheetID=" + drNew["SheetID"]);
                        Object sumAmount = ds.Tables[this.DetailTableName].Compute("sum(Amount)", "SheetID=" + drNew["SheetID"]);
                        ds.Tables[MainTableName].Select("SheetID=" + drNew["SheetID"])[0]["Quantity"] = sum;
                        ds.Tables[MainTableName].Select("SheetID=" + drNew["SheetID"])[0]["Amount"] = sumAmount;
                    }
                }

                // The grid is reattached before saving so that it shows the new rows.
                gc_Detail.DataSource = bsDetail;
                // On a successful save the transfer price is locked and the checkboxes disabled,
                // and AcceptChanges marks the rows as unchanged.
                if(Save(false) == Save_Result.Success) {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    this.gv_Detail.Columns["MovePrice"].OptionsColumn.ReadOnly = true;
                    this.ce_Send.Enabled = false;
                    this.ce_PriceNoChange.Enabled = false;
                    MessageBox.Show("单据复制成功");
                    ds.Tables[MainTableName].AcceptChanges();
                    ds.Tables[DetailTableName].AcceptChanges();
                    SetControl();
                }
            }
            catch(Exception ex) {
                // On any failure all changes are rejected and every row is cleared, including rows
                // loaded before the copy, and the grid is reattached.
                ds.RejectChanges();
                ds.Clear();
                gc_Detail.DataSource = bsDetail;
                MessageBox.Show("单据复制失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取明细表的最大ID
        /// </summary>
        /// <param name="filedname">字段名</param>
        /// <param name="sheetID">单据ID</param>
        private int GetMaxID(string filedname, string sheetID) {
            // Returns the next free value of a detail column within one sheet; with no rows,
            // Compute returns DBNull, whose text is "", so the result is 1.
            int maxId = 0;
            DataRowView dv = (DataRowView)bsMain.Current;
            Object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if(obj.ToString() != "") {
                maxId = Convert.ToInt32(obj);
            }
            return maxId + 1;
        }

        private void btn_PrintBarCode_Click(object sender, EventArgs e) {
            DataRowView dv = (DataRowView)bsMain.Current;

            // Active sheets (StatusID 0) are saved first, because the label query reads stored
            // rows.
            if(Convert.ToInt32(dv["StatusID"].ToString()) == 0) Save(true);
            // One row per barcode of each detail line; the CASE picks the F column that matches
            // the size's ShowOrder. Price prefers the receiving storage's price, else Price ×
            // Discount / 100, for example 100 × 80 / 100 = 80.
            string sql = string.Format(@"select FGT_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, 
View_ArchiveGoods.*,FGR_GoodsGroupSize.SizeCode, FGR_GoodsGroupSize.SizeName, 
ISNULL(FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode.Price * FGT_GoodsCode.Discount / 100.0) Price, 
case FGR_GoodsGroupSize.ShowOrder when 1 then BMT_MoveReceiveSizeDetail.F1
when 2 then BMT_MoveReceiveSizeDetail.F2 when 3 then BMT_MoveReceiveSizeDetail.F3 
when 4 then BMT_MoveReceiveSizeDetail.F4 when 5 then BMT_MoveReceiveSizeDetail.F5 
when 6 then BMT_MoveReceiveSizeDetail.F6 when 7 then BMT_MoveReceiveSizeDetail.F7 
when 8 then BMT_MoveReceiveSizeDetail.F8 when 9 then BMT_MoveReceiveSizeDetail.F9 
when 10 then BMT_MoveReceiveSizeDetail.F10 when 11 then BMT_MoveReceiveSizeDetail.F11 
when 12 then BMT_MoveReceiveSizeDetail.F12 when 13 then BMT_MoveReceiveSizeDetail.F13 
when 14 then BMT_MoveReceiveSizeDetail.F14 when 15 then BMT_MoveReceiveSizeDetail.F15 
when 16 then BMT_MoveReceiveSizeDetail.F16 when 17 then BMT_MoveReceiveSizeDetail.F17 
when 18 then BMT_MoveReceiveSizeDetail.F18 when 19 then BMT_MoveReceiveSizeDetail.F19 
when 20 then BMT_MoveReceiveSizeDetail.F20 end Quantity, 0 'Index', '{1}' PrintDate 
from BMT_MoveReceiveSizeDetail
left join View_ArchiveGoods on BMT_MoveReceiveSizeDetail.GoodsGroupID=View_ArchiveGoods.GoodsGroupID and View_ArchiveGoods.ColorID=BMT_MoveReceiveSizeDetail.ColorID
left join FGT_GoodsCode on FGT_GoodsCode.GoodsID=View_ArchiveGoods.GoodsID 
left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
left join BMT_MoveReceiveSizeSheet on BMT_MoveReceiveSizeSheet.SheetID=BMT_MoveReceiveSizeDetail.SheetID
left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID=FGT_GoodsCode.GCodeID and FGT_GoodsCode_StoPrice.StoID=BMT_MoveReceiveSizeSheet.ReceiveStorageID
where BMT_MoveReceiveSizeDetail.SheetID={0} order by BMT_MoveReceiveSizeDetail.ShowOrder, FGR_GoodsGroupSize.SizeName", Convert.ToInt64(dv["SheetID"]), DateTime.Now.ToShortDateString());
            DataSet tempDt = da.DataSetLoad(ClientSys.User.HostName, "R5080", sql);
            // Merging brings the R5080 table and its schema into ds; its rows are then cleared so
            // that it can be refilled with one row per label.
            ds.Merge(tempDt.Tables["R5080"]);
            ds.Tables["R5080"].Rows.Clear();
            int index = 1;
            // Rows with a blank Quantity (no matching size column) are skipped; the others repeat
            // Quantity times with a running Index, so quantities 2 and 1 give Index 1, 2, 3.
            foreach(DataRow dr in tempDt.Tables["R5080"].Rows) {
                if(dr["Quantity"].ToString() == "")
                    continue;
                // The loop compares as decimal, so a fractional quantity rounds up: 1.5 gives two
                // labels. The cast requires Quantity to be a decimal column.
                for(int i = 0; (decimal)i < (decimal)dr["Quantity"]; i++) {
                    DataRow newDr = ds.Tables["R5080"].NewRow();
                    foreach(DataColumn dc in ds.Tables["R5080"].Columns) {
                        if(dc.ColumnName != "Index")
                            newDr[dc] = dr[dc.ColumnName];
                    }
                    newDr["Index"] = index++;
                    ds.Tables["R5080"].Rows.Add(newDr);
                }
            }
            DevReport.DevPrint.PrintDevReport_Tempalte(DevReport.PrintOperateType.Show, "5080", "R005.M080.R5080", ds);
            // After printing, the goods groups on this sheet are flagged IsUse = 1, with the
            // update sent through DataSetLoad.
            sql = "update FGT_GoodsGroup set IsUse=1 where GoodsGroupID in ( select distinct BMT_MoveReceiveSizeDetail.GoodsGroupID from BMT_MoveReceiveSizeDetail where BMT_MoveReceiveSizeDetail.sheetid=" + Convert.ToInt64(dv["SheetID"]) + ")";
            da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sql);
        }

        private void btn_PrintPriceColor_Click(object sender, EventArgs e) {
            DataRowView dv = (DataRowView)bsMain.Current;
            // Active sheets are saved before the price-label form reads them.
            if(Convert.ToInt32(dv["StatusID"].ToString()) == 0) Save(true);
            Type type = ClientUtility.SheetManage.GetType("P040.M020.F004", "P040.dll");
            // Creates the price-label form by reflection with the sheet ID, header table and
            // detail table, then shows it modally.
            Form fm = (Form)Activator.CreateInstance(type, Convert.ToInt32(dv["SheetID"].ToString()), Tables[0], "BMT_MoveReceiveSizeDetail");
            fm.ShowDialog();
        }
        /// <summary>
        /// 跨区域调拨单
        /// 如果该区域有权限操作调拨单可跨区域调拨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ce_Send_CheckedChanged(object sender, EventArgs e) {
            // Acts only when the current row's SendLocID is "-1", permission 25150021 is granted,
            // option 1010 is "y" and the sheet is active (StatusID 0).
            if(bsMain.Current != null) {
                DataRowView dv = bsMain.Current as DataRowView;
                if(dv["SendLocID"].ToString() == "-1") {
                    if(ClientUtility.PermissionManage.Permission("25150021", false) && ClientUtility.SysOptionManage.GetStringOption("1010").ToLower() == "y" && dv["StatusID"].ToString() == "0") {
                        // The receiving location can be chosen only for a cross-area transfer.
                        txt_ReceiveLocName.Properties.ReadOnly = !ce_Send.Checked;
                        if(ce_Send.Checked) {
                            // Cross-area clears the location to -1, so CheckOK refuses to save
                            // until a location is picked, and it turns off price-neutral transfer
                            // so the price bands show.
                            dv["LocID"] = -1;
                            dv["LocCode"] = "";
                            dv["LocName"] = "";
                            txt_ReceiveLocName.Text = "";
                            ce_PriceNoChange.Checked = false;
                        }
                        else {
                            // A normal transfer returns to the user's own location with
                            // price-neutral transfer on.
                            dv["LocID"] = ClientSys.User.LocationID;
                            dv["LocCode"] = ClientSys.User.LocationCode;
                            dv["LocName"] = ClientSys.User.LocationShortName;
                            txt_ReceiveLocName.Text = ClientSys.User.LocationShortName;
                            ce_PriceNoChange.Checked = true;
                        }
                        // The receiving storage is cleared in both cases, because its popup is
                        // filtered by the location that just changed.
                        dv["ReceiveStorageID"] = -1;
                        dv["ReceiveStorageCode"] = "";
                        dv["ReceiveStorageName"] = "";

                        txt_ReceiveStorageName.Text = "";
                    }
                }
            }
        }
        #region 更改价格类型
        /// <summary>
        /// Rebuilds the colour lookup so the fallback transfer price reads the header's PriceCode
        /// column: PriceCode "Price" gives isnull(l.MovePrice, vgci.Price). Does nothing when there
        /// is no current row.
        /// </summary>
        private void txt_PriceType_EditValueChanged(object sender, EventArgs e) {
            DataRowView dv = (DataRowView)bsMain.Current;
            if(dv != null) {
                dictSMI["ColorHelpCode"] = new SelectDataInfo(
                new SelectModulesInfo(
                    "选择商品颜色",
                    "FGT_GoodsGroup",
                    "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ",
                    " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ",
                    "",
                    new string[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" },
                    new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" },
                    "select vgci.* ,isnull(l.MovePrice,vgci." + dv["PriceCode"] + ") MovePrice  from View_GoodsColorInfo vgci  " +
                    " left join  (select top 1 d.MovePrice  from BMT_MoveReceiveSizeDetail  d   " +
                    " left join BMT_MoveReceiveSizeSheet s on s.SheetID=d.SheetID ",
                    " where s.SendStorageID =#SendStorageID and s.ReceiveStorageID=#ReceiveStorageID and " +
                    "  d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and (s.StatusID=1 or s.StatusID=3) " +
                    " order by s.AccDate desc ) l on 1=1 " +
                    " where vgci.StoID =#ReceiveStorageID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID ",

                    new string[]{
                        "MovePrice:MovePrice","BalPrice:BalPrice","BalQuantity:BalQuantity","AdjBalQuantity:AdjBalQuantity",
                                        "BuyPrice:BuyPrice","BuyDiscount:BuyDiscount",
                                        "Price:Price","FristBuyDate:FristBuyDate","FristBuyQuantity:FristBuyQuantity","FristBuyPrice:FristBuyPrice","LastBuyDate:LastBuyDate",
                                        "LastBuyQuantity:LastBuyQuantity","LastBuyPrice:LastBuyPrice","BuyCount:BuyCount"
                    }), bsDetail, bsMain);
            }
        }
        #endregion
        /// <summary>
        /// 平价调拨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ce_PriceNoChange_CheckedChanged(object sender, EventArgs e) {
            // One flag toggles the price-type editor, its label and bands 11, 15, 16 and 17
            // (transfer price, subtotal, discount and net price).
            txt_PriceType.Visible = !ce_PriceNoChange.Checked;
            lblPriceType.Visible = !ce_PriceNoChange.Checked;
            gridBand11.Visible = !ce_PriceNoChange.Checked;
            gridBand15.Visible = !ce_PriceNoChange.Checked;
            gridBand16.Visible = !ce_PriceNoChange.Checked;
            gridBand17.Visible = !ce_PriceNoChange.Checked;
        }
        /// <summary>
        /// 扫码录入，根据扫描进来的商品，修改相关值，如调拨价
        /// </summary>
        /// <param name="rowDetail">调拨行</param>
        /// <param name="rowGoodsInfo">商品档案行</param>
        protected override void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo) {
            // Sets MovePrice for a scanned line only when both storage IDs are set (>= 0); the int
            // casts need non-null values.
            DataRowView dr = (DataRowView)bsMain.Current;
            if(rowDetail != null && (int)dr["SendStorageID"] >= 0 && (int)dr["ReceiveStorageID"] >= 0) {
                // Takes the MovePrice of the newest status-1/3 receipt with the same send/receive
                // storages, goods and colour, ordered by AccDate.
                string sql = "select top 1 d.MovePrice from BMT_MoveReceiveSizeDetail  d   " +
                    " left join BMT_MoveReceiveSizeSheet s on s.SheetID=d.SheetID " +
                    " where s.SendStorageID =" + dr["SendStorageID"] + "  and s.ReceiveStorageID=" + dr["ReceiveStorageID"] +
                    "  and  d.GoodsGroupID=" + Convert.ToInt64(rowDetail["GoodsGroupID"]) + " and d.ColorID=" + Convert.ToInt64(rowDetail["ColorID"]) +
                    "and (s.StatusID=1 or s.StatusID=3) order by s.AccDate desc";
                // This local ds hides the form's ds field within the method.
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "GetMovePrice", sql);
                if(ds.Tables["GetMovePrice"].Rows.Count > 0) {
                    rowDetail["MovePrice"] = ds.Tables["GetMovePrice"].Rows[0]["MovePrice"];
                }
                else if(rowGoodsInfo[dr["PriceCode"].ToString()].ToString() != "") {
                    rowDetail["MovePrice"] = rowGoodsInfo[dr["PriceCode"].ToString()];
                }
                else {
                    rowDetail["MovePrice"] = 0;
                }
            }
        }
        /// <summary>
        /// Writes the current receiving storage ID into StoCode on every imported row, and returns
        /// the same table unchanged when there is no current header.
        /// </summary>
        protected override DataTable ImportRowUpdateEx(DataTable table) {
            DataRowView dr = (DataRowView)bsMain.Current;
            if(dr != null) {
                foreach(DataRow dr2 in table.Rows) {
                    dr2["StoCode"] = dr["ReceiveStorageID"];
                }
            }
            return table;
        }
        /// <summary>
        ///  清除此调拨接收单使用过的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer components, then lets the base release the form.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.txt_ReceiveStorageName = new HX.PublicModule.TextEditEx();
            this.txtSheetPropertyName = new HX.PublicModule.TextEditEx();
            this.txtConfirmRemark = new DevExpress.XtraEditors.TextEdit();
            this.txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiveLocName = new HX.PublicModule.TextEditEx();
            this.txt_ReasonName = new HX.PublicModule.TextEditEx();
            this.txt_YourRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_SendStorageName = new HX.PublicModule.TextEditEx();
            this.ce_Send = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_LogisticsStatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MyRef = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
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
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMovePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_MoveDiscount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_MoveDiscPrice = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMoveAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.txt_SendSheetCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_PrintPriceColor = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_PriceType = new HX.PublicModule.TextEditEx();
            this.lblPriceType = new DevExpress.XtraEditors.LabelControl();
            this.ce_PriceNoChange = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PriceNoChange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_PrintPriceColor);
            this.panelControl2.Controls.Add(this.btn_PrintBarCode);
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.Controls.Add(this.btn_Copy);
            this.panelControl2.TabIndex = 28;
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Copy, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintBarCode, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintPriceColor, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.TabIndex = 31;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.TabIndex = 29;
            // 
            // btn_OK
            // 
            this.btn_OK.TabIndex = 28;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.ce_PriceNoChange);
            this.panelHead.Controls.Add(this.txt_PriceType);
            this.panelHead.Controls.Add(this.lblPriceType);
            this.panelHead.Controls.Add(this.labelControl19);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_SendSheetCode);
            this.panelHead.Controls.Add(this.txt_ReceiveStorageName);
            this.panelHead.Controls.Add(this.txtSheetPropertyName);
            this.panelHead.Controls.Add(this.txt_ReceiveLocName);
            this.panelHead.Controls.Add(this.txt_ReasonName);
            this.panelHead.Controls.Add(this.txt_SendStorageName);
            this.panelHead.Controls.Add(this.ce_Send);
            this.panelHead.Controls.Add(this.labelControl18);
            this.panelHead.Controls.Add(this.labelControl17);
            this.panelHead.Controls.Add(this.txtConfirmRemark);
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
            this.panelHead.Size = new System.Drawing.Size(1016, 155);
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
            this.panelHead.Controls.SetChildIndex(this.txtConfirmRemark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl17, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl18, 0);
            this.panelHead.Controls.SetChildIndex(this.ce_Send, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SendStorageName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReasonName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReceiveLocName, 0);
            this.panelHead.Controls.SetChildIndex(this.txtSheetPropertyName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_ReceiveStorageName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SendSheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl16, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl19, 0);
            this.panelHead.Controls.SetChildIndex(this.lblPriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_PriceType, 0);
            this.panelHead.Controls.SetChildIndex(this.ce_PriceNoChange, 0);
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(467, 96);
            // 
            // btn_Print
            // 
            this.btn_Print.TabIndex = 30;
            // 
            // txt_ReceiveStorageName
            // 
            this.txt_ReceiveStorageName.AllowNull = false;
            this.txt_ReceiveStorageName.InputMember = "ReceiveStorageCode";
            this.txt_ReceiveStorageName.IsSearch = false;
            this.txt_ReceiveStorageName.Location = new System.Drawing.Point(596, 54);
            this.txt_ReceiveStorageName.Name = "txt_ReceiveStorageName";
            this.txt_ReceiveStorageName.NextControl = this.txtSheetPropertyName;
            this.txt_ReceiveStorageName.SDI = null;
            this.txt_ReceiveStorageName.ShowMember = "ReceiveStorageName";
            this.txt_ReceiveStorageName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReceiveStorageName.TabIndex = 9;
            this.txt_ReceiveStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReceiveStorageName.ValueList")));
            // 
            // txtSheetPropertyName
            // 
            this.txtSheetPropertyName.AllowNull = false;
            this.txtSheetPropertyName.InputMember = "SheetPropertyCode";
            this.txtSheetPropertyName.IsSearch = false;
            this.txtSheetPropertyName.Location = new System.Drawing.Point(596, 78);
            this.txtSheetPropertyName.Name = "txtSheetPropertyName";
            this.txtSheetPropertyName.NextControl = this.txtConfirmRemark;
            this.txtSheetPropertyName.SDI = null;
            this.txtSheetPropertyName.ShowMember = "SheetPropertyName";
            this.txtSheetPropertyName.Size = new System.Drawing.Size(180, 21);
            this.txtSheetPropertyName.TabIndex = 10;
            this.txtSheetPropertyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txtSheetPropertyName.ValueList")));
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(76, 102);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.Size = new System.Drawing.Size(431, 21);
            this.txtConfirmRemark.TabIndex = 11;
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(76, 78);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Address.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Address.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Address.Properties.ReadOnly = true;
            this.txt_Address.Size = new System.Drawing.Size(431, 21);
            this.txt_Address.TabIndex = 7;
            // 
            // txt_ReceiveLocName
            // 
            this.txt_ReceiveLocName.AllowNull = false;
            this.txt_ReceiveLocName.InputMember = "LocCode";
            this.txt_ReceiveLocName.IsSearch = false;
            this.txt_ReceiveLocName.Location = new System.Drawing.Point(327, 54);
            this.txt_ReceiveLocName.Name = "txt_ReceiveLocName";
            this.txt_ReceiveLocName.NextControl = this.txt_ReceiveStorageName;
            this.txt_ReceiveLocName.SDI = null;
            this.txt_ReceiveLocName.ShowMember = "LocName";
            this.txt_ReceiveLocName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReceiveLocName.TabIndex = 8;
            this.txt_ReceiveLocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReceiveLocName.ValueList")));
            // 
            // txt_ReasonName
            // 
            this.txt_ReasonName.AllowNull = false;
            this.txt_ReasonName.InputMember = "MovReasonCode";
            this.txt_ReasonName.IsSearch = false;
            this.txt_ReasonName.Location = new System.Drawing.Point(76, 31);
            this.txt_ReasonName.Name = "txt_ReasonName";
            this.txt_ReasonName.NextControl = this.txt_YourRef;
            this.txt_ReasonName.SDI = null;
            this.txt_ReasonName.ShowMember = "MovReasonName";
            this.txt_ReasonName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReasonName.TabIndex = 3;
            this.txt_ReasonName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReasonName.ValueList")));
            // 
            // txt_YourRef
            // 
            this.txt_YourRef.Location = new System.Drawing.Point(327, 31);
            this.txt_YourRef.Name = "txt_YourRef";
            this.txt_YourRef.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_YourRef.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_YourRef.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_YourRef.Properties.ReadOnly = true;
            this.txt_YourRef.Size = new System.Drawing.Size(203, 21);
            this.txt_YourRef.TabIndex = 4;
            // 
            // txt_SendStorageName
            // 
            this.txt_SendStorageName.AllowNull = false;
            this.txt_SendStorageName.InputMember = "SendStorageCode";
            this.txt_SendStorageName.IsSearch = false;
            this.txt_SendStorageName.Location = new System.Drawing.Point(76, 54);
            this.txt_SendStorageName.Name = "txt_SendStorageName";
            this.txt_SendStorageName.NextControl = this.txt_Address;
            this.txt_SendStorageName.SDI = null;
            this.txt_SendStorageName.ShowMember = "SendStorageName";
            this.txt_SendStorageName.Size = new System.Drawing.Size(180, 21);
            this.txt_SendStorageName.TabIndex = 6;
            this.txt_SendStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SendStorageName.ValueList")));
            // 
            // ce_Send
            // 
            this.ce_Send.Enabled = false;
            this.ce_Send.Location = new System.Drawing.Point(813, 105);
            this.ce_Send.Name = "ce_Send";
            this.ce_Send.Properties.Caption = "跨区域调拨";
            this.ce_Send.Size = new System.Drawing.Size(88, 19);
            this.ce_Send.TabIndex = 177;
            this.ce_Send.CheckedChanged += new System.EventHandler(this.ce_Send_CheckedChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(267, 57);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 176;
            this.labelControl18.Text = "接收区域：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(535, 81);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 175;
            this.labelControl17.Text = "单据性质：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(4, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 174;
            this.labelControl12.Text = "收发货备注：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 170;
            this.labelControl7.Text = "发货仓库：";
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(868, 78);
            this.icbe_LogisticsStatusID.Name = "icbe_LogisticsStatusID";
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_LogisticsStatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_LogisticsStatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.icbe_LogisticsStatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待确认", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通知物流收/发货", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已生成", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流XML文件已导出", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("物流要求更改单据", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL有差异收/发货", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3PL无差异收/发货", 6, -1)});
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(144, 21);
            this.icbe_LogisticsStatusID.TabIndex = 173;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(776, 81);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 14);
            this.labelControl11.TabIndex = 172;
            this.labelControl11.Text = "3PL收发货状态：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 81);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 171;
            this.labelControl10.Text = "收货地址：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(536, 57);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 169;
            this.labelControl8.Text = "接收仓库：";
            // 
            // txt_MyRef
            // 
            this.txt_MyRef.Location = new System.Drawing.Point(596, 31);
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
            this.txt_MyRef.TabIndex = 5;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(327, 125);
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
            this.txt_Remark.TabIndex = 12;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(868, 54);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(144, 21);
            this.txt_AuditorName.TabIndex = 168;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(868, 31);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(144, 21);
            this.txt_MakerName.TabIndex = 167;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(868, 8);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(144, 21);
            this.icbe_Status.TabIndex = 166;
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(596, 8);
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
            this.de_PeriodDate.TabIndex = 2;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(327, 8);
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
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(536, 34);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 164;
            this.labelControl14.Text = "我方参考：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 163;
            this.labelControl9.Text = "移库原因：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(267, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 162;
            this.labelControl13.Text = "你方参考：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(291, 128);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 161;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(536, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 160;
            this.labelControl5.Text = "有效日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(815, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 159;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(815, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 158;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(803, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 157;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(267, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 156;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(76, 8);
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
            this.txt_SheetCode.TabIndex = 0;
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 155);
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
            this.gc_Detail.Size = new System.Drawing.Size(1016, 322);
            this.gc_Detail.TabIndex = 27;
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
            this.gridBand8,
            this.gridBand7,
            this.gridBand11,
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
            this.colShowOrder.OptionsColumn.AllowEdit = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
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
            this.gridBand5.Width = 69;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            this.colColorHelpCode.Width = 69;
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
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "折扣";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.Width = 80;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "数量";
            this.gridBand7.Columns.Add(this.colQuantity);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 80;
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
            this.gridBand11.Width = 80;
            // 
            // colMovePrice
            // 
            this.colMovePrice.Caption = "调拨价";
            this.colMovePrice.ColumnEdit = this.rite_Price;
            this.colMovePrice.DisplayFormat.FormatString = "{0:N2}";
            this.colMovePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMovePrice.FieldName = "MovePrice";
            this.colMovePrice.Name = "colMovePrice";
            this.colMovePrice.OptionsColumn.ReadOnly = true;
            this.colMovePrice.SummaryItem.DisplayFormat = "{0:N2}";
            this.colMovePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMovePrice.Visible = true;
            this.colMovePrice.Width = 80;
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
            this.gridBand15.Width = 75;
            // 
            // colMoveAmount
            // 
            this.colMoveAmount.Caption = "调拨小计";
            this.colMoveAmount.ColumnEdit = this.rite_Amount;
            this.colMoveAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colMoveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoveAmount.FieldName = "MoveAmount";
            this.colMoveAmount.Name = "colMoveAmount";
            this.colMoveAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colMoveAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoveAmount.Visible = true;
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
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "零售价";
            this.gridBand9.Columns.Add(this.colDiscPrice);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 80;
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
            this.colDiscPrice.Width = 80;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "零售小计";
            this.gridBand10.Columns.Add(this.colAmount);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 100;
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
            this.colAmount.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "当前库存";
            this.gridBand12.Columns.Add(this.colBalQuantity);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 75;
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
            this.colBalQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalQuantity.Visible = true;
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
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colRefSheetCode
            // 
            this.colRefSheetCode.Caption = "引用单据编号";
            this.colRefSheetCode.FieldName = "RefSheetCode";
            this.colRefSheetCode.Name = "colRefSheetCode";
            this.colRefSheetCode.OptionsColumn.ReadOnly = true;
            this.colRefSheetCode.Width = 77;
            // 
            // colRefCount
            // 
            this.colRefCount.Caption = "引用次数";
            this.colRefCount.FieldName = "RefCount";
            this.colRefCount.Name = "colRefCount";
            this.colRefCount.OptionsColumn.ReadOnly = true;
            this.colRefCount.Width = 60;
            // 
            // colRefQuantity
            // 
            this.colRefQuantity.Caption = "引用数量";
            this.colRefQuantity.FieldName = "RefQuantity";
            this.colRefQuantity.Name = "colRefQuantity";
            this.colRefQuantity.OptionsColumn.ReadOnly = true;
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
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.PopupControlWithTransport;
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
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Form;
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
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(392, 11);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 32;
            this.btn_Copy.TabStop = false;
            this.btn_Copy.Text = "单据复制";
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_ItemClick);
            // 
            // txt_SendSheetCode
            // 
            this.txt_SendSheetCode.Location = new System.Drawing.Point(596, 101);
            this.txt_SendSheetCode.Name = "txt_SendSheetCode";
            this.txt_SendSheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SendSheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SendSheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SendSheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SendSheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SendSheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SendSheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SendSheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SendSheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SendSheetCode.TabIndex = 178;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(512, 105);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 179;
            this.labelControl16.Text = "发出单据编号：";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(485, 11);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 105;
            this.btn_Send.TabStop = false;
            // 
            // btn_PrintPriceColor
            // 
            this.btn_PrintPriceColor.Location = new System.Drawing.Point(674, 12);
            this.btn_PrintPriceColor.Name = "btn_PrintPriceColor";
            this.btn_PrintPriceColor.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintPriceColor.TabIndex = 107;
            this.btn_PrintPriceColor.Text = "价格签打印";
            this.btn_PrintPriceColor.Click += new System.EventHandler(this.btn_PrintPriceColor_Click);
            // 
            // btn_PrintBarCode
            // 
            this.btn_PrintBarCode.Location = new System.Drawing.Point(583, 12);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintBarCode.TabIndex = 106;
            this.btn_PrintBarCode.Text = "条码打印";
            this.btn_PrintBarCode.Click += new System.EventHandler(this.btn_PrintBarCode_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 129);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 181;
            this.labelControl19.Text = "扫码录入：";
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(76, 125);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.Size = new System.Drawing.Size(180, 21);
            this.txt_BarCode.TabIndex = 180;
            // 
            // txt_PriceType
            // 
            this.txt_PriceType.AllowNull = false;
            this.txt_PriceType.Enabled = false;
            this.txt_PriceType.InputMember = "PriceHelpCode";
            this.txt_PriceType.IsSearch = false;
            this.txt_PriceType.Location = new System.Drawing.Point(868, 125);
            this.txt_PriceType.Name = "txt_PriceType";
            this.txt_PriceType.NextControl = this.gc_Detail;
            this.txt_PriceType.SDI = null;
            this.txt_PriceType.ShowMember = "PriceName";
            this.txt_PriceType.Size = new System.Drawing.Size(144, 21);
            this.txt_PriceType.TabIndex = 182;
            this.txt_PriceType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_PriceType.ValueList")));
            // 
            // lblPriceType
            // 
            this.lblPriceType.Location = new System.Drawing.Point(808, 128);
            this.lblPriceType.Name = "lblPriceType";
            this.lblPriceType.Size = new System.Drawing.Size(60, 14);
            this.lblPriceType.TabIndex = 183;
            this.lblPriceType.Text = "价格类型：";
            // 
            // ce_PriceNoChange
            // 
            this.ce_PriceNoChange.Enabled = false;
            this.ce_PriceNoChange.Location = new System.Drawing.Point(923, 105);
            this.ce_PriceNoChange.Name = "ce_PriceNoChange";
            this.ce_PriceNoChange.Properties.Caption = "平价调拨";
            this.ce_PriceNoChange.Size = new System.Drawing.Size(88, 19);
            this.ce_PriceNoChange.TabIndex = 143;
            this.ce_PriceNoChange.CheckedChanged += new System.EventHandler(this.ce_PriceNoChange_CheckedChanged);
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.gc_Detail);
            this.Name = "F101";
            this.Text = "F101";
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YourRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MyRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendSheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PriceNoChange.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
