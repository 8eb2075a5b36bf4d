-- Database of the stand-in data server (stubs/DataServer): the tables, views and keys the two modules read and write.
-- Types as the client expects them back: int, smallint, bit, decimal(18,2), datetime, nvarchar(n).

-- ===== framework =====
create table FOR_UserRight (UserID int not null, RightCode nvarchar(20) not null, primary key (UserID, RightCode));
create table SYS_Option (OptionID nvarchar(20) not null primary key, OptionValue nvarchar(200));
create table SYS_SheetRegistry (SheetCode nvarchar(20) not null primary key, DllName nvarchar(50), ClassName nvarchar(100), IsDialog bit default 0);
create table SYS_ImportCaption (ID nvarchar(20) not null, ENName nvarchar(50) not null, CHName nvarchar(50), primary key (ID, ENName));
create table SYS_ReportTemplate (ID nvarchar(20) not null primary key, Name nvarchar(100));
create table SYS_SerialNumber (TableName nvarchar(50) not null, LocID int not null, LastID int, CodeDate nvarchar(8), primary key (TableName, LocID));
create table BP_SheetEvent (EventID int not null primary key, SheetTypeID int, SheetName nvarchar(50), SheetID int, SheetCode nvarchar(30),
    EventTypeID int, Remark nvarchar(200), UserID int, LocID int, EventDate datetime, HostName nvarchar(50));
create table ImportTable (SheetTypeID int not null, SheetID int not null, DetailID int not null, GCodeCode nvarchar(50), Discount decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), StoCode nvarchar(50), ShowOrder int, LocID int not null, UserID int not null,
    primary key (SheetTypeID, LocID, UserID, SheetID, DetailID));
create table ImportMainTable (SheetTypeID int not null, SheetID int not null, SheetCode nvarchar(30), StoCode nvarchar(50), ReceiveStoCode nvarchar(50),
    MoveTypeCode nvarchar(50), ReasonCode nvarchar(50), SaleType nvarchar(50), Remark nvarchar(200), MonthCode nvarchar(20), SAPCode nvarchar(20),
    LocID int not null, UserID int not null, primary key (SheetTypeID, LocID, UserID, SheetID));

-- ===== organisation =====
create table FOT_User (UserID int not null primary key, UserCode nvarchar(20), UserName nvarchar(50), LocID int, IsSys bit default 0);
create table FOT_Location (LocID int not null primary key, LocCode nvarchar(20), LocName nvarchar(50), ShortName nvarchar(50), OrgID int,
    MainLoc bit default 0, IsExamine bit default 0, LocTypeID int, TransferDiscount decimal(18,2));
create table FOD_StorageType (ID int not null primary key, Code nvarchar(20), Name nvarchar(50));
create table FOT_Storage (StoID int not null primary key, StoCode nvarchar(20), StoName nvarchar(50), StoTypeID int, LocID int,
    IsClosed bit default 0, IsDeleted bit default 0, IsIn bit default 1, IsOut bit default 1, Is3PL bit default 0);
create table FOR_UserStorage (UserID int not null, StoID int not null, primary key (UserID, StoID));
create table FOR_LocationStorage (LocID int not null, StoID int not null, primary key (LocID, StoID));
create table FOD_Warehouse (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), StoID int);
create table FOT_Pos (PosID int not null primary key, PosCode nvarchar(20), PosName nvarchar(50), LocID int, DefaultStoID int, IsClosed bit default 0);
create table FOT_RelatedUnit (RelID int not null primary key, RelCode nvarchar(20), RelName nvarchar(50));
create table FOT_RelatedUnitAddress (RelID int not null, AddressCode nvarchar(20) not null, AddressName nvarchar(100), primary key (RelID, AddressCode));
create table FOT_RelatedUnitContact (RelID int not null, ContactCode nvarchar(20) not null, ContactName nvarchar(50), Tel nvarchar(30), primary key (RelID, ContactCode));

