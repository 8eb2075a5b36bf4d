/*
 * Edits one 配送退回单 (delivery return sheet), a document with a header row in BMT_MoveReturnSheet and
 * item rows in BMT_MoveReturnDetail, moving goods from a send storage to a receive storage. Every
 * constructor builds the controls, then runs InitData, then loads a new, copied, looked-up or
 * passed-in sheet. InitData sets up the FormBillEdit base: its SQL templates, table names and the
 * controls it drives. It also binds the header editors to bsMain and registers the popup pickers
 * in dictSMI. The overridden hooks validate the sheet before posting and fill MovePrice and
 * Discount on scanned or imported rows. Those prices come from earlier sheets between the same two
 * storages.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using HX.PublicModule;
using P001.M010;
using P001.M030;
using P001.M080;

namespace P025.M060
{
	public class F001 : FormBillEdit
	{

		#region "声明内部变量"

		private LabelControl labelControl16;

		private TextEdit txt_BarCode;

		/// <summary>
		/// Both pickers get their SDI in InitData, and that SDI writes the chosen storage's ID,
		/// code and name into the current bsMain row.
		/// </summary>
		private TextEditEx txt_ReceiveStorageName;
		private TextEditEx txt_SendStorageName;

		private LabelControl labelControl7;

		private LabelControl labelControl8;

		private TextEdit txt_Remark;

		private TextEdit txt_AuditorName;

		private TextEdit txt_MakerName;

		private ImageComboBoxEdit icbe_Status;

		private DateEdit de_PeriodDate;

		private DateEdit de_SheetDate;

		private LabelControl labelControl15;

		private LabelControl labelControl5;

		private LabelControl labelControl4;

		private LabelControl labelControl3;

		private LabelControl labelControl6;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private ButtonEdit txt_SheetCode;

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
		/// <summary>
		/// Shared by colQuantity and colBalQuantity, so the DecimalType set in InitData formats
		/// both columns.
		/// </summary>
		private RepositoryItemTextEditDecimal rite_Quantity;
		private GridBand gridBand11;
		private BandedGridColumn colMovePrice;
		/// <summary>
		/// Shared by colMovePrice, colDiscPrice and colBalCostPrice.
		/// </summary>
		private RepositoryItemTextEditDecimal rite_Price;
		private GridBand gridBand8;
		private GridBand gridBand16;
		private BandedGridColumn colMoveDiscount;
		private RepositoryItemTextEditDecimal rite_MoveDiscount;
		private GridBand gridBand17;
		private BandedGridColumn colMoveDiscPrice;
		private RepositoryItemTextEditDecimal rite_MoveDiscPrice;
		private GridBand gridBand15;
		private BandedGridColumn colMoveAmount;
		private GridBand gridBand9;
		private BandedGridColumn colDiscPrice;
		private GridBand gridBand10;
		private BandedGridColumn colAmount;
		private RepositoryItemTextEditDecimal rite_Amount;
		private GridBand gridBand12;
		private BandedGridColumn colBalQuantity;
		private GridBand gridBand13;
		private GridBand gridBand14;
		private BandedGridColumn colRemark;
		private BandedGridColumn colEasy;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
		private BandedGridColumn colUseQuantity;
		private RepositoryItemTextEditDecimal rite_UseQuantity;
		private BandedGridColumn colBalCostPrice;
		private BandedGridColumn colBalAmount;

		private RepositoryItemPopupContainerEditBase pceb_Storage;
		private RepositoryItemButtonEditBase popbtn_GCodeCode;

		private RepositoryItemTextEditDecimal rite_Discount;

		private System.ComponentModel.IContainer components = null;
		#endregion

		///创建后清除下身信息
		public F001()
		{
			// InitializeComponent must run before InitData, because InitData binds to, assigns and
			// reads the controls created here.
			InitializeComponent();

			// InitData itself may open a blank sheet through NewSheet, so this constructor needs
			// no further loading step.
			InitData();
		}

		///查询从表一条记录时用
		public F001(DSF001 ds, BindingSource bs)
		{
			InitializeComponent();

			InitData();

			// InitData has just replaced ds with an empty DSF001, so clearing and merging copies
			// the caller's rows into this form's own dataset rather than sharing the caller's.
			this.ds.Clear();
			this.ds.Merge(ds);

			// Set after the merge so that the row at the caller's position exists here; ReadDetail
			// then loads the items for that header.
			bsMain.Position = bs.Position;

			ReadDetail();
		}

		///查询单张单据时用的构造方法
		public F001(string SheetID)
		{
			InitializeComponent();

			InitData();

			//显示单头信息
			ReadHeader(SheetID);
		}

		///根据传来的DataRowView对象复制单头和相关表体信念添加新单据，只做了针对自身的修改
		public F001(DataRowView drvMain, DataTable dtDetail)
		{
			InitializeComponent();

			InitData();

			// Copy builds a new sheet from the given header view and detail table.
			Copy(drvMain, dtDetail);
		}

		public override void InitData()
		{
			#region "变量声明及初始化"
			// Also forms the permission key checked at the end of this method: "25060" + "999"
			// gives "25060999".
			SheetCode = "25060";
			SheetNameNoCode = "配送退回单";
			SheetName = "25060、配送退回单";
			SheetListCode = "25061";
			Name = "F001";

			// 对一些变量初始化

			SheetSQLFormat = @"Select BMT_MoveReturnSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName, a.StoName AS SendStorageName,a.StoCode AS SendStorageCode,b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode  from BMT_MoveReturnSheet  left join FOT_User AS Maker on BMT_MoveReturnSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BMT_MoveReturnSheet.AuditorID = Auditor.UserID  left join FOT_Storage AS a on a.StoID=BMT_MoveReturnSheet.SendStorageID left join FOT_Storage AS b on b.StoID=BMT_MoveReturnSheet.ReceiveStorageID where SheetID ='{0}' ";
			// Adds display fields for color, goods group and size group to each item; items come
			// in DetailID order within the sheet.
			DetailSQLFormat = "SELECT BMT_MoveReturnDetail.*,Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName, GoodsGroup.HelpCode,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName, GoodsGroup.Unit Unit,SizeGroup.Name AS SizeName,GoodsGroup.ColorGroupID FROM BMT_MoveReturnDetail   left join FGD_GoodsColor AS Color on BMT_MoveReturnDetail.ColorID=Color.ID  left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveReturnDetail.GoodsGroupID=GoodsGroup.GoodsGroupID  left join FGD_GoodsSizeGroup AS SizeGroup on BMT_MoveReturnDetail.SizeGroupID=SizeGroup.ID  where BMT_MoveReturnDetail.SheetID ='{0}' order by BMT_MoveReturnDetail.SheetID desc,BMT_MoveReturnDetail.DetailID";
			// Amount here is the send storage's BalPrice times Quantity, taken from
			// View_GoodsColorInfo, not the stored Amount; unlike the other templates, {0} is not
			// quoted.
			DetailPrintSQLFormat =
				"select Detail.*,gci.BalPrice*Detail.Quantity Amount, "
				+ "v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20 "
				+ ",v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate,v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,v.ColorHelpCode vColorHelpCode,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.Price gciPrice "
				+ "from View_ArchiveGoods  v "
				+ "left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID "
				+ "left join BMT_MoveReturnDetail Detail on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID "
				+ "left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID "
				+ "left join BMT_MoveReturnSheet sheet on sheet.SheetID=Detail.SheetID "
				+ "left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet.SendStorageID "
				+ "where  Detail.SheetID={0}";
			GridFirstEditFieldName = "HelpCode";
			ReportTemplateName = "";
			// Pairs are separated by "|"; each pair is an alias and the column it sums.
			SheetSumFieldFormat = "Quantity,BMT_MoveReturnDetail.Quantity|Amount,BMT_MoveReturnDetail.Amount";
			SizeBandShowIndex = 6;
			// Each entry is "field|caption"; the two header fields that name storages.
			SheetMastField = "SendStorageID|发货仓库,ReceiveStorageID|接收仓库";

			// Stock-related lookups use the sending storage, matching the #SendStorageID
			// placeholder swap below.
			StoIDFieldName = "SendStorageID";
			IsShowStoWarning = true;

			//生成或修改单据日期默认当前日期
			de_PeriodDate.EditValue = ClientSys.User.DDate;

			// Hands this form's own controls to the base-class properties that work on them.
			txt_SheetCodeControl = txt_SheetCode;
			icbe_StatusControl = icbe_Status;
			txt_BarCodeControl = txt_BarCode;
			gc_DetailControl = gc_Detail;
			gv_DetailControl = gv_Detail;

			FormCheckOut = true; // 检查窗体信息

			//明细表和SMI变量
			Tables = new[] { "BMT_MoveReturnSheet", "BMT_MoveReturnDetail", "BP_SheetEvent" };
			MainTableName = "BMT_MoveReturnSheet";
			DetailTableName = "BMT_MoveReturnDetail";
			#endregion

			// ds and the detail DataMember must exist before base.InitData; the relation name
			// makes bsDetail follow the current header row.
			ds = new DSF001();
			bsDetail.DataMember = "BMT_MoveReturnSheet_BMT_MoveReturnDetail";
			base.InitData();

			//初始化数据格式
			rite_Quantity.DecimalType = "1001";
			rite_Price.DecimalType = "1002";
			rite_MoveDiscPrice.DecimalType = "1002";
			rite_Amount.DecimalType = "1003";
			rite_Discount.DecimalType = "1003";
			rite_MoveDiscount.DecimalType = "1004";
			rite_UseQuantity.DecimalType = "1001";

			#region "自动绑定"

			// The final true turns on formatting, so typed values are converted to and from the
			// bound column types.
			de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
			icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
			txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
			txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
			txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
			txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));

			#endregion

			SelectDataInfo sd = new SelectDataInfo(SelectPopupType.Goods, bsDetail, bsMain, true);
			// The goods picker's filter refers to #StoID; renaming it to #SendStorageID makes it
			// read the sheet's sending storage field instead.
			sd.SMI.ChangedWhereSql = sd.SMI.ChangedWhereSql.Replace("#StoID", "#SendStorageID");
			dictSMI["HelpCode"] = sd;

			// 显示对应颜色价格、折扣
			sd = new SelectDataInfo(SelectPopupType.GoodsPriceDiscount, bsDetail, bsMain, true);
			// Looks in the opposite direction: send sheets whose sender is this sheet's receiver
			// and whose receiver is this sheet's sender. Status 1 or 3 are the 已过账 and 非活动 items
			// of the status combo. With no match, isnull yields MovePrice 0 and Discount 100.
			sd.SMI.ChangedSql = "select top 1 isnull(MovePrice, 0) MovePrice, isnull(Discount, 100) Discount, AccDate, gci.Price, gci.BalQuantity \n" +
				"from View_GoodsColorInfo gci left join \n( \n    select s.SendStorageID, s.ReceiveStorageID, s.SheetID, s.AccDate, s.StatusID, d.GoodsGroupID, d.ColorID, d.MovePrice, d.Discount from BMT_MoveSendSizeDetail d \n    left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID \n    where s.SendStorageID=#ReceiveStorageID and s.ReceiveStorageID=#SendStorageID and (s.StatusID=1 or s.StatusID=3) \n) as m on gci.StoID=m.ReceiveStorageID and gci.GoodsGroupID=m.GoodsGroupID and gci.ColorID = m.ColorID ";
			// The descending AccDate order together with top 1 returns the most recent matching
			// send sheet.
			sd.SMI.ChangedWhereSql = "where gci.GoodsGroupID=#GoodsGroupID and gci.ColorID=#ColorID order by m.AccDate desc";
			// Each entry maps a query column to the detail column it is written to, as
			// "source:target".
			sd.SMI.ChangeRetFields = new[] { "MovePrice:MovePrice", "Discount:Discount", "Price:Price", "BalQuantity:BalQuantity" };
			dictSMI["ColorHelpCode"] = sd;

			//新发货仓库
			this.txt_SendStorageName.SDI = new SelectDataInfo(SelectPopupType.Storage, bsMain, true);
			txt_SendStorageName.SDI.SMI.RetFields = new[] { "StoID:SendStorageID", "StoCode:SendStorageCode", "StoName:SendStorageName" };
			//新接收仓库
			this.txt_ReceiveStorageName.SDI = new SelectDataInfo(SelectPopupType.ReceiveStorage, bsMain, true);
			txt_ReceiveStorageName.SDI.SMI.RetFields = new[] { "StoID:ReceiveStorageID", "StoCode:ReceiveStorageCode", "StoName:ReceiveStorageName" };


			#region "序时簿权限控制"
			// A new blank sheet is opened only when the user holds the "25060999" permission;
			// otherwise the form opens empty.
			if (ClientUtility.PermissionManage.Permission(SheetCode + "999", false))
			{
				NewSheet(); //生成一张新单子
			}
			#endregion
		}

		protected override void SetControlEditStatus(bool canedit)
		{
			//打开新单据时，用于设置单据页面的控件状态；子类可根据具体情况重写这个方法
			de_SheetDate.Properties.ReadOnly = !canedit;
			de_PeriodDate.Properties.ReadOnly = !canedit;
			txt_SendStorageName.Properties.ReadOnly = !canedit;
			txt_ReceiveStorageName.Properties.ReadOnly = !canedit;

			base.SetControlEditStatus(canedit);
		}

		///合并重复明细行
		public override bool CheckData()
		{
			try
			{
				//条码分析，合并重复明细行，按需求此环节在初始化入库条码时已处理，此处为第二道防线
				MergeRepeatDetail(new[] { "GoodsGroupID", "ColorID" }, new[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });

			}
			catch
			{
				// Any exception while merging fails the check without a message, and
				// base.CheckData is skipped.
				return false;
			}


			return base.CheckData();
		}

		///检查能否过账确认
		protected override bool CheckOK()
		{
			// Header checks run first and stop at the first failure, showing one message box.
			DataRowView drvMain = (DataRowView)bsMain.Current;

			#region "自身特殊规则检查"
			// IDs are compared as text, and "0" means no storage has been chosen.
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
			if (drvMain["SendStorageID"].ToString() == drvMain["ReceiveStorageID"].ToString())
			{
				MessageBox.Show("发货仓库和接收仓库不能一样");
				return false;
			}

			// 检查明细信息是否完整
			string filter = "SheetID = '" + drvMain["SheetID"] + "' and (GoodsGroupID < '0'" +
							" or Quantity <= 0 or MovePrice<=0)";
			DataRow[] drCheckOK = ds.Tables[DetailTableName].Select(filter);
			if (drCheckOK.Length > 0)
			{
				// Only the first bad row is reported; for example, a row with ShowOrder 3 and
				// Quantity 0 yields "序号为[3]".
				MessageBox.Show("序号为[" + drCheckOK[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n调拨价（大于零）\r\n");
				return false;
			}

			//检查条目数
			if (bsDetail.Count == 0)
			{
				MessageBox.Show("单据明细条目不能为空");
				return false;
			}
			#endregion

			return base.CheckOK();
		}

		///扫条码的时候将附加的信息入明细表
		protected override void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
		{
			if (bsMain.Current == null)
				return;

			DataRowView drvMain = (DataRowView)bsMain.Current;
			// Both storage IDs are cast to int, so they must hold integer values; the lookup runs
			// only when both are zero or more.
			if (rowDetail != null && ((int)drvMain["SendStorageID"] >= 0 && (int)drvMain["ReceiveStorageID"] >= 0))
			{
				// The first half is posted return sheets in this sheet's own direction ({1} is the
				// send storage, {0} the receive storage). The second half is send sheets in the
				// reverse direction. The most recent AccDate across both wins.
				string sql = @"
select top 1 MovePrice, Discount from 
(
select d.MovePrice, d.Discount, s.AccDate from BMT_MoveReturnDetail d left join BMT_MoveReturnSheet s on s.SheetID=d.SheetID
where s.SendStorageID={1} and s.ReceiveStorageID={0} and d.GoodsGroupID={2} and d.ColorID={3} and s.StatusID=1 
union
select d.MovePrice, d.Discount, s.AccDate from BMT_MoveSendSizeDetail d left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID 
where s.SendStorageID ={0} and s.ReceiveStorageID={1} and d.GoodsGroupID={2} and d.ColorID={3} and (s.StatusID=1 or s.StatusID=3)
) as price 
order by AccDate desc";

				// With send storage 7 and receive storage 3, the query reads returns from 7 to 3
				// and send sheets from 3 to 7.
				sql = string.Format(sql,
				                    drvMain["ReceiveStorageID"], drvMain["SendStorageID"],
				                    rowDetail["GoodsGroupID"], rowDetail["ColorID"]);
				DataSet dsPrice = da.DataSetLoad(ClientSys.User.HostName, "Price", sql);
				if (dsPrice.Tables["Price"].Rows.Count > 0)
				{
					// On a match both price and discount are copied; otherwise only MovePrice is
					// zeroed and Discount keeps its current value.
					rowDetail["MovePrice"] = dsPrice.Tables["Price"].Rows[0]["MovePrice"];
					rowDetail["Discount"] = dsPrice.Tables["Price"].Rows[0]["Discount"];
				}
				else
					rowDetail["MovePrice"] = 0;
			}
		}

		protected override DataTable ImportRowUpdateEx(DataTable table)
		{
			// Without a current header there are no storages to match on, so the imported table is
			// returned as is.
			DataRowView drv = (DataRowView)bsMain.Current;
			if (drv == null)
				return table;

			string where = "";
			foreach (DataRow dr in table.Rows)
			{
				// Doubling quotes keeps each code a single literal; codes A1 and B'2 build the
				// list 'A1','B''2'.
				string code = dr["GCodeCode"].ToString().Replace("'", "''");
				where = where == ""
				        	? "'" + code + "'"
				        	: where + ",'" + code + "'";
			}

			// Arguments are {0} the send and {1} the receive storage, so this reads
			// reverse-direction send sheets only, oldest first.
			string sql = string.Format(@"select d.MovePrice, d.Discount, s.AccDate, v.GCodeCode from BMT_MoveSendSizeDetail  d    
left join BMT_MoveSendSizeSheet s on s.SheetID=d.SheetID 
left join View_ArchiveGoodsCode v on d.GoodsGroupID=v.GoodsGroupID and d.ColorID=v.ColorID
where s.SendStorageID={1} and s.ReceiveStorageID={0} and (s.StatusID=1 or s.StatusID=3) and v.GCodeCode in ({2}) order by s.AccDate ",
			                           drv["SendStorageID"], drv["ReceiveStorageID"], where);
			// This local ds hides the form's ds field for the rest of the method.
			DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "MovePrice", sql);
			if (ds.Tables["MovePrice"].Rows.Count > 0)
			{
				foreach (DataRow row in table.Rows)
				{
					// Rows are visited in ascending AccDate order and each match overwrites the
					// last, so the latest matching sheet's price and discount stay. Imported rows
					// with no match keep their own values.
					foreach (DataRow r in ds.Tables["MovePrice"].Rows)
					{
						if (r["GCodeCode"].ToString() == row["GCodeCode"].ToString())
						{
							row["MovePrice"] = r["MovePrice"];
							row["Discount"] = r["Discount"];
						}
					}
				}
			}

		

			return table;
		}

		#region "Windows 窗体设计器生成的代码"

		protected override void Dispose(bool disposing)
		{
			// Only the container built in InitializeComponent is disposed here; the base form
			// disposes its own parts.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the header panel and the banded detail grid. In the grid, Quantity is read-only
		/// and MovePrice, Discount, MoveDiscPrice and Remark stay editable. colEasy,
		/// colUseQuantity, colBalCostPrice and colBalAmount are never made visible, and bands 8 and
		/// 13 are hidden and empty. Status values run from 0 to 6.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
			this.txt_ReceiveStorageName = new HX.PublicModule.TextEditEx();
			this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
			this.txt_SendStorageName = new HX.PublicModule.TextEditEx();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
			this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
			this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
			this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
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
			this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colEasy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colUseQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.rite_UseQuantity = new P001.M080.RepositoryItemTextEditDecimal();
			this.colBalCostPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
			this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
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
			((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).BeginInit();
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
			this.SuspendLayout();
			// 
			// btn_Func
			// 
			this.btn_Func.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btn_Func.Appearance.Options.UseFont = true;
			this.btn_Func.TabIndex = 15;
			// 
			// btn_UndoOK
			// 
			this.btn_UndoOK.TabIndex = 13;
			// 
			// btn_OK
			// 
			this.btn_OK.TabIndex = 12;
			// 
			// panelHead
			// 
			this.panelHead.Controls.Add(this.labelControl16);
			this.panelHead.Controls.Add(this.txt_BarCode);
			this.panelHead.Controls.Add(this.txt_ReceiveStorageName);
			this.panelHead.Controls.Add(this.txt_SendStorageName);
			this.panelHead.Controls.Add(this.labelControl7);
			this.panelHead.Controls.Add(this.labelControl8);
			this.panelHead.Controls.Add(this.txt_Remark);
			this.panelHead.Controls.Add(this.txt_AuditorName);
			this.panelHead.Controls.Add(this.txt_MakerName);
			this.panelHead.Controls.Add(this.icbe_Status);
			this.panelHead.Controls.Add(this.de_PeriodDate);
			this.panelHead.Controls.Add(this.de_SheetDate);
			this.panelHead.Controls.Add(this.labelControl15);
			this.panelHead.Controls.Add(this.labelControl5);
			this.panelHead.Controls.Add(this.labelControl4);
			this.panelHead.Controls.Add(this.labelControl3);
			this.panelHead.Controls.Add(this.labelControl6);
			this.panelHead.Controls.Add(this.labelControl2);
			this.panelHead.Controls.Add(this.labelControl1);
			this.panelHead.Controls.Add(this.txt_SheetCode);
			this.panelHead.Size = new System.Drawing.Size(1016, 80);
			// 
			// btn_Print
			// 
			this.btn_Print.TabIndex = 14;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(16, 55);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(60, 14);
			this.labelControl16.TabIndex = 184;
			this.labelControl16.Text = "扫码录入：";
			// 
			// txt_BarCode
			// 
			this.txt_BarCode.Location = new System.Drawing.Point(76, 51);
			this.txt_BarCode.Name = "txt_BarCode";
			this.txt_BarCode.Size = new System.Drawing.Size(454, 21);
			this.txt_BarCode.TabIndex = 10;
			// 
			// txt_ReceiveStorageName
			// 
			this.txt_ReceiveStorageName.AllowNull = false;
			this.txt_ReceiveStorageName.InputMember = "ReceiveStorageCode";
			this.txt_ReceiveStorageName.IsSearch = false;
			this.txt_ReceiveStorageName.Location = new System.Drawing.Point(327, 27);
			this.txt_ReceiveStorageName.Name = "txt_ReceiveStorageName";
			this.txt_ReceiveStorageName.NextControl = this.txt_Remark;
			this.txt_ReceiveStorageName.SDI = null;
			this.txt_ReceiveStorageName.ShowMember = "ReceiveStorageName";
			this.txt_ReceiveStorageName.Size = new System.Drawing.Size(203, 21);
			this.txt_ReceiveStorageName.TabIndex = 6;
			this.txt_ReceiveStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_ReceiveStorageName.ValueList")));
			// 
			// txt_Remark
			// 
			this.txt_Remark.Location = new System.Drawing.Point(596, 51);
			this.txt_Remark.Name = "txt_Remark";
			this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txt_Remark.Size = new System.Drawing.Size(416, 21);
			this.txt_Remark.TabIndex = 9;
			// 
			// txt_SendStorageName
			// 
			this.txt_SendStorageName.AllowNull = false;
			this.txt_SendStorageName.InputMember = "SendStorageCode";
			this.txt_SendStorageName.IsSearch = false;
			this.txt_SendStorageName.Location = new System.Drawing.Point(76, 28);
			this.txt_SendStorageName.Name = "txt_SendStorageName";
			this.txt_SendStorageName.NextControl = this.txt_ReceiveStorageName;
			this.txt_SendStorageName.SDI = null;
			this.txt_SendStorageName.ShowMember = "SendStorageName";
			this.txt_SendStorageName.Size = new System.Drawing.Size(185, 21);
			this.txt_SendStorageName.TabIndex = 5;
			this.txt_SendStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SendStorageName.ValueList")));
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(16, 31);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(60, 14);
			this.labelControl7.TabIndex = 175;
			this.labelControl7.Text = "发货仓库：";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(267, 30);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(60, 14);
			this.labelControl8.TabIndex = 173;
			this.labelControl8.Text = "接收仓库：";
			// 
			// txt_AuditorName
			// 
			this.txt_AuditorName.Enabled = false;
			this.txt_AuditorName.Location = new System.Drawing.Point(868, 28);
			this.txt_AuditorName.Name = "txt_AuditorName";
			this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_AuditorName.Size = new System.Drawing.Size(144, 21);
			this.txt_AuditorName.TabIndex = 8;
			// 
			// txt_MakerName
			// 
			this.txt_MakerName.Enabled = false;
			this.txt_MakerName.Location = new System.Drawing.Point(596, 27);
			this.txt_MakerName.Name = "txt_MakerName";
			this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_MakerName.Size = new System.Drawing.Size(199, 21);
			this.txt_MakerName.TabIndex = 7;
			// 
			// icbe_Status
			// 
			this.icbe_Status.Enabled = false;
			this.icbe_Status.Location = new System.Drawing.Point(868, 5);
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
			this.icbe_Status.TabIndex = 4;
			// 
			// de_PeriodDate
			// 
			this.de_PeriodDate.EditValue = null;
			this.de_PeriodDate.Location = new System.Drawing.Point(596, 5);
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
			this.de_SheetDate.Location = new System.Drawing.Point(327, 5);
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
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(560, 54);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(36, 14);
			this.labelControl15.TabIndex = 166;
			this.labelControl15.Text = "备注：";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(536, 8);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 14);
			this.labelControl5.TabIndex = 165;
			this.labelControl5.Text = "有效日期：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(815, 31);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.TabIndex = 164;
			this.labelControl4.Text = "审核人：";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(543, 30);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 163;
			this.labelControl3.Text = "制单人：";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(803, 8);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(60, 14);
			this.labelControl6.TabIndex = 162;
			this.labelControl6.Text = "单据状态：";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(267, 8);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(60, 14);
			this.labelControl2.TabIndex = 161;
			this.labelControl2.Text = "制单日期：";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(16, 8);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 170;
			this.labelControl1.Text = "单据编号：";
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
			this.txt_SheetCode.Size = new System.Drawing.Size(185, 21);
			this.txt_SheetCode.TabIndex = 1;
			// 
			// gc_Detail
			// 
			this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_Detail.EmbeddedNavigator.Name = "";
			this.gc_Detail.Location = new System.Drawing.Point(0, 80);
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
			this.gc_Detail.Size = new System.Drawing.Size(1016, 397);
			this.gc_Detail.TabIndex = 11;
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
            this.colUseQuantity,
            this.colBalCostPrice,
            this.colBalAmount,
            this.colBalQuantity,
            this.colRemark});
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
			this.gridBand11.Caption = "价格";
			this.gridBand11.Columns.Add(this.colMovePrice);
			this.gridBand11.Name = "gridBand11";
			// 
			// colMovePrice
			// 
			this.colMovePrice.Caption = "价格";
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
			this.gridBand16.Caption = "折扣";
			this.gridBand16.Columns.Add(this.colMoveDiscount);
			this.gridBand16.Name = "gridBand16";
			this.gridBand16.Width = 75;
			// 
			// colMoveDiscount
			// 
			this.colMoveDiscount.Caption = "折扣";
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
			this.gridBand17.Caption = "净价格";
			this.gridBand17.Columns.Add(this.colMoveDiscPrice);
			this.gridBand17.Name = "gridBand17";
			this.gridBand17.Width = 75;
			// 
			// colMoveDiscPrice
			// 
			this.colMoveDiscPrice.Caption = "净价格";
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
			this.gridBand15.Caption = "金额小计";
			this.gridBand15.Columns.Add(this.colMoveAmount);
			this.gridBand15.Name = "gridBand15";
			this.gridBand15.Width = 62;
			// 
			// colMoveAmount
			// 
			this.colMoveAmount.Caption = "金额小计";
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
			this.gridBand13.Name = "gridBand13";
			this.gridBand13.Visible = false;
			this.gridBand13.Width = 75;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.btn_Easy.Name = "btn_Easy";
			this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
			this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Form;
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
			this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.Sheet;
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
			// F001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(1016, 517);
			this.Controls.Add(this.gc_Detail);
			this.Name = "F001";
			this.Controls.SetChildIndex(this.panelHead, 0);
			this.Controls.SetChildIndex(this.panelControl2, 0);
			this.Controls.SetChildIndex(this.pop_Func, 0);
			this.Controls.SetChildIndex(this.pop_Send, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStorageName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SendStorageName.Properties)).EndInit();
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
			this.ResumeLayout(false);

		}
		#endregion
	}
}
