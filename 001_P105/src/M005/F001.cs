/*
 * Edits the BD_ValueCardType table in a grid, with lookup editors filled from goods codes and from
 * dictionary rows loaded as LimitType. The constructor calls InitData, which creates the data
 * access object and the typed dataset and binds the grid through a BindingSource. LoadForm then
 * merges three query results into that same dataset, attaches the lookups and the key handler, and
 * registers the view and binding source with the base form. Edits go straight into the dataset.
 * Add fills new rows with a server-issued ID and defaults, Delete removes the current row, and
 * both save paths call the base Save(bool) overload.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
using ClientSys;
using System.Resources;
using RemotingUtility;

namespace P105.M005
{
	/// <summary>
	/// 储值卡类型
	/// </summary>
	public class F001 : HX.PublicModule.FormBase
	{
		private DevExpress.XtraGrid.GridControl gc;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private BindingSource bsSheetProperty = new BindingSource();
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilue_Goods;
		/// <summary>
		/// Set just before the handler writes Code back, so the ColumnChanged event that this write
		/// raises does not upper-case again or call CloseEditor again.
		/// </summary>
		bool flag = false;//用于判断列Code是否已经转换成大写
        private DevExpress.XtraGrid.Columns.GridColumn colMinCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductionProportion;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShare;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueLimitType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsperform;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 自动注册代码
		public F001()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Runs after InitializeComponent because it assigns gc.DataSource, and gc only exists
			// once the designer code has run.
			InitData();
		}

		public override void InitData()
		{
			this.SheetName = "105005、储值卡类型" ; 
			this.Name = "F001" ;
			FormCheckOut = true;
			Tables = new string[]{ 
								 "BD_ValueCardType" 
								 } ;
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();//使用ClientSys中定义的单件类对象访问DataAccess
			ds = new DSF001();
			bsSheetProperty.DataSource = ds;
			bsSheetProperty.DataMember = "BD_ValueCardType";
			gc.DataSource = bsSheetProperty;
			// Hooked on the table rather than the grid, so edits made by code raise it as well as
			// edits made in the grid.
			ds.Tables["BD_ValueCardType"].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged); 
		}

		/// <summary>
		/// 设置表格数据源
		/// </summary>
		public override void LoadForm()
		{
            // These queries pair by position with the table names passed on the next line.
            // Soft-deleted card types (IsDeleted = 1) are not loaded.
            string[] sqls = { "Select * from BD_ValueCardType where IsDeleted = 0"
                            , "Select c.GCodeID, c.GCodeCode, g.GoodsCode, g.GoodsName, g.Price from FGT_GoodsCode c left join FGT_Goods g on c.GoodsID=g.GoodsID where g.GoodsProperty3=4"
                            ,"select * from BD_Dict where TypeCode='105005001'"};
            // Merges into the dataset that is already bound, so the BindingSource and the
            // ColumnChanged hook stay attached.
            ds.Merge(da.DataSetLoad(User.HostName, new string[] { "BD_ValueCardType","FGT_GoodsCode","LimitType" }, sqls));

            // The row stores GCodeID while the cell shows GoodsName. For limit types, LimitTypeID
            // stores ID and the cell shows Name.
            this.rilue_Goods.DataSource = ds.Tables["FGT_GoodsCode"];
            this.rilue_Goods.DisplayMember = "GoodsName";
            this.rilue_Goods.ValueMember = "GCodeID";
            this.rilueLimitType.DataSource = ds.Tables["LimitType"];
            this.rilueLimitType.DisplayMember = "Name";
            this.rilueLimitType.ValueMember = "ID";
			this.gridView1.KeyDown += new KeyEventHandler(FormKeyDown); 
			GridViewObjs = new object[]{ 
											 gridView1
											 } ;
			BindingSourceObjs = new object[]{ 
													   bsSheetProperty
													   } ;
			SetBarTool();
		}

		#endregion

		/// <summary>
		/// 将代码列中的字母转换为大写
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// For example, typing "ab1" sets flag and writes "AB1". The nested event sees flag,
			// skips, and clears it, then the outer call closes the editor. An empty Code is left
			// alone.
			if( !flag )
			{
				if( e.Column.ColumnName == "Code" )
					if( e.Row["Code"].ToString() != "" )
					{
						flag = true;
						e.Row["Code"] = e.Row["Code"].ToString().ToUpper();
					}
				gridView1.CloseEditor();
			}
			flag = false;
		}

		/// <summary>
		/// 设置工具栏按钮
		/// </summary>
		public override void SetBarTool()
		{
            string buttons = "Search,Print,Help,Table,Exit"; 
            // If the check fails, the toolbar offers no Save, Add or Delete, and the grid is
            // read-only.
            if (ClientUtility.PermissionManage.Permission("105005999", false))
            {
                buttons += ",Save,Add,Delete"; 
                gridView1.OptionsBehavior.Editable = true;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = false;
            }
			SetButton(buttons);//工具栏
		}

		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if( e.KeyCode == Keys.Return )
				{
					// Pressing Enter in the Name cell of the last row appends a row and moves
					// focus to its Code cell, so rows can be keyed in one after another. Any
					// exception is swallowed.
					if( gridView1.FocusedColumn.FieldName == "Name" && gridView1.IsLastRow == true )
					{
						Add();
						gridView1.MoveLast();
						gridView1.FocusedColumn = gridView1.Columns["Code"];
					}
				}
			}
			catch
			{}
		}

		/// <summary>
		/// 增加一行，并设置主键列
		/// </summary>
		public override void Add()
		{
			try
			{
				DataRow objRow = ds.Tables["BD_ValueCardType"].NewRow();
				// New rows start with Code "", both charge limits 0, IsShare false and
				// DeductionProportion 1. Because Code is empty, the upper-case handler does
				// nothing for it.
				objRow["ID"] = this.da.GetTableID(ClientSys.User.HostName, "BD_ValueCardType"); 
				objRow["Code"] = ""; 
				objRow["Name"] = ""; 
				objRow["IsDeleted"] = false; 
				objRow["MinCharge"] = 0; 
				objRow["MaxCharge"] = 0; 
                objRow["IsShare"] = false;
                objRow["DeductionProportion"] = 1;

                ds.Tables["BD_ValueCardType"].Rows.Add(objRow); 
				gridView1.MoveLast();
			}
			catch
			{}
		}

		/// <summary>
		/// 删除当前行
		/// </summary>
		public override void Delete()
		{
			try
			{
				// Only OK deletes. RemoveCurrent deletes the DataRow behind the current item, and
				// a new unsaved row is dropped outright.
				DialogResult rslt=MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
				if( rslt == DialogResult.OK )
				{
					if( this.bsSheetProperty.Current != null )
					{
						this.bsSheetProperty.RemoveCurrent();
					}
				}
			}
			catch
			{}
		}

		public override void Print()
		{
		}

		public override bool  Save()
		{
            // The overload returns an int, and 0 counts as success.
            return Save(false) == 0;
		}

		public override int BaseFormClosing()
		{
            // Unlike Save, the int code from Save(true) is passed back unchanged.
            return Save(true);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// colIsShare has no caption and shows image 0 from imageList1 in its header, with the
		/// tooltip as its label.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilue_Goods = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueLimitType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMinCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductionProportion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIsperform = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilue_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueLimitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rilue_Goods,
            this.rilueLimitType});
            this.gc.Size = new System.Drawing.Size(531, 388);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn4,
            this.colMinCharge,
            this.colMaxCharge,
            this.colDeductionProportion,
            this.colRemark,
            this.colIsperform,
            this.colIsShare});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Images = this.imageList1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "代码";
            this.colSheetCode.FieldName = "Code";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 0;
            this.colSheetCode.Width = 46;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 46;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "固定额度";
            this.gridColumn2.FieldName = "IsFixTotal";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 46;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "额度";
            this.gridColumn5.FieldName = "Total";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 46;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "密码规则";
            this.gridColumn6.FieldName = "PasswordRule";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 46;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "对应商品";
            this.gridColumn3.ColumnEdit = this.rilue_Goods;
            this.gridColumn3.FieldName = "GCodeID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 46;
            // 
            // rilue_Goods
            // 
            this.rilue_Goods.AutoHeight = false;
            this.rilue_Goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilue_Goods.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GCodeCode", "商品代码", 50),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsName", "商品名称", 60),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Price", "商品价格", 40, DevExpress.Utils.FormatType.Numeric, "f2", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilue_Goods.DisplayMember = "GoodsName";
            this.rilue_Goods.Name = "rilue_Goods";
            this.rilue_Goods.NullText = "";
            this.rilue_Goods.ValueMember = "GCodeID";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "限额类型";
            this.gridColumn4.ColumnEdit = this.rilueLimitType;
            this.gridColumn4.FieldName = "LimitTypeID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // rilueLimitType
            // 
            this.rilueLimitType.AutoHeight = false;
            this.rilueLimitType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueLimitType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueLimitType.Name = "rilueLimitType";
            // 
            // colMinCharge
            // 
            this.colMinCharge.Caption = "额度下限";
            this.colMinCharge.DisplayFormat.FormatString = "{0:N0}";
            this.colMinCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinCharge.FieldName = "MinCharge";
            this.colMinCharge.Name = "colMinCharge";
            this.colMinCharge.Visible = true;
            this.colMinCharge.VisibleIndex = 7;
            this.colMinCharge.Width = 46;
            // 
            // colMaxCharge
            // 
            this.colMaxCharge.Caption = "额度上限";
            this.colMaxCharge.DisplayFormat.FormatString = "{0:N0}";
            this.colMaxCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxCharge.FieldName = "MaxCharge";
            this.colMaxCharge.Name = "colMaxCharge";
            this.colMaxCharge.Visible = true;
            this.colMaxCharge.VisibleIndex = 8;
            this.colMaxCharge.Width = 46;
            // 
            // colDeductionProportion
            // 
            this.colDeductionProportion.Caption = "组织内消费抵扣比例";
            this.colDeductionProportion.FieldName = "DeductionProportion";
            this.colDeductionProportion.Name = "colDeductionProportion";
            this.colDeductionProportion.Visible = true;
            this.colDeductionProportion.VisibleIndex = 9;
            this.colDeductionProportion.Width = 46;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 46;
            // 
            // colIsShare
            // 
            this.colIsShare.FieldName = "IsShare";
            this.colIsShare.ImageIndex = 0;
            this.colIsShare.Name = "colIsShare";
            this.colIsShare.OptionsColumn.AllowSize = false;
            this.colIsShare.OptionsColumn.FixedWidth = true;
            this.colIsShare.ToolTip = "组织内共享";
            this.colIsShare.Visible = true;
            this.colIsShare.VisibleIndex = 12;
            this.colIsShare.Width = 30;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", ((short)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", ((short)(2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", ((short)(3)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", ((short)(4)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", ((short)(5)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", ((short)(6)), -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colIsperform
            // 
            this.colIsperform.Caption = "不计业绩";
            this.colIsperform.FieldName = "Isperform";
            this.colIsperform.Name = "colIsperform";
            this.colIsperform.Visible = true;
            this.colIsperform.VisibleIndex = 11;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilue_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueLimitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