-- ===== goods =====
create table FGD_GoodsColor (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), HelpCode nvarchar(20), IsDeleted bit default 0);
create table FGD_GoodsColorGroupMap (ColorID int not null, ColorGroupID int not null, primary key (ColorID, ColorGroupID));
create table FGD_GoodsSizeGroup (ID int not null primary key, Code nvarchar(20), Name nvarchar(50));
create table FGR_GoodsGroupSize (SizeID int not null primary key, SizeGroupID int, SizeCode nvarchar(20), SizeName nvarchar(20), ShowOrder int);
create table FGT_GoodsGroup (GoodsGroupID int not null primary key, GoodsGroupCode nvarchar(30), GoodsGroupName nvarchar(100), HelpCode nvarchar(30),
    ColorGroupID int, GSizeGID int, Unit nvarchar(10), RelID int, GoodsStatusID int default 0, OnLineDate datetime, IsUse bit default 0,
    FactoryCode nvarchar(30), CostType nvarchar(20), IsNoGoods bit default 0, BackCycle int,
    BrandCode nvarchar(20), BrandName nvarchar(50), BBTypeCode nvarchar(20), BBTypeName nvarchar(50), BMTypeCode nvarchar(20), BMTypeName nvarchar(50),
    BSTypeCode nvarchar(20), BSTypeName nvarchar(50), SeriesCode nvarchar(20), SeriesName nvarchar(50), PosSeasonCode nvarchar(20), PosSeasonName nvarchar(50),
    DecadeCode nvarchar(20), DecadeName nvarchar(50), SeasonCode nvarchar(20), SeasonName nvarchar(50), GenderCode nvarchar(20), GenderName nvarchar(50));
create table FGT_Goods (GoodsID int not null primary key, GoodsCode nvarchar(30), GoodsName nvarchar(100), GoodsGroupID int, ColorID int, Unit nvarchar(10),
    Price decimal(18,2), PresetPrice1 decimal(18,2), PresetPrice2 decimal(18,2), PresetPrice3 decimal(18,2), PresetPrice4 decimal(18,2), PresetPrice5 decimal(18,2),
    VIPPrice decimal(18,2), SpecialPrice decimal(18,2), BuyPrice decimal(18,2), BuyDiscount decimal(18,2),
    FristBuyDate datetime, FristBuyQuantity decimal(18,2), FristBuyPrice decimal(18,2), LastBuyDate datetime, LastBuyQuantity decimal(18,2), LastBuyPrice decimal(18,2),
    BuyCount int, GoodsProperty1 nvarchar(20), GoodsProperty2 nvarchar(20), GoodsProperty3 nvarchar(20),
    Remark1 nvarchar(100), Remark2 nvarchar(100), Remark3 nvarchar(100), IsDeleted bit default 0, AddDate datetime, ImportDate datetime);
create table FGT_GoodsCode (GCodeID int not null primary key, GCodeCode nvarchar(50), GoodsID int, GSizeID int, BarCode nvarchar(50), Price decimal(18,2), Discount decimal(18,2));
create table FGT_GoodsCode_StoPrice (StoID int not null, GCodeID int not null, Price decimal(18,2), primary key (StoID, GCodeID));
-- stock balance per storage and SKU, booked by the server's posting
create table BMT_Stock (StoID int not null, GCodeID int not null, BalQuantity decimal(18,2) default 0, BalPrice decimal(18,2) default 0,
    YLQuantity decimal(18,2) default 0, primary key (StoID, GCodeID));

-- ===== dictionaries =====
create table BD_Dict (ID int not null primary key, TypeID int, TypeCode nvarchar(20), Code nvarchar(30), Name nvarchar(50), HelpCode nvarchar(20), IsDeleted bit default 0);
create table BD_SheetProperty (ID int not null primary key, Code nvarchar(20), Name nvarchar(50));
create table BMD_MoveType (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), IsInOut int, IsDeleted bit default 0);
create table BMD_MoveReason (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), FromStoType nvarchar(50), ToStoType nvarchar(50),
    IsMoveRequestSheet bit default 0, IsDeleted bit default 0);
create table BD_Rang (RangeID int not null primary key, RangeName nvarchar(50), RangeSql nvarchar(500));
create table BD_ValueCardType (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), IsDeleted bit default 0, IsFixTotal bit default 0,
    Total decimal(18,2), PasswordRule nvarchar(50), GCodeID int, LimitTypeID int, MinCharge decimal(18,2), MaxCharge decimal(18,2),
    DeductionProportion decimal(18,2) default 1, Remark nvarchar(200), IsShare bit default 0, Isperform bit default 0);

