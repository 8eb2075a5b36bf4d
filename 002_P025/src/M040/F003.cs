/*
 * Lets the user search move-request headers for the current location, tick headers and their
 * lines, and hand the ticked rows to whatever handles SheetCopyEvent. InitData, run from the
 * constructor, binds the header grid to bsMain and the line grid to bsDetail through a relation
 * name, so the line grid follows the current header. Search refills the headers. Each change of
 * bsMain's position loads that header's lines and merges them in. The two checkbox handlers keep
 * header and line IsSelect flags in step, and btn_Copy_Click gathers the ticked rows for
 * CopySheet. Until LoadForm runs, the buttons and checkboxes have no handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Concurrent;
using P001.M010;
using System.Data.SqlClient;

namespace P025.M040
{
    /// <summary>
    /// 调拨请求复制
    /// </summary>
    public partial class F003 : HX.PublicModule.FormCopy
    {
        #region 界面元素
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Main;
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
        /// <summary>
        /// gridColumn1 shows Quantity and gridColumn2 shows Amount; both use the decimal editors
        /// set up in InitData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colRefCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRefQunantity;
        /// <summary>
        /// colRefCount3 shows RefQuantityTemp, which is computed in bsMain_PositionChanged. Unlike
        /// the other value columns, the designer does not turn off editing for it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRefCount3;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// colIsSelect2 is the header grid's tick column and uses rick_IsSelect, while colIsSelect
        /// is the line grid's and uses rick_IsSelect2. The numbering is crossed, so check which
        /// grid a column belongs to before changing its handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect2;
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
        #endregion

        /// <summary>
        /// bsDetail takes bsMain as its data source, so the line grid only shows lines of the
        /// header at bsMain's current position.
        /// </summary>
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();

        #region 构造、析构函数
        public F003()
        {
            // InitData reads and configures the designer's controls, so they must exist before it
            // runs.
            InitializeComponent();
            InitData();
        }

        public override void InitData()
        {
            this.SheetName = "25042、调拨请求复制";
            this.Name = "F003";
            this.MainTableName = "BMT_MoveRequestSheet";
            this.DetailTableName = "BMT_MoveRequestDetail";
            // Tables and BindingSourceObjs list the header first and the lines second, in matching
            // order.
            this.Tables = new string[] { this.MainTableName, this.DetailTableName };
            this.BindingSourceObjs = new object[] { this.bsMain, this.bsDetail };

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF003();

            //主表
            this.bsMain.DataSource = ds;
            this.bsMain.DataMember = this.MainTableName;

            //明细
            this.bsDetail.DataSource = bsMain;
            // This string is a relation name, not a table name. It must match a relation between
            // the two tables in the dataset, or the line grid stays empty.
            this.bsDetail.DataMember = "BMT_MoveRequestSheet_BMT_MoveRequestDetail";


            gc.DataSource = bsMain;
            gc_Detail.DataSource = bsDetail;

            //发出仓
            this.pceb_SendStorage.DisplayMember = "SendStorageName";
            // Each Fields pair links two column names: SendStorageID with StoID, and
            // SendStorageName with StoName.
            this.pceb_SendStorage.FieldsList = new Fields[] { 
            new Fields("SendStorageID","StoID"),
            new Fields("SendStorageName","StoName")
            };
            this.pceb_SendStorage.PopupTypeStyle = PopupType.Storage;
            //原因
            this.pceb_ReasonName.DisplayMember = "ReasonName";
            this.pceb_ReasonName.FieldsList = new Fields[] { 
            new Fields("ReasonID","ID"),
            new Fields("ReasonName","Name")
            };
            // This replaces the MoveReason popup type set in the designer.
            this.pceb_ReasonName.PopupTypeStyle = PopupType.Reason;

            //数量
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_Discount.DecimalType = "1004";

            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Both date boxes start at today. Search then limits SheetDate to that single day
            // until the user changes them.
            this.de_StartDate.Text = DateTime.Now.ToShortDateString();
            this.de_EndDate.Text = DateTime.Now.ToShortDateString();

            //是否选择权限设置
            if (ClientUtility.SysOptionManage.GetStringOption("1013").ToLower() == "y")
                this.colIsSelect.OptionsColumn.ReadOnly = false;
            else
                this.colIsSelect.OptionsColumn.ReadOnly = true;
        }
        #endregion

        /// <summary>
        /// Runs whenever the current header changes, including after Search refills the headers. It
        /// loads that header's lines and does nothing when there is no current row.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            DataRowView drv = this.bsMain.Current as DataRowView;
            if (drv == null) return;
            // RefQuantityTemp is the quantity not yet referenced, floored at zero. Example:
            // Quantity 10 and RefQuantity 4 give 6; Quantity 10 and RefQuantity 12 give 0.
            string sql = "SELECT BMT_MoveRequestDetail.*,FGT_Goods.GoodsCode,FGT_Goods.GoodsCode,FGR_GoodsGroupSize.SizeCode SizeName,FGT_GoodsCode.GCodeCode,FGT_Goods.GoodsName,FGT_Goods.Unit,(case  when BMT_MoveRequestDetail.Quantity>BMT_MoveRequestDetail.RefQuantity then BMT_MoveRequestDetail.Quantity-BMT_MoveRequestDetail.RefQuantity else 0 end) as RefQuantityTemp FROM BMT_MoveRequestDetail " +
             " left join FGT_GoodsCode on BMT_MoveRequestDetail.GCodeID = FGT_GoodsCode.GCodeID " +
            " left join BMT_MoveRequestSheet on BMT_MoveRequestSheet.SheetID=BMT_MoveRequestDetail.SheetID " +
            " left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID " +
            " left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID where BMT_MoveRequestSheet.SheetID=" + drv["SheetID"];
            // The loaded lines are merged into ds without clearing it first, so lines from headers
            // visited earlier stay loaded. The relation then shows only the current header's
            // lines.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BMT_MoveRequestDetail", sql));
        }

        /// <summary>
        /// 加载界面前数据初始化
        /// </summary>
        public override void LoadForm()
        {
            // The handlers are attached here, not in the constructor, so the buttons and
            // checkboxes do nothing until LoadForm has run.
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.rick_IsSelect.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect_QueryValueByCheckState);
            this.rick_IsSelect2.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect2_QueryValueByCheckState);
        }

        /// <summary>
        /// Runs when a tick box in the line grid changes. It marks the focused header as selected
        /// and writes the new state to the focused line.
        /// </summary>
        void rick_IsSelect2_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                // isSelect is true only when the new state's hash code equals the numeric value of
                // CheckState.Checked.
                bool isSelect = e.CheckState.GetHashCode() == (int)CheckState.Checked;
                var sheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();
                //新发单据主数据改变
                var drs = ds.Tables[MainTableName].Select("SheetID='" + sheetID + "'");
                // The header is set to true whether the line was ticked or unticked.
                drs[0]["IsSelect"] = true;
                //引用单据明细数据改变
                // The line is taken from the detail grid's focused row, so the grid's sort or
                // filter order does not matter.
                gv_Detail.GetDataRow(gv_Detail.FocusedRowHandle)["IsSelect"] = isSelect;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when a header's tick box changes and copies the new state to every loaded line of
        /// the focused header. Lines that have not been loaded yet are not touched.
        /// </summary>
        void rick_IsSelect_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool isSelect = e.CheckState.GetHashCode() == (int)CheckState.Checked;
                var sheetID = gv_Main.GetDataRow(gv_Main.FocusedRowHandle)["SheetID"].ToString();
                //引用单据明细数据改变
                var drsGds = ds.Tables[DetailTableName].Select("SheetID=" + sheetID);
                // If no lines are loaded for this header, the loop does nothing. Any exception,
                // such as having no focused row, is swallowed and leaves the flags as they were.
                foreach (var dr in drsGds)
                {
                    dr["IsSelect"] = isSelect;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // The WHERE clause is built by appending conditions that each end in "and". The
                // store condition added last always closes the chain, so the clause is complete
                // even when no filter is set.
                string sql = @"Select BMT_MoveRequestSheet.*,
                                       a.StoName AS SendStorageName,
                                       a.StoCode AS SendStorageCode,
                                       b.StoName AS ReceiveStorageName,
                                       b.StoCode AS ReceiveStorageCode,
                                       BMD_MoveReason.Name ReasonName,
                                       BMD_MoveReason.Code AS ReasonCode, 
                                       Maker.UserName AS MakerName,
                                       Auditor.UserName AS AuditorName,
                                       Detail.RefCount,
                                       BD_SheetProperty.Code SheetPropertyCode,
                                       BD_SheetProperty.Name SheetPropertyName,
                                       FOT_Location.LocCode ReceiveLocCode,
                                       FOT_Location.LocName ReceiveLocName
                                from BMT_MoveRequestSheet 
                                      left join FOT_User AS Maker on BMT_MoveRequestSheet.MakerID = Maker.UserID 
                                      left join FOT_User AS Auditor on BMT_MoveRequestSheet.AuditorID = Auditor.UserID 
                                      left join FOT_Storage AS a on a.StoID=BMT_MoveRequestSheet.SendStorageID
                                      left join FOT_Storage AS b on b.StoID=BMT_MoveRequestSheet.ReceiveStorageID 
                                      left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveRequestSheet.ReasonID 
                                      left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveRequestSheet.SheetPropertyID 
                                      left join FOT_Location on FOT_Location.LocID=BMT_MoveRequestSheet.ReceiveLocID 
                                      left join (select sum(RefCount) as RefCount,SheetID from BMT_MoveRequestDetail group by SheetID) as Detail on BMT_MoveRequestSheet.SheetID = Detail.SheetID where ";
                //单据编号
                if (this.txtSheetID.Text.Trim() != "")
                {
                    // Single quotes in the typed code are doubled. Example: A'1 becomes SheetCode
                    // = 'A''1'.
                    sql = sql + " BMT_MoveRequestSheet.SheetCode = '" + this.txtSheetID.Text.Trim().Replace("'", "''") + "' and ";
                }
                //单据状态
                if (Convert.ToInt32(this.icbe_Status.EditValue) == 1 || Convert.ToInt32(this.icbe_Status.EditValue) == 3)
                {
                    // Status 1 or 3 filters on that exact status; -1 allows either 1 or 3. Any
                    // other value adds no status condition.
                    sql = sql + " BMT_MoveRequestSheet.StatusID = " + Convert.ToInt32(this.icbe_Status.EditValue) + " and ";
                }
                //所有：已过账和非活动
                else if (Convert.ToInt32(this.icbe_Status.EditValue) == -1)
                {
                    sql = sql + " (BMT_MoveRequestSheet.StatusID =1 or BMT_MoveRequestSheet.StatusID =3) and";
                }
                //发出仓
                if (!string.IsNullOrEmpty(this.pceb_SendStorage.EditValue + ""))
                {
                    // The storage and reason filters match names that start with the entered text.
                    sql = sql + " a.StoName like '" + (this.pceb_SendStorage.EditValue + "").Replace("'", "''") + "%' and ";
                }
                //移库原因
                if (!string.IsNullOrEmpty(this.pceb_ReasonName.EditValue + ""))
                {
                    sql = sql + " BMD_MoveReason.Name like '" + (this.pceb_ReasonName.EditValue + "").Replace("'", "''") + "%' and ";
                }
                //制单日期
                if (this.de_StartDate.EditValue != null)
                {
                    // Both date bounds are compared as yyyyMMdd strings in the invariant culture.
                    // They are skipped only when the date box's EditValue is null.
                    sql = sql + " BMT_MoveRequestSheet.SheetDate > ='" + this.de_StartDate.DateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and ";
                }
                if (this.de_EndDate.EditValue != null)
                {
                    sql = sql + " BMT_MoveRequestSheet.SheetDate < ='" + this.de_EndDate.DateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and ";
                }
                //门店
                sql = sql + " BMT_MoveRequestSheet.SheetLocID='" + ClientSys.User.LocationID + "' ";

                // Users who are not IsSys only see headers whose sending storage appears in
                // FOR_UserStorage for their UserID.
                if (!ClientSys.User.IsSys)
                {
                    //仓库权限设置
                    sql = sql + " and BMT_MoveRequestSheet.SendStorageID in(select StoID from FOR_UserStorage where UserID="
                       + ClientSys.User.UserID + ")";
                }
                // The newest AccDate comes first.
                sql = sql + " order by BMT_MoveRequestSheet.AccDate desc ";

                var dsLoaded = da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql);
                // Old headers and their lines are cleared before merging so results from a previous
                // search don't mix with the new ones.
                ds.Clear();
                ds.Merge(dsLoaded);
            }
            catch (Exception ex)
            {
                // A failed search only shows the message, and ds keeps whatever it held before.
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 复制操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Copy_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms.
            DialogResult res = MessageBox.Show("您确定复制单据吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (res == DialogResult.OK)
            {
                try
                {
                    // This marks every row as unchanged before the ticked rows are picked and
                    // merged into a new DataSet, so they carry no pending-change state there.
                    this.ds.AcceptChanges();
                    DataRow[] drsMain = ds.Tables[this.MainTableName].Select("IsSelect = true");
                    DataRow[] drsDetail = ds.Tables[this.DetailTableName].Select("IsSelect = true");
                    // If no header is ticked, nothing is copied, even when lines are ticked.
                    if (drsMain.Length > 0)
                    {
                        //引用次数
                        var count = ds.Tables[this.MainTableName].Compute("sum(RefCount)", "SheetID=" + (bsMain.Current as DataRowView)["SheetID"]).ToString();
                        // Any total other than "0" asks a second time before copying.
                        if (count != "0")
                        {
                            DialogResult resIsCopy = MessageBox.Show("该单据已经复制过,要再次复制吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (resIsCopy == DialogResult.OK)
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
        /// 复制单据的操作
        /// </summary>
        /// <param name="drsMain"></param>
        /// <param name="drsDetail"></param>
        private void CopySheet(DataRow[] drsMain, DataRow[] drsDetail)
        {
            // Merging DataRow arrays into an empty DataSet creates their tables there. dsTemp
            // therefore holds only the ticked headers and lines.
            var dsTemp = new DataSet();
            dsTemp.Merge(drsMain);
            dsTemp.Merge(drsDetail);

            // The form closes only after a handler has received the rows. With no handler
            // attached, nothing is sent and the form stays open.
            if (SheetCopyEvent != null)
            {
                SheetCopyEvent(dsTemp);
                this.Close();
            }
        }

        /// <summary>
        /// 引用次数列颜色改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The event fires once per cell, and the test uses the whole row's RefCount, so every
            // cell of a referenced line turns yellow with black text.
            try
            {
                var drv = gv_Detail.GetDataRow(e.RowHandle);
                // If RefCount is DBNull, Convert.ToInt32 throws InvalidCastException. The empty
                // catch then leaves the cell with its normal look.
                if (Convert.ToInt32(drv["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }

        /// <summary>
        /// 引用次数列颜色改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Main_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // This applies the same rule as the line grid. A header's RefCount is the sum of its
            // lines' counts from Search, so a header is yellow once any of its lines has been
            // referenced.
            try
            {
                var drv = gv_Main.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(drv["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch { }
        }
    }
}
