using System;

namespace P001.M010
{
    /// <summary>
    /// One column pair of a popup: the chosen row's PopupField is written into FormField of the
    /// form's current row (and kept in the editor's ValueList under both names).
    /// </summary>
    [Serializable]
    public class Fields
    {
        public string FormField;
        public string PopupField;

        public Fields(string formField, string popupField)
        {
            FormField = formField;
            PopupField = popupField;
        }
    }

    /// <summary>
    /// 弹出框类型: which list the popup shows. ForeignKey, Defualt and SqlFilter are flags that
    /// are combined; the other values name one predefined list each (their query is chosen in
    /// PopupQuery, falling back to the columns asked for by FieldsList).
    /// </summary>
    [Flags]
    public enum PopupType
    {
        ForeignKey = 0x1,
        Defualt = 0x2,
        SqlFilter = 0x4,

        BMTMoveReceiveSheet = 0x100,
        BmtMoveReceiveSheetReceiveLoc,
        BmtMoveReceiveSheetReceiveStorageNameOutLoc,
        BmtMoveRequestDetailReasonName,
        BmtMoveRequestDetailReasonNameOutLoc,
        CaseReason,
        Form,
        Goods,
        ItemProptyUsed,
        Location,
        M1001,
        MkBMTSheetProperty,
        MkBMTStorage,
        MkBMTStorageSend,
        ModSheetDefaultStorage,
        ModSheetProperty,
        ModSheetReason,
        MoveReason,
        MoveTypeOut,
        MultSelectPopup,
        NameListReason,
        NormalSendStorageName,
        Popup,
        PopupControlWithTransport,
        PopupType_移库发出Move,
        PopupType_移库发出Send,
        PopupType_移库接收Move,
        PopupType_移库接收Send,
        Popup_MoveType_No,
        Popup_MovingType_Query,
        Popup_StoInfo_SInfo,
        Query,
        ReaseonTypeReceiveLoc,
        ReaseonTypeSendStor,
        Reason,
        ReasonName,
        ReasonType,
        ReceiveLoc,
        ReceiveStorage,
        ReseveSendStorageName,
        SheetProperty,
        SheetPropertyOut,
        SheetPropertyOutDefault,
        SingleSelectPopup,
        Sto,
        StoNoRoll,
        Storage,
        StorageFrom,
        StorageTo,
        SupplyLocation,
        TR_Store,
        TR_Sys_MoveReason,
        TR_Sys_MoveReasonAndLossReason,
        TableName,
        TransferStorage,
        VCInfo,
        VCType,
        jtNewClient,
        p_110,
        仓库,
        入库单据性质,
        单据性质,
        单据类型,
        复合输出ReasonName,
        复合输出SendStorage,
        戎式店,
        戎式店网络,
        直配仓库名称,
        移动类型,
        移库原因,
        门店名称,
        门店类型,
        限属于常用门店的普通仓,
        非本单据的已被选择
    }
}