-- ===== members =====
create table FCD_CardType (ID int not null primary key, Code nvarchar(20), Name nvarchar(50), PeriodDate int, IsShare bit default 0);
create table FCT_VIP (VIPID int not null primary key, VIPCode nvarchar(30), VIPName nvarchar(50), Mobile nvarchar(30), Tel nvarchar(30), HelpCode nvarchar(30),
    Birthday datetime, Sex nvarchar(4), WXUserName nvarchar(50), LocID int, Status int);
create table FCT_Card (CardID int not null primary key, CardCode nvarchar(30), CardTypeID int, CreateDate datetime, VIPID int, CardStatusID int, Point decimal(18,2) default 0);

-- ===== value cards, coupons, welfare (P105) =====
create table VC_ValueCard (VCID int not null primary key, VCCode nvarchar(30), SheetDate datetime, Pre nvarchar(20), TypeID int, CardNum nvarchar(30),
    SerialNum nvarchar(50), Total decimal(18,2), Balance decimal(18,2), StatusID int, MakerID int, SheetLocID int, Remark nvarchar(200),
    ClientName nvarchar(50), ClientMobile nvarchar(30), ClientCardNo nvarchar(30), ClientBirthday datetime, CardID int);
create table VC_ValueCardFundChange (AccDate datetime, LocID int, UserID int, SheetTypeID int not null, SheetID int not null, DetailID int not null,
    SheetCode nvarchar(30), EventName nvarchar(50), VCID int, Balance decimal(18,2), AddBalance decimal(18,2), primary key (SheetTypeID, SheetID, DetailID));
create table VC_VIPModifySheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, MakerID int, AuditorID int,
    SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), CardID int, VCID1 int, VCID2 int, VCID3 int, VCID4 int, VCID5 int);
create table VC_ClientInfoModifySheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, MakerID int,
    AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200));
create table VC_ClientInfoModifyDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, VCID int, TypeID int, NewTypeID int,
    NewName nvarchar(50), NewMobile nvarchar(30), NewBirthday datetime, NewCardNo nvarchar(30), ClientName nvarchar(50), ClientMobile nvarchar(30),
    ClientBirthday datetime, ClientCardNo nvarchar(30), primary key (SheetID, DetailID));
create table VC_Coupons (CouponsID int not null primary key, CouponsCode nvarchar(30), CouponsName nvarchar(100), CouponsType int, LowSaleNum decimal(18,2),
    ReducePrice decimal(18,2), TotalNum int, Received int default 0, Used int default 0, IsDeleted bit default 0, CheckGoods int, TimeRange int, DayNum int,
    BeginDate datetime, EndDate datetime, CreateDate datetime, Remark nvarchar(200), MakerID int, AuditorID int, LocID int, StatusID int, PrintCount int default 0);
create table VC_CouponsRang (CouponsID int not null, DetailID int not null, ShowOrder smallint, RangeID int, TypeID int, TypeCode nvarchar(30), TypeName nvarchar(50),
    primary key (CouponsID, DetailID));
create table VC_Welfare (WelfareID int not null primary key, WelfareCode nvarchar(30), WelfareName nvarchar(100), SheetDate datetime, AccDate datetime,
    BeginDate datetime, EndDate datetime, LocID int, StatusID int, MakerID int, AuditorID int, Remark nvarchar(200), IsDeleted bit default 0, PrintCount int default 0);
create table VC_WelfareCoupons (WelfareID int not null, DetailID int not null, ShowOrder smallint, CouponsID int, Value int, CouponsCode nvarchar(30),
    CouponsName nvarchar(100), CouponsType nvarchar(20), ReducePrice nvarchar(30), Validity nvarchar(60), primary key (WelfareID, DetailID));
create table VC_VipCoupon (ID int not null primary key, CouponsID int, WelfareID int, CardID int);
create table BRT_PromotionCoupons (ID int not null primary key, CouponsID int);
create table BRR_PosCoupons (CouponsID int not null, PosID int not null, primary key (CouponsID, PosID));
create table BRR_PosWelfare (WelfareID int not null, PosID int not null, primary key (WelfareID, PosID));
create table BRR_CardTypeWelfare (WelfareID int not null, TypeID int not null, primary key (WelfareID, TypeID));

