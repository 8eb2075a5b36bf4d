/*
 * Lists store requisition sheets loaded through the remote data access object, filtered by code
 * prefix, status, date range and store name, and shows the lines of whichever sheet is current.
 * The typed dataset feeds two binding sources, with the detail one following the main one through
 * a relation. Each move of bsMain reloads the detail table from the server. The two checkbox
 * handlers carry ticks between sheets and lines. Copy gathers the ticked rows of both tables into
 * a new DataSet and passes it to SheetCopyEvent. In both grids, rows whose RefCount is above zero
 * are painted yellow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P025.M030
{
    public partial class F003 : HX.PublicModule.FormCopy
    {
        /// <summary>
        /// InitializeComponent must run first, because InitData assigns data sources to the grids
        /// it creates; gc would still be null otherwise.
        /// </summary>
        public F003()
        {
            InitializeComponent();

            InitData();


        }
        public override void InitData()
        {
            this.SheetName = "25032、门店请货单复制";
            this.Name = "F003";
            this.MainTableName = "BCT_PosRequireSheet";
            this.DetailTableName = "BCT_PosRequireDetail";
            // Tables and BindingSourceObjs list main before detail, in the same order.
            this.Tables = new string[] { "BCT_PosRequireSheet", "BCT_PosRequireDetail" };
            this.BindingSourceObjs = new object[] { this.bsMain, this.bsDetail };

            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF003();

            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = this.MainTableName;

            // Binding bsDetail to bsMain through the relation name makes the detail grid show only
            // the child rows of the current sheet; the relation must exist in DSF003 under this
            // exact name.
            this.bsDetail.DataSource = this.bsMain;
            this.bsDetail.DataMember = "FK_BCT_PRS_REFERENCE_BCT_PRD";

            this.gc.DataSource = this.bsMain;
            this.gc_Detail.DataSource = this.bsDetail;

            this.pceb_PosName.DisplayMember = "PosName";
            this.pceb_PosName.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PosID", "PosID"), new P001.M010.Fields("PosName", "PosName") };
            // Replaces the single-select style set in the designer with multi-select.
            this.pceb_PosName.PopupTypeStyle = P001.M010.PopupType.MultSelectPopup;
            this.rite_Quantity.DecimalType = "1001";
            this.de_StartDate.Text = DateTime.Now.ToShortDateString();
            this.de_EndDate.Text = DateTime.Now.ToShortDateString();


            // The line checkbox is editable only when system option "1013" reads "y" in any case,
            // so "Y" also enables it; any other value makes it read-only.
            this.colIsSelect.OptionsColumn.ReadOnly = ClientUtility.SysOptionManage.GetStringOption("1013").ToLower() != "y";
        }
        /// <summary>
        /// btn_Copy and the draw events are wired in the designer; these handlers take effect only
        /// once LoadForm has run.
        /// </summary>
        public override void LoadForm()
        {
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            rick_IsSelect.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect_QueryValueByCheckState);
            rick_IsSelect2.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect2_QueryValueByCheckState);
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
        }

        /// <summary>
        /// A line's tick comes from CheckState as an integer, where only 1 (Checked) counts as
        /// ticked, so Indeterminate (2) clears it. Any exception, such as having no focused sheet,
        /// is swallowed by the empty catch.
        /// </summary>
        private void rick_IsSelect2_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool IsSelect = (Convert.ToInt32(e.CheckState) == 1) ? true : false;
                string SheetID = this.gv_Main.GetDataRow(this.gv_Main.FocusedRowHandle)["SheetID"].ToString();
                DataRow[] drs = this.ds.Tables[this.MainTableName].Select("SheetID='" + SheetID + "'");
                // The owning sheet is set ticked whatever the line's new state, so unticking every
                // line still leaves the sheet ticked.
                drs[0]["IsSelect"] = true;
                // The focused line of the detail grid is ticked through its own data row, so the
                // grid's sort or filter does not matter.
                this.gv_Detail.GetDataRow(this.gv_Detail.FocusedRowHandle)["IsSelect"] = IsSelect;
            }
            catch { }
        }

        /// <summary>
        /// Ticking or unticking a sheet sets the same value on every loaded line with its SheetID.
        /// Because the detail table only holds the current sheet's lines, these are exactly the
        /// lines on screen.
        /// </summary>
        private void rick_IsSelect_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool IsSelect = (Convert.ToInt32(e.CheckState) == 1) ? true : false;
                string SheetID = this.gv_Main.GetDataRow(this.gv_Main.FocusedRowHandle)["SheetID"].ToString();
                DataRow[] drs = this.ds.Tables[this.DetailTableName].Select("SheetID=" + SheetID);
                foreach (DataRow dr in drs)
                {
                    dr["IsSelect"] = IsSelect;
                }
            }
            catch { }
        }


        /// <summary>
        /// Reloads the current sheet's lines. If there is no current row, drSheet is null, the
        /// exception is swallowed before the Clear, and the old lines stay.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView drSheet = bsMain.Current as DataRowView;
                // RefQuantityTemp is the quantity not yet referenced, floored at zero: Quantity 10
                // with RefQuantity 4 gives 6, and RefQuantity 12 gives 0.
                string SearchStr = "SELECT BCT_PosRequireDetail.*,FGT_Goods.GoodsCode,FGR_GoodsGroupSize.SizeCode SizeName,FGT_GoodsCode.Price as Price,FGT_GoodsCode.GCodeCode,FGT_Goods.GoodsName,FGT_Goods.Unit,(case  when BCT_PosRequireDetail.Quantity>BCT_PosRequireDetail.RefQuantity then BCT_PosRequireDetail.Quantity-BCT_PosRequireDetail.RefQuantity else 0 end) as RefQuantityTemp FROM BCT_PosRequireDetail  left join FGT_GoodsCode on BCT_PosRequireDetail.GCodeID = FGT_GoodsCode.GCodeID  left join FGT_Goods on FGT_Goods.GoodsID = FGT_GoodsCode.GoodsID  left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID=FGR_GoodsGroupSize.SizeID  left join BCT_PosRequireSheet on BCT_PosRequireSheet.SheetID= '" + drSheet["SheetID"].ToString().Replace("'", "''") + "' where BCT_PosRequireDetail.SheetID= '" + drSheet["SheetID"].ToString().Replace("'", "''") + "'";
                // Clearing before the merge keeps only one sheet's lines in the table. Line ticks
                // made under an earlier sheet do not survive a move to another sheet.
                ds.Tables["BCT_PosRequireDetail"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BCT_PosRequireDetail", SearchStr));
            }
            catch { }
        }
        /// <summary>
        /// Each filter adds "condition and ", and the location condition always comes last, so
        /// every trailing "and" is closed. Single quotes in typed text are doubled before being
        /// embedded.
        /// </summary>
        public override void Search()
        {
            try
            {
                string SearchStr = "Select BCT_PosRequireSheet.*,FOT_Pos.PosName AS PosName, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Detail.RefCount,BD_SheetProperty.Code SheetPropertyCode, BD_SheetProperty.Name SheetPropertyName,FOT_Storage.StoCode,FOT_Storage.StoName,b.StoID ReceiveStoID,b.StoCode ReceiveStoCode,b.StoName ReceiveStoName from BCT_PosRequireSheet  left join FOT_User AS Maker on BCT_PosRequireSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BCT_PosRequireSheet.AuditorID = Auditor.UserID  left join FOT_Pos on FOT_Pos.PosID = BCT_PosRequireSheet.PosID  left join BD_SheetProperty on BD_SheetProperty.ID=BCT_PosRequireSheet.SheetPropertyID  left join FOT_Storage on FOT_Storage.StoID=BCT_PosRequireSheet.StoID  left join FOT_Storage b on FOT_Pos.DefaultStoID=b.StoID  left join (select sum(RefCount) as RefCount,SheetID from BCT_PosRequireDetail group by SheetID) as Detail on BCT_PosRequireSheet.SheetID = Detail.SheetID where ";

                if (this.txtSheetID.Text.Trim() != "")
                {
                    SearchStr += " BCT_PosRequireSheet.SheetCode like '" + this.txtSheetID.Text.Trim().Replace("'", "''") + "%' and ";
                }


                int StatusID = Convert.ToInt32(this.icbe_Status.EditValue);
                // The "全部" item (-1) still limits results to statuses 1 or 3. Any other value adds
                // no status filter.
                if (StatusID == 1 || StatusID == 3)
                    SearchStr += " BCT_PosRequireSheet.StatusID = " + StatusID + " and ";
                else if (StatusID == -1)
                    SearchStr += " (BCT_PosRequireSheet.StatusID =1 or BCT_PosRequireSheet.StatusID =3) and";


                // Date bounds compare SheetDate with the editors' displayed text, not their
                // DateTime values.
                if (this.de_StartDate.EditValue != null)
                {
                    SearchStr += " BCT_PosRequireSheet.SheetDate > ='" + this.de_StartDate.Text.Replace("'", "''") + "' and ";
                }
                if (this.de_EndDate.EditValue != null)
                {
                    SearchStr += " BCT_PosRequireSheet.SheetDate < ='" + this.de_EndDate.Text.Replace("'", "''") + "' and ";
                }

                if (!string.IsNullOrEmpty(this.pceb_PosName.EditValue + ""))
                {
                    SearchStr += "  FOT_Pos.PosName like'" + (this.pceb_PosName.EditValue + "").Replace("'", "''") + "%' and ";
                }
                SearchStr += " BCT_PosRequireSheet.SheetLocID='" + ClientSys.User.LocationID + "' order by BCT_PosRequireSheet.AccDate desc";
                DataSet dsLoaded = da.DataSetLoad(ClientSys.User.HostName, "BCT_PosRequireSheet", SearchStr);
                // Clear empties both tables, lines included, so earlier ticks and loaded lines are
                // dropped before the new sheets are merged in.
                ds.Clear();
                ds.Merge(dsLoaded);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing happens, with no message, when no sheet is ticked.
        /// </summary>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            DialogResult IsCopy = MessageBox.Show("您确定复制单据吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (IsCopy == DialogResult.OK)
            {
                try
                {
                    // AcceptChanges commits pending edits, the ticks included, so the copied rows
                    // carry Unchanged state.
                    this.ds.AcceptChanges();
                    DataRow[] drsMain = this.ds.Tables[this.MainTableName].Select("IsSelect = true");
                    DataRow[] drsDetail = this.ds.Tables[this.DetailTableName].Select("IsSelect = true");
                    if (drsMain.Length > 0)
                    {
                        // The RefCount sum is taken for the current sheet only. For example, a sum
                        // of 2 yields "2", which leads to the confirmation to copy again; "0"
                        // copies at once.
                        string reCount = this.ds.Tables[this.MainTableName].Compute("sum(RefCount)", "SheetID=" + (this.bsMain.Current as DataRowView)["SheetID"]).ToString();
                        if (reCount != "0")
                        {
                            DialogResult IsHdne = MessageBox.Show("该单据已经复制过,要再次复制吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (IsHdne == DialogResult.OK)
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
        /// The local ds hides the form's field. Merging the row arrays copies the ticked sheets and
        /// lines into a fresh DataSet, which builds its tables from the rows' schema.
        /// </summary>
        private void CopySheet(DataRow[] drsMain, DataRow[] drsDetail)
        {
            DataSet ds = new DataSet();
            ds.Merge(drsMain);
            ds.Merge(drsDetail);
            // With no subscriber, nothing is raised and the form stays open.
            if (this.SheetCopyEvent != null)
            {
                this.SheetCopyEvent(ds);
                Close();
            }
        }






        /// <summary>
        /// A RefCount of DBNull throws inside Convert.ToInt32, which is swallowed, so that cell
        /// keeps its default look.
        /// </summary>
        private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow row = this.gv_Detail.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(row["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same rule as the detail grid: sheets whose summed RefCount is above zero are painted
        /// yellow, and null sums keep the default look.
        /// </summary>
        private void gv_Main_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DataRow row = this.gv_Main.GetDataRow(e.RowHandle);
                if (Convert.ToInt32(row["RefCount"]) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch { }
        }
    }
}
