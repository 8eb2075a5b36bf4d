/*
 * Shows a searchable list of transfer-send sheets and their detail lines, lets the user tick
 * sheets or single lines, and passes the ticked rows to whoever handles SheetCopyEvent. InitData
 * binds a typed dataset through two chained BindingSources, so each move of the master cursor runs
 * bsMain_PositionChanged, which loads that sheet's lines from the server and merges them into the
 * same dataset. Search rebuilds the master query from the filter controls and replaces the dataset
 * contents. The check-box handlers keep IsSelect in step between master and detail rows.
 * btn_Copy_Click gathers every IsSelect row of both tables into a fresh DataSet for CopySheet. The
 * button and check-box handlers are attached only in LoadForm.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace P025.M050
{
	/// <summary>
	/// F003:复制调拨发出单窗体
	/// </summary>
	public class F003 : HX.PublicModule.FormCopy
	{
		private DevExpress.XtraGrid.GridControl gc;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Main;

		/// <summary>
		/// bsMain binds the master table. bsDetail is chained to bsMain through a data relation, so
		/// gc_Detail shows only the child rows of the current master row.
		/// </summary>
		BindingSource bsMain = new BindingSource();
		BindingSource bsDetail = new BindingSource();
		private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
		private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
		private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;

		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.TextEdit txtSheetID;
		private DevExpress.XtraEditors.DateEdit de_EndDate;
		private DevExpress.XtraEditors.DateEdit de_StartDate;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
		private DevExpress.XtraGrid.Columns.GridColumn colSendStorageName;
		private DevExpress.XtraGrid.Columns.GridColumn colReceiveStorageName;
		private DevExpress.XtraGrid.Columns.GridColumn colReasonName;
		private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
		private P001.M010.PopupContainerEditSearchBase pceb_ReasonName;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.GridControl gc_Detail;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
		private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
		/// <summary>
		/// colIsSelect is the detail grid's check column and uses rick_IsSelect2, while
		/// colIsSelect2 belongs to the master grid and uses rick_IsSelect; the handler names follow
		/// the editors, not the columns.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colRefCount;
		private DevExpress.XtraGrid.Columns.GridColumn colRefQunantity;
		/// <summary>
		/// Displays RefQuantityTemp, which is computed by the detail query in
		/// bsMain_PositionChanged and is not a stored column.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colRefCount3;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Copy;
		private P001.M080.RepositoryItemTextEditDecimal rite_Price;
		private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
		private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
		private DevExpress.XtraGrid.Columns.GridColumn colRefSheetCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect2;
		private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
		/// <summary>
		/// Owns imageList1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public F003()
		{
			// InitData must come after InitializeComponent because it configures grids, pickers
			// and editors that are created there.
			InitializeComponent();
			InitData();
		}

		/// <summary>
		/// 初始化数据
		/// </summary>
		public override void InitData()
		{
            SheetName = "25052、调拨发出复制";
            this.Name = "F003";
		    // Search, the check handlers and btn_Copy_Click use these names to index ds.Tables.
		    MainTableName = "BMT_MoveSendSheet";
			DetailTableName = "BMT_MoveSendDetail";
			Tables = new string[2] {"BMT_MoveSendSheet", "BMT_MoveSendSheet"};
			BindingSourceObjs = new object[] {bsMain, bsDetail};

			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			// The typed dataset must define the relation named on the bsDetail DataMember below,
			// or the detail binding fails.
			ds = new DSF003();

			//加载数据集
			bsMain.DataSource = ds;
			bsMain.DataMember = MainTableName;
			// bsDetail uses bsMain as its source, not ds, so it follows the master cursor through
			// the relation.
			bsDetail.DataSource = bsMain;
			bsDetail.DataMember = "BMT_MoveSendSheet_BMT_MoveSendDetail";

			gc.DataSource = bsMain;
			gc_Detail.DataSource = bsDetail;

            // Search reads this picker's EditValue as a storage-name prefix for a LIKE filter, so
            // the value shown here must be the name.
            this.pceb_SendStorage.DisplayMember = "SendStorageName";
            pceb_SendStorage.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("SendStorageID", "StoID"), new P001.M010.Fields("SendStorageName", "StoName") };
			pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.TableName;

            this.pceb_ReasonName.DisplayMember = "ReasonName";
            pceb_ReasonName.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("ReasonID", "ID"), new P001.M010.Fields("ReasonName", "Name") };
            pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.NameListReason;

            // Each decimal editor is given its own DecimalType code, which replaces the empty
            // value set in InitializeComponent.
            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";
			// Subscribed before any data is loaded, so the first Search that sets a current row
			// also loads that row's lines.
			bsMain.PositionChanged += new System.EventHandler(bsMain_PositionChanged);

            // Both date filters start at today's short date string, which Search copies straight
            // into the SQL text.
            this.de_StartDate.Text = System.DateTime.Now.ToShortDateString();
            this.de_EndDate.Text = System.DateTime.Now.ToShortDateString();
            // The detail check column is editable only when system option "1013" equals "y",
            // ignoring case; for any other value it is read-only.
            colIsSelect.OptionsColumn.ReadOnly = !(ClientUtility.SysOptionManage.GetStringOption("1013").ToLower() == "y");
		}
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			// With no current row, for example after a search returns nothing, no detail query is
			// run.
			DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null)
                return;
		    // RefQuantityTemp is the quantity still open: Quantity 10 with RefQuantity 4 gives 6,
		    // and Quantity 3 with RefQuantity 5 gives 0 rather than -2.
		    string strSql =
		        "SELECT BMT_MoveSendDetail.*,FGT_GoodsCode.GCodeCode,FGT_Goods.GoodsCode,FGR_GoodsGroupSize.SizeCode SizeName,FGT_Goods.GoodsName,FGT_Goods.Unit," +
                            "(case  when BMT_MoveSendDetail.Quantity>BMT_MoveSendDetail.RefQuantity then BMT_MoveSendDetail.Quantity-BMT_MoveSendDetail.RefQuantity else 0 end) as RefQuantityTemp" +
		                    " FROM BMT_MoveSendDetail  left join FGT_GoodsCode on BMT_MoveSendDetail.GCodeID = FGT_GoodsCode.GCodeID" +
		                    "  left join BMT_MoveSendSheet on BMT_MoveSendSheet.SheetID=BMT_MoveSendDetail.SheetID left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID" +
		                    "   left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID where BMT_MoveSendSheet.SheetID=" +
		                    drv["SheetID"];
            // Rows are merged rather than replaced, so lines of sheets visited earlier stay in ds
            // until the next Search clears it; btn_Copy_Click can therefore find ticked lines from
            // several sheets.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveSendDetail", strSql));
		}

		//加载窗体
		public override void LoadForm()
		{
			// Each call to LoadForm adds one more subscription to these events.
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            this.rick_IsSelect.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(this.rick_IsSelect_QueryValueByCheckState);
            this.rick_IsSelect2.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(this.rick_IsSelect2_QueryValueByCheckState);
		}

        private void rick_IsSelect2_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                // An enum's hash code is its underlying value, and CheckState.Checked is 1, so
                // only a checked box gives true; Unchecked and Indeterminate give false.
                bool IsSelect = e.CheckState.GetHashCode() == 1 ? true : false;
                string SheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();

                // The focused sheet's master row is marked as selected, so btn_Copy_Click finds at
                // least one master row. Any failure, such as no focused row or no match, is
                // swallowed by the empty catch.
                DataRow[] drMain = ds.Tables[this.MainTableName].Select("SheetID='" + SheetID + "'");
                drMain[0]["IsSelect"] = true;

                gv_Detail.GetDataRow(gv_Detail.FocusedRowHandle)["IsSelect"] = IsSelect;
            }
            catch { }
        }

        /// <summary>
        /// Ticking a sheet in the master grid copies the same IsSelect value to every detail line
        /// of that sheet that is already loaded in ds.
        /// </summary>
        private void rick_IsSelect_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool IsSelect = e.CheckState.GetHashCode() == 1 ? true : false;
                string SheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();

                DataRow[] drsDetail = ds.Tables[this.DetailTableName].Select("SheetID=" + SheetID);
                foreach (DataRow dr in drsDetail)
                {
                    dr["IsSelect"] = IsSelect;
                }
            }
            catch { }
        }

		public override void Search()
		{
            try
            {
                // Each optional filter below appends "condition and ". The ReceiveLocID clause is
                // always appended last and ends that chain.
                string strSql = @"Select BMT_MoveSendSheet.*,a.StoCode AS SendStorageCode,a.StoName AS SendStorageName,b.StoName AS ReceiveStorageName,
                    b.StoCode AS ReceiveStorageCode,
                    BMD_MoveReason.Name AS ReasonName,
                    BMD_MoveReason.Code ReasonCode,
                    Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Detail.RefCount,BD_SheetProperty.Code SheetPropertyCode,
                    BD_SheetProperty.Name SheetPropertyName,FOT_Location.LocCode ReceiveLocCode,FOT_Location.LocName ReceiveLocName from BMT_MoveSendSheet
                    left join FOT_User AS Maker on BMT_MoveSendSheet.MakerID = Maker.UserID
                    left join FOT_User AS Auditor on BMT_MoveSendSheet.AuditorID = Auditor.UserID
                    left join FOT_Storage AS a on a.StoID=BMT_MoveSendSheet.SendStorageID
                    left join FOT_Storage AS b on b.StoID=BMT_MoveSendSheet.ReceiveStorageID
                    left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveSendSheet.ReasonID
                    left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveSendSheet.SheetPropertyID
                    left join FOT_Location on FOT_Location.LocID=BMT_MoveSendSheet.ReceiveLocID
                    left join (select sum(RefCount) as RefCount,SheetID from BMT_MoveSendDetail group by SheetID) as Detail on BMT_MoveSendSheet.SheetID = Detail.SheetID
                    where ";
                if (txtSheetID.Text.Trim() != "")
                {
                    // Single quotes are doubled before embedding, so a code typed as A'1 becomes
                    // SheetCode='A''1'.
                    strSql += " BMT_MoveSendSheet.SheetCode='" + txtSheetID.Text.Trim().Replace("'", "''") + "' and ";
                }
                // Values come from icbe_Status: 1 or 3 filter on that status, and -1 ("all") still
                // limits results to statuses 1 and 3. A null value converts to 0 and adds no
                // status filter.
                int status = Convert.ToInt32(icbe_Status.EditValue);
                if (status == 1 || status == 3) //过滤状态
                {
                    strSql += " BMT_MoveSendSheet.StatusID = " + status + " and ";
                }
                else if (status == -1)
                {
                    strSql += " (BMT_MoveSendSheet.StatusID =1 or BMT_MoveSendSheet.StatusID =3) and";
                }

                // Appending "" turns a null EditValue into an empty string, so an empty picker
                // adds no filter.
                if (!string.IsNullOrEmpty(pceb_SendStorage.EditValue + ""))
                {
                    strSql += " a.StoName like '" + (pceb_SendStorage.EditValue + "").Replace("'", "''") + "%' and ";
                }

                if (!string.IsNullOrEmpty(pceb_ReasonName.EditValue + ""))
                {
                    strSql += " BMD_MoveReason.Name like '" + (pceb_ReasonName.EditValue + "").Replace("'", "''") + "%' and ";
                }

                // Both bounds are inclusive and use the editor text as typed.
                if (de_StartDate.EditValue != null)
                {
                    strSql += " BMT_MoveSendSheet.SheetDate > ='" + de_StartDate.Text.Replace("'", "''") + "' and ";
                }

                if (de_EndDate.EditValue != null)
                {
                    strSql += " BMT_MoveSendSheet.SheetDate < ='" + de_EndDate.Text.Replace("'", "''") + "' and ";
                }

                // Results are always limited to sheets received at the user's own location.
                strSql += " BMT_MoveSendSheet.ReceiveLocID='" + ClientSys.User.LocationID+"'";

                if (!ClientSys.User.IsSys)
                {
                    // Users who are not system users see only sheets whose receiving storage is
                    // linked to them in FOR_UserStorage.
                    strSql += " and BMT_MoveSendSheet.ReceiveStorageID in(select StoID from FOR_UserStorage where UserID=" + ClientSys.User.UserID + ")";
                }

                strSql += " order by BMT_MoveSendSheet.AccDate desc ";

                // The load happens before ds.Clear, so if the query throws, the rows already shown
                // stay in place.
                DataSet dsLoaded = da.DataSetLoad(ClientSys.User.HostName, MainTableName, strSql);
                // Clearing drops every earlier detail row and IsSelect tick before the new master
                // rows are merged in.
                ds.Clear();
                ds.Merge(dsLoaded);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, System.EventArgs e)
        {
            DialogResult drResult = MessageBox.Show("您确定复制单据吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (drResult == DialogResult.OK)
            {
                try
                {
                    //审核数据集
                    ds.AcceptChanges();
                    DataRow[] drsMain =ds.Tables[MainTableName].Select("IsSelect = true");
                    DataRow[] drsDetail = ds.Tables[DetailTableName].Select("IsSelect = true");

                    if (drsMain.Length > 0)
                    {
                        // The re-copy check looks only at the current master row. A sum of 0 means
                        // the sheet was never referenced. A null sum becomes "", which is not "0",
                        // so the user is also asked to confirm.
                        string RefCount = ds.Tables[MainTableName].Compute("sum(RefCount)", "SheetID=" + (bsMain.Current as DataRowView)["SheetID"]).ToString();
                        if (RefCount != "0")
                        {
                            DialogResult drSub = MessageBox.Show("该单据已经复制过,要再次复制吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (drSub == DialogResult.OK)
                            {
                                CopySheet(drsMain, drsDetail);
                            }
                        }
                        else
                        {
                            CopySheet(drsMain, drsDetail);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Merging the row arrays brings their tables' schemas into dsCopy, master rows first, then
        /// detail rows.
        /// </summary>
        private void CopySheet(DataRow[] drsMain, DataRow[] drsDetail)
        {
            DataSet dsCopy = new DataSet();
            dsCopy.Merge(drsMain);
            dsCopy.Merge(drsDetail);

            // The form closes only when a handler is attached; with no subscriber the click does
            // nothing visible.
            if (SheetCopyEvent != null)
            {
                SheetCopyEvent(dsCopy);
                //关闭窗口
                this.Close();
            }
        }
		#region "明细表格数据显示风格"

		/// <summary>
		/// 明细表格数据显示风格
		/// </summary>
		private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			try
			{
				// A line whose RefCount is above 0 is painted yellow. A null RefCount makes
				// Convert.ToInt32 throw, and the empty catch leaves the default look.
				DataRow dr = gv_Detail.GetDataRow(e.RowHandle);
				if (Convert.ToInt32(dr["RefCount"]) > 0)
				{
					e.Appearance.BackColor = Color.Yellow;
					e.Appearance.ForeColor = Color.Black;
				}
			}
			catch
			{}

		}

		#endregion

		#region "主表格数据显示风格"

		/// <summary>
		/// 主表格数据显示风格
		/// </summary>
		private void gv_Main_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			try
			{
				// The master RefCount is the per-sheet sum from Search's grouped join. It is null
				// for a sheet with no lines, which keeps the default colours.
				DataRow dr = gv_Main.GetDataRow(e.RowHandle);
				if (Convert.ToInt32(dr["RefCount"]) > 0)
				{
					e.Appearance.BackColor = Color.Yellow;
					e.Appearance.ForeColor = Color.Black;
				}
			}
			catch
			{}

		}

		#endregion


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Lays out the filter panel at the top, the master grid docked under it, and the detail
		/// grid filling the rest. icbe_Status starts at 1 and both date editors start null until
		/// InitData sets them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.gc = new DevExpress.XtraGrid.GridControl();
			this.gv_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelect2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_SendStorage = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_ReasonName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rick_IsSelect2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRefCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefQunantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefCount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect2)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gc.EmbeddedNavigator
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 56);
            this.gc.MainView = this.gv_Main;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                            this.ricb_StatusID,
                                            this.rick_IsSelect});
            this.gc.Size = new System.Drawing.Size(1011, 342);
            this.gc.TabIndex = 12;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                           this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                         this.colSheetCode,
                                         this.colSheetDate,
                                         this.colStatusID,
                                         this.colMakerName,
                                         this.colAuditorName,
                                         this.colSendStorageName,
                                         this.colReceiveStorageName,
                                         this.colReasonName,
                                         this.colIsSelect2,
                                         this.colAccDate});
            this.gv_Main.GridControl = this.gc;
            this.gv_Main.Images = this.imageList1;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsSelection.InvertSelection = true;
            this.gv_Main.OptionsView.ShowDetailButtons = false;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            this.gv_Main.OptionsView.ShowIndicator = false;
            this.gv_Main.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Main_CustomDrawCell);
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 114;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 2;
            this.colSheetDate.Width = 102;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 4;
            this.colStatusID.Width = 110;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
                                         new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 5;
            this.colMakerName.Width = 110;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 6;
            this.colAuditorName.Width = 110;
            // 
            // colSendStorageName
            // 
            this.colSendStorageName.Caption = "发出仓";
            this.colSendStorageName.FieldName = "SendStorageName";
            this.colSendStorageName.Name = "colSendStorageName";
            this.colSendStorageName.OptionsColumn.ReadOnly = true;
            this.colSendStorageName.Visible = true;
            this.colSendStorageName.VisibleIndex = 7;
            this.colSendStorageName.Width = 110;
            // 
            // colReceiveStorageName
            // 
            this.colReceiveStorageName.Caption = "接收仓";
            this.colReceiveStorageName.FieldName = "ReceiveStorageName";
            this.colReceiveStorageName.Name = "colReceiveStorageName";
            this.colReceiveStorageName.OptionsColumn.ReadOnly = true;
            this.colReceiveStorageName.Visible = true;
            this.colReceiveStorageName.VisibleIndex = 8;
            this.colReceiveStorageName.Width = 110;
            // 
            // colReasonName
            // 
            this.colReasonName.Caption = "移库原因";
            this.colReasonName.FieldName = "ReasonName";
            this.colReasonName.Name = "colReasonName";
            this.colReasonName.OptionsColumn.ReadOnly = true;
            this.colReasonName.Visible = true;
            this.colReasonName.VisibleIndex = 9;
            this.colReasonName.Width = 120;
            // 
            // colIsSelect2
            // 
            this.colIsSelect2.ColumnEdit = this.rick_IsSelect;
            this.colIsSelect2.FieldName = "IsSelect";
            this.colIsSelect2.ImageIndex = 0;
            this.colIsSelect2.Name = "colIsSelect2";
            this.colIsSelect2.OptionsColumn.AllowSize = false;
            this.colIsSelect2.OptionsColumn.FixedWidth = true;
            this.colIsSelect2.Visible = true;
            this.colIsSelect2.VisibleIndex = 0;
            this.colIsSelect2.Width = 30;
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "过账日期";
            this.colAccDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colAccDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 3;
            this.colAccDate.Width = 91;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_Copy);
            this.panelControl2.Controls.Add(this.pceb_SendStorage);
            this.panelControl2.Controls.Add(this.pceb_ReasonName);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1011, 56);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Cancel.Appearance.Options.UseFont = true;
            this.btn_Cancel.Location = new System.Drawing.Point(891, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(85, 44);
            this.btn_Cancel.TabIndex = 89;
            this.btn_Cancel.Text = "返回";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Copy.Appearance.Options.UseFont = true;
            this.btn_Copy.Location = new System.Drawing.Point(799, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(85, 44);
            this.btn_Copy.TabIndex = 88;
            this.btn_Copy.Text = "复制";
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.Location = new System.Drawing.Point(338, 5);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.TableName;
            this.pceb_SendStorage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(150, 21);
            this.pceb_SendStorage.TabIndex = 65;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // pceb_ReasonName
            // 
            this.pceb_ReasonName.DataMember = "";
            this.pceb_ReasonName.DisplayMember = "";
            this.pceb_ReasonName.FieldsList = null;
            this.pceb_ReasonName.FilterString = "";
            this.pceb_ReasonName.InitDataSet = null;
            this.pceb_ReasonName.Location = new System.Drawing.Point(590, 5);
            this.pceb_ReasonName.Name = "pceb_ReasonName";
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.NameListReason;
            this.pceb_ReasonName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReasonName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReasonName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReasonName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReasonName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReasonName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReasonName.Properties.PopupSizeable = false;
            this.pceb_ReasonName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_ReasonName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReasonName.Properties.ShowPopupShadow = false;
            this.pceb_ReasonName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReasonName.Size = new System.Drawing.Size(158, 21);
            this.pceb_ReasonName.TabIndex = 64;
            this.pceb_ReasonName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReasonName.ValueList")));
            this.pceb_ReasonName.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(530, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 63;
            this.labelControl8.Text = "移库原因：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(289, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Text = "发出仓：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = 1;
            this.icbe_Status.Location = new System.Drawing.Point(590, 28);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                                      new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
                                                      new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
                                                      new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(158, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(102, 5);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(338, 28);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                       new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(102, 28);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(530, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(314, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(78, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(66, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "编号：";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Detail.EmbeddedNavigator
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 398);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                   this.rite_Price,
                                                   this.rite_Discount,
                                                   this.rite_Quantity,
                                                   this.rite_Amount,
                                                   this.rick_IsSelect2});
            this.gc_Detail.Size = new System.Drawing.Size(1011, 204);
            this.gc_Detail.TabIndex = 20;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                  this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                           this.colGCodeCode,
                                           this.colGoodsName,
                                           this.colUnit,
                                           this.colPrice,
                                           this.colDiscount,
                                           this.gridColumn1,
                                           this.gridColumn2,
                                           this.colShowOrder,
                                           this.colIsSelect,
                                           this.colRefCount,
                                           this.colRefQunantity,
                                           this.colRefCount3,
                                           this.colGoodsCode,
                                           this.colSizeName,
                                           this.colRefSheetCode});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Images = this.imageList1;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            this.gv_Detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Detail_CustomDrawCell);
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "条码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 2;
            this.colGCodeCode.Width = 69;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 5;
            this.colGoodsName.Width = 139;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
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
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 8;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.ColumnEdit = this.rite_Quantity;
            this.gridColumn1.FieldName = "Quantity";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "小计";
            this.gridColumn2.ColumnEdit = this.rite_Amount;
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            this.gridColumn2.Width = 70;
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
            this.colShowOrder.OptionsColumn.AllowEdit = false;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 1;
            this.colShowOrder.Width = 42;
            // 
            // colIsSelect
            // 
            this.colIsSelect.ColumnEdit = this.rick_IsSelect2;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.ImageIndex = 0;
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.OptionsColumn.AllowSize = false;
            this.colIsSelect.OptionsColumn.FixedWidth = true;
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 30;
            // 
            // rick_IsSelect2
            // 
            this.rick_IsSelect2.AutoHeight = false;
            this.rick_IsSelect2.Name = "rick_IsSelect2";
            // 
            // colRefCount
            // 
            this.colRefCount.Caption = "引用次数";
            this.colRefCount.FieldName = "RefCount";
            this.colRefCount.Name = "colRefCount";
            this.colRefCount.OptionsColumn.ReadOnly = true;
            this.colRefCount.Visible = true;
            this.colRefCount.VisibleIndex = 11;
            this.colRefCount.Width = 80;
            // 
            // colRefQunantity
            // 
            this.colRefQunantity.Caption = "引用数量";
            this.colRefQunantity.ColumnEdit = this.rite_Quantity;
            this.colRefQunantity.FieldName = "RefQuantity";
            this.colRefQunantity.Name = "colRefQunantity";
            this.colRefQunantity.OptionsColumn.ReadOnly = true;
            this.colRefQunantity.Visible = true;
            this.colRefQunantity.VisibleIndex = 12;
            this.colRefQunantity.Width = 84;
            // 
            // colRefCount3
            // 
            this.colRefCount3.Caption = "本次引用数量";
            this.colRefCount3.ColumnEdit = this.rite_Quantity;
            this.colRefCount3.FieldName = "RefQuantityTemp";
            this.colRefCount3.Name = "colRefCount3";
            this.colRefCount3.OptionsColumn.ReadOnly = true;
            this.colRefCount3.Visible = true;
            this.colRefCount3.VisibleIndex = 14;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 3;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 4;
            // 
            // colRefSheetCode
            // 
            this.colRefSheetCode.Caption = "引用单据";
            this.colRefSheetCode.FieldName = "RefSheetCode";
            this.colRefSheetCode.Name = "colRefSheetCode";
            this.colRefSheetCode.OptionsColumn.ReadOnly = true;
            this.colRefSheetCode.Visible = true;
            this.colRefSheetCode.VisibleIndex = 13;
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
