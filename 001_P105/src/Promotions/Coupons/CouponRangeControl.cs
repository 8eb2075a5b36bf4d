/*
 * A grid editor for one coupon's applicable-range rows. It writes to the table VC_CouponsRang in a
 * shared DataSet and shows those rows through bsRange, while bsHeader supplies the current coupon
 * row. Add appends a placeholder row whose DetailID and ShowOrder come from GetMaxID. CheckOK
 * later rejects any placeholder that is still unfilled, along with mixed ranges and duplicate
 * objects. SetControl switches three columns between editable and read-only. Only the
 * three-argument constructor supplies the bindings that Add, GetMaxID and CheckOK read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;
using RemotingUtility;

namespace Promotions.Coupons
{
    public class CouponRangeControl : CouponBaseControl
    {
        //接口
        IRDataAccess da = ClientSys.User.RemotingFactory.CreatePDataAccess();

        BindingSource bsHeader = null;

        BindingSource bsRange = null;

        DataSet ds = null;

        private P001.M070.F001 frm = null;

        Hashtable htRang = new Hashtable();

        private DevReport.MessageBoxForm msgForm = null;

        #region 构造函数
        private IContainer components = null;

        /// <summary>
        /// 构造
        /// </summary>
        public CouponRangeControl()
        {
            // With this constructor bsHeader, bsRange and ds stay null, so the grid is bound to
            // nothing and the data methods fail.
            InitializeComponent();

            InitDate();
        }

        /// <summary>
        /// The caller owns these objects. Add and CheckOK work on ds.Tables["VC_CouponsRang"]
        /// directly, while the grid shows rows through bsRange.
        /// </summary>
        public CouponRangeControl(BindingSource bsHeader,BindingSource bsRange, DataSet ds)
        {
            InitializeComponent();
            this.bsHeader = bsHeader;
            this.bsRange = bsRange;
            this.ds = ds;
            InitDate();
        }


        private void InitDate()
        {
            // Registering gv_Range lets the inherited EndEditGridView close its open editor.
            GridViewObjs = new object[] { gv_Range };

            gc_Range.DataSource = bsRange;

            this.pceb_RangeName.DataSource = this.bsRange;
            this.pceb_RangeName.DataMember = "RangeName";
            // The range popup maps RangeID, RangeName and RangeSql into the bound row when a range
            // is picked.
            this.pceb_RangeName.FieldsList = new P001.M010.Fields[]
            {
                new P001.M010.Fields("RangeID", "RangeID"),
                new P001.M010.Fields("RangeName", "RangeName"),
                new P001.M010.Fields("RangeSql", "RangeSql")
             };
            this.pceb_RangeName.PopupTypeStyle = P001.M010.PopupType.ForeignKey
                                             | P001.M010.PopupType.Defualt | PopupType.SqlFilter;
            this.pceb_RangeName.bvalidat = true;

            pceb_TypeCode.DataSource = bsRange;
            pceb_TypeCode.DataMember = "TypeCode";
            pceb_TypeCode.FieldsList = new P001.M010.Fields[] {
              new P001.M010.Fields("TypeID","TypeID"),
              new P001.M010.Fields("TypeName","TypeName"),
              new P001.M010.Fields("TypeCode","TypeCode")
            };
            // The type popup is pointed at the RangeSql column, which the range popup above also
            // fills.
            pceb_TypeCode.SqlFiledName = "RangeSql";

            gv_Range.KeyDown += new KeyEventHandler(FormKeyDown);
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The new row is added only from the Value column of the last row. Any
                    // exception here, for example when no column has focus, is swallowed by the
                    // empty catch.
                    if (gv_Range.FocusedColumn.FieldName == "Value" && gv_Range.IsLastRow)
                    {
                        Add();
                        gv_Range.MoveLast();
                        gv_Range.FocusedColumn = gv_Range.Columns["RangeName"];
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns one more than the largest value of the given column among rows with the current
        /// CouponsID. Compute returns DBNull when no row matches, and its ToString is empty, so the
        /// first row gets 1. For example, DetailIDs 1, 2 and 5 give 6.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int iReturn = 0;
            DataRowView drv = (DataRowView)bsHeader.Current;
            object obj = ds.Tables["VC_CouponsRang"].Compute("max(" + filedname + ")", "CouponsID = '" + drv["CouponsID"] + "'");
            if (obj.ToString() != "")
            {
                iReturn = Convert.ToInt32(obj);
            }
            return iReturn+1;
        }


        #endregion

        #region 保存时进行基本的校验

        //插入
        public override bool Add()
        {
            try
            {
                if (this.bsHeader.Current != null)
                {
                    DataRowView drv = (DataRowView)bsHeader.Current;

                    if (drv["CheckGoods"].ToString() != "0") {

                        // New rows are allowed only while the header StatusID is 0. Any other
                        // status shows a message and refuses.
                        if (Convert.ToInt32(drv["StatusID"]) == 0)
                        {
                            DataRow drNew = ds.Tables["VC_CouponsRang"].NewRow();
                            drNew["CouponsID"] = drv["CouponsID"];
                            // GetMaxID runs before Rows.Add, so the new row is not counted in its
                            // own maximum.
                            drNew["DetailID"] = GetMaxID("DetailID");
                            // The -1 ids and "*" texts mark a row with no range or object chosen
                            // yet. CheckOK rejects the RangeID -1 value until the user picks a
                            // range.
                            drNew["RangeID"] = -1;
                            drNew["RangeName"] = "*";
                            drNew["TypeID"] = -1;
                            drNew["TypeCode"] = "*";
                            drNew["TypeName"] = "*";
                            drNew["ShowOrder"] = GetMaxID("ShowOrder");

                            ds.Tables["VC_CouponsRang"].Rows.Add(drNew);
                            gv_Range.MoveLast();
                            gv_Range.FocusedColumn = gv_Range.Columns["RangeName"];
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("适用商品:全部商品不能新增!");
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch 
            {
                return false;
            }
        }

        public override bool NewAdd()
        {
            return this.Add();
        }

        /// <summary>
        /// Succeeds even when nothing is current. Only an exception thrown by RemoveCurrent gives
        /// false.
        /// </summary>
        public override bool Delete()
        {
            try
            {
                if (this.bsRange.Current != null)
                {
                    this.bsRange.RemoveCurrent();
                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        #endregion

        #region 设置控件是否可用
        /// <summary>
        /// A true flag makes the ShowOrder, RangeName and TypeCode columns editable. colName stays
        /// read-only either way.
        /// </summary>
        public override void SetControl(bool flag)
        {
            SetGridDetailColumn(flag);
        }

        private void SetGridDetailColumn(bool flag) {
            colShowOrder.OptionsColumn.ReadOnly = !flag;
            colRangeName.OptionsColumn.ReadOnly = !flag;
            colTypeCode.OptionsColumn.ReadOnly = !flag;
        }

        #endregion

        #region 验证输入项是否合法、结束编辑
        //验证输入项是否合法、结束编辑
        public override bool CheckOK()
        {
            // This method assumes bsHeader has a current row. Every check below is limited to rows
            // whose CouponsID matches it.
            DataRowView drv = (DataRowView)bsHeader.Current;

            // When CheckGoods is "1", at least one range row is required.
            if (drv["CheckGoods"].ToString() == "1")
                if (ds.Tables["VC_CouponsRang"].Select("CouponsID = '" + drv["CouponsID"].ToString() + "'").Length == 0)
                {
                    MessageBox .Show ("请选择指定商品");
                    return false;
                }

            DataRow[] drTmp = ds.Tables["VC_CouponsRang"].Select("CouponsID = '" + drv["CouponsID"].ToString() + "' and RangeID < 0");
            if (drTmp.Length > 0)
            {
                MessageBox.Show("存在未选择促销范围的条目");
                return false;
            }

            drTmp = ds.Tables["VC_CouponsRang"].Select("CouponsID = '" + drv["CouponsID"].ToString() + "'");

            // Each row is compared with the next one, so every row must share one RangeID. For
            // example, RangeIDs 3, 3, 4 fail on the pair at indexes 1 and 2, and the message shows
            // their ShowOrder values.
            for (int i = 0; i < drTmp.Length; i++)
            {
                if (!(i > drTmp.Length - 2))
                {
                    if (Convert.ToInt32(drTmp[i]["RangeID"]) != Convert.ToInt32(drTmp[i + 1]["RangeID"]))
                    {
                        MessageBox.Show("序号为[" + drTmp[i]["ShowOrder"].ToString() + "," + drTmp[i + 1]["ShowOrder"].ToString() + "]的条目，促销范围必须相同");
                        return false;
                    }
                }

                // A RangeID above 1 needs an object chosen, which means a TypeID other than the -1
                // placeholder.
                if (Convert.ToInt32(drTmp[i]["RangeID"]) > 1 && Convert.ToInt32(drTmp[i]["TypeID"]) == -1)
                {
                    MessageBox.Show("序号为[" + drTmp[i]["ShowOrder"].ToString() + "]的条目，未选择促销对象"  );
                    return false;
                }
            }



            // A RangeID of 1 is the "all" range. If any such row exists, bsRange may hold only one
            // row.
            drTmp = ds.Tables["VC_CouponsRang"].Select("CouponsID = '" + drv["CouponsID"].ToString() + "' and RangeID = 1");

            if (bsRange.Count > 1 && drTmp.Length >= 1 )
            {
                MessageBox.Show("在促销范围存在‘所有’的时候，不能存在其他范围，且只能存在一个为‘所有’的促销范围’");
                return false;
            }

            // The filter is set only to build the distinct list of TypeID values for
            // this coupon. It is cleared right after so other users of DefaultView see every row.
            ds.Tables["VC_CouponsRang"].DefaultView.RowFilter = "CouponsID = " + drv["CouponsID"].ToString();
            // Collects the distinct TypeIDs. For example, rows with TypeID 5, 5 and 7 give a
            // two-row table, which is fewer than three bound rows and fails the check below.
            DataTable dt = ds.Tables["VC_CouponsRang"].DefaultView.ToTable(true, new string[] { "TypeID" });
            ds.Tables["VC_CouponsRang"].DefaultView.RowFilter = "";

            // Fewer distinct objects than bound rows means some rows repeat an object.
            if (dt.Rows.Count < bsRange.Count)
            {
                MessageBox.Show( "存在促销对象相同的条目");
                return false;
            }
            else
                return true;
        }

        #endregion

        #region 发送案例馆

        public override void SendFromCase()
        {
        }



        #endregion

        #region 导入/导出
        private void importEvent(System.Data.DataTable dt)
        {
        }

        private void RollBack(int rows)
        {
        }

        #endregion

        /// <summary>
        /// Calls Print, which is overridden below with an empty body.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        public override void Print()
        {
        }

        private void PrintEvent()
        {
        }

        private void PrintAndSetting(int op)
        {
        }

        /// <summary>
        /// Disposes the components container that InitializeComponent creates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouponRangeControl));
            this.gc_Range = new DevExpress.XtraGrid.GridControl();
            this.gv_Range = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRangeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_RangeName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_TypeCode = new P001.M010.RepositoryItemPopupContainerEditTypeBase();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RangeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TypeCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Range
            // 
            this.gc_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Range.EmbeddedNavigator
            // 
            this.gc_Range.EmbeddedNavigator.Name = "";
            this.gc_Range.Location = new System.Drawing.Point(0, 0);
            this.gc_Range.MainView = this.gv_Range;
            this.gc_Range.Name = "gc_Range";
            this.gc_Range.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_RangeName,
            this.pceb_TypeCode});
            this.gc_Range.Size = new System.Drawing.Size(1342, 872);
            this.gc_Range.TabIndex = 8;
            this.gc_Range.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Range});
            // 
            // gv_Range
            // 
            this.gv_Range.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Range.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Range.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colRangeName,
            this.colTypeCode,
            this.colName});
            this.gv_Range.GridControl = this.gc_Range;
            this.gv_Range.Name = "gv_Range";
            this.gv_Range.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Range.OptionsSelection.InvertSelection = true;
            this.gv_Range.OptionsView.ShowDetailButtons = false;
            this.gv_Range.OptionsView.ShowGroupPanel = false;
            this.gv_Range.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowEdit = false;
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "合计：";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colRangeName
            // 
            this.colRangeName.Caption = "促销范围";
            this.colRangeName.ColumnEdit = this.pceb_RangeName;
            this.colRangeName.FieldName = "RangeName";
            this.colRangeName.Name = "colRangeName";
            this.colRangeName.OptionsColumn.AllowSize = false;
            this.colRangeName.OptionsColumn.FixedWidth = true;
            this.colRangeName.Visible = true;
            this.colRangeName.VisibleIndex = 1;
            this.colRangeName.Width = 220;
            // 
            // pceb_RangeName
            // 
            this.pceb_RangeName.AutoHeight = false;
            this.pceb_RangeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RangeName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_RangeName.DataMember = "";
            this.pceb_RangeName.FieldsList = null;
            this.pceb_RangeName.FilterString = "";
            this.pceb_RangeName.InitDataset = null;
            this.pceb_RangeName.IsQuery = false;
            this.pceb_RangeName.Name = "pceb_RangeName";
            this.pceb_RangeName.PopupSizeable = false;
            this.pceb_RangeName.PopupTypeStyle = ((P001.M010.PopupType)(P001.M010.PopupType.Defualt));
            this.pceb_RangeName.Rollback = true;
            this.pceb_RangeName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RangeName.ShowPopupCloseButton = false;
            this.pceb_RangeName.ShowPopupShadow = false;
            this.pceb_RangeName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RangeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RangeName.ValueList")));
            this.pceb_RangeName.WhereString = "";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "促销对象";
            this.colTypeCode.ColumnEdit = this.pceb_TypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowSize = false;
            this.colTypeCode.OptionsColumn.FixedWidth = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 2;
            this.colTypeCode.Width = 220;
            // 
            // pceb_TypeCode
            // 
            this.pceb_TypeCode.AutoHeight = false;
            this.pceb_TypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_TypeCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_TypeCode.DataMember = "";
            this.pceb_TypeCode.FieldsList = null;
            this.pceb_TypeCode.FilterString = "";
            this.pceb_TypeCode.Name = "pceb_TypeCode";
            this.pceb_TypeCode.PopupSizeable = false;
            this.pceb_TypeCode.Rollback = true;
            this.pceb_TypeCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_TypeCode.ShowPopupCloseButton = false;
            this.pceb_TypeCode.ShowPopupShadow = false;
            this.pceb_TypeCode.SqlFiledName = "";
            this.pceb_TypeCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colName
            // 
            this.colName.Caption = "对象名称";
            this.colName.FieldName = "TypeName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 325;
            // 
            // CouponRangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Range);
            this.Name = "CouponRangeControl";
            this.Size = new System.Drawing.Size(1342, 872);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RangeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TypeCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Range;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Range;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colRangeName;
        /// <summary>
        /// The repository editor for the RangeName column. InitDate configures its field mapping
        /// and popup style.
        /// </summary>
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_RangeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        /// <summary>
        /// The repository editor for the TypeCode column. Its SqlFiledName is set in InitDate.
        /// </summary>
        private P001.M010.RepositoryItemPopupContainerEditTypeBase pceb_TypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