-- ===== stock sheets (P025) =====
create table BMT_OtherOutSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    OutStoID int, MoveTypeID int);
create table BMT_OtherOutDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Price decimal(18,2), Discount decimal(18,2) default 100,
    Quantity decimal(18,2), Remark nvarchar(200), RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1,
    RefSheetTypeID int default -1, RefCount smallint default 0, RefQuantity decimal(18,2) default 0, OutPrice decimal(18,2), CostPrice decimal(18,2), OriPrice decimal(18,2),
    primary key (SheetID, DetailID));
create table BMT_OtherInSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    InStoID int, MoveTypeID int, Description nvarchar(200));
create table BMT_OtherInDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Price decimal(18,2), Discount decimal(18,2) default 100,
    Quantity decimal(18,2), Remark nvarchar(200), RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1,
    RefSheetTypeID int default -1, RefCount smallint default 0, RefQuantity decimal(18,2) default 0, InPrice decimal(18,2), CostPrice decimal(18,2),
    primary key (SheetID, DetailID));
create table BMT_MoveRequestSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, SendStorageID int, ReceiveStorageID int, StatusID int, ReasonID int, Address nvarchar(200),
    Description nvarchar(200), Remark nvarchar(200), YourRef nvarchar(50), MyRef nvarchar(50), Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    PrintCount int default 0, SheetPropertyID int default -1, IsComplete bit default 0, ReceiveLocID int default -1, IsTransfer bit default 0, SaleType nvarchar(50));
create table BMT_MoveRequestDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Price decimal(18,2), Discount decimal(18,2) default 100,
    Quantity decimal(18,2), Remark nvarchar(200), RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1,
    RefSheetTypeID int default -1, RefCount smallint default 0, RefQuantity decimal(18,2) default 0, primary key (SheetID, DetailID));
create table BMT_MoveSendSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, SendStorageID int, ReceiveStorageID int, StatusID int, ReasonID int, Address nvarchar(200),
    Description nvarchar(200), Remark nvarchar(200), ConfirmRemark nvarchar(200), YourRef nvarchar(50), MyRef nvarchar(50), Quantity decimal(18,2) default 0,
    Amount decimal(18,2) default 0, PrintCount int default 0, SheetPropertyID int default -1, IsComplete bit default 0, ReceiveLocID int default -1,
    IsTransfer bit default 0, LogisticsStatusID int default 0);
create table BMT_MoveSendDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Price decimal(18,2), Discount decimal(18,2) default 100,
    Quantity decimal(18,2), Remark nvarchar(200), RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1,
    RefSheetTypeID int default -1, RefCount smallint default 0, RefQuantity decimal(18,2) default 0, primary key (SheetID, DetailID));
create table BMT_MoveReceiveSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, SendStorageID int, ReceiveStorageID int, StatusID int, ReasonID int, Address nvarchar(200),
    Description nvarchar(200), Remark nvarchar(200), ConfirmRemark nvarchar(200), YourRef nvarchar(50), MyRef nvarchar(50), Quantity decimal(18,2) default 0,
    Amount decimal(18,2) default 0, PrintCount int default 0, SheetPropertyID int default -1, IsComplete bit default 0, ReceiveLocID int default -1,
    IsTransfer bit default 0, LogisticsStatusID int default 0, SendLocID int default -1);
create table BMT_MoveReceiveDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Price decimal(18,2), Discount decimal(18,2) default 100,
    Quantity decimal(18,2), Remark nvarchar(200), RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1,
    RefSheetTypeID int default -1, RefCount smallint default 0, RefQuantity decimal(18,2) default 0, primary key (SheetID, DetailID));

-- size-matrix sheets: F1..F20 = quantity per size position (FGR_GoodsGroupSize.ShowOrder)
create table BMT_OtherOutSizeSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    StoID int, MoveTypeID int, IsTransfer bit default 0);
create table BMT_OtherOutSizeDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int, RelID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Amount decimal(18,2), Remark nvarchar(200),
    RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1, RefSheetTypeID int default -1, RefCount smallint default 0,
    RefQuantity decimal(18,2) default 0, BalAmount decimal(18,2), BalPrice decimal(18,2), BalQuantity decimal(18,2), primary key (SheetID, DetailID));
