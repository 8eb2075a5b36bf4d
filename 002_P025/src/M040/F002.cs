/*
 * Searches sheet records and shows them in a grid. The filter controls, plus the current user's
 * location, admin flag and ID, become a fixed list of named parameters. The remote data access
 * object runs the named query "Search_25041" with them, and the result is merged into a typed
 * dataset that the grid reads through bsMain. InitData must run after InitializeComponent, because
 * it binds and configures controls created there. Confirm hands the whole dataset and binding
 * source to sheet "25040".
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace P025.M040
{
    public class F002 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Caller's dataset and binding source, stored only by the second constructor.
        /// </summary>
        private DSF001 dsTemp;
        private BindingSource bsTemp;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colReasonName;
        private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
        private P001.M010.PopupContainerEditSearchBase pceb_ReasonName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Created at field initialization so InitData can point it at the new ds; gc is bound to
        /// this source rather than to ds directly.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private IContainer components = null;

        //新增时调用此方法
        public F002()
        {
            InitializeComponent();
            InitData();
        }

        //修改、查看时调用此方法
        public F002(DSF001 ds, BindingSource bs)
        {
            // Merge must come after InitData, because InitData replaces ds with a fresh DSF001; an
            // earlier merge would be discarded.
            InitializeComponent();
            InitData();
            this.ds.Merge(ds);
            dsTemp = ds;
            bsTemp = bs;
        }

        public override void InitData()
        {
            SheetName = "25041、调拨发出单浏览";
            this.Name = "F002";
            this.MainTableName = "BMT_MoveSendSheet";
            this.DetailTableName = "BMT_MoveSendDetail";
            // Each form gets its own data access object and an empty dataset; the grid shows only
            // the MainTableName table through bsMain.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            gc.DataSource = bsMain;

            this.pceb_SendStorage.DisplayMember = "SendStorageName";
            // The first names in these pairs, such as SendStorageName, match dataset column names
            // used by the grid columns.
            this.pceb_SendStorage.FieldsList = new[] { new P001.M010.Fields("SendStorageID", "StoID"),
                                                  new P001.M010.Fields("SendStorageName", "StoName") 
            };
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.复合输出SendStorage; 

            this.pceb_ReasonName.DisplayMember = "ReasonName";
            this.pceb_ReasonName.FieldsList = new[] { new P001.M010.Fields("ReasonID", "ID"),
                                                  new P001.M010.Fields("ReasonName", "Name") 
            };
            // Replaces the PopupType.ReasonName value set in the designer code.
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.复合输出ReasonName; 

            // Overrides the empty DecimalType set in the designer code for both numeric columns.
            this.rite_Quantity.DecimalType = "1001"; 
            this.rite_Amount.DecimalType = "1003"; 
             
            // Both dates default to the user's DDate, so a first search without edits covers a
            // single day.
            this.de_StartDate.EditValue = ClientSys.User.DDate;
            this.de_EndDate.EditValue = ClientSys.User.DDate;

            // Widens the row indicator so the row numbers drawn below have room.
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            // Data row handles start at 0, so handle 0 shows "1" and handle 9 shows "10". Negative
            // handles keep their default text, but every row loses its indicator image.
            int Indicator = e.RowHandle;
            if (Indicator >= 0)
            {
                Indicator += 1;
                e.Info.DisplayText = Indicator.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        public override void LoadForm()
        {
            // Buttons are wired here rather than in the designer code, so clicks do nothing until
            // LoadForm has run.
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(btn_Report_Click);
        }
        public override void Search()
        {
            try
            {
                // Parallel lists: the name at index i goes with the value at index i. Each filter
                // always adds its name, with an empty string when the control holds nothing, so
                // the query always receives the same parameter set.
                ArrayList ParName = new ArrayList();
                ArrayList ParValue = new ArrayList();

                if (this.txtSheetID.Text.Trim() != "")
                {
                    ParName.Add("@SheetID");
                    ParValue.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    ParName.Add("@SheetID");
                    ParValue.Add("");
                }

                // The "all" item carries -1 and is the designer default, so it sends ""; choosing
                // the item with value 3 sends "3".
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    ParName.Add("@Status");
                    ParValue.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    ParName.Add("@Status");
                    ParValue.Add("");
                }

                if (pceb_ReasonName.EditValue != null)
                {
                    ParName.Add("@ReasonName");
                    ParValue.Add(pceb_ReasonName.EditValue.ToString());
                }
                else
                {
                    ParName.Add("@ReasonName");
                    ParValue.Add("");
                }

                if (pceb_SendStorage.EditValue != null)
                {
                    ParName.Add("@StoName");
                    ParValue.Add(pceb_SendStorage.EditValue.ToString());
                }
                else
                {
                    ParName.Add("@StoName");
                    ParValue.Add("");
                }

                if (this.de_StartDate.EditValue != null)
                {
                    ParName.Add("@StartDate");
                    // Dates are sent as the editor's displayed text, not as DateTime values, so
                    // their format follows the editor's display format.
                    ParValue.Add(this.de_StartDate.Text);
                }
                else
                {
                    ParName.Add("@StartDate");
                    ParValue.Add("");
                }

                if (this.de_EndDate.EditValue != null)
                {
                    ParName.Add("@EndDate");
                    ParValue.Add(this.de_EndDate.Text);
                }
                else
                {
                    ParName.Add("@EndDate");
                    ParValue.Add("");
                }
                // The user context is always appended after the filters, whatever the filter
                // values are.
                ParName.Add("@LocationID");    //部门ID
                ParValue.Add(ClientSys.User.LocationID);
                ParName.Add("@IsSys");    //是否系统管理员
                ParValue.Add(ClientSys.User.IsSys.ToString());
                ParName.Add("@UserID");          //操作员ID
                ParValue.Add(ClientSys.User.UserID);

                // The grid is detached while the dataset is cleared and refilled, then reattached.
                // The catch block reattaches it too, so a failed query leaves the grid bound, now
                // showing the cleared data.
                this.gc.DataSource = null;
                ds.Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_25041", ParName, ParValue));
                this.gc.DataSource = bsMain;
                 
            }
            catch (Exception ex)
            {
                this.gc.DataSource = bsMain;
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            object[] objsPara;
            // Does nothing when the search returned no main rows. Otherwise it passes this form's
            // live ds and bsMain, not copies made here.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                objsPara= new object[] { ds, bsMain};
                ClientUtility.SheetManage.Open("25040", objsPara, this.MdiParent);
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_CopyHeader_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_Report_Click(object sender, System.EventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows of gridView1 under the code "25042".
            ExportDetailToExcel(gridView1, "25042"); 
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container holding components registered with it, such as the context
            // menu, before the base form disposes itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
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
            this.colSendStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).BeginInit();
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
            this.gc.Location = new System.Drawing.Point(0, 60);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc.Size = new System.Drawing.Size(891, 542);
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
            this.colSendStorageName,
            this.colReceiveStorageName,
            this.colReasonName,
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
            // colSendStorageName
            // 
            this.colSendStorageName.Caption = "发出仓";
            this.colSendStorageName.FieldName = "SendStorageName";
            this.colSendStorageName.Name = "colSendStorageName";
            this.colSendStorageName.OptionsColumn.ReadOnly = true;
            this.colSendStorageName.Visible = true;
            this.colSendStorageName.VisibleIndex = 7;
            // 
            // colReceiveStorageName
            // 
            this.colReceiveStorageName.Caption = "接收仓";
            this.colReceiveStorageName.FieldName = "ReceiveStorageName";
            this.colReceiveStorageName.Name = "colReceiveStorageName";
            this.colReceiveStorageName.OptionsColumn.ReadOnly = true;
            this.colReceiveStorageName.Visible = true;
            this.colReceiveStorageName.VisibleIndex = 8;
            // 
            // colReasonName
            // 
            this.colReasonName.Caption = "移库原因";
            this.colReasonName.FieldName = "ReasonName";
            this.colReasonName.Name = "colReasonName";
            this.colReasonName.OptionsColumn.ReadOnly = true;
            this.colReasonName.Visible = true;
            this.colReasonName.VisibleIndex = 9;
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
            this.colAmount.Caption = "零售小计";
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
            this.colRemark.VisibleIndex = 10;
            // 
            // panelControl2
            // 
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
            this.panelControl2.Size = new System.Drawing.Size(891, 60);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(297, 12);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.复合输出SendStorage;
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
            this.pceb_SendStorage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.pceb_ReasonName.IsQuery = false;
            this.pceb_ReasonName.Location = new System.Drawing.Point(519, 34);
            this.pceb_ReasonName.Name = "pceb_ReasonName";
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.ReasonName;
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
            this.pceb_ReasonName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReasonName.Properties.PopupSizeable = false;
            this.pceb_ReasonName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.labelControl8.Location = new System.Drawing.Point(459, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 63;
            this.labelControl8.Text = "移库原因：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(248, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Text = "发出仓：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(519, 12);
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
            this.icbe_Status.Size = new System.Drawing.Size(158, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(68, 12);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(297, 34);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(68, 34);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(459, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(273, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(44, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 15);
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
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReasonName.Properties)).EndInit();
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
