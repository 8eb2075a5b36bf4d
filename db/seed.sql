-- Base data of the stand-in data server: enough to try every form of the two modules.
-- User 1 (admin) holds every right, user 2 none. Location 1 = head office, 2 = a store.

-- ===== users, locations, storages =====
insert into FOT_User (UserID, UserCode, UserName, LocID, IsSys) values (1, 'admin', '管理员', 1, 1), (2, 'guest', '访客', 1, 0);
insert into FOT_Location (LocID, LocCode, LocName, ShortName, OrgID, MainLoc, IsExamine, LocTypeID) values
    (1, '001', '总部', '总部', 1, 1, 1, 1),
    (2, '002', '一号店', '一号店', 1, 0, 0, 2);
insert into FOD_StorageType (ID, Code, Name) values (1, '01', '总仓'), (2, '02', '门店仓'), (3, '03', '物流仓');
insert into FOT_Storage (StoID, StoCode, StoName, StoTypeID, LocID, IsClosed, IsDeleted, IsIn, IsOut, Is3PL) values
    (1, 'S01', '总部仓', 1, 1, 0, 0, 1, 1, 0),
    (2, 'S02', '一号店仓', 2, 2, 0, 0, 1, 1, 0),
    (3, 'S03', '物流仓', 3, 1, 0, 0, 1, 1, 1),
    (4, 'S04', '次品仓', 1, 1, 0, 0, 1, 1, 0);
insert into FOR_UserStorage (UserID, StoID) values (1, 1), (1, 2), (1, 3), (1, 4), (2, 1);
insert into FOR_LocationStorage (LocID, StoID) values (1, 1), (1, 3), (1, 4), (2, 2);
insert into FOD_Warehouse (ID, Code, Name, StoID) values (1, 'W01', 'A区', 1), (2, 'W02', 'B区', 1);
insert into FOT_Pos (PosID, PosCode, PosName, LocID, DefaultStoID, IsClosed) values (1, 'P01', '一号店收银台', 2, 2, 0), (2, 'P02', '总部店收银台', 1, 1, 0);
insert into FOT_RelatedUnit (RelID, RelCode, RelName) values (1, 'R01', '供应商甲');
insert into FOT_RelatedUnitAddress (RelID, AddressCode, AddressName) values (1, 'A01', '上海市');
insert into FOT_RelatedUnitContact (RelID, ContactCode, ContactName, Tel) values (1, 'C01', '赵经理', '021-12345678');

-- ===== goods: 2 styles in 2 colours + 1 style in 1 colour, 5 sizes, 1 value-card item =====
insert into FGD_GoodsColor (ID, Code, Name, HelpCode, IsDeleted) values (1, '01', '红色', 'HS', 0), (2, '02', '黑色', 'HEIS', 0);
insert into FGD_GoodsColorGroupMap (ColorID, ColorGroupID) values (1, 1), (2, 1);
insert into FGD_GoodsSizeGroup (ID, Code, Name) values (1, '01', '标准码');
insert into FGR_GoodsGroupSize (SizeID, SizeGroupID, SizeCode, SizeName, ShowOrder) values
    (1, 1, 'S', 'S', 1), (2, 1, 'M', 'M', 2), (3, 1, 'L', 'L', 3), (4, 1, 'XL', 'XL', 4), (5, 1, 'XXL', 'XXL', 5);
insert into FGT_GoodsGroup (GoodsGroupID, GoodsGroupCode, GoodsGroupName, HelpCode, ColorGroupID, GSizeGID, Unit, RelID, GoodsStatusID, OnLineDate, IsUse,
    BrandCode, BrandName, SeasonCode, SeasonName) values
    (1, 'T100', '圆领T恤', 'YLTX', 1, 1, '件', 1, 0, '2024-03-01 00:00:00', 0, 'B01', '自有品牌', '01', '春季'),
    (2, 'P200', '休闲长裤', 'XXCK', 1, 1, '条', 1, 0, '2024-02-01 00:00:00', 0, 'B01', '自有品牌', '01', '春季'),
    (3, 'VC01', '储值卡', 'CZK', 1, 1, '张', 1, 0, '2024-01-01 00:00:00', 0, 'B01', '自有品牌', '01', '春季');
