/*
 * A browse form for move-request sheets. InitData creates the dataset `ds`, binds its main table
 * to the grid through bsMain, configures the send-storage and reason lookups, and sets both date
 * filters to the user's date. LoadForm wires the buttons. Search gathers every filter into
 * parallel parameter-name and value lists, then clears `ds` and refills it from the server query
 * "Search_25031". OK passes `ds` and bsMain to sheet "25030" when the main table has rows.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace P025.M030
{
    public partial class F002 : HX.PublicModule.FormBase
    {
        #region 定义变量
        /// <summary>
        /// Bound to the main table of `ds`, and the grid is bound through it, so Search can detach
        /// the grid and reattach it without rebinding the table.
        /// </summary>
        BindingSource bsMain = new BindingSource();//单据主表
        #endregion

        #region 写在构造函数后的用户函数
        public F002()
        {
            InitializeComponent();
            InitData();
        }
        public F002(DSF001 ds, BindingSource bs)
        {
            // InitData must run first because it creates a new `ds`. Merge then copies the
            // caller's rows into it, while dsTemp and bsTemp keep references to the caller's own
            // objects.
            InitializeComponent();
            InitData();
            this.ds.Merge(ds);
            this.dsTemp = ds;
            this.bsTemp = bs;
        }
        #endregion

        public override void InitData()
        {
            this.SheetName = "25031、调拨请求单浏览";
            this.Name = "F002";
            this.MainTableName = "BMT_MoveRequestSheet";
            this.DetailTableName = "BMT_MoveRequestDetail";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // `ds` must exist before bsMain.DataSource is set on the next line.
            ds = new DSF001();
            bsMain.DataSource = ds;
            bsMain.DataMember = this.MainTableName;
            gc.DataSource = bsMain;//绑定表格数据源
            this.pceb_SendStorage.DisplayMember = "SendStorageName";
            // Each Fields entry pairs a name used on this form with a column name of the lookup,
            // for example SendStorageID with StoID.
            this.pceb_SendStorage.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("SendStorageID", "StoID"),
                new P001.M010.Fields("SendStorageName", "StoName")
            };
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.限属于常用门店的普通仓;
            
            this.pceb_ReasonName.DisplayMember = "ReasonName";
            this.pceb_ReasonName.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("ReasonID", "ID"),
                new P001.M010.Fields("ReasonName", "Name")
            };
            this.pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.移库原因;
            
            rite_Quantity.DecimalType = "1001";
            rite_Amount.DecimalType = "1003";
            
            this.de_StartDate.EditValue = ClientSys.User.DDate;
            this.de_EndDate.EditValue = ClientSys.User.DDate;
            // Widens the indicator column to leave room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);//自动生成行号
        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Only rows with a handle of 0 or more get a number; negative handles keep their
            // default text. Handle 0 shows "1", handle 9 shows "10".
            if (rowHandle >= 0)
            {
                rowHandle = rowHandle + 1;
                //行指示器上显示数字序号
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Clears the indicator image on every row, so only the number shows.
            e.Info.ImageIndex = -1;
        }
        public override void LoadForm()
        {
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
                // Both lists are matched by index, so each Add to sqlparas is followed by its
                // value. Every parameter is always sent, and an empty string means no filter on
                // it.
                ArrayList sqlparas = new ArrayList();
                ArrayList values = new ArrayList();
                //局部变量的命名跟存储过程一至，不要改成系统的命名，否则调用存储过程时会报错。
                if (txtSheetID.Text.Trim() != "")
                {
                    sqlparas.Add("@SheetID"); values.Add(txtSheetID.Text.Trim());
                }
                else
                {
                    sqlparas.Add("@SheetID"); values.Add("");
                }
                // The "全部" item has the value -1, so it sends "". Picking "已过账" (value 1) sends
                // "1".
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    sqlparas.Add("@Status"); values.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    sqlparas.Add("@Status"); values.Add("");
                }
                if (pceb_ReasonName.EditValue != null)
                {
                    sqlparas.Add("@ReasonName"); values.Add(pceb_ReasonName.EditValue.ToString());
                }
                else
                {
                    sqlparas.Add("@ReasonName"); values.Add("");
                }
                if (pceb_SendStorage.EditValue != null)
                {
                    sqlparas.Add("@StoName"); values.Add(pceb_SendStorage.EditValue.ToString());
                }
                else
                {
                    sqlparas.Add("@StoName"); values.Add("");
                }

                if (de_StartDate.EditValue != null)
                {
                    // Sends the editor's display Text, not the DateTime, so the date string
                    // follows the editor's display format.
                    sqlparas.Add("@StartDate"); values.Add(this.de_StartDate.Text);
                }
                else
                {
                    sqlparas.Add("@StartDate"); values.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    sqlparas.Add("@EndDate"); values.Add(this.de_EndDate.Text);
                }
                else
                {
                    sqlparas.Add("@EndDate"); values.Add("");
                }
                sqlparas.Add("@LocationID"); values.Add(ClientSys.User.LocationID);
                sqlparas.Add("@IsSys"); values.Add(ClientSys.User.IsSys.ToString());
                sqlparas.Add("@UserID"); values.Add(ClientSys.User.UserID);
                // The grid is detached while `ds` is cleared and merged, and reattached
                // afterwards.
                gc.DataSource = null;
                ds.Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_25031", sqlparas, values));
                gc.DataSource = bsMain;//绑定表格数据源
            }
            catch (Exception ex)
            {
                // Reattaching here as well keeps the grid bound when the load fails.
                gc.DataSource = bsMain;//绑定表格数据源
                MessageBox.Show(ex.Message);
            }
        }

        void btn_OK_Click(object sender, EventArgs e)
        {
            // With no loaded rows, nothing opens. Otherwise the same `ds` and bsMain objects are
            // handed to the opened sheet.
            if (ds.Tables[this.MainTableName].Rows.Count > 0)
            {
                object[] arrDS = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("25030", arrDS, this.MdiParent);
            }
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btn_Copy_Click(object sender, EventArgs e)
        {
        }

        void btn_CopyHeader_Click(object sender, EventArgs e)
        {
        }

        void btn_Report_Click(object sender, EventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows as shown in gridView1, under code "25032".
            ExportDetailToExcel(this.gridView1, "25032");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
    }
}
