/*
 * Drives an editing form for move-receive sheets. Header rows of BMT_MoveReceiveSheet and their
 * BMT_MoveReceiveDetail lines are held in one typed DataSet and shown through a master
 * BindingSource, with a detail BindingSource chained to it by the table relation. Every
 * constructor runs InitData first, because it creates the data access object, the DataSet and all
 * bindings. The constructors then load data, usually through ReadHeader, which pulls the joined
 * header row and calls ReadDetail for the lines. ReadDetail and the reason and location popup
 * handlers rebuild the filters of the send and receive storage pickers from the current header
 * row, narrowing them by storage type, by receiving location and, for non-system users, by the
 * user's storages.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using P001.M110;
using P001.M080;
using System.Data;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using HX.PublicModule;
using RemotingUtility;
using P001.M010;
using P001.M030;

namespace P025.M050
{
    public partial class F001 : FormBase
    {
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_PeriodDate;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_YourRef;
        private DevExpress.XtraEditors.TextEdit txt_MyRef;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Address;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private P001.M010.PopupContainerEditBase pceb_ReasonName;
        private P001.M010.PopupContainerEditBase pceb_ReceiveStorageName;
        private P001.M010.PopupContainerEditBase pceb_SendStorageName;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Init3PL;
        private DevExpress.XtraEditors.SimpleButton btn_3PL;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromSto;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraEditors.SimpleButton btn_3PLOK;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_LogisticsStatusID;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rise_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraEditors.SimpleButton btn_Discount;
        private DevExpress.XtraEditors.TextEdit txt_ReasonName;
        private DevExpress.XtraEditors.TextEdit txt_SendStorageName;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeID;
        private DevExpress.XtraEditors.CheckEdit ce_IsComplete;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.TextEdit txtConfirmRemark;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtSheetPropertyName;
        private P001.M010.PopupContainerEditBase pceb_SheetProperty;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRefCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRefQuantity;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveLocName;
        private P001.M010.PopupContainerEditBase pceb_ReceiveLoc;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit ce_Send;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailAmount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set from User.StorageID and User.StorageName in InitData; -1 and the empty string hold
        /// only until that runs.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstoname = "";
        /// <summary>
        /// Re-entrancy guard for F001_ColumnChanged, which raises ColumnChanged again when it
        /// rewrites GCodeCode itself; the nested event then skips the upper-casing.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Master binding over the header table; its Current row is what ReadDetail, the popup
        /// handlers and every header editor binding read and write.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound to bsMain through the relation BMT_MoveReceiveSheet_BMT_MoveReceiveDetail, so the
        /// grid shows only the lines of the header bsMain points at.
        /// </summary>
        BindingSource bsDetail = new BindingSource();
        DevReport.MessageBoxForm_H msgForm = null;
        P001.M070.F001 frm = null;
        P001.M130.F001 frmBatch = null;


        /// <summary>
        /// 调拨单
        /// </summary>
        public F001()
        {
            InitializeComponent();
            this.InitData();

        }
        /// <summary>
        /// Builds the form over a copy of an existing result set: the given DSF001 is merged into
        /// this form's own ds. The caller's BindingSource position is reused as an index, so it
        /// points at the same header only while the merged rows keep the caller's order.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            this.InitData();

            // Clearing first drops any new sheet InitData may have added through NewSheet, so only
            // the merged rows remain.
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
            ReadDetail();
            // Invokes the status-change handler directly with null arguments; the handler is only
            // subscribed to icbe_Status later, in LoadForm.
            icbe_Status_EditValueChanged(null, null);
        }

        ///   <summary>
        ///    当从窗口中需要根据单据号调用相应单据的时候，此构造函数也会被调用
        ///   </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID)
        {
            // Opens the form on one sheet: once InitData has set up the bindings, ReadHeader
            // replaces the DataSet contents with that sheet's header and lines.
            InitializeComponent();
            this.InitData();
            ReadHeader(SheetID);
        }


        /// <summary>
        /// 根据SheetID读原始数据
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader(string SheetID)
        {
            // ds.Clear empties the header, detail and event tables together, so a new sheet
            // created by InitData is discarded before the load.
            this.ds.Clear();
            // The joins add the display columns the bindings and pickers expect: storage names and
            // codes aliased Send and Receive, the reason's name, code, FromStoType and ToStoType,
            // maker and auditor names, sheet property code and name, and receive location code and
            // short name. Left joins keep the sheet row even when a reference is missing. Single
            // quotes in SheetID are doubled so the value stays inside the string literal, and a
            // null SheetID becomes empty.
            string s = "Select BMT_MoveReceiveSheet.*," +
                     "a.StoName AS SendStorageName,a.StoCode AS SendStorageCode," +
                     "b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode," +
                     "BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode, " +
                     "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName," +
                     "BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName," +
                     "FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName" +
                     ",BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType " +
                     " from BMT_MoveReceiveSheet " +
                     " left join FOT_User AS Maker on BMT_MoveReceiveSheet.MakerID = Maker.UserID " +
                     " left join FOT_User AS Auditor on BMT_MoveReceiveSheet.AuditorID = Auditor.UserID " +
                     " left join FOT_Storage AS a on a.StoID=BMT_MoveReceiveSheet.SendStorageID" +
                     " left join FOT_Storage AS b on b.StoID=BMT_MoveReceiveSheet.ReceiveStorageID" +
                     " left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveReceiveSheet.ReasonID" +
                     " left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveReceiveSheet.SheetPropertyID" +
                     " left join FOT_Location on FOT_Location.LocID=BMT_MoveReceiveSheet.ReceiveLocID " +
                     " where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

            // With ds cleared, a found sheet's header is the only row after the merge, so
            // bsMain.Current is that row when ReadDetail reads it.
            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, s));
            // Lines are fetched after the header because ReadDetail takes the location and
            // storage-type columns from the loaded header row.
            ReadDetail(SheetID);

        }
        /// <summary>
        /// Reloads only a sheet's header row, without reading lines or touching the storage
        /// pickers. A SheetID of "-1" returns before anything is cleared, and any exception is
        /// swallowed, so a failed load after the Clear leaves ds empty.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                if (SheetID == "-1") return;
                this.ds.Clear();
                string s = "Select BMT_MoveReceiveSheet.*," +
                             "a.StoName AS SendStorageName,a.StoCode AS SendStorageCode," +
                             "b.StoName AS ReceiveStorageName,b.StoCode AS ReceiveStorageCode," +
                             "BMD_MoveReason.Name AS ReasonName,BMD_MoveReason.Code AS ReasonCode, " +
                             "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName," +
                             "BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName," +
                             "FOT_Location.LocCode ReceiveLocCode,FOT_Location.ShortName ReceiveLocName " +
                             " ,BMD_MoveReason.FromStoType,BMD_MoveReason.ToStoType " +
                             " from BMT_MoveReceiveSheet " +
                             " left join FOT_User AS Maker on BMT_MoveReceiveSheet.MakerID = Maker.UserID " +
                             " left join FOT_User AS Auditor on BMT_MoveReceiveSheet.AuditorID = Auditor.UserID " +
                             " left join FOT_Storage AS a on a.StoID=BMT_MoveReceiveSheet.SendStorageID" +
                             " left join FOT_Storage AS b on b.StoID=BMT_MoveReceiveSheet.ReceiveStorageID" +
                             " left join BMD_MoveReason on BMD_MoveReason.ID=BMT_MoveReceiveSheet.ReasonID"+
                            " left join BD_SheetProperty on BD_SheetProperty.ID=BMT_MoveReceiveSheet.SheetPropertyID" +
                            " left join FOT_Location on FOT_Location.LocID=BMT_MoveReceiveSheet.ReceiveLocID " +
                             " where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, s));
            }
            catch
            { }
        }

        /// <summary>
        /// 根据SheetID读Detail
        /// </summary>
        private void ReadDetail()
        {
            // Loads lines for the current header only when needed. A row still in the Added state
            // has nothing stored yet, and if ds already holds detail rows for its SheetID, the
            // server is not queried again.
            if (this.bsMain.Current != null)
            {
                DataRowView r = (DataRowView)this.bsMain.Current;
                if (r.Row.RowState == DataRowState.Added) return;
                // The filter compares SheetID as text; for example, sheet 57 gives SheetID='57'.
                DataRow[] drs = this.ds.Tables[DetailTableName].Select("SheetID='" + r["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    ReadDetail(r["SheetID"].ToString());
                }
            }

        }
        /// <summary>
        /// Configures the two storage pickers from the current header row, then loads the sheet's
        /// lines through the stored procedure Search_25050. Both steps sit in one try with an empty
        /// catch, so a missing current row or a failed query ends silently, and the finally block
        /// rebinds the grid either way.
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {
                DataRowView r = (DataRowView)bsMain.Current;
                // IDs are compared as strings. SendLocID 3 with ReceiveLocID 8 takes this
                // cross-location branch; equal IDs, or two nulls (both give ""), take the else
                // branch.
                if (r["SendLocID"].ToString() != r["ReceiveLocID"].ToString())
                {
                    // Receiving storages are limited to those mapped to the receive location in
                    // FOR_LocationStorage and, for non-system users, also to those listed for the
                    // user in FOR_UserStorage. With ToStoType 2, ReceiveLocID 8 and UserID 5, the
                    // filter reads " and FOT_Storage.StoTypeID=2 and FOT_Storage.StoID in(...
                    // LocID=8) and FOT_Storage.StoID in(... UserID=5)".
                    string sss = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID=" + r["ReceiveLocID"] + ")";
                    if (ClientSys.User.IsSys == false)
                    {
                        sss += " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + User.UserID + ")";
                    }
                    this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["ToStoType"] + sss;
                    this.pceb_ReceiveStorageName.IsQuery = true;
                    this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.BmtMoveReceiveSheetReceiveStorageNameOutLoc;
                    this.pceb_SendStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonName;
                    // Sending storages here must match the reason's FromStoType and have IsOut =
                    // 1. ce_Send is ticked so that the reason handler later rebuilds the filters
                    // the same cross-location way.
                    this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["FromStoType"] + " and FOT_Storage.IsOut = 1";
                    ce_Send.Checked = true;
                }
                else
                {
                    // Same location: both pickers are filtered only by storage type, with no
                    // location or user restriction, and ce_Send keeps whatever state it had.
                    this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["ToStoType"];
                    this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonName;
                    this.pceb_SendStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonName;
                    this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["FromStoType"];
                }

                // The stored procedure takes a single parameter, @SheetID, passed as parallel
                // lists of names and values.
                ArrayList inputParam = new ArrayList();
                inputParam.Add("@SheetID");

                ArrayList inputValue = new ArrayList();
                inputValue.Add(SheetID);

                // The grid is unbound while DataExport writes into ds and is rebound in the
                // finally block, even when the load throws.
                gc_Detail.DataSource = null;
                DataManage.DataExport(ds, "[Search_25050]", inputParam, inputValue);
                // Accepting changes on the fetched lines and on the header row marks them
                // Unchanged, so the load itself does not count as pending edits.
                foreach (DataRow dr in this.ds.Tables[DetailTableName].Select("SheetID='" + SheetID + "'")) dr.AcceptChanges();
                r.Row.AcceptChanges();
            }
            catch
            {
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Sets up everything the form needs before data arrives: sheet and table names, the remote
        /// data access object, a fresh DSF001, the master-detail bindings, the editor bindings and
        /// the lookup editors. It ends by opening a new sheet when the user holds permission code
        /// 25050999; the other constructors clear that sheet again when they load theirs.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "25050、调拨接收单";
            this.Name = "F001";

            this.FormCheckOut = true;
            // MainTableName and DetailTableName must match the table names used by the SQL, the
            // detail Select filters and the relation that bsDetail uses.
            this.Tables = new string[] { "BMT_MoveReceiveSheet", "BMT_MoveReceiveDetail", "BP_SheetEvent" };
            this.MainTableName = "BMT_MoveReceiveSheet";
            this.DetailTableName = "BMT_MoveReceiveDetail";
            this.GridViewObjs = new object[] { this.gv_Detail };
            defaultstoid = Convert.ToInt32(User.StorageID);
            defaultstoname = User.StorageName;
            BindingSourceObjs = new System.Object[] { this.bsMain, this.bsDetail };
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // bsMain lists the header table of ds, and bsDetail uses bsMain as its source with the
            // relation name as DataMember, so moving bsMain swaps the lines the grid shows.
            this.bsMain.DataSource = ds;
            this.bsMain.DataMember = MainTableName;
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BMT_MoveReceiveSheet_BMT_MoveReceiveDetail";
            this.gc_Detail.DataSource = bsDetail;

            // Each binding passes formattingEnabled = true. Plain text boxes bind Text, while
            // date, combo, check and name editors bind EditValue, all to columns of the current
            // header row.
            txt_ReceiveLocName.DataBindings.Add(new Binding("EditValue", bsMain, "ReceiveLocName", true));
            txt_ReceiveStorageName.DataBindings.Add(new Binding("EditValue", bsMain, "ReceiveStorageName", true));
            this.txt_SendStorageName.DataBindings.Add(new Binding("EditValue", bsMain, "SendStorageName", true));
            this.txt_ReasonName.DataBindings.Add(new Binding("EditValue", bsMain, "ReasonName", true));
            this.ce_IsComplete.DataBindings.Add(new Binding("EditValue", bsMain, "IsComplete", true));
            this.de_PeriodDate.DataBindings.Add(new Binding("EditValue", bsMain, "PeriodDate", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_Description.DataBindings.Add(new Binding("Text", bsMain, "Description", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_MyRef.DataBindings.Add(new Binding("Text", bsMain, "MyRef", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            this.txt_YourRef.DataBindings.Add(new Binding("Text", bsMain, "YourRef", true));
            this.txt_Address.DataBindings.Add(new Binding("Text", bsMain, "Address", true));
            this.icbe_LogisticsStatusID.DataBindings.Add(new Binding("EditValue", bsMain, "LogisticsStatusID", true));
            this.txtConfirmRemark.DataBindings.Add(new Binding("Text", bsMain, "ConfirmRemark", true));
            this.txtSheetPropertyName.DataBindings.Add(new Binding("Text", bsMain, "SheetPropertyName", true));


            // Each lookup editor is bound to a code column of the header row and given a
            // FieldsList. Each pair names a header column and the lookup column it corresponds to,
            // for example SendStorageID with StoID. The popup types set here are starting values
            // that ReadDetail and the reason handler later replace.
            pceb_SendStorageName.DataSource = bsMain;
            pceb_SendStorageName.DataMember = "SendStorageCode";
            this.pceb_SendStorageName.FieldsList = new P001.M010.Fields[] 
                                     { new P001.M010.Fields("SendStorageID", "StoID"),
           new P001.M010.Fields("SendStorageName", "StoName")
           ,new P001.M010.Fields("SendStorageCode", "StoCode")};
            pceb_SendStorageName.PopupTypeStyle = P001.M010.PopupType.BmtMoveRequestDetailReasonName;

            pceb_ReceiveStorageName.DataSource = bsMain;
            pceb_ReceiveStorageName.DataMember = "ReceiveStorageCode";
            this.pceb_ReceiveStorageName.FieldsList = new P001.M010.Fields[] { 
                new P001.M010.Fields("ReceiveStorageID", "StoID"),
                new P001.M010.Fields("ReceiveStorageName", "StoName"),
                new P001.M010.Fields("ReceiveStorageCode", "StoCode")};
            pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.BmtMoveRequestDetailReasonName;

            pceb_SheetProperty.DataSource = bsMain;
            pceb_SheetProperty.DataMember = "SheetPropertyCode";
            pceb_SheetProperty.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SheetPropertyID", "ID"), new P001.M010.Fields("SheetPropertyName", "Name"), new P001.M010.Fields("SheetPropertyCode", "Code") };
            pceb_SheetProperty.PopupTypeStyle = PopupType.ItemProptyUsed;

            pceb_ReasonName.DataSource = bsMain;
            pceb_ReasonName.DataMember = "ReasonCode";
            // Besides ID, name and code, the reason lookup maps FromStoType, ToStoType and
            // IsMoveRequestSheet. The Closed handler reads IsMoveRequestSheet from its ValueList,
            // and the QueryResultValue handler reads FromStoType.
            this.pceb_ReasonName.FieldsList = new P001.M010.Fields[] { 
                new P001.M010.Fields("ReasonID", "ID"),
                new P001.M010.Fields("ReasonName", "Name"),
                new P001.M010.Fields("ReasonCode", "Code"),
                new P001.M010.Fields("FromStoType", "FromStoType"),
                new P001.M010.Fields("ToStoType", "ToStoType"),
                new P001.M010.Fields("IsMoveRequestSheet", "IsMoveRequestSheet")};
            pceb_ReasonName.bvalidat = true;
            pceb_ReasonName.ReadOnly = true;
            pceb_ReasonName.PopupTypeStyle = P001.M010.PopupType.BMTMoveReceiveSheet;

            pceb_ReceiveLoc.DataSource = bsMain;
            pceb_ReceiveLoc.DataMember = "ReceiveLocCode";
            this.pceb_ReceiveLoc.FieldsList = new P001.M010.Fields[] 
                                     { new P001.M010.Fields("ReceiveLocID", "LocID"),
           new P001.M010.Fields("ReceiveLocName", "LocName")
           ,new P001.M010.Fields("ReceiveLocCode", "LocCode")};
            pceb_ReceiveLoc.PopupTypeStyle = P001.M010.PopupType.BmtMoveReceiveSheetReceiveLoc;

            //调拨数量
            rite_Quantity.DecimalType = "1001";
            // Price, amount and discount take the decimal settings "1002" to "1004". The column
            // summaries use the matching codes, and the retail amount summary reuses the amount
            // code "1003".
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Discount.DecimalType = "1004";

            colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            this.colRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
            // The goods code editor in the grid binds to bsDetail, so its mapping targets the
            // current detail line. GCodeID, GCodeCode, GoodsName, GoodsCode, Price and Unit pair
            // with same-named lookup columns, and SizeName pairs with GSName.
            popbtn_GCodeCode.DataSource = bsDetail;
            popbtn_GCodeCode.DataMember = "GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = PopupFormType.SheetSearchGoods;
            popbtn_GCodeCode.FieldsList = new P001.M030.Fields[] 
            {new P001.M030.Fields("GCodeID", "GCodeID") ,
            new P001.M030.Fields("GCodeCode", "GCodeCode"),
                new P001.M030.Fields("GoodsName", "GoodsName"),new P001.M030.Fields("GoodsCode", "GoodsCode"),new P001.M030.Fields("SizeName", "GSName"),
            new P001.M030.Fields("Price", "Price"),new P001.M030.Fields("Unit", "Unit")};
            // The location and reason editors each get a Closed and a QueryResultValue handler
            // (below), which keep the storage pickers in step with the chosen location and reason.
            this.pceb_ReceiveLoc.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(pceb_ReceiveLoc_Closed);
            this.pceb_ReceiveLoc.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_ReceiveLoc_QueryResultValue);
            this.pceb_ReasonName.QueryResultValue += new QueryResultValueEventHandler(pceb_ReasonName_QueryResultValue);
            this.pceb_ReasonName.Closed += new ClosedEventHandler(pceb_ReasonName_Closed);

            // F001_ColumnChanged upper-cases goods codes entered in the detail lines.
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            if (PermissionManage.Permission("25050999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// Upper-cases a non-empty GCodeCode typed into a detail line; for example, "ab12x" becomes
        /// "AB12X". Writing the column raises ColumnChanged again, and that nested call sees flag
        /// set and only clears it, so the upper-cased value is written once.
        /// </summary>
        void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "GCodeCode")
                {
                    if (e.Row["GCodeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                    }
                }
                // Any detail column change outside the guarded write closes the active grid
                // editor, whichever column changed.
                gv_Detail.CloseEditor();

            }
            // flag is cleared on every exit, so it blocks only the one nested call.
            flag = false;
        }

        /// <summary>
        /// After a receive location is picked (non-empty ValueList), the receive storage ID is set
        /// to -1 and its code and name are emptied in the row and in both editors, so a storage
        /// from the earlier location cannot stay on the sheet.
        /// </summary>
        private void pceb_ReceiveLoc_Closed(object sender, ClosedEventArgs e)
        {
            if (this.pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView r = bsMain.Current as DataRowView;

            r["ReceiveStorageID"] = -1;
            r["ReceiveStorageCode"] = "";
            r["ReceiveStorageName"] = "";
            this.pceb_ReceiveStorageName.Text = "";
            this.txt_ReceiveStorageName.Text = "";

        }
        /// <summary>
        /// Rejects a reason flagged IsMoveRequestSheet: the user is told a move request sheet must
        /// be made first, and ds.Clear wipes the header and lines being edited. A ValueList without
        /// FromStoType returns before the check.
        /// </summary>
        private void pceb_ReasonName_Closed(object sender, ClosedEventArgs e)
        {
            if (pceb_ReasonName.ValueList["FromStoType"] == null) return;
            // The flag is compared as the text "True", the string form of a boolean true.
            if (pceb_ReasonName.ValueList["IsMoveRequestSheet"].ToString() == "True")
            {
                MessageBox.Show("该移库原因需要先制作移库请求单！");
                ds.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the receive storage filter as soon as a location is chosen, with the same
        /// storage type, location and user restrictions that ReadDetail uses for cross-location
        /// sheets. It then invokes the storage editor's PopupContainerEditBase_QueryPopUp handler
        /// directly with null arguments.
        /// </summary>
        private void pceb_ReceiveLoc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (this.pceb_ReceiveLoc.ValueList.Count == 0) return;
            if (bsMain.Current == null) return;
            DataRowView r = bsMain.Current as DataRowView;
            // ReceiveLocID and ToStoType are read from the current row, so that row must already
            // hold the chosen location and reason values.
            string sss = " and FOT_Storage.StoID \n            in(select StoID from FOR_LocationStorage where LocID=" + r["ReceiveLocID"] + ")";
            if (ClientSys.User.IsSys == false)
            {
                sss += " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + User.UserID + ")";
            }
            this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["ToStoType"] + sss;
            this.pceb_ReceiveStorageName.IsQuery = true;

            this.pceb_ReceiveStorageName.PopupContainerEditBase_QueryPopUp(null, null);
        }
        /// <summary>
        /// Refreshes both storage pickers after a reason is chosen, then unlocks them for editing.
        /// A ticked ce_Send gives the cross-location filters from ReadDetail, with the send side
        /// built from FromStoType in the reason's ValueList rather than from the row. Unticked
        /// filters both sides only by storage type but gives the receive picker an OutLoc popup
        /// type that ReadDetail's same-location branch does not use.
        /// </summary>
        private void pceb_ReasonName_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // This returns when the value list is empty or there is no current row.
            if (pceb_ReasonName.ValueList.Count == 0 || bsMain.Current == null) return;
            DataRowView r = (DataRowView)bsMain.Current;
            if (ce_Send.Checked)
            {
                pceb_SendStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonName;
                this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + this.pceb_ReasonName.ValueList["FromStoType"] + " and FOT_Storage.IsOut = 1";

                string sss = " and FOT_Storage.StoID \n                in(select StoID from FOR_LocationStorage where LocID=" + r["ReceiveLocID"] + ") ";
                if (ClientSys.User.IsSys == false)
                {
                    sss += " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + User.UserID + ")";
                }
                this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["ToStoType"] + sss;
                this.pceb_ReceiveStorageName.IsQuery = true;
                this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.BmtMoveReceiveSheetReceiveStorageNameOutLoc;
            }
            else
            {
                this.pceb_ReceiveStorageName.WhereString = " and FOT_Storage.StoTypeID=" + r["ToStoType"];
                this.pceb_ReceiveStorageName.IsQuery = true;
                this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonNameOutLoc;
                this.pceb_SendStorageName.PopupTypeStyle = PopupType.BmtMoveRequestDetailReasonName;
                this.pceb_SendStorageName.WhereString = " and FOT_Storage.StoTypeID=" + this.pceb_ReasonName.ValueList["FromStoType"];
            }
            // In either branch both pickers are put into query mode and made editable.
            pceb_SendStorageName.IsQuery = true;
            pceb_SendStorageName.Properties.ReadOnly = false;
            pceb_ReceiveStorageName.Properties.ReadOnly = false;
        }
        #region 公共方法
        /// <summary>
        /// Subscribes the form-level handlers once construction is done: status changes, the
        /// sheet-code button, column, row-change and row-delete events of the tables, key handling,
        /// and bsMain position changes. InitControl runs before the key and position handlers are
        /// attached, and SetControl runs last.
        /// </summary>
        public override void LoadForm()
        {
            icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SheetCode_ButtonClick);
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // One handler, DetailRowChangedDeleted, serves both changed and deleted detail rows.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            InitControl();
            this.txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(this.F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Moving between headers fires bsMain_PositionChanged, while bsDetail follows the move
            // through the relation.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            SetControl();
        }




        #endregion
    }
}