insert into FGT_Goods (GoodsID, GoodsCode, GoodsName, GoodsGroupID, ColorID, Unit, Price, PresetPrice1, PresetPrice2, PresetPrice3, PresetPrice4, PresetPrice5,
    VIPPrice, SpecialPrice, BuyPrice, BuyDiscount, BuyCount, GoodsProperty3, IsDeleted, AddDate) values
    (1, 'T10001', '圆领T恤 红色', 1, 1, '件', 99, 95, 90, 85, 80, 75, 89, 79, 40, 100, 1, '1', 0, '2024-03-01 00:00:00'),
    (2, 'T10002', '圆领T恤 黑色', 1, 2, '件', 99, 95, 90, 85, 80, 75, 89, 79, 40, 100, 1, '1', 0, '2024-03-01 00:00:00'),
    (3, 'P20001', '休闲长裤 红色', 2, 1, '条', 199, 190, 180, 170, 160, 150, 179, 159, 80, 100, 1, '1', 0, '2024-02-01 00:00:00'),
    (4, 'VC0001', '储值卡500元', 3, 1, '张', 500, 500, 500, 500, 500, 500, 500, 500, 0, 100, 0, '4', 0, '2024-01-01 00:00:00');
-- SKU id = goods id * 10 + size id; code = goods code - size code; barcode 690000 + SKU id
insert into FGT_GoodsCode (GCodeID, GCodeCode, GoodsID, GSizeID, BarCode, Price, Discount)
    select g.GoodsID * 10 + z.SizeID, g.GoodsCode || '-' || z.SizeCode, g.GoodsID, z.SizeID, '690000' || (g.GoodsID * 10 + z.SizeID), g.Price, 100
    from FGT_Goods g cross join FGR_GoodsGroupSize z where g.GoodsID < 4;
insert into FGT_GoodsCode (GCodeID, GCodeCode, GoodsID, GSizeID, BarCode, Price, Discount) values (41, 'VC0001-S', 4, 1, '69000041', 500, 100);
insert into FGT_GoodsCode_StoPrice (StoID, GCodeID, Price) values (2, 11, 109), (2, 12, 109);
insert into BMT_Stock (StoID, GCodeID, BalQuantity, BalPrice, YLQuantity) values
    (1, 11, 20, 40, 0), (1, 12, 20, 40, 0), (1, 13, 20, 40, 0), (1, 14, 20, 40, 0), (1, 15, 10, 40, 0),
    (1, 22, 10, 40, 0), (1, 23, 10, 40, 0), (1, 32, 15, 80, 0), (1, 33, 15, 80, 0), (2, 12, 5, 40, 0), (2, 13, 5, 40, 0);

-- ===== dictionaries =====
insert into BD_SheetProperty (ID, Code, Name) values (1, '01', '正常'), (2, '02', '紧急');
insert into BMD_MoveType (ID, Code, Name, IsInOut, IsDeleted) values
    (1, 'O01', '报损出库', 0, 0), (2, 'O02', '赠品出库', 0, 0), (3, 'I01', '盘盈入库', 1, 0), (4, 'I02', '其它入库', 1, 0);
insert into BMD_MoveReason (ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet, IsDeleted) values
    (1, 'M01', '总部配货', '1', '2', 0, 0),
    (2, 'M02', '门店退仓', '2', '1', 0, 0),
    (3, 'M03', '仓间调拨', '1', '1', 0, 0),
    (4, 'M04', '请货配送', '1', '2', 1, 0);
insert into BD_Dict (ID, TypeID, TypeCode, Code, Name, HelpCode, IsDeleted) values
    (1, 1, '5080003', 'Price', '零售价', 'LSJ', 0),
    (2, 2, '5080003', 'BuyPrice', '采购价', 'CGJ', 0),
    (3, 3, '5080003', 'BalPrice', '成本价', 'CBJ', 0),
    (4, 4, '5080003', 'VIPPrice', '会员价', 'HYJ', 0),
    (5, 5, '5080003', 'PresetPrice1', '预设售价1', 'YSSJ1', 0),
    (101, 101, '105005001', '01', '不限制', 'BXZ', 0),
    (102, 102, '105005001', '02', '限本店使用', 'XBD', 0);
