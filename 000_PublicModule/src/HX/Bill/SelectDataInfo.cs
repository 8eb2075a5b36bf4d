/*
 * Holds the catalogue of predefined lookups. The enum names each lookup, and
 * SelectModulesInfo.Create maps a type to its query text, display columns and return mappings.
 * SelectDataInfo pairs one definition with the binding sources whose current rows feed the
 * placeholders and receive the results. Several enum members share one definition, for example
 * Location and 仓库组织. The ## and #Col placeholders are resolved by SelectPopup at run time.
 * withChange adds the follow-up stock query only to goods and colour lookups.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace HX.PublicModule
{
    /// <summary>
    /// 预定义的选择窗口（弹出查询）类型。每种类型对应一条查询语句，见 SelectModulesInfo.Create。
    /// </summary>
    public enum SelectPopupType
    {
        /// <summary>仓库</summary>
        Storage,
        /// <summary>用户有权限的仓库</summary>
        StoreByPermission,
        /// <summary>本区域的仓库</summary>
        StoInOne,
        /// <summary>仓库（收发货单据）</summary>
        MOT_Storage,
        /// <summary>接收仓库</summary>
        ReceiveStorage,
        /// <summary>库位</summary>
        Warehouse,
        /// <summary>区域</summary>
        Location,
        /// <summary>区域（仓库组织）</summary>
        仓库组织,
        /// <summary>调拨原因</summary>
        MoveReason,
        /// <summary>调拨原因</summary>
        调拨原因,
        /// <summary>单据性质</summary>
        SheetProperty,
        /// <summary>单据性质</summary>
        单据性质,
        /// <summary>价格类型</summary>
        PriceType,
        /// <summary>价格类型</summary>
        价格类型,
        /// <summary>款式（商品）</summary>
        Goods,
        /// <summary>款式</summary>
        GoodsGroup,
        /// <summary>款式</summary>
        ViewGoodsGroup,
        /// <summary>款式（带库存）</summary>
        商品11,
        /// <summary>款式颜色</summary>
        Color,
        /// <summary>款式颜色（按助记码）</summary>
        ColorHelpCode,
        /// <summary>款式颜色（带库存）</summary>
        VrFGD_GoodsColor,
        /// <summary>款式颜色（带价格、折扣）</summary>
        GoodsPriceDiscount
    }

    /// <summary>
    /// 一个选择窗口的定义：标题、查询语句（##=输入的文字，#列名=当前行的值）、显示列"列:标题"、
    /// 返回列"来源列:目标列"，以及选择后的附加查询（结果按 ChangeRetFields 写入当前行）。
    /// </summary>
    public class SelectModulesInfo
    {
        /// <summary>
        /// Used by SelectForm as its caption; a null or empty title there becomes "选择".
        /// </summary>
        public string Title;
        /// <summary>
        /// Create checks this name to decide whether to attach the stock query. Only
        /// "FGT_GoodsGroup" and "FGD_GoodsColor" qualify.
        /// </summary>
        public string TableName;
        /// <summary>
        /// SelectPopup.Select joins Sql, WhereSql, ExtraWhere and OrderSql with single spaces in
        /// that order, so each part must read correctly at its position.
        /// </summary>
        public string Sql;
        public string WhereSql;
        public string OrderSql;
        /// <summary>
        /// Each entry has the form "column:header". SelectForm splits it on ':' and uses the column
        /// name as the header when the header part is absent.
        /// </summary>
        public string[] ShowFields;
        /// <summary>
        /// Each entry has the form "source:target". Apply writes to the same name when no target
        /// part is given.
        /// </summary>
        public string[] RetFields;
        /// <summary>
        /// When this is empty, RunChange returns at once and no follow-up query runs.
        /// </summary>
        public string ChangedSql = "";
        public string ChangedWhereSql = "";
        /// <summary>
        /// Starts as an empty array, so Apply has nothing to write until a follow-up is configured.
        /// </summary>
        public string[] ChangeRetFields = new string[0];

        /// <summary>
        /// Null parts become empty strings or arrays, so the string concatenation and foreach loops
        /// never meet a null. Title and TableName are stored as given.
        /// </summary>
        public SelectModulesInfo(string title, string tableName, string sql, string whereSql, string orderSql,
            string[] showFields, string[] retFields)
        {
            Title = title;
            TableName = tableName;
            Sql = sql ?? "";
            WhereSql = whereSql ?? "";
            OrderSql = orderSql ?? "";
            ShowFields = showFields ?? new string[0];
            RetFields = retFields ?? new string[0];
        }

        /// <summary>
        /// Same as the basic constructor but also sets the follow-up query; here too nulls become
        /// empty values.
        /// </summary>
        public SelectModulesInfo(string title, string tableName, string sql, string whereSql, string orderSql,
            string[] showFields, string[] retFields, string changedSql, string changedWhereSql, string[] changeRetFields)
            : this(title, tableName, sql, whereSql, orderSql, showFields, retFields)
        {
            ChangedSql = changedSql ?? "";
            ChangedWhereSql = changedWhereSql ?? "";
            ChangeRetFields = changeRetFields ?? new string[0];
        }

        /// <summary>
        /// Shared by all four storage lookup types, which differ only in the where text they add.
        /// </summary>
        private const string StoSql = "select FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName, FOT_Storage.StoTypeID from FOT_Storage";
        /// <summary>
        /// Deleted and closed storages are excluded. ## appears in two quoted literals, and each
        /// literal becomes its own parameter: typed "A1" gives two parameters, both "%A1%".
        /// </summary>
        private const string StoWhere = " where FOT_Storage.IsDeleted = 0 and FOT_Storage.IsClosed = 0 and (FOT_Storage.StoCode like '%##%' or FOT_Storage.StoName like '%##%')";
        private const string GoodsSql = "select GoodsGroupID, GoodsGroupCode, GoodsGroupName, HelpCode, ColorGroupID, GSizeGID, Unit, RelID from FGT_GoodsGroup";
        private const string GoodsWhere = " where GoodsStatusID = 0 and (HelpCode like '%##%' or GoodsGroupCode like '%##%')";
        private const string ColorSql = "select FGD_GoodsColor.ID, FGD_GoodsColor.Code, FGD_GoodsColor.Name, FGD_GoodsColor.HelpCode from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID";
        /// <summary>
        /// #ColorGroupID is taken from the chosen values first, then the target row, then the
        /// header row. A goods lookup writes ColorGroupID into the row, which limits the colours to
        /// that goods' group.
        /// </summary>
        private const string ColorWhere = " where FGD_GoodsColorGroupMap.ColorGroupID = #ColorGroupID and FGD_GoodsColor.IsDeleted = 0 and (FGD_GoodsColor.HelpCode like '%##%' or FGD_GoodsColor.Code like '%##%')";
        private const string StockSql = "select * from View_GoodsColorInfo";
        /// <summary>
        /// Needs StoID, GoodsGroupID and ColorID. GoodsRet supplies GoodsGroupID and ColorRet maps
        /// ID to ColorID, so a goods or colour choice provides two of the three, and StoID must
        /// come from a row.
        /// </summary>
        private const string StockWhere = " where StoID = #StoID and GoodsGroupID = #GoodsGroupID and ColorID = #ColorID";

        private static readonly string[] StoShow = { "StoCode:仓库代码", "StoName:仓库名称" };
        private static readonly string[] StoRet = { "StoID:StoID", "StoCode:StoCode", "StoName:StoName" };
        private static readonly string[] GoodsShow = { "GoodsGroupCode:款号", "GoodsGroupName:描述", "HelpCode:助记码", "Unit:单位" };
        /// <summary>
        /// GSizeGID is written to the target column SizeGroupID. Apply also records the value in
        /// ValueList under both names.
        /// </summary>
        private static readonly string[] GoodsRet = { "GoodsGroupID:GoodsGroupID", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName",
            "HelpCode:HelpCode", "ColorGroupID:ColorGroupID", "GSizeGID:SizeGroupID", "Unit:Unit", "RelID:RelID" };
        private static readonly string[] ColorShow = { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" };
        /// <summary>
        /// Maps the colour table's generic names onto Color* target names, so a detail row can hold
        /// colour columns next to the goods columns.
        /// </summary>
        private static readonly string[] ColorRet = { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" };
        /// <summary>
        /// Read from the first row of View_GoodsColorInfo. Apply skips any source the view lacks,
        /// and SetValue skips any target the row lacks.
        /// </summary>
        private static readonly string[] StockRet = { "BalPrice:BalPrice", "BalQuantity:BalQuantity", "AdjBalQuantity:AdjBalQuantity",
            "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:Price" };

        /// <summary>The definition of a predefined lookup; withChange adds the stock/price query run after the choice.</summary>
        public static SelectModulesInfo Create(SelectPopupType type, bool withChange)
        {
            SelectModulesInfo smi;
            // Enum members that share a definition fall through to the same case.
            switch (type)
            {
                case SelectPopupType.StoreByPermission:
                    // ClientSys.User.IsSys is read on every Create call. A non-system user sees
                    // only the storages linked to their user id, which is filled in through
                    // #@UserID.
                    smi = new SelectModulesInfo("选择仓库", "FOT_Storage", StoSql,
                        StoWhere + (ClientSys.User.IsSys ? "" : " and FOT_Storage.StoID in (select StoID from FOR_UserStorage where UserID = #@UserID)"),
                        " order by FOT_Storage.StoCode", StoShow, StoRet);
                    break;
                case SelectPopupType.StoInOne:
                    // #@LocationID resolves to the session location, converted to an int when it
                    // parses as one.
                    smi = new SelectModulesInfo("选择仓库", "FOT_Storage", StoSql,
                        StoWhere + " and FOT_Storage.StoID in (select StoID from FOR_LocationStorage where LocID = #@LocationID)",
                        " order by FOT_Storage.StoCode", StoShow, StoRet);
                    break;
                case SelectPopupType.ReceiveStorage:
                    smi = new SelectModulesInfo("选择接收仓库", "FOT_Storage", StoSql, StoWhere + " and FOT_Storage.IsIn = 1",
                        " order by FOT_Storage.StoCode", StoShow, StoRet);
                    break;
                case SelectPopupType.Storage:
                case SelectPopupType.MOT_Storage:
                    smi = new SelectModulesInfo("选择仓库", "FOT_Storage", StoSql, StoWhere, " order by FOT_Storage.StoCode", StoShow, StoRet);
                    break;
                case SelectPopupType.Warehouse:
                    // #StoID must come from the target or header row. If neither row has that
                    // column, Build leaves the text "#StoID" in the SQL unchanged.
                    smi = new SelectModulesInfo("选择库位", "FOD_Warehouse", "select ID, Name from FOD_Warehouse",
                        " where StoID = #StoID and Name like '%##%'", " order by Name",
                        new string[] { "Name:库位" }, new string[] { "ID:WarehouseID", "Name:WarehouseName" });
                    break;
                case SelectPopupType.Location:
                case SelectPopupType.仓库组织:
                    // ShortName is aliased to LocName so the show and return entries can refer to
                    // LocName.
                    smi = new SelectModulesInfo("选择区域", "FOT_Location", "select LocID, LocCode, ShortName LocName from FOT_Location",
                        " where (LocCode like '%##%' or ShortName like '%##%')", " order by LocCode",
                        new string[] { "LocCode:区域代码", "LocName:区域名称" },
                        new string[] { "LocID:LocID", "LocCode:LocCode", "LocName:LocName" });
                    break;
                case SelectPopupType.MoveReason:
                case SelectPopupType.调拨原因:
                    // FromStoType and ToStoType are returned into the row. Their values are then
                    // available to later lookups, which Build writes inline when they are integer
                    // lists.
                    smi = new SelectModulesInfo("选择调拨原因", "BMD_MoveReason",
                        "select ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet from BMD_MoveReason",
                        " where (Code like '%##%' or Name like '%##%')", " order by Code",
                        new string[] { "Code:代码", "Name:名称" },
                        new string[] { "ID:MovReasonID", "Code:MovReasonCode", "Name:MovReasonName", "FromStoType:FromStoType",
                            "ToStoType:ToStoType", "IsMoveRequestSheet:IsMoveRequestSheet" });
                    break;
                case SelectPopupType.SheetProperty:
                case SelectPopupType.单据性质:
                    smi = new SelectModulesInfo("选择单据性质", "BD_SheetProperty", "select ID, Code, Name from BD_SheetProperty",
                        " where (Code like '%##%' or Name like '%##%')", " order by Code",
                        new string[] { "Code:代码", "Name:名称" },
                        new string[] { "ID:SheetPropertyID", "Code:SheetPropertyCode", "Name:SheetPropertyName" });
                    break;
                case SelectPopupType.PriceType:
                case SelectPopupType.价格类型:
                    smi = new SelectModulesInfo("选择价格类型", "BD_Dict", "select TypeID, Code, Name, HelpCode from BD_Dict",
                        " where TypeCode = '5080003' and IsDeleted = 0 and (HelpCode like '%##%' or Name like '%##%')", " order by TypeID",
                        new string[] { "HelpCode:助记码", "Name:价格名称" },
                        new string[] { "TypeID:PriceTypeID", "Code:PriceCode", "Name:PriceName", "HelpCode:PriceHelpCode" });
                    break;
                case SelectPopupType.Goods:
                case SelectPopupType.GoodsGroup:
                case SelectPopupType.ViewGoodsGroup:
                case SelectPopupType.商品11:
                    smi = new SelectModulesInfo("选择商品", "FGT_GoodsGroup", GoodsSql, GoodsWhere, " order by GoodsGroupCode", GoodsShow, GoodsRet);
                    break;
                default:
                    // Color, ColorHelpCode, VrFGD_GoodsColor, GoodsPriceDiscount: the colours of the row's colour group.
                    smi = new SelectModulesInfo("选择商品颜色", "FGD_GoodsColor", ColorSql, ColorWhere, " order by FGD_GoodsColor.Code", ColorShow, ColorRet);
                    break;
            }
            // the stock query needs the chosen goods and colour: a storage or location lookup has none
            if (withChange && (smi.TableName == "FGT_GoodsGroup" || smi.TableName == "FGD_GoodsColor"))
            {
                smi.ChangedSql = StockSql;
                smi.ChangedWhereSql = StockWhere;
                // The array is cloned, so changing one instance's ChangeRetFields does not alter
                // the shared static StockRet.
                smi.ChangeRetFields = (string[])StockRet.Clone();
            }
            return smi;
        }
    }

    /// <summary>
    /// 一个选择窗口及接收返回值的数据源：单头查询（bsMain 的当前行）或明细查询（bsDetail 的当前行，
    /// #列名 先取明细行再取单头行）。
    /// </summary>
    public class SelectDataInfo
    {
        /// <summary>
        /// May be null; SelectPopup.Select then returns false without querying.
        /// </summary>
        public SelectModulesInfo SMI;
        /// <summary>Predefined type, or null for an ad-hoc SelectModulesInfo.</summary>
        public SelectPopupType? PopupType;
        /// <summary>BindingSource whose current row receives the returned fields.</summary>
        public BindingSource bsTarget;
        /// <summary>Header BindingSource (values of #Col not found in the target row).</summary>
        public BindingSource bsMain;
        /// <summary>Extra text appended to the where clause (the string argument of the header constructor).</summary>
        public string ExtraWhere = "";
        /// <summary>The returned values of the last choice: source column and target column, each to its value.</summary>
        public Hashtable ValueList = new Hashtable();

        /// <summary>
        /// Target and header are the same binding source, so placeholders are read from and results
        /// written to the header's current row.
        /// </summary>
        public SelectDataInfo(SelectModulesInfo smi, BindingSource bsMain)
        {
            SMI = smi;
            this.bsTarget = bsMain;
            this.bsMain = bsMain;
        }

        /// <summary>
        /// Results go to the detail's current row, and a #Col missing from the detail row falls
        /// back to the header row.
        /// </summary>
        public SelectDataInfo(SelectModulesInfo smi, BindingSource bsDetail, BindingSource bsMain)
        {
            SMI = smi;
            this.bsTarget = bsDetail;
            this.bsMain = bsMain;
        }

        /// <summary>Ad-hoc lookup with its follow-up query (changedSql + changedWhere → changeRetFields).</summary>
        public SelectDataInfo(SelectModulesInfo smi, string changedSql, string changedWhereSql, string[] changeRetFields,
            BindingSource bsDetail, BindingSource bsMain)
            : this(smi, bsDetail, bsMain)
        {
            // These assignments change the SelectModulesInfo that was passed in, so any other
            // holder of that same instance also gets this follow-up.
            SMI.ChangedSql = changedSql ?? "";
            SMI.ChangedWhereSql = changedWhereSql ?? "";
            SMI.ChangeRetFields = changeRetFields ?? new string[0];
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bsMain)
            : this(type, bsMain, bsMain, false)
        {
        }

        /// <summary>
        /// The extra text is placed after WhereSql, and every predefined WhereSql begins with "
        /// where", so it has to continue the condition, for example " and …".
        /// </summary>
        public SelectDataInfo(SelectPopupType type, BindingSource bsMain, string extraWhere)
            : this(type, bsMain, bsMain, false)
        {
            ExtraWhere = extraWhere ?? "";
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bsMain, bool withChange)
            : this(type, bsMain, bsMain, withChange)
        {
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bsDetail, BindingSource bsMain)
            : this(type, bsDetail, bsMain, false)
        {
        }

        /// <summary>Predefined lookup; withChange adds the stock/price query of the chosen goods (ChangedSql).</summary>
        public SelectDataInfo(SelectPopupType type, BindingSource bsDetail, BindingSource bsMain, bool withChange)
        {
            // PopupType is set only here; the constructors that take a SelectModulesInfo leave it
            // null.
            PopupType = type;
            SMI = SelectModulesInfo.Create(type, withChange);
            this.bsTarget = bsDetail;
            this.bsMain = bsMain;
        }
    }
}