create table BMT_OtherInSizeSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    StoID int, MoveTypeID int, Description nvarchar(200));
create table BMT_OtherInSizeDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int, RelID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Amount decimal(18,2), Remark nvarchar(200),
    RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1, RefSheetTypeID int default -1, RefCount smallint default 0,
    RefQuantity decimal(18,2) default 0, WarehouseID int, InPrice decimal(18,2), primary key (SheetID, DetailID));
create table BMT_MoveSendSizeSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    SendStorageID int, ReceiveStorageID int, ReceiveLocID int default -1, MovReasonID int, PriceTypeID int, PriceNoChange bit default 0,
    IsTransfer bit default 0, IsComplete bit default 0, Reviewer int default -1, AuditDate datetime, Address nvarchar(200), Description nvarchar(200),
    YourRef nvarchar(50), MyRef nvarchar(50));
create table BMT_MoveSendSizeDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int, RelID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Remark nvarchar(200),
    RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1, RefSheetTypeID int default -1, RefCount smallint default 0,
    RefQuantity decimal(18,2) default 0, CostPrice decimal(18,2), MovePrice decimal(18,2), BuyPrice decimal(18,2), primary key (SheetID, DetailID));
create table BMT_MoveReceiveSizeSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, SendStorageID int, ReceiveStorageID int, MoveAmount decimal(18,2), StatusID int, LogisticsStatusID int default 0,
    MovReasonID int, IsComplete bit default 0, Address nvarchar(200), Description nvarchar(200), Remark nvarchar(200), YourRef nvarchar(50), MyRef nvarchar(50),
    ConfirmRemark nvarchar(200), Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0, PrintCount int default 0, SheetPropertyID int default -1,
    SendLocID int default -1, LocID int, IsTransfer bit default 0, RefSheetID int default 0, PriceTypeID int, PriceNoChange bit default 0);
create table BMT_MoveReceiveSizeDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int, RelID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Amount decimal(18,2), Remark nvarchar(200),
    RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1, RefSheetTypeID int default -1, RefCount smallint default 0,
    RefQuantity decimal(18,2) default 0, MovePrice decimal(18,2), BalQuantity decimal(18,2), primary key (SheetID, DetailID));
create table BMT_MoveReturnSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    SendStorageID int, ReceiveStorageID int);
create table BMT_MoveReturnDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int, RelID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Amount decimal(18,2), Remark nvarchar(200),
    RefSheetID int default -1, RefSheetCode nvarchar(30) default '', RefDetailID int default -1, RefSheetTypeID int default -1, RefCount smallint default 0,
    RefQuantity decimal(18,2) default 0, MovePrice decimal(18,2), primary key (SheetID, DetailID));
create table BMT_MoveAllotSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0, StoID int);
create table BMT_MoveAllotDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int,
    S1 decimal(18,2), S2 decimal(18,2), S3 decimal(18,2), S4 decimal(18,2), S5 decimal(18,2), S6 decimal(18,2), S7 decimal(18,2), S8 decimal(18,2), S9 decimal(18,2), S10 decimal(18,2),
    S11 decimal(18,2), S12 decimal(18,2), S13 decimal(18,2), S14 decimal(18,2), S15 decimal(18,2), S16 decimal(18,2), S17 decimal(18,2), S18 decimal(18,2), S19 decimal(18,2), S20 decimal(18,2),
    Price decimal(18,2), Discount decimal(18,2) default 100, Remark nvarchar(200), primary key (SheetID, DetailID));
create table BMT_MoveAllotSheet_Sto (SheetID int not null, StoID int not null, primary key (SheetID, StoID));
create table BMT_MoveAllotDetail_Sto (SheetID int not null, DetailID int not null, StoID int not null, SizeGroupID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Amount decimal(18,2), primary key (SheetID, DetailID, StoID));
create table BMT_MoveAllotRecvSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, PeriodDate datetime,
    MakerID int, AuditorID int, SheetLocID int, StatusID int, PrintCount int default 0, Remark nvarchar(200), ConfirmRemark nvarchar(200),
    SheetPropertyID int default -1, LogisticsStatusID int default 0, Quantity decimal(18,2) default 0, Amount decimal(18,2) default 0,
    SendStorageID int, ReceiveStorageID int, RefSheetID int default -1);