insert into BD_Rang (RangeID, RangeName, RangeSql) values (1, 'T恤类', 'GoodsGroupCode like ''T%'''), (2, '裤装类', 'GoodsGroupCode like ''P%''');
insert into BD_ValueCardType (ID, Code, Name, IsDeleted, IsFixTotal, Total, PasswordRule, GCodeID, LimitTypeID, MinCharge, MaxCharge, DeductionProportion, Remark, IsShare, Isperform) values
    (1, '01', '500元储值卡', 0, 1, 500, '', 41, 101, 100, 5000, 1, '', 1, 0),
    (2, '02', '自由充值卡', 0, 0, 0, '', 41, 102, 50, 2000, 1, '', 0, 0);

-- ===== members and cards =====
insert into FCD_CardType (ID, Code, Name, PeriodDate, IsShare) values (-1, '', '', 0, 0), (1, '01', '普通会员卡', 365, 1), (2, '02', '金卡', 730, 0);
insert into FCT_VIP (VIPID, VIPCode, VIPName, Mobile, Tel, HelpCode, Birthday, Sex, WXUserName, LocID, Status) values
    (1, 'V0001', '李四', '13900000001', '021-5550001', 'LS', '1990-05-01 00:00:00', '男', 'lisi', 1, 1),
    (2, 'V0002', '王五', '13900000002', '021-5550002', 'WW', '1988-08-08 00:00:00', '女', 'wangwu', 2, 1);
insert into FCT_Card (CardID, CardCode, CardTypeID, CreateDate, VIPID, CardStatusID, Point) values
    (1, 'C0001', 1, '2024-01-01 00:00:00', 1, 1, 120),
    (2, 'C0002', 2, '2024-01-01 00:00:00', 2, 1, 0);
insert into VC_ValueCard (VCID, VCCode, SheetDate, Pre, TypeID, CardNum, SerialNum, Total, Balance, StatusID, MakerID, SheetLocID, Remark,
    ClientName, ClientMobile, ClientCardNo, ClientBirthday, CardID) values
    (1, 'VC1001', '2024-01-10 00:00:00', '', 1, '8000001', 'A0001', 500, 500, 1, 1, 1, '', '张三', '13800000001', '310101199001011234', '1990-01-01 00:00:00', 0),
    (2, 'VC1002', '2024-01-10 00:00:00', '', 1, '8000002', 'A0002', 500, 320, 1, 1, 1, '', '张三', '13800000001', '310101199001011234', '1990-01-01 00:00:00', 0),
    (3, 'VC1003', '2024-01-10 00:00:00', '', 2, '8000003', 'A0003', 200, 200, 0, 1, 1, '', '', '', '', null, 0);
insert into VC_Coupons (CouponsID, CouponsCode, CouponsName, CouponsType, LowSaleNum, ReducePrice, TotalNum, Received, Used, IsDeleted, CheckGoods, TimeRange,
    DayNum, BeginDate, EndDate, CreateDate, Remark, MakerID, AuditorID, LocID, StatusID) values
    (1, 'CP0001', '满100减10', 0, 100, 10, 100, 0, 0, 0, 0, 0, 30, '2024-01-01 00:00:00', '2024-12-31 00:00:00', '2024-01-01 00:00:00', '', 1, 1, 1, 1),
    (2, 'CP0002', '9折券', 1, 0, 9, -1, 0, 0, 0, 1, 1, 0, '2024-01-01 00:00:00', '2024-12-31 00:00:00', '2024-01-01 00:00:00', '', 1, 1, 1, 1);
insert into VC_CouponsRang (CouponsID, DetailID, ShowOrder, RangeID, TypeID, TypeCode, TypeName) values (2, 1, 1, 1, 1, 'T100', '圆领T恤');
insert into BRR_PosCoupons (CouponsID, PosID) values (1, 1), (2, 1);

-- ===== a posted store requisition (source of the copy form 25032) =====
insert into BCT_PosRequireSheet (SheetID, SheetCode, SheetDate, AccDate, MakerID, AuditorID, PosID, StoID, SheetLocID, SheetPropertyID, StatusID, Remark) values
    (1, '2401150001', '2024-01-15 00:00:00', '2024-01-15 00:00:00', 1, 1, 1, 2, 1, 1, 1, '门店请货');
insert into BCT_PosRequireDetail (SheetID, DetailID, ShowOrder, GCodeID, Quantity, RefQuantity, RefCount) values (1, 1, 1, 12, 5, 0, 0), (1, 2, 2, 13, 3, 0, 0);

