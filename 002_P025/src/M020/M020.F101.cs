/*
 * Edit form for a single other-inbound stock sheet. It shows one header row through bsMain and its
 * detail lines through bsDetail in a banded grid, on top of the shared bill-edit base form.
 * InitData fills the base class's SQL templates, table names, editor bindings and pickers. The
 * constructors then load data by merging a dataset, reading a header by sheet ID, or copying a
 * row. CheckData merges repeated goods/colour lines and CheckOK validates header and lines before
 * deferring to the base check. Two import paths stage rows in dsImport, save them, run a stored
 * procedure and replace ds with the returned tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Resources;
using DevExpress.Data;
using DevExpress.XtraEditors;
using RemotingUtility;
using ClientSys;
using DevReport;
using ClientUtility;
using P001.M030;
using P001.M070;
using P001.M130;
using DevExpress.XtraGrid.Views.Grid;

namespace P025.M020
{
	/// <summary>
	/// Inherits ds, da, dsImport, bsMain, bsDetail, Save, ReadHeader, ReadDetail and the function
	/// popups from FormBillEdit; everything below configures or extends that base.
	/// </summary>
	public class F101 : HX.PublicModule.FormBillEdit
	{
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
		private DevExpress.XtraEditors.LabelControl labelControl12;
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
		private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraEditors.TextEdit txt_Description;
		private HX.PublicModule.TextEditEx txt_SheetPropertyName;
		private HX.PublicModule.TextEditEx txt_StoName;
		private HX.PublicModule.TextEditEx txt_MoveTypeID;
		private DevExpress.XtraGrid.GridControl gc_Detail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHelpCode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsGroupName;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorHelpCode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorName;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColDiscount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColBalprice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColDiscPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColRelName;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txt_BarCode;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
		private DevExpress.XtraEditors.SimpleButton btn_PrintBarCode;
		private DevExpress.XtraEditors.SimpleButton btn_PrintPriceColor;

		/// <summary>
		/// Single-sheet import window, held in a field so importEvent can close it once the stored
		/// procedure has succeeded.
		/// </summary>
		private P001.M070.F001 frm = null;
		/// <summary>
		/// Batch import window, held in a field so BatchImportEvent can close it after a successful
		/// batch import.
		/// </summary>
		private P001.M130.F001 frmBatch = null;

		/// <summary>
		/// Decimal editors shared by several grid columns; the designer leaves their DecimalType
		/// empty and InitData assigns the real codes.
		/// </summary>
		private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.M080.RepositoryItemTextEditDecimal rite_Count;
		private P001.M080.RepositoryItemTextEditDecimal rite_Price;
		private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
		private P001.M080.RepositoryItemTextEditDecimal rite_BalAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWarehouse;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		
        /// <summary>
		/// 构造无参数函数
		/// </summary>
		public F101()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			// InitData must follow InitializeComponent because it binds to the designer-created
			// controls and may call NewSheet.
			InitData();
		}

		/// <summary>
		/// InitData has already run through this() and replaced ds, possibly adding a new sheet, so
		/// ds is cleared before the caller's data is merged in. The position is then copied from
		/// the caller's binding source, and ReadDetail loads the lines for that row.
		/// </summary>
		public F101(DSF101 ds, BindingSource bs):this()
		{
			this.ds.Clear();
			this.ds.Merge(ds);
			this.bsMain.Position = bs.Position;
			ReadDetail();
		}
		/// <summary>
		/// Loads the header for the given sheet ID through the base ReadHeader, after InitData has
		/// prepared an empty form.
		/// </summary>
		public F101(string SheetID):this()
		{
			this.ReadHeader(SheetID);
		}
        

        /// <summary>
        /// Builds the sheet from an existing header row and detail table through the base Copy
        /// method.
        /// </summary>
        public F101(DataRowView drvMain, DataTable dtDetail) : this()
        {
            this.Copy(drvMain, dtDetail);
        }


        /// <summary>
        /// 初始化数据。
        /// </summary>
		public override void InitData()
		{
            // SheetCode also prefixes permission codes (SheetCode+"999" below, SheetCode+"012" in
            // SetControlEditStatus) and is passed to AddEvent and the event viewer.
            this.SheetCode = "25120";
			this.SheetNameNoCode = "其他入库单";
            this.SheetName = "25120、其他入库单";
			this.SheetListCode = "25121";
			this.Name ="F101"; 
			// {0} takes the sheet ID inside quotes. Every join is a left join, so a header still
			// loads when its store, move type, users or sheet property are missing; the joined
			// name columns are then null.
			this.SheetSQLFormat = "Select BMT_OtherInSizeSheet.*," 
				+"FOT_Storage.StoCode StoCode, FOT_Storage.StoName AS StoName," 
                +"BMD_MoveType.Name AS MoveTypeName,BMD_MoveType.Code MoveTypeCode, Maker.UserName AS MakerName," 
				+"Auditor.UserName AS AuditorName,BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName " 
                +"from BMT_OtherInSizeSheet " 
                +" left join FOT_User AS Maker on BMT_OtherInSizeSheet.MakerID = Maker.UserID " 
                +" left join FOT_User AS Auditor on BMT_OtherInSizeSheet.AuditorID = Auditor.UserID " 
				+ " left join FOT_Storage on FOT_Storage.StoID=BMT_OtherInSizeSheet.StoID" 
                +" left join BMD_MoveType on BMD_MoveType.ID=BMT_OtherInSizeSheet.MoveTypeID " 
				+" left join BD_SheetProperty on BD_SheetProperty.ID=BMT_OtherInSizeSheet.SheetPropertyID "
				+"where SheetID = '{0}'";

            // Adds the display columns the grid binds to (HelpCode, ColorHelpCode, ColorName,
            // GoodsGroupName, Unit, RelName, WarehouseName) and orders lines by DetailID. {0} is
            // again the quoted sheet ID.
            DetailSQLFormat = "Select BMT_OtherInSizeDetail.*,GoodsGroup.ColorGroupID ColorGroupID,Color.HelpCode AS ColorHelpCode, Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName,GoodsGroup.Unit Unit,Related.RelName RelName,GoodsGroup.HelpCode  HelpCode,GoodsGroup.GSizeGID SizeGroupID,w.Name WarehouseName  from BMT_OtherInSizeDetail " 
                +" left join FGD_GoodsColor AS Color on BMT_OtherInSizeDetail.ColorID=Color.ID " 
                +" left join FGT_GoodsGroup AS GoodsGroup on BMT_OtherInSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID " 
                +" left join FOT_RelatedUnit AS Related on BMT_OtherInSizeDetail.RelID=Related.RelID " 
                +" left join FOD_Warehouse w on BMT_OtherInSizeDetail.WarehouseID = w.ID " 
                +"where BMT_OtherInSizeDetail.SheetID = '{0}' Order by BMT_OtherInSizeDetail.SheetID desc,BMT_OtherInSizeDetail.DetailID"; 


			// Print query driven from View_ArchiveGoods, joined to the sheet's detail lines by
			// goods group and colour, with Amount computed as Price*Quantity. StoIDFieldName is
			// read at the moment this string is built. The {0} at the end is inserted without
			// quotes, so it expects a numeric sheet ID.
			this.DetailPrintSQLFormat = "select Detail.Price*Detail.Quantity Amount, Detail.*," 
                        +"v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName," 
                        +"Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11," 
                        +"Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20 " 
				+",v.GoodsCode vGoodsCode"
				+",v.GoodsName vGoodsName"
				+",v.ColorName vColorName"
				+",v.ColorCode vColorCode"
				+",v.GoodsGroupCode vGoodsGroupCode"
				+",v.GoodsGroupName vGoodsGroupName"
				+",v.FactoryCode vFactoryCode"
				+",v.Unit vUnit"
				+",v.CostType vCostType"
				+",v.OnLineDate vOnLineDate"
				+",v.IsNoGoods vIsNoGoods"
				+",v.IsDeleted vIsDeleted"
				+",v.GoodsProperty1 vGoodsProperty1"
				+",v.GoodsProperty2 vGoodsProperty2"
				+",v.GoodsProperty3 vGoodsProperty3"
				+",v.Remark1 vRemark1"
				+",v.Remark2 vRemark2"
				+",v.Remark3 vRemark3"
				+",v.AddDate vAddDate"
				+",v.ImportDate vImportDate"
				+",v.HelpCode vHelpCode"
				+",v.BackCycle vBackCycle"
				+",v.BrandName vBrandName"
				+",v.BrandCode vBrandCode"
				+",v.BBTypeCode vBBTypeCode"
				+",v.BBTypeName vBBTypeName"
				+",v.BMTypeCOde vBMTypeCOde"
				+",v.BMTypeName vBMTypeName"
				+",v.BSTypeCode vBSTypeCode"
				+",v.BSTypeName vBSTypeName"
				+",v.SeriesCode vSeriesCode"
				+",v.SeriesName vSeriesName"
				+",v.PosSeasonCode vPosSeasonCode"
				+",v.PosSeasonName vPosSeasonName"
				+",v.DecadeCode vDecadeCode"
				+",v.DecadeName vDecadeName"
				+",v.SeasonCode vSeasonCode"
				+",v.SeasonName vSeasonName"
				+",v.GenderCode vGenderCode"
				+",v.GenderName vGenderName"
				+",v.RelID relRelID"
				+",v.RelCode relRelCode"
				+",v.RelName relRelName"
				+",v.ColorHelpCode vColorHelpCode"
                + ",gci.BalQuantity gciBalQuantity" 
                +",gci.AdjBalQuantity gciAdjBalQuantity" 
                +",gci.BalPrice gciBalPrice" 
                +",gci.BuyPrice gciBuyPrice" 
                +",gci.BuyDiscount gciBuyDiscount" 
                +",gci.Price gciPrice" 
                +",gci.FristBuyDate gciFristBuyDate" 
                +",gci.FristBuyQuantity gciFristBuyQuantity" 
                +",gci.FristBuyPrice gciFristBuyPrice" 
                +",gci.LastBuyDate gciLastBuyDate" 
                +",gci.LastBuyQuantity gciLastBuyQuantity" 
                +",gci.LastBuyPrice gciLastBuyPrice" 
                +",gci.BuyCount gciBuyCount" 
                +",rua.AddressCode relAddressCode"
                +",rua.AddressName relAddressName"
                + ",ruc.ContactCode relContactCode" 
                +",ruc.ContactName relContactName" 
                +",ruc.Tel relTel" 
                + " from View_ArchiveGoods " 
                +" v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID " 
                +" left join BMT_OtherInSizeDetail Detail on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID " 
                +" left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID " 
                +" left join BMT_OtherInSizeSheet sheet on sheet.SheetID=Detail.SheetID " 
                +" left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet." + this.StoIDFieldName 
				+" left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID "
				+" left join FOT_RelatedUnitContact ruc on v.RelID=ruc.RelID"
				+" where Detail.SheetID={0}";			



            this.GridFirstEditFieldName = "HelpCode";
			this.ReportTemplateName="";
            // Entries are separated by '|', and each pairs a name with a detail column: Quantity,
            // Amount and BalAmount of BMT_OtherInSizeDetail.
            this.SheetSumFieldFormat = "Quantity,BMT_OtherInSizeDetail.Quantity|Amount,BMT_OtherInSizeDetail.Amount|BalAmount,BMT_OtherInSizeDetail.BalAmount";

			this.SizeBandShowIndex = 5;
			// Field name and display label joined by '|'.
			this.SheetMastField = "StoID|仓库";
			this.StoIDFieldName = "StoID";
			// Hands the designer controls to the base class through its control properties, so the
			// shared code works on this form's editors and grid.
			this.txt_SheetCodeControl=txt_SheetCode;
			this.icbe_StatusControl=icbe_Status;
			this.txt_BarCodeControl=txt_BarCode;
			this.gc_DetailControl=gc_Detail;
			this.gv_DetailControl=gv_Detail;
			// Replaces the empty DecimalType values set in the designer. rite_Amount and
			// rite_BalAmount share one code, so both amount columns use the same decimal setting.
			this.rite_Quantity.DecimalType = "1001";
			this.rite_Price.DecimalType = "1002";
			this.rite_Amount.DecimalType = "1003";
			this.rite_BalAmount.DecimalType = "1003";
			this.rite_Count.DecimalType = "1004";
			FormCheckOut = true;
			// MainTableName and DetailTableName must match table names in DSF101, because every
			// ds.Tables[...] lookup in this form uses them.
			this.Tables=new string[]{"BMT_OtherInSizeSheet","BMT_OtherInSizeDetail","BP_SheetEvent"};
			MainTableName="BMT_OtherInSizeSheet";
			DetailTableName="BMT_OtherInSizeDetail";
			
			// The typed dataset is created before base.InitData so the base setup works on it
			// rather than on an earlier instance.
			ds=new DSF101();

			// Relation name linking header and detail tables, so bsDetail follows whichever header
			// row bsMain is on.
			bsDetail.DataMember="BMT_OtherInSizeSheet_BMT_OtherInSizeDetail";
			// Called after the sheet settings above are in place and before the header bindings
			// below, which depend on bsMain being ready.
			base.InitData();

			// Header editors bind to bsMain with formatting enabled, so they follow the current
			// header row and convert values such as dates and status IDs.
			this.de_SheetDate.DataBindings.Add(new Binding("EditValue",bsMain,"SheetDate",true));
			this.icbe_Status.DataBindings.Add(new Binding("EditValue",bsMain,"StatusID",true));
			this.txt_AuditorName.DataBindings.Add(new Binding("Text",bsMain,"AuditorName",true));
			this.txt_Description.DataBindings.Add(new Binding("Text",bsMain,"Description",true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text",bsMain,"MakerName",true));
			this.txt_Remark.DataBindings.Add(new Binding("Text",bsMain,"Remark",true));
			this.txt_SheetCode.DataBindings.Add(new Binding("Text",bsMain,"SheetCode",true));
			this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue",bsMain,"LogisticsStatusID",true));
			this.txtConfirmRemark.DataBindings.Add(new Binding("Text",bsMain,"ConfirmRemark",true));

            // Keys are grid field names; editing HelpCode, ColorHelpCode or WarehouseName opens
            // the goods, colour or warehouse picker for the current detail line.
            dictSMI["HelpCode"] = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Goods, bsDetail, bsMain);
            dictSMI["ColorHelpCode"] = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Color, bsDetail, bsMain);
            dictSMI["WarehouseName"] = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Warehouse, bsDetail, bsMain);
            // Move-type picker: lists non-deleted move types with IsInOut = 1, shows Code and
            // Name, and writes ID, Code and Name back into the header's MoveTypeID, MoveTypeCode
            // and MoveTypeName.
            this.txt_MoveTypeID.SDI = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择移动类型", "BMD_MoveType", "Select ID,Code,Name,IsInOut from BMD_MoveType ", " where IsDeleted = 0 and isInOut =1", "", new string[] { "Code:代码", "Name:名称" }, new string[] { "ID:MoveTypeID", "Code:MoveTypeCode", "Name:MoveTypeName" }), bsMain);
			this.txt_SheetPropertyName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.SheetProperty, bsMain, "");
			this.txt_StoName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Storage, bsMain, "");

			// System option "1027" read as text and compared case-insensitively with "y". The same
			// option also gates the warehouse check in CheckOK.
			this.gridBand17.Visible = ClientUtility.SysOptionManage.GetStringOption("1027").ToLower() == "y";

			if (ClientUtility.PermissionManage.Permission(SheetCode+"999",false))
			//++ 检查是否有新建单据权限
			{
				this.NewSheet();
			}

        }
               


        /// <summary>
        /// Each check shows its own message and returns false at the first failure, so only one
        /// problem is reported at a time.
        /// </summary>
        protected override bool CheckOK()
        {
            // Header IDs are compared through their text form, so only an exact stored 0 is
            // rejected by these two checks.
            DataRowView dr = bsMain.Current as DataRowView;
            if (dr["StoID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            if (dr["MoveTypeID"].ToString() == "0")
            {
                MessageBox.Show("移动类型不能为空");
                return false;
            }
            string filter = "SheetID='" + dr["SheetID"].ToString() + "' and (GoodsGroupID<=0 or ColorID<=0 or Quantity<=0 or Amount<=0)";
            DataRow[] emptyRows = ds.Tables[this.DetailTableName].Select(filter);
            if (emptyRows.Length > 0)
            {
                MessageBox.Show("序号为[" + emptyRows[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选)\r\n颜色（必选)\r\n数量（大于零）\r\n小计（大于零）");
                return false;
            }
            // A sheet with no lines passes the previous Select with no matches, so it is caught
            // here instead.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

          // When the warehouse option is on and the sheet's store has at least one warehouse row,
          // any detail row with a null or zero WarehouseID triggers a confirmation. The
          // WarehouseID filter runs over the whole detail table, not only this sheet's lines.
          // Cancel stops posting.
          if (ClientUtility.SysOptionManage.GetStringOption("1027").ToLower() == "y")
			{
				if (da.DataSetLoad(ClientSys.User.HostName, "Sto", "select 1 from FOD_Warehouse where stoid in(" + Convert.ToInt32(dr["StoID"]) + ")").Tables["Sto"].Rows.Count > 0
					&& ds.Tables[this.DetailTableName].Select("isnull(WarehouseID,0)=0").Length > 0)
				{
					if (MessageBox.Show("有未指定库位的商品，是否继续过账！", "其他入库确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
						return false;
				}
          }
            // The base check runs only after every local check has passed.
            return base.CheckOK();
        }

		/// <summary>
		/// Merges lines that share GoodsGroupID and ColorID, passing the twenty size columns F1 to
		/// F20 to MergeRepeatDetail. Any exception returns false without a message and skips the
		/// base check.
		/// </summary>
		public override bool CheckData()
		{
			try
			{
				if(ds != null)
				{
					MergeRepeatDetail(new string[] {"GoodsGroupID","ColorID"},
						new string[] {"F1","F2","F3","F4","F5","F6","F7","F8","F9","F10","F11","F12","F13","F14","F15","F16","F17","F18","F19","F20"});
				}
			}
			catch
			{
				return false;
			}
			return base.CheckData ();
		}

		#region 送销售单


		/// <summary>
		/// Opens the goods search only while the sheet has StatusID 0, the first status in
		/// icbe_Status ("active"). Chosen goods arrive in SetSendFromGoodsTable.
		/// </summary>
		private void btn_SendFromGoods_Click(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
				if(Convert.ToInt32(drv["StatusID"].ToString()) == 0)
				{
					SearchManage sm = new SearchManage();
					sm.PopupTypeStyle = PopupFormType.NONE;
					sm.SendSearchEvent +=new SearchManage.SearchEvent(SetSendFromGoodsTable);
					sm.ShowSearchForm(null);
				}
			}
		}

		/// <summary>
		/// 传送货品明细
		/// </summary>
		/// <param name="dt"></param>
		private void SetSendFromGoodsTable(DataTable dt)
		{
			// Adds one detail row per chosen goods code not already on the sheet; codes already
			// present are skipped, so repeated picks do not create duplicates.
			if(dt.Rows.Count>0)
			{
				//清除空行
				RemoveEmptyRow();

				// The grid is detached while rows are added and reattached at the end.
				gc_Detail.DataSource=null;
				DataRowView drv=(DataRowView)bsMain.Current;
				for(int i=0;i<dt.Rows.Count;i++)
				{
					string GCodeID = dt.Rows[i]["GCodeID"].ToString();
					DataRow[] drs = ds.Tables[this.DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + GCodeID + "'");
					if (drs.Length == 0)
					{
						DataRow dr = ds.Tables[this.DetailTableName].NewRow();
						dr["SheetID"] = drv["SheetID"];
						// GetMaxID recomputes on every pass, so new rows get consecutive numbers;
						// for example, if the existing maximum DetailID is 3, two new rows get 4
						// and 5.
						dr["DetailID"] = this.GetMaxID("DetailID");
                        dr["InPrice"] = 0;
						dr["GCodeID"] = dt.Rows[i]["GCodeID"];
						dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
						dr["GoodsName"] = dt.Rows[i]["GoodsName"];
						dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
						dr["SizeName"] = dt.Rows[i]["GSName"];
						dr["Unit"] = dt.Rows[i]["Unit"];
						dr["Price"] = dt.Rows[i]["Price"];
						dr["Quantity"] = 0;
						dr["ShowOrder"] = this.GetMaxID("ShowOrder");
						ds.Tables[this.DetailTableName].Rows.Add(dr);
					}
				}
				gc_Detail.DataSource=this.bsDetail;
			}
		}

		/// <summary>
		/// Builds a caption map (ENName to CHName) from the report template rows with ID '25020'.
		/// It then loads this user's and location's saved ImportTable rows and creates the import
		/// window by reflection. The handler is attached only if creation returned a form.
		/// </summary>
		private void btn_SendFromCase_Click(object sender, EventArgs e)
		{
			if(this.bsMain.Current != null)
			{
				ClientUtility.MyHashTable ht = new ClientUtility.MyHashTable();
				DataRow[] drtemps=ClientSys.User.DSReportTemplate.Tables[1].Select("ID='25020'");

				foreach(DataRow dr in drtemps)
				{
					ht.Add(dr["ENName"].ToString(), dr["CHName"]);
				}
                frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { ht, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=25020 and LocID=" + Convert.ToInt32(ClientSys.User.LocationID) + " and UserID=" + Convert.ToInt32(ClientSys.User.UserID)).Tables[0] });
				if (frm != null)
				{
					frm.importEvent += new  P001.M070.F001.ImportEvent(importEvent);
					frm.MdiParent = ClientSys.User.ParentForm;
					frm.Show();
				}
			}
		}
        #endregion

		/// <summary>
		/// Marks every detail row whose GCodeID is -1 as deleted. Any exception is swallowed and
		/// the caller carries on.
		/// </summary>
		private void RemoveEmptyRow()
		{
			try
			{
				DataRow dr;
				DataRow[] drs=ds.Tables[DetailTableName].Select("GCodeID=-1");
				for(int i=0;i<drs.Length;i++)
				{
					dr=drs[i];
					dr.Delete();
				}
			}
			catch{}
		}

		#region 批量导入
		/// <summary>
		/// The sheet is saved before the import window opens. The window receives this user's and
		/// location's rows from ImportMainTable, and its results come back through
		/// BatchImportEvent.
		/// </summary>
		private void btn_Batch_Click(object sender, System.EventArgs e)
		{
			Save(true);
			this.frmBatch = (P001.M130.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { da.DataSetLoad(ClientSys.User.HostName,"ImportMainTable","select * from ImportMainTable where SheetTypeID=25020 and LocID=" + Convert.ToInt32(ClientSys.User.LocationID) + " and UserID=" + Convert.ToInt32(ClientSys.User.UserID)).Tables[0] });
			if (frmBatch != null)
			{
				frmBatch._SheetName = "25020";
				frmBatch.FileName = "OtherIn.xls";
				frmBatch.importEvent += new  P001.M130.F001.ImportEvent(BatchImportEvent);
				frmBatch.MdiParent = ClientSys.User.ParentForm;
				frmBatch.Show();
			}
		}
		#endregion

		#region 内蒙业务员导入明细
		/// <summary>
		/// Stages incoming rows into dsImport for the current sheet, saves them, and lets the
		/// stored procedure build the real lines. Missing or blank Discount defaults to 100 and
		/// Quantity to 0, and a missing InPrice column gives Price 0.
		/// </summary>
		private void importEvent(DataTable dt)
		{
			int i = 0;
			try
			{
				if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
				{
					// Unhooked so ReadDetail does not run while data is being replaced. The
					// finally block removes and re-adds the handler, which leaves exactly one
					// subscription.
					bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
					DataRowView drvMain = (DataRowView)bsMain.Current;
					string SheetID = drvMain["SheetID"].ToString();
					gc_Detail.DataSource = null;
					// GetMaxID returns the next free value, so one is taken off and the loop adds
					// it back first. If the highest DetailID is 7, the first imported row gets 8.
					int MaxDetailID = GetMaxID("DetailID", SheetID) - 1;
					int MaxShowOrder = GetMaxID("ShowOrder", SheetID) - 1;
					foreach (DataRow dr in dt.Rows)
					{
						MaxDetailID = MaxDetailID + 1;
						MaxShowOrder = MaxShowOrder + 1;
						DataRow drDetail = dsImport.Tables[ImportDetailTableName].NewRow();
						drDetail["SheetTypeID"] = 25020;
						drDetail["SheetID"] = SheetID;
						drDetail["DetailID"] = MaxDetailID;
						// The goods code is built as goods code, a hyphen, and the size name.
						drDetail["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        if (dt.Columns.Contains("Discount"))
                        {
                            drDetail["Discount"] = dr["Discount"].ToString() == "" ? "100" : dr["Discount"].ToString();
                        }
                        else
                        {
                            drDetail["Discount"] = 100;
                        }
                        if(dt.Columns.Contains("Quantity"))
                        {
                            drDetail["Quantity"] = dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString();
                        }
                        else
                        {
                            drDetail["Quantity"] = 0;
                        }
                        
                        if (dt.Columns.Contains("InPrice"))
                        {
                            // Unlike Discount and Quantity, a blank InPrice is copied as an empty
                            // string.
                            drDetail["Price"] = dr["InPrice"].ToString();
                        }
                        else
                        {
                            drDetail["Price"] = 0;
                        }
						drDetail["LocID"] = ClientSys.User.LocationID;
						drDetail["UserID"] = ClientSys.User.UserID;
						drDetail["ShowOrder"] = MaxShowOrder;
						dsImport.Tables[ImportDetailTableName].Rows.Add(drDetail);
						i = i + 1;
					}
					// The procedure runs only if the staged rows were saved. Its first two result
					// tables are renamed to the main and detail table names so Merge maps them
					// onto ds.
					if (SaveDataByImport())
					{
						try
						{
								DataSet dsError = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_OtherInDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate,  ClientSys.User.UserID,ClientSys.User.LocationID });
                                            MessageBox.Show("导入成功");
                                            dsError.Tables[0].TableName = this.MainTableName;
                                            dsError.Tables[1].TableName = this.DetailTableName;

                                    // The procedure's tables replace the whole local dataset, then
                                    // the import window is closed.
                                    this.ds.Clear();
                                    this.ds.Merge(dsError);
                                    this.frm.Close();//刷新数据，关闭窗口
						}
						catch (Exception ex)
						{
								// On a procedure failure, staged rows for sheet type 25020 and
								// this location and user are deleted before the error is shown.
								da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25020 and LocID=" + Convert.ToInt32(ClientSys.User.LocationID) + " and UserID=" + Convert.ToInt32(ClientSys.User.UserID));
								MessageBox.Show(ex.Message);
						}
					}
				}
			}
			catch
			{
				// i counts rows staged so far; the message reports i, or 1 when no row was staged.
				RollBack((i == 0 ? i + 1 : i));
			}
			finally
			{
				// Runs on success and failure alike, so the grid and the position handler are
				// always restored.
				gc_Detail.DataSource = bsDetail;
				bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
				bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
			}
		}
		#endregion

		/// <summary>
		/// Rejects every pending change in the detail table of ds, then reports the row number it
		/// was given.
		/// </summary>
		private void RollBack(int rows)
		{
			ds.Tables[this.DetailTableName].RejectChanges();//清除导入明细表数据
			MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
		}

		#region 生成明细行 DetailID，ShowOrder
		/// <summary>
		/// Reloads the detail lines whenever the current header row changes.
		/// </summary>
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			ReadDetail();
		}
		/// <summary>
		/// Returns one more than the highest value of the field among the current sheet's lines.
		/// With no lines, Compute yields DBNull, whose text is empty, so the result is 1; values 1,
		/// 2 and 5 give 6.
		/// </summary>
		private int GetMaxID(string filedname)
		{
			int intMax = 0;  //无记录时，默认 0
			DataRowView drv = (DataRowView)bsMain.Current;
			object strMax = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drv["SheetID"] + "'");
			if (strMax.ToString() != "")
			{
				intMax = Convert.ToInt32(strMax);
			}
			return intMax + 1;
		}

		/// <summary>
		/// Same rule as the overload above, but for an explicitly given sheet ID instead of the
		/// current header row.
		/// </summary>
		private int GetMaxID(string filedname, string sheetID)
		{
			int intMax = 0;  //无记录时，默认 0
			DataRowView drv = (DataRowView)bsMain.Current;
			object strMax = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
			if (strMax.ToString() != "")
			{
				intMax = Convert.ToInt32(strMax);
			}
			return intMax + 1;
		}
		/// <summary>
		/// Returns the highest SheetID in the whole detail table, without adding one. It returns 0
		/// when there is no current header row or no lines.
		/// </summary>
		private int GetMaxID()
		{
			int intMax = 0;
			DataRowView drv = (DataRowView)bsMain.Current;
			if (drv != null)
			{
				object strMax = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
				if (strMax.ToString() != "")
				{
					intMax = Convert.ToInt32(strMax);
				}
			}
			return intMax;
		}
		#endregion

		#region 批量导入明细
		/// <summary>
		/// Requires seven columns: style number, size, quantity, net price, remark, inbound type
		/// and receiving store. Each distinct receiving store becomes one staged header with its
		/// own sheet ID and code, and its rows become that sheet's lines.
		/// </summary>
		private void BatchImportEvent(DataTable dt)
		{
			int i = 0;
			try
			{
				if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
				{
					if (dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("数量") &&dt.Columns.Contains("净价格")&&dt.Columns.Contains("备注")&&dt.Columns.Contains("入库类型")&&dt.Columns.Contains("接收仓"))
					{
						bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
						gc_Detail.DataSource = null;
                        
						foreach(DataRow dr in dt.Rows)
                        {
                            // The check also sees headers added earlier in this loop, so later
                            // rows for the same store do not create a second sheet.
                            if (dsImport.Tables[ImportMainTableName].Select("StoCode='" +dr["接收仓"].ToString() + "'").Length==0)
                            {
                                // CreateSheetCode returns the new sheet ID in [0] and the sheet
                                // code in [1].
                                string[] s = this.CreateSheetCode();
                                int SheetID = Convert.ToInt32(s[0]); long SheetCode = Convert.ToInt64(s[1]); 
                                DataRow drM = dsImport.Tables[ImportMainTableName].NewRow();
                                drM["SheetID"] = SheetID;
                                drM["SheetCode"] = SheetCode;
								drM["SheetTypeID"] = "25020";
								drM["StoCode"] = dr["接收仓"].ToString(); 
								drM["Remark"] = dr["备注"].ToString(); 
                                drM["MonthCode"] = "";
                                drM["SAPCode"] = ""; 
                                drM["MoveTypeCode"] = dr["入库类型"].ToString();
								drM["LocID"] = ClientSys.User.LocationID;
								drM["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(drM);

                            }
							
                        }

						DataRowView drvMain = (DataRowView)bsMain.Current;
						DataTable dtMain=dsImport.Tables[ImportMainTableName];
						int MaxDetailID = 0;
						int MaxShowOrder = 0;
                        foreach(DataRow drMain in dtMain.Rows)
						{
							DataRow[] drs=dt.Select("接收仓='"+drMain["StoCode"].ToString()+"'");

							foreach(DataRow dr in drs)
							{
								MaxDetailID = MaxDetailID + 1;
								MaxShowOrder = MaxShowOrder + 1;
								DataRow drDetail = dsImport.Tables[ImportDetailTableName].NewRow();
								drDetail["SheetTypeID"] = 25020;
								drDetail["SheetID"] = drMain["SheetID"];
								drDetail["DetailID"] = MaxDetailID;
                                drDetail["GCodeCode"] = dr["款号"].ToString() + "-" + dr["尺码"].ToString();
                                drDetail["Discount"] = 100;
								drDetail["Price"] = dr["净价格"].ToString();
								drDetail["Quantity"] =dr["数量"].ToString();
								drDetail["ShowOrder"] = MaxShowOrder;
								drDetail["LocID"] = ClientSys.User.LocationID;
								drDetail["UserID"] = ClientSys.User.UserID;
								dsImport.Tables[ImportDetailTableName].Rows.Add(drDetail);
							}
							// Numbering restarts for each staged sheet, so DetailID and ShowOrder
							// begin at 1 on every header.
							MaxDetailID = 0;
							MaxShowOrder = 0;
						}
						if (SaveDataByImport())
						{
                            try
                            {
                                // Same flow as the single-sheet path, but on failure both the
                                // staged detail rows and the staged header rows are deleted, in
                                // one SQL batch.
                                DataSet dsError = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BMT_OtherInDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });

                                    MessageBox.Show("导入成功");
                                    dsError.Tables[0].TableName = this.MainTableName;
                                    dsError.Tables[1].TableName = this.DetailTableName;

                                    this.ds.Clear();
                                    this.ds.Merge(dsError);
                                    this.frmBatch.Close();//刷新数据，关闭窗口
                            }
                            catch (Exception ex)
                            {
                                da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=25020 and LocID=" + Convert.ToInt32(ClientSys.User.LocationID) + " and UserID=" + Convert.ToInt32(ClientSys.User.UserID) + 
									" delete from " + ImportMainTableName + " where SheetTypeID=25020 and LocID=" + Convert.ToInt32(ClientSys.User.LocationID) + " and UserID=" + Convert.ToInt32(ClientSys.User.UserID) );
                                MessageBox.Show(ex.Message);
                            }
						}
					}
					else
					{
						MessageBox.Show("导入文件结构错误,请核对重新导入！");
					}
				}
			}
			catch
			{
				// Reports i, or 1 when it is zero, through BatchRollBacks.
				BatchRollBacks((i == 0 ? i + 1 : i));
			}
			finally
			{
				gc_Detail.DataSource = bsDetail;
				bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
				bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
			}
		}

		/// <summary>
		/// Clears every table in ds, headers included, not only the detail lines.
		/// </summary>
		private void BatchRollBacks(int rows)
		{
			ds.Clear();
			MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
		}
		#endregion

        #region 其他函数
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
				// Line renumbering is offered only for an active sheet that has lines. It matches
				// lines on style code and colour.
				if(Convert.ToInt32(drv["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
				{
					//行号联动
					Hashtable ht = new Hashtable();
					ht.Add("GoodsGroupCode", "款号");
					ht.Add("ColorName", "颜色");

					// The renumbering dialog gets bsDetail, the caption map and the ShowOrder
					// field name, and is shown modally.
					P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
					frm.ShowDialog();
				}
			}

		}

        /// <summary>
        /// Only for an active sheet: lines of this sheet with Quantity exactly 0 are marked
        /// deleted; negative quantities are kept. Nothing is saved here.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)//明细行为零时，删除该行
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
				if(Convert.ToInt32(drv["StatusID"].ToString()) == 0)
				{
					gc_Detail.DataSource = null;
					DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID ='" + drv["SheetID"].ToString() + "' and Quantity = 0");
					for (int i = 0; i < dr.Length; i++)
					{
						dr[i].Delete();
					}
					gc_Detail.DataSource = bsDetail;
				}
            }
        }
        #endregion

		#region 按钮事件
		/// <summary>
		/// Opens the event history window for the current sheet, passing the sheet code, display
		/// name, numeric sheet ID and sheet code.
		/// </summary>
		private void btn_ViewEvent_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)//事件记录
			{
				ClosePopup();
				DataRowView drv = (DataRowView)bsMain.Current;
				object[] obj = { SheetCode, "其它入库单", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
				P001.M050.F001 frmSetEvent = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL","P001.M050.F001", obj);
				if (frmSetEvent != null)
				{
					frmSetEvent.MdiParent = ClientSys.User.ParentForm;
					frmSetEvent.Show();
				}
			} 
		}

		/// <summary>
		/// Only closes the function popup; no other action is attached.
		/// </summary>
		private void btn_ViewError_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}
		/// <summary>
		/// Only closes the function popup, like btn_ViewError_Click.
		/// </summary>
		private void btn_Tracking_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}
		/// <summary>
		/// After confirmation, an active sheet loses all its lines and is saved at once. The
		/// function popup is closed whatever the answer.
		/// </summary>
		private void btn_Clear_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
			if (dr == DialogResult.OK)
			{
				DataRowView drv = bsMain.Current as DataRowView;
				if (drv != null)
				{   
					if (drv["StatusID"].ToString() == "0")
					{
						gc_Detail.DataSource = null;
						// Here the SheetID value is inserted without quotes, unlike the other
						// detail filters in this form.
						DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
						for (int i = 0; i < drs.Length; i++)
						{
							drs[i].Delete();
						}
						gc_Detail.DataSource = bsDetail;
						Save(false);//清空后不用重新读取
					}
				}
			}
			ClosePopup();
		}
		/// <summary>
		/// OwnerEdit is checked first because the popup may not be open on any editor.
		/// </summary>
		private void ClosePopup()
		{
			if (pop_Func.OwnerEdit != null)
			{
				pop_Func.OwnerEdit.ClosePopup();//关闭 pop_Func
			}
		}

		/// <summary>
		/// Restores a cancelled sheet (StatusID 2) to active (0), logs event type 5 and records the
		/// current user as auditor. If Save returns 2, the header edits are rejected so the row
		/// keeps its cancelled values.
		/// </summary>
		private void btn_UndoCancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
					{
						AddEvent(SheetCode, "其它入库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(),5, "");
						drv["StatusID"] = 0;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int flag = Save(false);
						if (flag == 2)
						{
							ds.Tables[MainTableName].RejectChanges();//撤销所做的更改
						}
					}
				}
			}
		}
		/// <summary>
		/// Cancels an active sheet (0 to 2) and logs event type 4. Save result 2 rejects the header
		/// edits, result 0 reloads the header from the database, and any other result leaves the
		/// row as edited.
		/// </summary>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						AddEvent(SheetCode, "其它入库单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(),4, "");
						drv["StatusID"] = 2;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int flag = Save(false);
						if (flag == 2)
						{
							ds.Tables[MainTableName].RejectChanges();//撤销所做的更改
						}
						else if (flag == 0)
						{
							this.ReadHeader(drv["SheetID"].ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Delegates to the base ClearStyle.
		/// </summary>
		void btn_ClearStyle_Click(object sender, System.EventArgs e)
		{
			this.ClearStyle();
		}
		/// <summary>
		/// Empty: the print-view button has no action on this form.
		/// </summary>
		private void btnPrintView_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Empty handler; InitializeComponent attaches it to btnDocPrint's Click.
		/// </summary>
		private void btnDocExport_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region 权限事件
		/// <summary>
		/// The sheet date needs both edit mode and the SheetCode+"012" permission. The other header
		/// editors become read-only when editing is off, and the base class handles the rest.
		/// </summary>
		protected override void SetControlEditStatus(bool canedit)
		{

			de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission(SheetCode + "012",false);
			this.txt_StoName.Properties.ReadOnly = !canedit;
			this.txt_SheetPropertyName.Properties.ReadOnly = !canedit;
			this.txt_Description.Properties.ReadOnly=!canedit;
			this.txt_MoveTypeID.Properties.ReadOnly = !canedit;
			this.txt_BarCode.Properties.ReadOnly=!canedit;
			base.SetControlEditStatus(canedit);
		}
		#endregion

		#region 扫描条码录入
		/// <summary>
		/// Saves an active sheet, then loads one row per size per line. The CASE picks the F column
		/// matching the size's ShowOrder as Quantity. Price is the store price when one exists,
		/// otherwise price times discount / 100.
		/// </summary>
		private void btn_PrintBarCode_Click(object sender, EventArgs e)
		{
			DataRowView dr = (DataRowView)bsMain.Current;
			if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
				Save(true);
			string sql = string.Format(@"select FGT_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, 
View_ArchiveGoods.*,FGR_GoodsGroupSize.SizeCode, FGR_GoodsGroupSize.SizeName, 
ISNULL(FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode.Price * FGT_GoodsCode.Discount / 100.0) Price, 
case FGR_GoodsGroupSize.ShowOrder when 1 then BMT_OtherInSizeDetail.F1
when 2 then BMT_OtherInSizeDetail.F2 when 3 then BMT_OtherInSizeDetail.F3 
when 4 then BMT_OtherInSizeDetail.F4 when 5 then BMT_OtherInSizeDetail.F5 
when 6 then BMT_OtherInSizeDetail.F6 when 7 then BMT_OtherInSizeDetail.F7 
when 8 then BMT_OtherInSizeDetail.F8 when 9 then BMT_OtherInSizeDetail.F9 
when 10 then BMT_OtherInSizeDetail.F10 when 11 then BMT_OtherInSizeDetail.F11 
when 12 then BMT_OtherInSizeDetail.F12 when 13 then BMT_OtherInSizeDetail.F13 
when 14 then BMT_OtherInSizeDetail.F14 when 15 then BMT_OtherInSizeDetail.F15 
when 16 then BMT_OtherInSizeDetail.F16 when 17 then BMT_OtherInSizeDetail.F17 
when 18 then BMT_OtherInSizeDetail.F18 when 19 then BMT_OtherInSizeDetail.F19 
when 20 then BMT_OtherInSizeDetail.F20 end Quantity, 0 'Index', '{1}' PrintDate 
from BMT_OtherInSizeDetail
left join View_ArchiveGoods on BMT_OtherInSizeDetail.GoodsGroupID=View_ArchiveGoods.GoodsGroupID and View_ArchiveGoods.ColorID=BMT_OtherInSizeDetail.ColorID
left join FGT_GoodsCode on FGT_GoodsCode.GoodsID=View_ArchiveGoods.GoodsID 
left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
left join BMT_OtherInSizeSheet on BMT_OtherInSizeSheet.SheetID=BMT_OtherInSizeDetail.SheetID
left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID=FGT_GoodsCode.GCodeID and FGT_GoodsCode_StoPrice.StoID=BMT_OtherInSizeSheet.StoID
where BMT_OtherInSizeDetail.SheetID={0} order by BMT_OtherInSizeDetail.ShowOrder, FGR_GoodsGroupSize.SizeName", Convert.ToInt32(dr["SheetID"]), DateTime.Now.ToShortDateString());
			// Results land in a table named R5080, which the report template below reads.
			DataSet ds5 = da.DataSetLoad(ClientSys.User.HostName, "R5080", sql);
			// Merging copies the R5080 schema into ds; the rows are cleared straight after, so
			// only the expanded label rows remain.
			ds.Merge(ds5.Tables["R5080"]);
			ds.Tables["R5080"].Rows.Clear();
			int index = 1;
			foreach (DataRow r in ds5.Tables["R5080"].Rows)
			{
				// Sizes with a null quantity produce no labels.
				if (r["Quantity"].ToString() == "")
					continue;

				// One label per unit: quantity 3 gives three copies. The cast needs Quantity to
				// come back as decimal, and a fractional 2.5 still loops three times.
				for (int j = 0; j < (decimal)r["Quantity"]; j++)
				{
					DataRow r5080 = ds.Tables["R5080"].NewRow();
					// "r5080" finds the same table because DataSet table lookup falls back to
					// case-insensitive matching.
					foreach (DataColumn dc in ds.Tables["r5080"].Columns)
					{
						// Copies every column except Index, which is numbered across all labels;
						// sizes S×2 and M×1 give Index 1, 2 and 3.
						if (dc.ColumnName != "Index")
							r5080[dc] = r[dc.ColumnName];
					}
					r5080["Index"] = index++;
					ds.Tables["R5080"].Rows.Add(r5080);
				}
			}
			// Opens the barcode report in preview mode, with ds as its data.
			DevReport.DevPrint.PrintDevReport_Tempalte(DevReport.PrintOperateType.Preview, "5080", "R005.M080.R5080", new object[] { ds });
			//打印将款号改为使用过
			string updateSQL = "update FGT_GoodsGroup set IsUse=1 where GoodsGroupID  in ( select distinct BMT_OtherInSizeDetail.GoodsGroupID from BMT_OtherInSizeDetail where BMT_OtherInSizeDetail.sheetid="+Convert.ToInt32(dr["SheetID"])+")";
			// Marks every goods group on this sheet with IsUse = 1, after the preview, whatever
			// the user did in it.
			da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup",updateSQL);
		}

		#endregion

		#region 价格签条码录入
		/// <summary>
		/// Saves an active sheet, then loads the price-tag form by reflection from another assembly
		/// and shows it modally. It passes the sheet ID and the header and detail table names.
		/// </summary>
		private void btn_PrintPriceColor_Click(object sender, EventArgs e)
		{
			DataRowView dr=(DataRowView)bsMain.Current;
			if(Convert.ToInt32(dr["StatusID"].ToString()) == 0)
				Save(true);
            System.Type type = ClientUtility.SheetManage.GetType("P040.M020.F004", "P040.dll");
            System.Windows.Forms.Form form = (System.Windows.Forms.Form)Activator.CreateInstance(type, new object[] { Convert.ToInt32(dr["SheetID"].ToString()),"BMT_OtherInSizeSheet","BMT_OtherInSizeDetail"});
            form.ShowDialog();
		}

		#endregion


        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the header editors and the detail grid, adds the print buttons to the base panel,
        /// and wires the base form's menu buttons to the handlers above. It must run before
        /// InitData, which binds to these controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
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
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.txt_StoName = new HX.PublicModule.TextEditEx();
            this.txt_MoveTypeID = new HX.PublicModule.TextEditEx();
            this.txt_SheetPropertyName = new HX.PublicModule.TextEditEx();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Count = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColDiscPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColBalprice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rite_BalAmount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColRelName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_PrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PrintPriceColor = new DevExpress.XtraEditors.SimpleButton();
            this.colWarehouse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_BalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_PrintPriceColor);
            this.panelControl2.Controls.Add(this.btn_PrintBarCode);
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.TabIndex = 15;
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintBarCode, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintPriceColor, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(299, 11);
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.txt_MoveTypeID);
            this.panelHead.Controls.Add(this.txt_SheetPropertyName);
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
            this.panelHead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelHead.Size = new System.Drawing.Size(1016, 137);
            this.panelHead.TabIndex = 13;
            this.panelHead.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl1, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl2, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl6, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl3, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl4, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl15, 0);
            this.panelHead.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_Status, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl9, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl5, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl8, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_LogisticsStatusID, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl12, 0);
            this.panelHead.Controls.SetChildIndex(this.txtConfirmRemark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl7, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_StoName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SheetPropertyName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MoveTypeID, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl16, 0);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(564, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 117;
            this.labelControl7.Text = "单据性质：";
            // 
            // txtConfirmRemark
            // 
            this.txtConfirmRemark.Location = new System.Drawing.Point(76, 84);
            this.txtConfirmRemark.Name = "txtConfirmRemark";
            this.txtConfirmRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtConfirmRemark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtConfirmRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtConfirmRemark.Size = new System.Drawing.Size(669, 21);
            this.txtConfirmRemark.TabIndex = 11;
            this.txtConfirmRemark.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 88);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 113;
            this.labelControl12.Text = "收发货备注：";
            this.labelControl12.Visible = false;
            // 
            // icbe_LogisticsStatusID
            // 
            this.icbe_LogisticsStatusID.Enabled = false;
            this.icbe_LogisticsStatusID.Location = new System.Drawing.Point(871, 59);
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
            this.icbe_LogisticsStatusID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.icbe_LogisticsStatusID.Size = new System.Drawing.Size(138, 21);
            this.icbe_LogisticsStatusID.TabIndex = 10;
            this.icbe_LogisticsStatusID.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(293, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 109;
            this.labelControl8.Text = "移动类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 108;
            this.labelControl5.Text = "仓库：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(774, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 14);
            this.labelControl9.TabIndex = 107;
            this.labelControl9.Text = "3PL收发货状态：";
            this.labelControl9.Visible = false;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(76, 58);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Remark.Size = new System.Drawing.Size(669, 21);
            this.txt_Remark.TabIndex = 9;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(622, 7);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_AuditorName.Size = new System.Drawing.Size(175, 21);
            this.txt_AuditorName.TabIndex = 3;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(871, 31);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_MakerName.Size = new System.Drawing.Size(138, 21);
            this.txt_MakerName.TabIndex = 8;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(871, 7);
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
            this.icbe_Status.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.icbe_Status.Size = new System.Drawing.Size(138, 21);
            this.icbe_Status.TabIndex = 4;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(358, 7);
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
            this.de_SheetDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.de_SheetDate.Size = new System.Drawing.Size(200, 21);
            this.de_SheetDate.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(17, 62);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 98;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(574, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(818, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(806, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 95;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(293, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(76, 7);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SheetCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.txt_SheetCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SheetCode.Size = new System.Drawing.Size(200, 21);
            this.txt_SheetCode.TabIndex = 1;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 1092;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(91, 198);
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
            this.txt_Description.TabIndex = 24;
            this.txt_Description.Visible = false;
            // 
            // txt_StoName
            // 
            this.txt_StoName.AllowNull = false;
            this.txt_StoName.EnterMoveNextControl = true;
            this.txt_StoName.InputMember = "StoCode";
            this.txt_StoName.IsSearch = false;
            this.txt_StoName.Location = new System.Drawing.Point(76, 31);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.NextControl = this.txt_MoveTypeID;
            this.txt_StoName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_StoName.SDI = null;
            this.txt_StoName.ShowMember = "StoName";
            this.txt_StoName.Size = new System.Drawing.Size(200, 21);
            this.txt_StoName.TabIndex = 5;
            this.txt_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoName.ValueList")));
            // 
            // txt_MoveTypeID
            // 
            this.txt_MoveTypeID.AllowNull = false;
            this.txt_MoveTypeID.EnterMoveNextControl = true;
            this.txt_MoveTypeID.InputMember = "MoveTypeCode";
            this.txt_MoveTypeID.IsSearch = false;
            this.txt_MoveTypeID.Location = new System.Drawing.Point(358, 31);
            this.txt_MoveTypeID.Name = "txt_MoveTypeID";
            this.txt_MoveTypeID.NextControl = this.txt_SheetPropertyName;
            this.txt_MoveTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_MoveTypeID.SDI = null;
            this.txt_MoveTypeID.ShowMember = "MoveTypeName";
            this.txt_MoveTypeID.Size = new System.Drawing.Size(200, 21);
            this.txt_MoveTypeID.TabIndex = 6;
            this.txt_MoveTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_MoveTypeID.ValueList")));
            // 
            // txt_SheetPropertyName
            // 
            this.txt_SheetPropertyName.AllowNull = false;
            this.txt_SheetPropertyName.EnterMoveNextControl = true;
            this.txt_SheetPropertyName.InputMember = "SheetPropertyCode";
            this.txt_SheetPropertyName.IsSearch = false;
            this.txt_SheetPropertyName.Location = new System.Drawing.Point(622, 32);
            this.txt_SheetPropertyName.Name = "txt_SheetPropertyName";
            this.txt_SheetPropertyName.NextControl = this.txt_Remark;
            this.txt_SheetPropertyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SheetPropertyName.SDI = null;
            this.txt_SheetPropertyName.ShowMember = "SheetPropertyName";
            this.txt_SheetPropertyName.Size = new System.Drawing.Size(175, 21);
            this.txt_SheetPropertyName.TabIndex = 7;
            this.txt_SheetPropertyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SheetPropertyName.ValueList")));
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 137);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_BalAmount,
            this.rite_Count});
            this.gc_Detail.Size = new System.Drawing.Size(1016, 340);
            this.gc_Detail.TabIndex = 14;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand5,
            this.gridBand10,
            this.gridBand11,
            this.gridBand13,
            this.gridBand14,
            this.gridBand12,
            this.gridBand16,
            this.gridBand15,
            this.gridBand9,
            this.gridBand22,
            this.gridBand17});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colUnit,
            this.colQuantity,
            this.colColorHelpCode,
            this.colColorName,
            this.colBalQuantity,
            this.colRemark,
            this.ColDiscPrice,
            this.ColPrice,
            this.ColAmount,
            this.ColDiscount,
            this.ColRelName,
            this.ColBalprice,
            this.colBalAmount,
            this.colWarehouse});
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
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "助记码";
            this.gridBand3.Columns.Add(this.colHelpCode);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 75;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "款号";
            this.gridBand4.Columns.Add(this.colGoodsGroupName);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 75;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "颜色助记码";
            this.gridBand6.Columns.Add(this.colColorHelpCode);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 75;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "颜色";
            this.gridBand7.Columns.Add(this.colColorName);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 75;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "数量";
            this.gridBand8.Columns.Add(this.colQuantity);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 75;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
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
            // gridBand5
            // 
            this.gridBand5.Caption = "单位";
            this.gridBand5.Columns.Add(this.colUnit);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 75;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "零售价";
            this.gridBand10.Columns.Add(this.ColPrice);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // ColPrice
            // 
            this.ColPrice.Caption = "零售价";
            this.ColPrice.ColumnEdit = this.rite_Price;
            this.ColPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColPrice.FieldName = "Price";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.Visible = true;
            // 
            // rite_Price
            // 
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "折扣";
            this.gridBand11.Columns.Add(this.ColDiscount);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 75;
            // 
            // ColDiscount
            // 
            this.ColDiscount.Caption = "折扣";
            this.ColDiscount.ColumnEdit = this.rite_Count;
            this.ColDiscount.DisplayFormat.FormatString = "{0:N0}";
            this.ColDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColDiscount.FieldName = "Discount";
            this.ColDiscount.Name = "ColDiscount";
            this.ColDiscount.Visible = true;
            // 
            // rite_Count
            // 
            this.rite_Count.DecimalType = "";
            this.rite_Count.Dot = -1;
            this.rite_Count.Mask.EditMask = "f2";
            this.rite_Count.MaskType = "f";
            this.rite_Count.Name = "rite_Count";
            this.rite_Count.Rounding = "A";
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "净价格";
            this.gridBand13.Columns.Add(this.ColDiscPrice);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 75;
            // 
            // ColDiscPrice
            // 
            this.ColDiscPrice.Caption = "净价格";
            this.ColDiscPrice.ColumnEdit = this.rite_Price;
            this.ColDiscPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColDiscPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColDiscPrice.FieldName = "DiscPrice";
            this.ColDiscPrice.Name = "ColDiscPrice";
            this.ColDiscPrice.OptionsColumn.AllowEdit = false;
            this.ColDiscPrice.OptionsColumn.ReadOnly = true;
            this.ColDiscPrice.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "零售小计";
            this.gridBand14.Columns.Add(this.ColAmount);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 75;
            // 
            // ColAmount
            // 
            this.ColAmount.Caption = "零售小计";
            this.ColAmount.ColumnEdit = this.rite_Amount;
            this.ColAmount.DisplayFormat.FormatString = "{0:N2}";
            this.ColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColAmount.FieldName = "Amount";
            this.ColAmount.GroupFormat.FormatString = "{0:N2}";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.ColAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColAmount.Visible = true;
            // 
            // rite_Amount
            // 
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "成本价";
            this.gridBand12.Columns.Add(this.ColBalprice);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 75;
            // 
            // ColBalprice
            // 
            this.ColBalprice.Caption = "成本价";
            this.ColBalprice.ColumnEdit = this.rite_Price;
            this.ColBalprice.DisplayFormat.FormatString = "{0:N2}";
            this.ColBalprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBalprice.FieldName = "BalPrice";
            this.ColBalprice.Name = "ColBalprice";
            this.ColBalprice.Visible = true;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "成本小计";
            this.gridBand16.Columns.Add(this.colBalAmount);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 75;
            // 
            // colBalAmount
            // 
            this.colBalAmount.Caption = "成本小计";
            this.colBalAmount.ColumnEdit = this.rite_BalAmount;
            this.colBalAmount.FieldName = "BalAmount";
            this.colBalAmount.Name = "colBalAmount";
            this.colBalAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalAmount.Visible = true;
            // 
            // rite_BalAmount
            // 
            this.rite_BalAmount.DecimalType = "";
            this.rite_BalAmount.Dot = -1;
            this.rite_BalAmount.Mask.EditMask = "f2";
            this.rite_BalAmount.MaskType = "f";
            this.rite_BalAmount.Name = "rite_BalAmount";
            this.rite_BalAmount.Rounding = "A";
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "当前库存";
            this.gridBand15.Columns.Add(this.colBalQuantity);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 75;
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
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "供应商";
            this.gridBand9.Columns.Add(this.ColRelName);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 75;
            // 
            // ColRelName
            // 
            this.ColRelName.Caption = "供应商";
            this.ColRelName.FieldName = "RelName";
            this.ColRelName.Name = "ColRelName";
            this.ColRelName.OptionsColumn.ReadOnly = true;
            this.ColRelName.Visible = true;
            // 
            // gridBand22
            // 
            this.gridBand22.Caption = "备注";
            this.gridBand22.Columns.Add(this.colRemark);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Width = 75;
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
            this.labelControl16.Location = new System.Drawing.Point(15, 115);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 146;
            this.labelControl16.Text = "扫码录入：";
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(75, 111);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BarCode.Size = new System.Drawing.Size(321, 21);
            this.txt_BarCode.TabIndex = 12;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(391, 11);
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
            this.btn_Send.TabIndex = 103;
            this.btn_Send.TabStop = false;
            // 
            // btn_PrintBarCode
            // 
            this.btn_PrintBarCode.Location = new System.Drawing.Point(483, 11);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintBarCode.TabIndex = 104;
            this.btn_PrintBarCode.Text = "条码打印";
            this.btn_PrintBarCode.Click += new System.EventHandler(this.btn_PrintBarCode_Click);
            // 
            // btn_PrintPriceColor
            // 
            this.btn_PrintPriceColor.Location = new System.Drawing.Point(574, 11);
            this.btn_PrintPriceColor.Name = "btn_PrintPriceColor";
            this.btn_PrintPriceColor.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintPriceColor.TabIndex = 105;
            this.btn_PrintPriceColor.Text = "价格签打印";
            this.btn_PrintPriceColor.Click += new System.EventHandler(this.btn_PrintPriceColor_Click);
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "库位";
            this.colWarehouse.FieldName = "WarehouseName";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "库位";
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Columns.Add(this.colWarehouse);
            this.gridBand17.Width = 75;
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.txt_Description);
            this.Name = "F101";
            this.Text = "F101";
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.txt_Description, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_LogisticsStatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoveTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_BalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
