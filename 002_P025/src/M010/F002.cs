/*
 * Lists other-outbound sheets that match filter values and opens the selected set in an editing
 * form. Search turns each filter control into a named parameter, calls da.LoadDS with
 * "Search_25011", and merges the returned tables into ds. The grid reads ds through bsMain, bound
 * to the main table. The OK button passes ds and bsMain to sheet "25010". The controls must exist
 * before InitData configures them, so InitializeComponent always runs first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;

namespace P025.M010 {
   public class F002 : HX.PublicModule.FormBase {
      /// <summary>
      /// Bound in InitData to ds's MainTableName table and used as the grid's data source, so
      /// anything merged into ds shows up in the grid.
      /// </summary>
      BindingSource bsMain = new BindingSource();
      private DSF001 dsTemp;
      BindingSource bsTemp;

      private DevExpress.XtraGrid.GridControl gc;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      private GridColumn colSheetCode;
      private GridColumn colSheetDate;
      private GridColumn colStatusID;
      private RepositoryItemImageComboBox ricb_StatusID;
      private GridColumn colMakerName;
      private GridColumn colAuditorName;
      private PanelControl panelControl2;
      private TextEdit txtSheetID;
      private DateEdit de_EndDate;
      private DateEdit de_StartDate;
      private LabelControl labelControl1;
      private LabelControl labelControl12;
      private LabelControl labelControl11;
      private LabelControl labelControl4;
      private PanelControl panelControl1;
      private SimpleButton btn_OK;
      private SimpleButton btn_Cancel;
      private ImageComboBoxEdit icbe_Status;
      private SimpleButton btn_Report;
      private SimpleButton btn_CopyHeader;
      private SimpleButton btn_Copy;
      private GridColumn colStoName;
      private GridColumn colMonvTypeName;
      private P001.M010.PopupContainerEditSearchBase pceb_MoveTypeName;
      private LabelControl labelControl2;
      private P001.M010.PopupContainerEditSearchBase pceb_StoName;
      private LabelControl labelControl10;
      private GridColumn colQuantity;
      private GridColumn colAmount;
      private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
      private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
      private ContextMenuStrip cms;
      private ToolStripMenuItem 导出ExcelToolStripMenuItem;
      private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
      private GridColumn colRemark;

      private System.ComponentModel.IContainer components = null;
      #region ==========  入口函数  ==========

      /// <summary>
      /// InitData sets properties on gc, the popup editors and the date editors, so it must follow
      /// InitializeComponent.
      /// </summary>
      public F002() {
         InitializeComponent();
         InitData();
      }

      /// <summary>
      /// InitData replaces ds with an empty DSF001, so the caller's rows are merged in afterwards.
      /// This lets the grid show them without running a search.
      /// </summary>
      public F002(DSF001 ds, BindingSource bs) {
         InitializeComponent();

         InitData();
         this.ds.Merge(ds);
         this.dsTemp = ds;
         this.bsTemp = bs;
      }
      #endregion

      #region ==========  数据初始化函数  ==========

      /// <summary>
      /// Sets the table names, data access and binding that Search and btn_OK_Click rely on. It
      /// also overrides the designer's empty DisplayMember, FieldsList and PopupTypeStyle on both
      /// popup search editors.
      /// </summary>
      public override void InitData() {
         SheetName = "25011、其它出库单浏览";
         Name = "F002";
         MainTableName = "BMT_OtherOutSheet";
         DetailTableName = "BMT_OtherOutDetail";

         da = User.RemotingFactory.CreatePDataAccess();
         ds = new DSF001();
         bsMain.DataSource = ds;
         bsMain.DataMember = MainTableName;
         gc.DataSource = bsMain;

         pceb_StoName.DisplayMember = "OutStoName";
         pceb_StoName.FieldsList = new P001.M010.Fields[] { 
                    new P001.M010.Fields("OutStoID","StoID"), 
                    new P001.M010.Fields("OutStoName","StoName") 
                };
         pceb_StoName.PopupTypeStyle = P001.M010.PopupType.Popup_StoInfo_SInfo;

         pceb_MoveTypeName.DisplayMember = "MoveTypeName";
         pceb_MoveTypeName.FieldsList = new P001.M010.Fields[] { 
            new P001.M010.Fields("MoveTypeID","ID"),  
            new P001.M010.Fields("MoveTypeName","Name")
         };
         pceb_MoveTypeName.PopupTypeStyle = P001.M010.PopupType.Popup_MoveType_No;

         // Both bounds start at User.DDate, so a search with untouched dates covers that single
         // day.
         de_StartDate.EditValue = User.DDate;
         de_EndDate.EditValue = User.DDate;

         // Replaces the empty DecimalType that InitializeComponent assigns to both editors.
         rite_Quantity.DecimalType = "1001";
         rite_Amount.DecimalType = "1003";

         // Widens the row indicator so the numbers drawn by gridView1_CustomDrawRowIndicator fit.
         gridView1.IndicatorWidth = 30;
         gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
      }
      /// <summary>
      /// Shows 1-based row numbers, so handle 0 displays "1" and handle 4 displays "5". Negative
      /// handles keep their default text. Every indicator, including those, has its image index set
      /// to -1.
      /// </summary>
      private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
         int TotalGridViewRows = e.RowHandle;
         if (TotalGridViewRows >= 0) {
            TotalGridViewRows++;
            e.Info.DisplayText = TotalGridViewRows.ToString();
         }
         e.Info.ImageIndex = -1;
      }
      #endregion

      #region ==========  窗口初始化函数  ==========

      /// <summary>
      /// Button clicks do nothing until this runs, because InitializeComponent attaches no Click
      /// handlers to the buttons.
      /// </summary>
      public override void LoadForm() {
         btn_OK.Click += new EventHandler(this.btn_OK_Click);
         btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
         btn_Copy.Click += new EventHandler(this.btn_Copy_Click);
         btn_CopyHeader.Click += new EventHandler(this.btn_CopyHeader_Click);
         btn_Report.Click += new EventHandler(this.btn_Report_Click);
      }
      #endregion

      #region ==========  查询函数  ==========

      /// <summary>
      /// Parameter names and values go into two parallel lists at matching indexes. Every filter
      /// parameter is sent on each call, with "" standing for an unused filter. Location, IsSys and
      /// UserID are always appended from User.
      /// </summary>
      public override void Search() {
         try {
            ArrayList _afield = new ArrayList();
            ArrayList _avalue = new ArrayList();

            if (txtSheetID.Text.Trim() != "") {
               _afield.Add("@SheetID");
               _avalue.Add(txtSheetID.Text.Trim());
            }
            else {
               _afield.Add("@SheetID");
               _avalue.Add("");
            }
            // The "全部" item has value -1, which sends "". Values 0 to 6 are sent as text, so
            // choosing "已过账" (1) sends "1".
            if (Convert.ToInt32(icbe_Status.EditValue) >= 0) {
               _afield.Add("@Status");
               _avalue.Add(icbe_Status.EditValue.ToString());
            }
            else {
               _afield.Add("@Status");
               _avalue.Add("");
            }
            if (pceb_MoveTypeName.EditValue != null) {
               _afield.Add("@MoveTypeName");
               _avalue.Add(pceb_MoveTypeName.EditValue.ToString());
            }
            else {
               _afield.Add("@MoveTypeName");
               _avalue.Add("");
            }
            if (pceb_StoName.EditValue != null) {
               _afield.Add("@StoName");
               _avalue.Add(pceb_StoName.EditValue.ToString());
            }
            else {
               _afield.Add("@StoName");
               _avalue.Add("");
            }
            // The editor's displayed text is sent, not a DateTime, so the string follows the
            // editor's display format.
            if (de_StartDate.EditValue != null) {
               _afield.Add("@StartDate");
               _avalue.Add(de_StartDate.Text);
            }
            else {
               _afield.Add("@StartDate");
               _avalue.Add("");
            }
            if (de_EndDate.EditValue != null) {
               _afield.Add("@EndDate");
               _avalue.Add(de_EndDate.Text);
            }
            else {
               _afield.Add("@EndDate");
               _avalue.Add("");
            }
            _afield.Add("@LocationID");
            _avalue.Add(User.LocationID);

            _afield.Add("@IsSys");
            _avalue.Add(User.IsSys.ToString());
            _afield.Add("@UserID");
            _avalue.Add(User.UserID);

            // Clearing first stops old rows from remaining alongside the new result. If LoadDS
            // throws after the clear, the grid stays empty and the exception message appears in a
            // box titled with SheetName.
            ds.Clear();
            ds.Merge(da.LoadDS(User.HostName, "Search_25011", _afield, _avalue));
         }
         catch (Exception ex) {
            XtraMessageBox.Show(this, ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }
      #endregion

      #region ==========  窗口事件函数  ==========

      /// <summary>
      /// Does nothing when the search returned no main rows. Otherwise it passes this form's own ds
      /// and bsMain objects to sheet "25010".
      /// </summary>
      private void btn_OK_Click(object sender, EventArgs e) {
         if (ds.Tables[MainTableName].Rows.Count > 0) {
            object[] argument = new object[] { ds, bsMain };
            // 打开编辑界面
            ClientUtility.SheetManage.Open("25010", argument, this.MdiParent);
         }
      }

      private void btn_Cancel_Click(object sender, EventArgs e) {
         this.Close();
      }

      private void btn_Copy_Click(object sender, EventArgs e) {

      }

      private void btn_CopyHeader_Click(object sender, EventArgs e) {

      }

      private void btn_Report_Click(object sender, EventArgs e) {  }
      #endregion

      #region ==========  菜单函数  ==========

      /// <summary>
      /// Exports what gridView1 shows, passing the code "25012".
      /// </summary>
      private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e) {
         ExportDetailToExcel(gridView1, "25012");
      }

      private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e) {
         ClearStyle();
      }
      #endregion

      /// <summary>
      /// Releases components created with the container, such as the context menu, before the base
      /// class disposes the form.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region ==========  界面布局代码  ==========

      /// <summary>
      /// The grid's status column shows codes 0 to 6 with the same captions as the status filter.
      /// The filter adds "全部" as -1. All grid columns are read-only and a footer row is shown. The
      /// search panel is docked at the top, the buttons on the right, and the grid fills the rest.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P025.M010.F002));
         this.gc = new DevExpress.XtraGrid.GridControl();
         this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
         this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colMonvTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
         this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
         this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
         this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
         this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
         this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
         this.pceb_MoveTypeName = new P001.M010.PopupContainerEditSearchBase();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.pceb_StoName = new P001.M010.PopupContainerEditSearchBase();
         this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
         this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
         this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
         this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
         this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
         this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
         this.btn_CopyHeader = new DevExpress.XtraEditors.SimpleButton();
         this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
         this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
         this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
         this.cms.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
         this.panelControl2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pceb_StoName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
         this.panelControl1.SuspendLayout();
         this.SuspendLayout();
         // 
         // gc
         // 
         this.gc.ContextMenuStrip = this.cms;
         this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gc.EmbeddedNavigator.Name = "";
         this.gc.Location = new System.Drawing.Point(0, 58);
         this.gc.MainView = this.gridView1;
         this.gc.Name = "gc";
         this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
         this.gc.Size = new System.Drawing.Size(891, 544);
         this.gc.TabIndex = 12;
         this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
         // 
         // cms
         // 
         this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
         this.cms.Name = "cms";
         this.cms.Size = new System.Drawing.Size(143, 48);
         // 
         // 导出ExcelToolStripMenuItem
         // 
         this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
         this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
         this.导出ExcelToolStripMenuItem.Text = "导出Excel";
         this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
         // 
         // 清除表格样式ToolStripMenuItem
         // 
         this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
         this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
         this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
         this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
         // 
         // gridView1
         // 
         this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
         this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colStoName,
            this.colMonvTypeName,
            this.colQuantity,
            this.colAmount,
            this.colRemark});
         this.gridView1.GridControl = this.gc;
         this.gridView1.Name = "gridView1";
         this.gridView1.OptionsView.ShowDetailButtons = false;
         this.gridView1.OptionsView.ShowFooter = true;
         this.gridView1.OptionsView.ShowGroupPanel = false;
         // 
         // colSheetCode
         // 
         this.colSheetCode.Caption = "编号";
         this.colSheetCode.FieldName = "SheetCode";
         this.colSheetCode.Name = "colSheetCode";
         this.colSheetCode.OptionsColumn.ReadOnly = true;
         this.colSheetCode.Visible = true;
         this.colSheetCode.VisibleIndex = 0;
         // 
         // colSheetDate
         // 
         this.colSheetDate.Caption = "制单日期";
         this.colSheetDate.FieldName = "SheetDate";
         this.colSheetDate.Name = "colSheetDate";
         this.colSheetDate.OptionsColumn.ReadOnly = true;
         this.colSheetDate.Visible = true;
         this.colSheetDate.VisibleIndex = 1;
         // 
         // colStatusID
         // 
         this.colStatusID.Caption = "状态";
         this.colStatusID.ColumnEdit = this.ricb_StatusID;
         this.colStatusID.FieldName = "StatusID";
         this.colStatusID.Name = "colStatusID";
         this.colStatusID.OptionsColumn.ReadOnly = true;
         this.colStatusID.Visible = true;
         this.colStatusID.VisibleIndex = 2;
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
         this.colMakerName.VisibleIndex = 3;
         // 
         // colAuditorName
         // 
         this.colAuditorName.Caption = "审核人";
         this.colAuditorName.FieldName = "AuditorName";
         this.colAuditorName.Name = "colAuditorName";
         this.colAuditorName.OptionsColumn.ReadOnly = true;
         this.colAuditorName.Visible = true;
         this.colAuditorName.VisibleIndex = 4;
         // 
         // colStoName
         // 
         this.colStoName.Caption = "发货仓库";
         this.colStoName.FieldName = "OutStoName";
         this.colStoName.Name = "colStoName";
         this.colStoName.OptionsColumn.ReadOnly = true;
         this.colStoName.Visible = true;
         this.colStoName.VisibleIndex = 7;
         // 
         // colMonvTypeName
         // 
         this.colMonvTypeName.Caption = "移动类型";
         this.colMonvTypeName.FieldName = "MoveTypeName";
         this.colMonvTypeName.Name = "colMonvTypeName";
         this.colMonvTypeName.OptionsColumn.ReadOnly = true;
         this.colMonvTypeName.Visible = true;
         this.colMonvTypeName.VisibleIndex = 8;
         // 
         // colQuantity
         // 
         this.colQuantity.Caption = "数量";
         this.colQuantity.ColumnEdit = this.rite_Quantity;
         this.colQuantity.FieldName = "Quantity";
         this.colQuantity.Name = "colQuantity";
         this.colQuantity.OptionsColumn.ReadOnly = true;
         this.colQuantity.Visible = true;
         this.colQuantity.VisibleIndex = 5;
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
         // colAmount
         // 
         this.colAmount.Caption = "小计";
         this.colAmount.ColumnEdit = this.rite_Amount;
         this.colAmount.FieldName = "Amount";
         this.colAmount.Name = "colAmount";
         this.colAmount.OptionsColumn.ReadOnly = true;
         this.colAmount.Visible = true;
         this.colAmount.VisibleIndex = 6;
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
         // colRemark
         // 
         this.colRemark.Caption = "备注";
         this.colRemark.FieldName = "Remark";
         this.colRemark.Name = "colRemark";
         this.colRemark.OptionsColumn.ReadOnly = true;
         this.colRemark.Visible = true;
         this.colRemark.VisibleIndex = 9;
         // 
         // panelControl2
         // 
         this.panelControl2.Controls.Add(this.pceb_MoveTypeName);
         this.panelControl2.Controls.Add(this.labelControl2);
         this.panelControl2.Controls.Add(this.pceb_StoName);
         this.panelControl2.Controls.Add(this.labelControl10);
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
         this.panelControl2.Size = new System.Drawing.Size(891, 58);
         this.panelControl2.TabIndex = 11;
         this.panelControl2.Text = "panelControl2";
         // 
         // pceb_MoveTypeName
         // 
         this.pceb_MoveTypeName.DataMember = "";
         this.pceb_MoveTypeName.DisplayMember = "";
         this.pceb_MoveTypeName.FieldsList = null;
         this.pceb_MoveTypeName.FilterString = "";
         this.pceb_MoveTypeName.InitDataSet = null;
         this.pceb_MoveTypeName.IsQuery = false;
         this.pceb_MoveTypeName.Location = new System.Drawing.Point(509, 9);
         this.pceb_MoveTypeName.Name = "pceb_MoveTypeName";
         this.pceb_MoveTypeName.PopupTypeStyle = P001.M010.PopupType.Popup_MovingType_Query;
         this.pceb_MoveTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
         this.pceb_MoveTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.pceb_MoveTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
         this.pceb_MoveTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.pceb_MoveTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
         this.pceb_MoveTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.pceb_MoveTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
         this.pceb_MoveTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.pceb_MoveTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.pceb_MoveTypeName.Properties.CloseOnOuterMouseClick = false;
         this.pceb_MoveTypeName.Properties.PopupSizeable = false;
         this.pceb_MoveTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.pceb_MoveTypeName.Properties.ShowPopupCloseButton = false;
         this.pceb_MoveTypeName.Properties.ShowPopupShadow = false;
         this.pceb_MoveTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         this.pceb_MoveTypeName.Size = new System.Drawing.Size(136, 21);
         this.pceb_MoveTypeName.TabIndex = 42;
         this.pceb_MoveTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_MoveTypeName.ValueList")));
         this.pceb_MoveTypeName.WhereString = "";
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(446, 12);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(60, 14);
         this.labelControl2.TabIndex = 41;
         this.labelControl2.Text = "移动类型：";
         // 
         // pceb_StoName
         // 
         this.pceb_StoName.DataMember = "";
         this.pceb_StoName.DisplayMember = "";
         this.pceb_StoName.FieldsList = null;
         this.pceb_StoName.FilterString = "";
         this.pceb_StoName.InitDataSet = null;
         this.pceb_StoName.IsQuery = false;
         this.pceb_StoName.Location = new System.Drawing.Point(274, 9);
         this.pceb_StoName.Name = "pceb_StoName";
         this.pceb_StoName.PopupTypeStyle = P001.M010.PopupType.Popup_MovingType_Query;
         this.pceb_StoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
         this.pceb_StoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.pceb_StoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
         this.pceb_StoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.pceb_StoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
         this.pceb_StoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.pceb_StoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
         this.pceb_StoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.pceb_StoName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.pceb_StoName.Properties.CloseOnOuterMouseClick = false;
         this.pceb_StoName.Properties.PopupSizeable = false;
         this.pceb_StoName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.pceb_StoName.Properties.ShowPopupCloseButton = false;
         this.pceb_StoName.Properties.ShowPopupShadow = false;
         this.pceb_StoName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         this.pceb_StoName.Size = new System.Drawing.Size(154, 21);
         this.pceb_StoName.TabIndex = 40;
         this.pceb_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_StoName.ValueList")));
         this.pceb_StoName.WhereString = "";
         // 
         // labelControl10
         // 
         this.labelControl10.Location = new System.Drawing.Point(235, 12);
         this.labelControl10.Name = "labelControl10";
         this.labelControl10.Size = new System.Drawing.Size(36, 14);
         this.labelControl10.TabIndex = 39;
         this.labelControl10.Text = "仓库：";
         // 
         // icbe_Status
         // 
         this.icbe_Status.EditValue = -1;
         this.icbe_Status.Location = new System.Drawing.Point(714, 9);
         this.icbe_Status.Name = "icbe_Status";
         this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
         this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
         this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
         this.icbe_Status.Size = new System.Drawing.Size(150, 21);
         this.icbe_Status.TabIndex = 27;
         // 
         // txtSheetID
         // 
         this.txtSheetID.Location = new System.Drawing.Point(68, 9);
         this.txtSheetID.Name = "txtSheetID";
         this.txtSheetID.Size = new System.Drawing.Size(150, 21);
         this.txtSheetID.TabIndex = 14;
         // 
         // de_EndDate
         // 
         this.de_EndDate.EditValue = null;
         this.de_EndDate.Location = new System.Drawing.Point(275, 32);
         this.de_EndDate.Name = "de_EndDate";
         this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.de_EndDate.Size = new System.Drawing.Size(153, 21);
         this.de_EndDate.TabIndex = 7;
         // 
         // de_StartDate
         // 
         this.de_StartDate.EditValue = null;
         this.de_StartDate.Location = new System.Drawing.Point(68, 32);
         this.de_StartDate.Name = "de_StartDate";
         this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.de_StartDate.Size = new System.Drawing.Size(150, 21);
         this.de_StartDate.TabIndex = 7;
         // 
         // labelControl1
         // 
         this.labelControl1.Location = new System.Drawing.Point(654, 12);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(60, 14);
         this.labelControl1.TabIndex = 6;
         this.labelControl1.Text = "单据状态：";
         // 
         // labelControl12
         // 
         this.labelControl12.Location = new System.Drawing.Point(247, 35);
         this.labelControl12.Name = "labelControl12";
         this.labelControl12.Size = new System.Drawing.Size(24, 14);
         this.labelControl12.TabIndex = 6;
         this.labelControl12.Text = "到：";
         // 
         // labelControl11
         // 
         this.labelControl11.Location = new System.Drawing.Point(44, 35);
         this.labelControl11.Name = "labelControl11";
         this.labelControl11.Size = new System.Drawing.Size(24, 14);
         this.labelControl11.TabIndex = 6;
         this.labelControl11.Text = "从：";
         // 
         // labelControl4
         // 
         this.labelControl4.Location = new System.Drawing.Point(32, 12);
         this.labelControl4.Name = "labelControl4";
         this.labelControl4.Size = new System.Drawing.Size(36, 14);
         this.labelControl4.TabIndex = 6;
         this.labelControl4.Text = "编号：";
         // 
         // panelControl1
         // 
         this.panelControl1.Controls.Add(this.btn_Report);
         this.panelControl1.Controls.Add(this.btn_CopyHeader);
         this.panelControl1.Controls.Add(this.btn_Copy);
         this.panelControl1.Controls.Add(this.btn_OK);
         this.panelControl1.Controls.Add(this.btn_Cancel);
         this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
         this.panelControl1.Location = new System.Drawing.Point(891, 0);
         this.panelControl1.Name = "panelControl1";
         this.panelControl1.Size = new System.Drawing.Size(120, 602);
         this.panelControl1.TabIndex = 13;
         this.panelControl1.Text = "panelControl1";
         // 
         // btn_Report
         // 
         this.btn_Report.Location = new System.Drawing.Point(10, 142);
         this.btn_Report.Name = "btn_Report";
         this.btn_Report.Size = new System.Drawing.Size(100, 23);
         this.btn_Report.TabIndex = 17;
         this.btn_Report.Text = "打印报表";
         // 
         // btn_CopyHeader
         // 
         this.btn_CopyHeader.Location = new System.Drawing.Point(10, 113);
         this.btn_CopyHeader.Name = "btn_CopyHeader";
         this.btn_CopyHeader.Size = new System.Drawing.Size(100, 23);
         this.btn_CopyHeader.TabIndex = 17;
         this.btn_CopyHeader.Text = "复制表头";
         // 
         // btn_Copy
         // 
         this.btn_Copy.Location = new System.Drawing.Point(10, 84);
         this.btn_Copy.Name = "btn_Copy";
         this.btn_Copy.Size = new System.Drawing.Size(100, 23);
         this.btn_Copy.TabIndex = 16;
         this.btn_Copy.Text = "整单复制";
         // 
         // btn_OK
         // 
         this.btn_OK.Location = new System.Drawing.Point(10, 6);
         this.btn_OK.Name = "btn_OK";
         this.btn_OK.Size = new System.Drawing.Size(100, 23);
         this.btn_OK.TabIndex = 15;
         this.btn_OK.Text = "确认";
         // 
         // btn_Cancel
         // 
         this.btn_Cancel.Location = new System.Drawing.Point(10, 35);
         this.btn_Cancel.Name = "btn_Cancel";
         this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
         this.btn_Cancel.TabIndex = 15;
         this.btn_Cancel.Text = "取消";
         // 
         // F002
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.ClientSize = new System.Drawing.Size(1011, 602);
         this.Controls.Add(this.gc);
         this.Controls.Add(this.panelControl2);
         this.Controls.Add(this.panelControl1);
         this.Location = new System.Drawing.Point(0, 0);
         this.Name = "F002";
         ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
         this.cms.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
         this.panelControl2.ResumeLayout(false);
         this.panelControl2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pceb_MoveTypeName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pceb_StoName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
         this.panelControl1.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