-- ===== options =====
insert into SYS_Option (OptionID, OptionValue) values
    ('1001', '2'), ('1002', '2'), ('1003', '2'), ('1004', '2'),
    ('1007', 'y'), ('1010', 'y'), ('1013', 'y'), ('1014', 'y'), ('1017', 'n'), ('1025', 'n'), ('1027', 'y'), ('1092', 'y'), ('1093', 'y');

-- ===== rights: every <sheet code><001..021> and <sheet code>999 for user 1 =====
create temp table tmp_code (Code nvarchar(20));
insert into tmp_code values ('105005'), ('105010'), ('105020'), ('105021'), ('105040'), ('105041'), ('105045'), ('105046'), ('105050'), ('105051'),
    ('25010'), ('25011'), ('25020'), ('25021'), ('25030'), ('25031'), ('25032'), ('25040'), ('25041'), ('25042'), ('25050'), ('25051'), ('25052'),
    ('25060'), ('25061'), ('25070'), ('25071'), ('25072'), ('25073'), ('25110'), ('25111'), ('25120'), ('25121'), ('25140'), ('25141'),
    ('25150'), ('25151'), ('25152');
insert into FOR_UserRight (UserID, RightCode)
    with recursive n(i) as (select 1 union all select i + 1 from n where i < 21)
    select 1, c.Code || substr('00' || n.i, -3, 3) from tmp_code c cross join n
    union select 1, c.Code || '999' from tmp_code c;
drop table tmp_code;

