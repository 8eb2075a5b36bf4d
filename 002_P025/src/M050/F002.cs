/*
 * Browses transfer-receive sheet headers in a read-only grid bound through bsMain to the main
 * table of a DSF001 dataset. InitData configures the controls that InitializeComponent creates, so
 * it must run after it, and LoadForm wires the button handlers. Search reads the header editors
 * into parallel name and value lists, sends them to the remote "Search_25051" load and merges the
 * result into the same dataset. The OK button passes that dataset and binding source to sheet
 * "25050".
 */
#region using
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.
Views.Grid;
using DevExpress.XtraGrid.Views.Grid.
ViewInfo;
using DevExpress.XtraEditors.
Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.Mask;
using P001.M010;
#endregion
namespace P025.M050
{
    /// <summary>
    /// 调拨接收单浏览
    /// </summary>
    public partial class F002 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Set only by the two-argument constructor, so they stay null when the form is built with
        /// the parameterless one.
        /// </summary>
        private DSF001 dsTemp;
        private BindingSource bsTemp;
        /// <summary>
        /// Created with the form; InitData points it at the main table of the new dataset, and the
        /// grid's data source is set back to it after every search.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        public F002()
        {
            InitializeComponent();

            InitData();
        }

        public F002(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();

            InitData();

            // Must follow InitData, which replaces this.ds with a new empty DSF001. Merging
            // earlier would put the rows into the dataset that InitData then discards.
            this.ds.Merge(ds);
            dsTemp = ds;
            bsTemp = bs;
         }

        public override void InitData()
        {
            this.SheetName = "25051、调拨接收单浏览";
            this.Name = "F002";
            this.MainTableName = "BMT_MoveReceiveSheet";
            this.DetailTableName = "BMT_MoveReceiveDetail";


            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            this.ds = new DSF001 ();

            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = this.MainTableName;
            this.gc.DataSource = this.bsMain;

            pceb_SendStorage.DisplayMember = "SendStorageName";
            // Pairs each field name used on this form with a column of the popup's data, for
            // example SendStorageName with StoName.
            pceb_SendStorage.FieldsList = new Fields[]
            {
               new Fields("SendStorageID","StoID"),
               new Fields("SendStorageName","StoName")
            };
            pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.TR_Store;

            pceb_ReasonName.DisplayMember = "ReasonName";
            pceb_ReasonName.FieldsList = new Fields[]
            { 
               new Fields("ReasonID","ID"), 
               new Fields("ReasonName","Name") 
            };
            // Overrides the designer value for this editor, TR_Sys_MoveReasonAndLossReason, with
            // TR_Sys_MoveReason.
            pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.TR_Sys_MoveReason;

            // Replaces the empty DecimalType that the designer sets on both grid editors.
            rite_Quantity.DecimalType = "1001";
            rite_Amount.DecimalType = "1003";

            de_StartDate.EditValue = ClientSys.User.DDate;
            de_EndDate.EditValue = ClientSys.User.DDate;

            // Widens the indicator column so that the row numbers drawn below fit.
            gridView1.IndicatorWidth = 30;
            gridView1.CustomDrawRowIndicator +=new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowhandle = e.RowHandle;
            // Only data rows have handles of 0 or more, and they are numbered from one: handle 0
            // shows "1". Rows with negative handles keep their default text.
            if (rowhandle >= 0)
            {
                rowhandle++;
                e.Info.DisplayText = rowhandle.ToString();
            }
            // Clears the indicator image on every row, including the focused one.
            e.Info.ImageIndex = -1;
        }

        public override void LoadForm()
        {
            // Each call adds another handler, so this must run only once per form.
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(btn_Report_Click);
        }
        
        /// <summary>
        /// 按条件查询调拨接收单
        /// </summary>
        public override void Search()
        {
            try
            {
                // All nine parameters are always added in the same order, with an empty string
                // when a filter is unset, so the remote call always receives the full list.
                ArrayList NameList = new ArrayList();
                ArrayList ValueList = new ArrayList();

                if (this.txtSheetID.Text.Trim() != "")
                {
                    NameList.Add("@SheetID");
                    ValueList.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    NameList.Add("@SheetID");
                    ValueList.Add("");
                }
                // The "全部" item has the value -1 and sends an empty status. Any real status, for
                // example 1, is sent as "1".
                if (Convert.ToInt32(this.icbe_Status.EditValue) >= 0)
                {
                    NameList.Add("@Status");
                    ValueList.Add(this.icbe_Status.EditValue.ToString());
                }
                else
                {
                    NameList.Add("@Status");
                    ValueList.Add("");
                }
                if (this.pceb_ReasonName.EditValue != null)
                {
                    NameList.Add("@ReasonName");
                    ValueList.Add(this.pceb_ReasonName.EditValue.ToString());
                }
                else
                {
                    NameList.Add("@ReasonName");
                    ValueList.Add("");
                }
                if (this.pceb_SendStorage.EditValue != null)
                {
                    NameList.Add("@StoName");
                    ValueList.Add(this.pceb_SendStorage.EditValue.ToString());
                }
                else
                {
                    NameList.Add("@StoName");
                    ValueList.Add("");
                }
                if (de_StartDate.EditValue != null)
                {
                    NameList.Add("@StartDate");
                    // Sends the editor's displayed text, not its DateTime value, so the date
                    // string follows the editor's display format.
                    ValueList.Add(de_StartDate.Text);
                }
                else
                {
                    NameList.Add("@StartDate");
                    ValueList.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    NameList.Add("@EndDate");
                    ValueList.Add(de_EndDate.Text);
                }
                else
                {
                    NameList.Add("@EndDate");
                    ValueList.Add("");
                }
                NameList.Add("@LocationID");
                ValueList.Add(ClientSys.User.LocationID);
                NameList.Add("@IsSys");
                ValueList.Add(ClientSys.User.IsSys.ToString());
                NameList.Add("@UserID");
                ValueList.Add(ClientSys.User.UserID);

                // The grid is detached while the dataset is cleared and refilled, then rebound.
                // The catch block also rebinds, because an exception can occur after the grid has
                // been detached.
                this.gc.DataSource = null;
                this.ds.Clear();
                // Merging into the existing dataset keeps bsMain valid, since it still refers to
                // this.ds.
                this.ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_25051", NameList, ValueList));
                this.gc.DataSource = this.bsMain;
            }
            catch (Exception ex)
            {
                this.gc.DataSource = this.bsMain;
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Does nothing when the last search found no rows. Otherwise the opened sheet receives
            // this form's own dataset and binding source objects.
            if (this.ds.Tables[this.MainTableName].Rows.Count > 0)
            {
                object[] objArr;
                objArr = new object[] { this.ds, this.bsMain };
                ClientUtility.SheetManage.Open("25050", objArr, this.MdiParent);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
        }

        private void btn_CopyHeader_Click(object sender, EventArgs e)
        {
        }

        private void btn_Report_Click(object sender, EventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gridView1, "25052");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }
    }
}
