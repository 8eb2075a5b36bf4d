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
    (1, 'M01', '总部配货', '1,3', '2', 0, 0),
    (2, 'M02', '门店退仓', '2', '1,3', 0, 0),
    (3, 'M03', '仓间调拨', '1,2,3', '1,2,3', 0, 0),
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