-- ===== sheet registry: form code -> assembly + class =====
insert into SYS_SheetRegistry (SheetCode, DllName, ClassName, IsDialog) values
    ('105005', 'P105', 'P105.M005.F001', 0),
    ('105010', 'P105', 'P105.M010.F002', 1),
    ('105020', 'P105', 'P105.M020.F001', 0),
    ('105040', 'P105', 'P105.M040.F002', 0),
    ('105041', 'P105', 'P105.M040.F001', 0),
    ('105045', 'P105', 'P105.M045.F001', 0),
    ('105050', 'P105', 'P105.M050.F002', 0),
    ('105051', 'P105', 'P105.M050.F001', 0),
    ('25010', 'P025', 'P025.M010.F001', 0),
    ('25011', 'P025', 'P025.M010.F002', 0),
    ('25020', 'P025', 'P025.M020.F001', 0),
    ('25030', 'P025', 'P025.M030.F001', 0),
    ('25031', 'P025', 'P025.M030.F002', 0),
    ('25032', 'P025', 'P025.M030.F003', 0),
    ('25040', 'P025', 'P025.M040.F001', 0),
    ('25041', 'P025', 'P025.M040.F002', 0),
    ('25042', 'P025', 'P025.M040.F003', 0),
    ('25050', 'P025', 'P025.M050.F001', 0),
    ('25051', 'P025', 'P025.M050.F002', 0),
    ('25052', 'P025', 'P025.M050.F003', 0),
    ('25060', 'P025', 'P025.M060.F001', 0),
    ('25070', 'P025', 'P025.M070.F001', 0),
    ('25072', 'P025', 'P025.M070.F002', 0),
    ('25110', 'P025', 'P025.M010.F101', 0),
    ('25120', 'P025', 'P025.M020.F101', 0),
    ('25140', 'P025', 'P025.M040.F101', 0),
    ('25150', 'P025', 'P025.M050.F101', 0),
    ('25152', 'P025', 'P025.M050.F103', 0),
    ('25021', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('105021', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('105046', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25061', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25071', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25073', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25111', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25121', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25141', 'PublicModule', 'HX.PublicModule.FormSheetList', 0),
    ('25151', 'PublicModule', 'HX.PublicModule.FormSheetList', 0);

-- ===== report templates and import captions (User.DSReportTemplate.Tables[0] / [1]) =====
insert into SYS_ReportTemplate (ID, Name) values
    ('25010', '其它出库单导入'), ('25020', '其它入库单导入'), ('25030', '调拨请求单导入'), ('25040', '调拨发出单导入'), ('25050', '调拨接收单导入'),
    ('50020001', '福利包优惠券导入');
insert into SYS_ImportCaption (ID, ENName, CHName) values
    ('25010', 'GoodsCode', '款号'), ('25010', 'SizeName', '尺码'), ('25010', 'Quantity', '数量'), ('25010', 'Discount', '折扣'), ('25010', 'OutPrice', '出库价'),
    ('25020', 'GoodsCode', '款号'), ('25020', 'SizeName', '尺码'), ('25020', 'Quantity', '数量'), ('25020', 'Discount', '折扣'), ('25020', 'InPrice', '入库价'),
    ('25030', 'GoodsCode', '款号'), ('25030', 'SizeName', '尺码'), ('25030', 'Quantity', '数量'), ('25030', 'Discount', '折扣'),
    ('25040', 'GoodsCode', '款号'), ('25040', 'SizeName', '尺码'), ('25040', 'Quantity', '数量'), ('25040', 'Discount', '折扣'),
    ('25050', 'GoodsCode', '款号'), ('25050', 'SizeName', '尺码'), ('25050', 'Quantity', '数量'), ('25050', 'Discount', '折扣'),
    ('50020001', 'CouponsCode', '优惠券编号'), ('50020001', 'Value', '数量');

-- ===== P105 welfare packages and coupons (105040/105041, 105050/105051; ids 9500-9599) =====
insert into VC_Coupons (CouponsID, CouponsCode, CouponsName, CouponsType, LowSaleNum, ReducePrice, TotalNum, Received, Used, IsDeleted, CheckGoods, TimeRange,
    DayNum, BeginDate, EndDate, CreateDate, Remark, MakerID, AuditorID, LocID, StatusID) values
    (9500, 'CP9500', '满50减5(余2张)', 0, 50, 5, 10, 8, 0, 0, 0, 0, 15, null, null, '2026-12-01 00:00:00', '', 1, 1, 1, 1),
    (9501, 'CP9501', '8折券', 1, 0, 8, -1, 0, 0, 0, 0, 1, 0, '2026-12-01 00:00:00', '2027-06-30 00:00:00', '2026-12-01 00:00:00', '', 1, -1, 1, 0);
insert into BRR_PosCoupons (CouponsID, PosID) values (9500, 1), (9500, 2);
insert into VC_Welfare (WelfareID, WelfareCode, WelfareName, SheetDate, AccDate, BeginDate, EndDate, LocID, StatusID, MakerID, AuditorID, Remark, IsDeleted) values
    (9500, 'FL9500', '员工福利包', '2026-12-01 00:00:00', '2026-12-01 00:00:00', '2026-12-01 00:00:00', '2027-12-31 00:00:00', 1, 1, 1, 1, '', 0),
    (9501, 'FL9501', '会员生日礼包(已发放)', '2026-12-02 00:00:00', '2026-12-02 00:00:00', '2026-12-01 00:00:00', '2027-12-31 00:00:00', 1, 1, 1, 1, '', 0),
    (9502, 'FL9502', '新春礼包', '2026-12-03 00:00:00', null, '2027-01-01 00:00:00', '2027-02-28 00:00:00', 1, 0, 1, -1, '', 0);
insert into VC_WelfareCoupons (WelfareID, DetailID, ShowOrder, CouponsID, Value, CouponsCode, CouponsName, CouponsType, ReducePrice, Validity) values
    (9500, 1, 1, 1, 2, 'CP0001', '满100减10', '满减券', '10.00', '领取 30 天内有效'),
    (9501, 1, 1, 9500, 1, 'CP9500', '满50减5(余2张)', '满减券', '5.00', '领取 15 天内有效'),
    (9502, 1, 1, 2, 3, 'CP0002', '9折券', '折扣券', '9.0', '2024/01/01 ~ 2024/12/31');
insert into BRR_PosWelfare (WelfareID, PosID) values (9500, 1), (9500, 2), (9501, 2), (9502, 1);
insert into BRR_CardTypeWelfare (WelfareID, TypeID) values (9500, 1), (9501, 1), (9501, 2), (9502, 2);
insert into VC_VipCoupon (ID, CouponsID, WelfareID, CardID) values (9500, 9500, 9501, 1);

-- ===== P025 size-matrix issue/receipt 25110/25120: captions of the send popup's file import (ids 9600-9699) =====
insert into SYS_ImportCaption (ID, ENName, CHName) values
    ('25110', 'BarCode', '条码'), ('25110', 'GoodsCode', '款号'), ('25110', 'SizeName', '尺码'), ('25110', 'Quantity', '数量'), ('25110', 'Discount', '折扣'),
    ('25120', 'BarCode', '条码'), ('25120', 'GoodsCode', '款号'), ('25120', 'SizeName', '尺码'), ('25120', 'Quantity', '数量'), ('25120', 'Discount', '折扣');

-- ===== value cards <-> members (105045): two members found by one mobile, for the member-card picker P050.M010.F028 =====
insert into FCT_VIP (VIPID, VIPCode, VIPName, Mobile, Tel, HelpCode, Birthday, Sex, WXUserName, LocID, Status) values
    (9401, 'V9401', '赵六', '13994000000', '', 'ZL', '1985-03-03 00:00:00', '男', '', 1, 1),
    (9402, 'V9402', '赵七', '13994000000', '', 'ZQ', '1987-04-04 00:00:00', '女', '', 1, 1);
insert into FCT_Card (CardID, CardCode, CardTypeID, CreateDate, VIPID, CardStatusID, Point) values
    (9401, 'C9401', 1, '2024-01-01 00:00:00', 9401, 1, 10),
    (9402, 'C9402', 1, '2024-01-01 00:00:00', 9402, 1, 20);

-- ===== P025 transfer receive 25050: a posted transfer send S02 -> S01 to copy from (25052; ids 9300-9399) =====
insert into BMT_MoveSendSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, SendStorageID, ReceiveStorageID, StatusID,
    ReasonID, Remark, Quantity, Amount, SheetPropertyID, ReceiveLocID, LogisticsStatusID) values
    (9300, '2612010930', '2026-12-01 00:00:00', '2026-12-01 00:00:00', '2026-12-01 00:00:00', 1, 1, 2, 2, 1, 1, 2, '门店退仓发出', 8, 792, 1, 1, 0);
insert into BMT_MoveSendDetail (SheetID, DetailID, ShowOrder, GCodeID, Price, Discount, Quantity, RefCount, RefQuantity) values
    (9300, 1, 1, 12, 99, 100, 5, 0, 0), (9300, 2, 2, 13, 99, 100, 3, 0, 0);

-- ===== P025 distribution return 25060: posted size sends S01 -> S02 whose price the return takes (ids 9800-9899) =====
-- 9801 is the last posted one (MovePrice 60, discount 90); 9802 is newer but active, so it gives no price.
insert into BMT_MoveSendSizeSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, Quantity, Amount,
    SendStorageID, ReceiveStorageID, ReceiveLocID, MovReasonID, PriceTypeID) values
    (9800, '2405019800', '2024-05-01 00:00:00', '2024-05-01 00:00:00', '2024-05-01 00:00:00', 1, 1, 1, 1, 10, 550, 1, 2, 2, 1, 1),
    (9801, '2406019801', '2024-06-01 00:00:00', '2024-06-01 00:00:00', '2024-06-01 00:00:00', 1, 1, 1, 1, 10, 540, 1, 2, 2, 1, 1),
    (9802, '2407019802', '2024-07-01 00:00:00', null, '2024-07-01 00:00:00', 1, -1, 1, 0, 10, 700, 1, 2, 2, 1, 1);
