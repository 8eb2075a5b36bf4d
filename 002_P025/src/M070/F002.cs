/*
 * Provides the edit form for one bill with a header row and its detail rows, built on
 * FormBillEdit. InitData sets the SQL templates, table names, shared controls and lookup pickers,
 * calls the base InitData, and then binds the header editors to bsMain. The three constructors
 * differ in how the data arrives: an empty form, one copied from a caller's dataset and position,
 * or one loaded by SheetID. SetControlEditStatus switches the date and the two warehouse pickers
 * between editable and read-only before the base handling runs. CheckOK validates the current
 * header and its detail rows and hands over to the base check only if every local rule passes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace P025.M070
{
    /// <summary>
    /// 分货接收单
    /// </summary>
    public partial class F002 : HX.PublicModule.FormBillEdit
    {
        public F002()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Position is copied as an index, so it lands on the caller's record only if the merged
        /// rows keep the caller's order. ReadDetail runs last so it acts on the row just selected.
        /// </summary>
        public F002(DSF002 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
            ReadDetail();
        }

        /// <summary>
        /// ReadHeader can use SheetSQLFormat here because InitData has already set it.
        /// </summary>
        public F002(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }

        public override void InitData()
        {
            SheetCode = "25072";
            SheetNameNoCode = "分货接收单";
            SheetName = "25072、分货接收单";
            SheetListCode = "25073";
            Name = "F002";
            // The {0} placeholder takes a SheetID. The left joins keep the bill row even when the
            // maker, auditor, warehouse or referenced sheet is missing; the joined names then come
            // back null.
            SheetSQLFormat = @"Select BMT_MoveAllotRecvSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,SendSto.StoCode SendStorageCode,
                SendSto.StoName SendStorageName,RecvSto.StoCode ReceiveStorageCode,
                RecvSto.StoName ReceiveStorageName,BMT_MoveAllotSheet.SheetCode RefSheetCode from BMT_MoveAllotRecvSheet
                left join FOT_User AS Maker on BMT_MoveAllotRecvSheet.MakerID = Maker.UserID 
                left join FOT_User AS Auditor on BMT_MoveAllotRecvSheet.AuditorID = Auditor.UserID 
                left join FOT_Storage SendSto on BMT_MoveAllotRecvSheet.SendStorageID = SendSto.StoID 
                left join FOT_Storage RecvSto on BMT_MoveAllotRecvSheet.ReceiveStorageID = RecvSto.StoID 
                left join BMT_MoveAllotSheet on BMT_MoveAllotRecvSheet.RefSheetID = BMT_MoveAllotSheet.SheetID 
                where BMT_MoveAllotRecvSheet.SheetID = '{0}' Order by BMT_MoveAllotRecvSheet.SheetID desc";
            // Rows are returned in ShowOrder, so they load in the order shown in the grid.
            DetailSQLFormat = @"Select BMT_MoveAllotRecvDetail.*, Color.HelpCode AS ColorHelpCode,Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,
                GoodsGroup.GoodsGroupName GoodsGroupName, GoodsGroup.Unit,GoodsGroup.HelpCode, GoodsGroup.ColorGroupID from BMT_MoveAllotRecvDetail
                left join FGD_GoodsColor AS Color on BMT_MoveAllotRecvDetail.ColorID=Color.ID
                left join FGT_GoodsGroup AS GoodsGroup on BMT_MoveAllotRecvDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                where SheetID = '{0}' Order by BMT_MoveAllotRecvDetail.ShowOrder";
            GridFirstEditFieldName = "HelpCode";
            ReportTemplateName = "";
            // Entries are separated by '|'. Each entry pairs a field name with a qualified detail
            // column.
            SheetSumFieldFormat = "Quantity,BMT_MoveAllotRecvDetail.Quantity|Amount,BMT_MoveAllotRecvDetail.Amount";
            SizeBandShowIndex = 6;
            StoIDFieldName = "SendStorageID";//发货仓库ID字段
            SheetMastField = "SendStorageID|发货仓库,ReceiveStorageID|收货仓库";

            txt_SheetCodeControl = txt_SheetCode;
            icbe_StatusControl = icbe_Status;
            gc_DetailControl = gc_Detail;
            gv_DetailControl = gv_Detail;

            FormCheckOut = true;

            Tables = new string[] 
            { 
                "BMT_MoveAllotRecvSheet", 
                "BMT_MoveAllotRecvDetail",
                "BP_SheetEvent",
            };
            MainTableName = "BMT_MoveAllotRecvSheet";
            DetailTableName = "BMT_MoveAllotRecvDetail";
            ds = new DSF002();
            // The member is set to the relation name, so bsDetail follows the bsMain row that is
            // current.
            bsDetail.DataMember = "BMT_MoveAllotRecvSheet_BMT_MoveAllotRecvDetail";
            base.InitData();
            GridViewObjs = new object[] { gv_Detail };

            //表头
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));

            //明细
            SelectDataInfo sdi = new SelectDataInfo(SelectPopupType.ViewGoodsGroup, bsDetail, bsMain, true);
            // The goods picker's filter placeholder is swapped to the receiving warehouse. Because
            // StoIDFieldName points at the sending warehouse, the lookup would otherwise use that
            // one.
            sdi.SMI.ChangedWhereSql = sdi.SMI.ChangedWhereSql.Replace("#StoID", "#ReceiveStorageID");
            dictSMI["HelpCode"] = sdi;

            sdi = new SelectDataInfo(SelectPopupType.VrFGD_GoodsColor, bsDetail, bsMain, true);
            sdi.SMI.ChangedWhereSql = sdi.SMI.ChangedWhereSql.Replace("#StoID", "#ReceiveStorageID");
            dictSMI["ColorHelpCode"] = sdi;

            //发货仓库、收货仓库
            txt_SendStoID.SDI = new SelectDataInfo(SelectPopupType.MOT_Storage, bsMain, true);
            txt_RecvStoID.SDI = new SelectDataInfo(SelectPopupType.MOT_Storage, bsMain, true);
            // Each entry maps source:target. Picking a warehouse writes its ID, code and name into
            // the header columns that InputMember and ShowMember also name.
            txt_SendStoID.SDI.SMI.RetFields = new string[] { "StoID:SendStorageID", "StoCode:SendStorageCode", "StoName:SendStorageName" };
            txt_RecvStoID.SDI.SMI.RetFields = new string[] { "StoID:ReceiveStorageID", "StoCode:ReceiveStorageCode", "StoName:ReceiveStorageName" };

            // With SheetCode 25072, the permission code checked is "25072999". Only when it passes
            // does the form open a blank bill at once.
            if (PermissionManage.Permission(this.SheetCode + "999", false))
            {
                NewSheet();
            }
        }

        protected override void SetControlEditStatus(bool canedit)
        {
            de_SheetDate.Properties.ReadOnly = !canedit;
            txt_SendStoID.Properties.ReadOnly = !canedit;
            txt_RecvStoID.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);
        }

        protected override bool CheckOK()
        {
            DataRowView Master = (DataRowView)bsMain.Current;
            // The test compares against the string "0", so only a stored zero counts as an empty
            // warehouse here.
            if (Master["SendStorageID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            if (Master["ReceiveStorageID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }

            // The filter matches the current bill's rows that lack goods or colour, or have a
            // quantity of zero or less. Only the first match's ShowOrder is reported.
            string strFilter = "SheetID='" + Master["SheetID"].ToString()
                + "' and (GoodsGroupID<=0 or ColorID<=0 or Quantity<=0)";
            DataRow[] Details = ds.Tables[DetailTableName].Select(strFilter);
            if (Details.Length > 0)
            {
                MessageBox.Show("序号为[" + Details[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n" +
                    "商品（必选）\r\n颜色（必选）\r\n数量（必输）");
                return false;
            }

            // This takes only the current sheet's rows in the detail table. With n
            // rows it makes n(n-1)/2 comparisons, e.g. 10 rows give 45.
            Details = ds.Tables[DetailTableName].Select("SheetID='" + Master["SheetID"].ToString() + "'");
            for (int i = 0; i < Details.Length; i++)
            {
                for (int j = i + 1; j < Details.Length; j++)
                {
                    // Two rows clash when both GoodsGroupID and ColorID are equal. The message
                    // names the later row, so if rows with ShowOrder 2 and 5 match, it reports 5.
                    if ((int)Details[i]["GoodsGroupID"] == (int)Details[j]["GoodsGroupID"]
                        && (int)Details[i]["ColorID"] == (int)Details[j]["ColorID"])
                    {
                        string ShowOrder = Details[j]["ShowOrder"].ToString();
                        MessageBox.Show("序号为" + ShowOrder + "的商品重复，请检查！");
                        return false;
                    }
                }
            }

            // An empty bill passes the checks above, because Select returns no rows, and is
            // rejected only here.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // The base checks run only after every local rule has passed.
            return base.CheckOK();
        }
    }
}