create table BMT_MoveAllotRecvDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GoodsGroupID int, ColorID int, SizeGroupID int,
    F1 decimal(18,2), F2 decimal(18,2), F3 decimal(18,2), F4 decimal(18,2), F5 decimal(18,2), F6 decimal(18,2), F7 decimal(18,2), F8 decimal(18,2), F9 decimal(18,2), F10 decimal(18,2),
    F11 decimal(18,2), F12 decimal(18,2), F13 decimal(18,2), F14 decimal(18,2), F15 decimal(18,2), F16 decimal(18,2), F17 decimal(18,2), F18 decimal(18,2), F19 decimal(18,2), F20 decimal(18,2),
    Quantity decimal(18,2), Price decimal(18,2), Discount decimal(18,2) default 100, Amount decimal(18,2), Remark nvarchar(200), primary key (SheetID, DetailID));
-- store requisitions (source of the copy form 25032)
create table BCT_PosRequireSheet (SheetID int not null primary key, SheetCode nvarchar(30), SheetDate datetime, AccDate datetime, MakerID int, AuditorID int,
    PosID int, StoID int, SheetLocID int, SheetPropertyID int default -1, StatusID int, Remark nvarchar(200), Description nvarchar(200));
create table BCT_PosRequireDetail (SheetID int not null, DetailID int not null, ShowOrder smallint, GCodeID int, Quantity decimal(18,2), RefQuantity decimal(18,2) default 0,
    RefCount smallint default 0, ConfirmQuantity decimal(18,2), primary key (SheetID, DetailID));

-- ===== views =====
create view View_JXC_New as
    select StoID, GCodeID, BalQuantity, BalPrice, YLQuantity from BMT_Stock;
create view View_JXC_Goods as
    select s.StoID, g.GoodsID, g.GoodsGroupID, g.ColorID,
        sum(case z.ShowOrder when 1 then s.BalQuantity else 0 end) S1, sum(case z.ShowOrder when 2 then s.BalQuantity else 0 end) S2,
        sum(case z.ShowOrder when 3 then s.BalQuantity else 0 end) S3, sum(case z.ShowOrder when 4 then s.BalQuantity else 0 end) S4,
        sum(case z.ShowOrder when 5 then s.BalQuantity else 0 end) S5, sum(case z.ShowOrder when 6 then s.BalQuantity else 0 end) S6,
        sum(case z.ShowOrder when 7 then s.BalQuantity else 0 end) S7, sum(case z.ShowOrder when 8 then s.BalQuantity else 0 end) S8,
        sum(case z.ShowOrder when 9 then s.BalQuantity else 0 end) S9, sum(case z.ShowOrder when 10 then s.BalQuantity else 0 end) S10,
        sum(case z.ShowOrder when 11 then s.BalQuantity else 0 end) S11, sum(case z.ShowOrder when 12 then s.BalQuantity else 0 end) S12,
        sum(case z.ShowOrder when 13 then s.BalQuantity else 0 end) S13, sum(case z.ShowOrder when 14 then s.BalQuantity else 0 end) S14,
        sum(case z.ShowOrder when 15 then s.BalQuantity else 0 end) S15, sum(case z.ShowOrder when 16 then s.BalQuantity else 0 end) S16,
        sum(case z.ShowOrder when 17 then s.BalQuantity else 0 end) S17, sum(case z.ShowOrder when 18 then s.BalQuantity else 0 end) S18,
        sum(case z.ShowOrder when 19 then s.BalQuantity else 0 end) S19, sum(case z.ShowOrder when 20 then s.BalQuantity else 0 end) S20,
        sum(s.BalQuantity) BalQuantity
    from BMT_Stock s join FGT_GoodsCode c on c.GCodeID = s.GCodeID join FGT_Goods g on g.GoodsID = c.GoodsID
        left join FGR_GoodsGroupSize z on z.SizeID = c.GSizeID
    group by s.StoID, g.GoodsID, g.GoodsGroupID, g.ColorID;