insert into BMT_MoveSendSizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, F2, F3, Quantity, Price, Discount, MovePrice) values
    (9800, 1, 1, 1, 1, 1, 5, 5, 10, 99, 100, 55),
    (9801, 1, 1, 1, 1, 1, 5, 5, 10, 99, 90, 60),
    (9802, 1, 1, 1, 1, 1, 5, 5, 10, 99, 100, 70);

-- ===== P025 size transfer send/receive (25140/25150/25152; ids 9700-9799) =====
-- the retail price type a new send/receive sheet defaults to is PriceTypeID 42 (the receipt's copy reads its code and name back);
-- it stands in the price-type popup for the seed's retail type 1, which older sheets keep
insert into BD_Dict (ID, TypeID, TypeCode, Code, Name, HelpCode, IsDeleted) values (9700, 42, '5080003', 'Price', '零售价', 'LSJ', 0);
update BD_Dict set IsDeleted = 1 where ID = 1;
-- two posted sends by size received at the head office, dated the day the database is made (the copy form 25152 lists the day's sheets):
-- 9700 made at the head office (S01 -> S04, flat price), 9701 made at the store (S02 -> S01), listed for receipt once reviewed (记账审核)
insert into BMT_MoveSendSizeSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, LogisticsStatusID,
    Quantity, Amount, SendStorageID, ReceiveStorageID, ReceiveLocID, MovReasonID, PriceTypeID, PriceNoChange, IsTransfer, Reviewer, Remark) values
    (9700, 'FS9700', datetime('now','localtime','start of day'), datetime('now','localtime'), datetime('now','localtime','start of day'), 1, 1, 1, 1, 0, 5, 495, 1, 4, 1, 3, 42, 1, 0, -1, '总部次品转仓'),
    (9701, 'FS9701', datetime('now','localtime','start of day'), datetime('now','localtime'), datetime('now','localtime','start of day'), 1, 1, 2, 1, 0, 2, 198, 2, 1, 1, 2, 42, 1, 1, -1, '门店退仓');
insert into BMT_MoveSendSizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, RelID, F1, F2, F3, F4, F5, Quantity, Price, Discount,
    MovePrice, BuyPrice) values
    (9700, 1, 1, 1, 1, 1, 1, 2, 3, 0, 0, 0, 5, 99, 100, 99, 40),
    (9701, 1, 1, 1, 1, 1, 1, 0, 2, 0, 0, 0, 2, 99, 100, 99, 40);

-- ===== P025 transfer request/send 25030/25040 (ids 9200-9299) =====
-- a reason from the 3PL storage S03 (type 3) to the stores; a confirmed store requisition S01 -> the store's S02, dated today (25032 lists it);
-- the store's transfer discount (cross-region transfers); user 9200 may edit the sheets but not post or void them
insert into BMD_MoveReason (ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet, IsDeleted) values (9200, 'M05', '物流仓配货', '3', '2', 0, 0);
insert into BCT_PosRequireSheet (SheetID, SheetCode, SheetDate, AccDate, MakerID, AuditorID, PosID, StoID, SheetLocID, SheetPropertyID, StatusID, Remark) values
    (9200, 'PR9200', datetime('now','localtime','start of day'), datetime('now','localtime'), 1, 1, 1, 1, 1, 1, 1, '门店请货9200');
insert into BCT_PosRequireDetail (SheetID, DetailID, ShowOrder, GCodeID, Quantity, ConfirmQuantity, RefQuantity, RefCount) values
    (9200, 1, 1, 21, 6, 5, 0, 0), (9200, 2, 2, 24, 4, 4, 0, 0);
update FOT_Location set TransferDiscount = 90 where LocID = 2;
insert into FOT_User (UserID, UserCode, UserName, LocID, IsSys) values (9200, 'clerk', '调拨制单员', 1, 0);
insert into FOR_UserRight (UserID, RightCode) values (9200, '25030999'), (9200, '25040999');
-- allotment 25070 / receipt 25072: a posted allotment of S01 to S03 and the active receipt its posting made (as Posting.Allot does)
insert into BMT_MoveAllotSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, Quantity, Amount, StoID) values
    (9800, '2612019800', '2026-12-01 00:00:00', '2026-12-01 00:00:00', '2026-12-01 00:00:00', 1, 1, 1, 1, 3, 597, 1);
insert into BMT_MoveAllotSheet_Sto (SheetID, StoID) values (9800, 3);
insert into BMT_MoveAllotDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, S2, S3, Price, Discount) values (9800, 1, 1, 2, 1, 1, 15, 15, 199, 100);
insert into BMT_MoveAllotDetail_Sto (SheetID, DetailID, StoID, SizeGroupID, F2, F3, Quantity, Amount) values (9800, 1, 3, 1, 2, 1, 3, 597);
insert into BMT_MoveAllotRecvSheet (SheetID, SheetCode, SheetDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, Remark, Quantity, Amount,
    SendStorageID, ReceiveStorageID, RefSheetID) values
    (9800, '2612019800-1', '2026-12-01 00:00:00', '2026-12-01 00:00:00', 1, -1, 1, 0, '', 3, 597, 1, 3, 9800);
insert into BMT_MoveAllotRecvDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, F2, F3, Quantity, Price, Discount, Amount) values
    (9800, 1, 1, 2, 1, 1, 2, 1, 3, 199, 100, 597);