create view View_GoodsColorInfo as
    select st.StoID, g.GoodsID, g.GoodsGroupID, g.ColorID,
        ifnull((select sum(s.BalQuantity) from BMT_Stock s join FGT_GoodsCode c on c.GCodeID = s.GCodeID where s.StoID = st.StoID and c.GoodsID = g.GoodsID), 0) BalQuantity,
        ifnull((select sum(s.BalQuantity - s.YLQuantity) from BMT_Stock s join FGT_GoodsCode c on c.GCodeID = s.GCodeID where s.StoID = st.StoID and c.GoodsID = g.GoodsID), 0) AdjBalQuantity,
        ifnull((select max(s.BalPrice) from BMT_Stock s join FGT_GoodsCode c on c.GCodeID = s.GCodeID where s.StoID = st.StoID and c.GoodsID = g.GoodsID), g.BuyPrice) BalPrice,
        g.BuyPrice, g.BuyDiscount, g.Price, g.PresetPrice1, g.PresetPrice2, g.PresetPrice3, g.PresetPrice4, g.PresetPrice5, g.VIPPrice, g.SpecialPrice,
        g.FristBuyDate, g.FristBuyQuantity, g.FristBuyPrice, g.LastBuyDate, g.LastBuyQuantity, g.LastBuyPrice, g.BuyCount
    from FOT_Storage st cross join FGT_Goods g;
create view View_GoodsLastPrice as
    select st.StoID, g.GoodsGroupID, g.ColorID, g.Price SalePrice from FOT_Storage st cross join FGT_Goods g;
create view View_ArchiveGoods as
    select g.GoodsID, g.GoodsCode, g.GoodsName, gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName, g.ColorID, c.Code ColorCode, c.Name ColorName,
        c.HelpCode ColorHelpCode, gg.ColorGroupID, gg.GSizeGID SizeGroupID, gg.HelpCode, gg.Unit, gg.FactoryCode, gg.CostType, gg.OnLineDate, gg.IsNoGoods,
        g.IsDeleted, g.GoodsProperty1, g.GoodsProperty2, g.GoodsProperty3, g.Remark1, g.Remark2, g.Remark3, g.AddDate, g.ImportDate, gg.BackCycle,
        gg.BrandCode, gg.BrandName, gg.BBTypeCode, gg.BBTypeName, gg.BMTypeCode, gg.BMTypeName, gg.BSTypeCode, gg.BSTypeName, gg.SeriesCode, gg.SeriesName,
        gg.PosSeasonCode, gg.PosSeasonName, gg.DecadeCode, gg.DecadeName, gg.SeasonCode, gg.SeasonName, gg.GenderCode, gg.GenderName,
        gg.RelID, r.RelCode, r.RelName
    from FGT_Goods g join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID left join FGD_GoodsColor c on c.ID = g.ColorID
        left join FOT_RelatedUnit r on r.RelID = gg.RelID;
create view View_ArchiveGoodsSizeGroup as
    select sg.ID GroupID,
        max(case z.ShowOrder when 1 then z.SizeName end) N1, max(case z.ShowOrder when 2 then z.SizeName end) N2, max(case z.ShowOrder when 3 then z.SizeName end) N3,
        max(case z.ShowOrder when 4 then z.SizeName end) N4, max(case z.ShowOrder when 5 then z.SizeName end) N5, max(case z.ShowOrder when 6 then z.SizeName end) N6,
        max(case z.ShowOrder when 7 then z.SizeName end) N7, max(case z.ShowOrder when 8 then z.SizeName end) N8, max(case z.ShowOrder when 9 then z.SizeName end) N9,
        max(case z.ShowOrder when 10 then z.SizeName end) N10, max(case z.ShowOrder when 11 then z.SizeName end) N11, max(case z.ShowOrder when 12 then z.SizeName end) N12,
        max(case z.ShowOrder when 13 then z.SizeName end) N13, max(case z.ShowOrder when 14 then z.SizeName end) N14, max(case z.ShowOrder when 15 then z.SizeName end) N15,
        max(case z.ShowOrder when 16 then z.SizeName end) N16, max(case z.ShowOrder when 17 then z.SizeName end) N17, max(case z.ShowOrder when 18 then z.SizeName end) N18,
        max(case z.ShowOrder when 19 then z.SizeName end) N19, max(case z.ShowOrder when 20 then z.SizeName end) N20
    from FGD_GoodsSizeGroup sg left join FGR_GoodsGroupSize z on z.SizeGroupID = sg.ID group by sg.ID;
create view View_ArchiveGoodsCode as
    select g.GoodsGroupID, g.ColorID, c.GCodeID, c.GCodeCode, c.BarCode from FGT_GoodsCode c join FGT_Goods g on g.GoodsID = c.GoodsID;
create view View_JF as
    select CardID, Point from FCT_Card;
