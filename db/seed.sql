-- GALSALOR seed rows: what the jobs need.
-- Users: admin / admin, operator 1001 / 123456 (passwords stored as Common.ToMD5 makes them).

insert into Base_Company (Id, CompayName, CompayTel, PrintTitle, SendMsg) values (1, '康宁药房', '0871-6000000', '康宁药房', 1);
insert into Base_Dept (Id, DeptName, CompanyId) values (1, '药房', 1);
insert into Base_Staff (StaffId, workerId, StaffName, StaffSex, StaffPhone, DeptId, CompanyId, SoCode) values
    (1, 1001, '张丽', '女', '13800000001', 1, 1, '1001张丽zl'),
    (2, 1002, '王强', '男', '13800000002', 1, 1, '1002王强wq');
select setval('base_staff_staffid_seq', 2);

insert into Sys_Roles (Id, RolesName, Remark) values (1, '操作员', '全部窗体');
select setval('sys_roles_id_seq', 1);

insert into Sys_UserInfo (UserId, LoginName, realName, LoginPassword, Status, StaffId, deptId, roleId, CompanyId) values
    ('1', 'admin', '管理员', '21232F297A57A5A743894A0E4A801FC3', 1, 1, 1, 0, 1),
    ('2', '1001', '张丽', 'E10ADC3949BA59ABBE56E057F20F883E', 1, 1, 1, 1, 1);

-- navigation: navname is the form's Name
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (40, '人员查询', 'ShowSta', 40),
    (41, '会员查询', 'ShowAss', 41),
    (42, '类别项目', 'TypeEdit', 42);
select setval('sys_navigation_id_seq', 1000);

-- buttons: the codes each form reacts to; Icon names an image in Properties.Resources
insert into Sys_ButtonTool (Id, ButtonName, BtnCode, Icon, ButType, Sort) values
    (1, '新增', 'add', 'save1', 1, 1),
    (2, '修改', 'edit', 'jb', 1, 2),
    (3, '删除', 'del', 'del', 1, 3),
    (4, '查询', 'browse', 'browse', 1, 4),
    (5, '审核', 'Audit', 'save1', 1, 5),
    (6, '作废', 'des', 'cancel', 1, 6),
    (7, '打印', 'print', 'print', 1, 7),
    (8, '导出', 'down', 'down', 1, 8),
    (9, '入库', 'InOk', 'save1', 1, 9),
    (10, '收货', 'Cold', 'car', 1, 10),
    (11, '库存调整', 'OvLib', 'jb', 1, 11),
    (12, '窗体属性', 'WinAtt', 'jb', 1, 12);
select setval('sys_buttontool_id_seq', 1000);

-- ===== master data =====
-- department display name (Common.ShowDept, V_StaffDept)
update Base_Dept set Agency = '药房' where Id = 1;

-- the company's store: StoreId 1 = dept 1 (the forms put the user's deptId into LibId)
insert into Base_Store (StoreId, StoreNo, StoreName, DeptId, CompanyId, Address, State) values
    (1, '01', '本店', 1, 1, '昆明市五华区人民中路1号', 1);
select setval('base_store_storeid_seq', (select max(StoreId) from Base_Store));

-- Base_Type codes: Tyname = label, Other1 = the code the forms use as value, Other2 = group name
-- (Tyty 53: Other2 = the V_Bu_BuyId date column the lists filter on)
insert into Base_Type (Tyname, Tyty, Other1, Other2, CompanyId, BuType) values
    -- 11 units (Base_Goods.Unit = Tyname)
    ('盒', 11, '1', '单位', 1, 0),
    ('瓶', 11, '2', '单位', 1, 0),
    ('袋', 11, '3', '单位', 1, 0),
    ('支', 11, '4', '单位', 1, 0),
    ('次', 11, '5', '单位', 1, 0),
    -- 12 / BuType 525 goods category (Base_Goods.GoodsType = Other1; 25 = physiotherapy item)
    ('化学药制剂', 12, '1', '商品类别', 1, 525),
    ('中成药', 12, '2', '商品类别', 1, 525),
    ('中药饮片', 12, '3', '商品类别', 1, 525),
    ('医疗器械', 12, '4', '商品类别', 1, 525),
    ('理疗项目', 12, '25', '商品类别', 1, 525),
    -- 17 settlement (Bu_BuyLibId.FinalType = Other1; Bu_BuyId.FinalType = Tyname)
    ('现金', 17, '1', '结算方式', 1, 0),
    ('转账', 17, '2', '结算方式', 1, 0),
    ('月结', 17, '3', '结算方式', 1, 0),
    -- 18 goods state (Base_Goods.GoodsState = Other1; 1 and 5 are usable)
    ('正常', 18, '1', '商品状态', 1, 0),
    ('停购', 18, '2', '商品状态', 1, 0),
    ('停售', 18, '3', '商品状态', 1, 0),
    ('淘汰', 18, '4', '商品状态', 1, 0),
    ('新品', 18, '5', '商品状态', 1, 0),
    -- 20 document status (Status = Other1; 0 = all, for the search lists)
    ('全部', 20, '0', '单据状态', 1, 0),
    ('草稿', 20, '1', '单据状态', 1, 0),
    ('确定', 20, '2', '单据状态', 1, 0),
    ('已作废', 20, '3', '单据状态', 1, 0),
    ('已收货', 20, '4', '单据状态', 1, 0),
    ('已验收', 20, '5', '单据状态', 1, 0),
    ('已入库', 20, '6', '单据状态', 1, 0),
    -- 26 tax rate (Base_Goods.Tax = Tyname as a number)
    ('0.13', 26, '1', '税率', 1, 0),
    ('0.09', 26, '2', '税率', 1, 0),
    ('0.06', 26, '3', '税率', 1, 0),
    ('0.03', 26, '4', '税率', 1, 0),
    ('0', 26, '5', '税率', 1, 0),
    -- 32 sale type (Base_Goods.SaleType = Other1)
    ('非处方药', 32, '1', '销售类型', 1, 0),
    ('处方药', 32, '2', '销售类型', 1, 0),
    ('非药品', 32, '3', '销售类型', 1, 0),
    -- 33 dosage form (Base_Goods.Drug = Tyname)
    ('颗粒剂', 33, '1', '剂型', 1, 0),
    ('片剂', 33, '2', '剂型', 1, 0),
    ('胶囊剂', 33, '3', '剂型', 1, 0),
    ('口服液', 33, '4', '剂型', 1, 0),
    ('其他', 33, '5', '剂型', 1, 0),
    -- 37 order type (Bu_BuyId.BuType = Other1; PurInEdit saves 2)
    ('普通采购', 37, '2', '订单类型', 1, 0),
    ('紧急采购', 37, '4', '订单类型', 1, 0),
    -- 49 member type (Base_Associator.Other2 = Other1)
    ('普通会员', 49, '1', '会员类型', 1, 0),
    ('银卡会员', 49, '2', '会员类型', 1, 0),
    ('金卡会员', 49, '3', '会员类型', 1, 0),
    -- 53 date field of the receiving/acceptance lists (Other2 = V_Bu_BuyId column)
    ('订单日期', 53, '1', 'AddDate', 1, 0),
    ('收货日期', 53, '2', 'GoDate', 1, 0),
    ('验收日期', 53, '3', 'AccDate', 1, 0);

-- suppliers; SoCode as Common.UpInvSoCode builds it: IvNo + name + pinyin initials + link + tel
insert into Base_Investor (Sid, IvNo, IvName, IvsName, Area, IvLink, IvType, PerName, Tel, LinkPhone,
                           RegAddress, LibAddress, AddName, AddDate, State, SoCode, CompanyId) values
    (1, 'G001', '国药控股云南有限公司', '国药云南', '云南', '李明', '批发', '赵建国', '0871-65000001', '13700000001',
     '昆明市官渡区民航路1号', '昆明市官渡区民航路1号', '1001', '2024-01-02 09:00', 1,
     'G001国药控股云南有限公司gykgynyxgs李明0871-65000001', 1),
    (2, 'G002', '昆明鑫源堂药业有限公司', '鑫源堂', '云南', '王芳', '批发', '陈志远', '0871-65000002', '13700000002',
     '昆明市西山区滇池路8号', '昆明市西山区滇池路8号', '1001', '2024-01-02 09:00', 1,
     'G002昆明鑫源堂药业有限公司kmxytyyyxgs王芳0871-65000002', 1);
select setval('base_investor_sid_seq', (select max(Sid) from Base_Investor));

-- goods: three drugs and three physiotherapy items (GoodsType 25, unit 次)
insert into Base_Goods (Sid, GoodsNo, GoodsName, Spec, Unit, Manu, GoodsType, SaleType, Gname, Tax, Drug, BandCode,
                        Approve, Location, GoodsState, Dur, Pack, MidPack, SaveIf, Yxq, SoCode, EndDate,
                        CostPrice, SalePrice, BaPrice, CompanyId, AddName, AddDate,
                        ZhengPing, Dazhe, Jifen, zhongyaojishu) values
    (1, '1001', '感冒灵颗粒', '10g*9袋', '盒', '华润三九医药股份有限公司', 2, '1', '感冒灵颗粒', 0.13, '颗粒剂', '6900000000011',
     '国药准字Z44021940', '广东深圳', 1, 1, 40, 1, '密封', 24, '1001感冒灵颗粒gmlkl', '2029-12-31',
     9.50, 15.00, 14.00, 1, '1001', '2024-01-02 09:00', false, true, true, false),
    (2, '1002', '阿莫西林胶囊', '0.25g*24粒', '盒', '石药集团中诺药业(石家庄)有限公司', 1, '2', '阿莫西林胶囊', 0.13, '胶囊剂', '6900000000028',
     '国药准字H13023964', '河北石家庄', 1, 1, 200, 1, '遮光，密封', 24, '1002阿莫西林胶囊amxljn', '2029-12-31',
     6.80, 12.00, 11.00, 1, '1001', '2024-01-02 09:00', false, true, true, false),
    (3, '1003', '板蓝根颗粒', '10g*20袋', '盒', '广州白云山和记黄埔中药有限公司', 2, '1', '板蓝根颗粒', 0.13, '颗粒剂', '6900000000035',
     '国药准字Z44020396', '广东广州', 1, 1, 30, 1, '密封，防潮', 36, '1003板蓝根颗粒blgkl', '2029-12-31',
     8.00, 13.50, 12.50, 1, '1001', '2024-01-02 09:00', false, true, true, false),
    (4, '2001', '针灸理疗', '30分钟/次', '次', '本店', 25, '3', '针灸理疗', 0, '其他', null,
     null, null, 1, 0, 0, 0, null, 0, '2001针灸理疗zjll', '2029-12-31',
     10.00, 80.00, 70.00, 1, '1001', '2024-01-02 09:00', false, true, true, false),
    (5, '2002', '推拿按摩', '45分钟/次', '次', '本店', 25, '3', '推拿按摩', 0, '其他', null,
     null, null, 1, 0, 0, 0, null, 0, '2002推拿按摩tnam', '2029-12-31',
     8.00, 60.00, 50.00, 1, '1001', '2024-01-02 09:00', false, true, true, false),
    (6, '2003', '艾灸治疗', '20分钟/次', '次', '本店', 25, '3', '艾灸治疗', 0, '其他', null,
     null, null, 1, 0, 0, 0, null, 0, '2003艾灸治疗ajzl', '2029-12-31',
     6.00, 50.00, 45.00, 1, '1001', '2024-01-02 09:00', false, true, true, false);
select setval('base_goods_sid_seq', (select max(Sid) from Base_Goods));

-- one member: balance 500, 10 visits, 300 points, member type 2 (银卡会员, Tyty 49)
insert into Base_Associator (Sid, AssociatorNo, AssociatorName, AssociatorType, AssociatorAge, AssociatorBrt,
                             AssociatorPhone, AssociatorAdd, AssociatorSex, AssMeney, AssEndMoney, Freq, AssInter,
                             Weight, Other2, SoCode, CompanyId, AddName, AddDate, State) values
    (1, '800001', '李红', '储值卡', 45, '1979-03-12', '13900000001', '昆明市五华区青年路12号', '女',
     1200.00, 500.00, 10, 300, '58kg', '2', '800001李红lh13900000001', 1, '1001', '2024-01-05 10:00', 1);
select setval('base_associator_sid_seq', (select max(Sid) from Base_Associator));

-- ===== pickers: ShowIvs, ShowGoods, History, ShowGoodsLibDtl =====
-- stored queries: plain SELECTs without WHERE (the code appends " where ..."; the WHERE may use any
-- column of the view, e.g. goodsstate, CompanyId, socode, Qty).
-- V_Goods: Common.GetGoods and ShowGoods; ShowGoodsLibDtl: Common.GoodsCount, OvflSub and the
-- ShowGoodsLibDtl picker; HisPur: History with winname "HisPur" (the goods' purchase history).
insert into Sys_QuerySql (QueryNo, SqlSen) values
    ('V_Goods', 'SELECT Sid, GoodsNo, GoodsName, Spec, Unit, Manu, Typename, CostPrice, Price, SalePrice, GoodsTax, Approve, Location, BandCode FROM V_Goods'),
    ('ShowGoodsLibDtl', 'SELECT Sid, GoodsNo, GoodsName, Spec, Unit, Manu, Typename, LotCode, BtNo, StarDate, EndDate, Qty, CostPrice, SalePrice, GoodsTax, Approve, Location, StoreName FROM V_GoodsLibDtl'),
    ('HisPur', 'SELECT DocType, BuyNo, AddDate, InvNo, InvName, Buyer, stname, GoodsNo, GoodsName, Spec, Unit, Manu, LotCode, StartDate, EndDate, BuyQyt, CostPrice, CostMoney, SalePrice, Tax FROM V_InLibList');

-- column captions of the pickers' grids (Common.ShowCol; DiName = the lower-case column name)
insert into Sys_Dictionary (DiName, DiText) values
    ('sid', 'ID'),
    ('ivno', '供应商编号'), ('ivname', '供应商名称'), ('ivsname', '简称'), ('area', '地区'),
    ('ivlink', '联系人'), ('linkphone', '联系人电话'), ('tel', '电话'), ('ivtype', '供应商类型'),
    ('pername', '法人代表'), ('libaddress', '仓库地址'),
    ('goodsno', '商品编号'), ('goodsname', '商品名称'), ('spec', '规格'), ('unit', '单位'),
    ('manu', '生产厂家'), ('typename', '类别'), ('costprice', '进价'), ('price', '采购价'),
    ('saleprice', '零售价'), ('goodstax', '税率'), ('approve', '批准文号'), ('location', '产地'),
    ('bandcode', '条形码'), ('storename', '仓库'), ('goodsnunber', '库存数量'),
    ('lotcode', '批号'), ('btno', '批次号'), ('stardate', '生产日期'), ('enddate', '有效期至'), ('qty', '数量'),
    ('doctype', '单据类型'), ('buyno', '单据编号'), ('adddate', '制单日期'), ('invno', '供应商编号'),
    ('invname', '供应商名称'), ('buyer', '采购员'), ('stname', '状态'), ('startdate', '生产日期'),
    ('buyqyt', '数量'), ('costmoney', '进价金额'), ('tax', '税率');

-- ===== first dialogs: ChkStaff, ShowSta, ShowAss, TypeEdit, CtrEvent =====
-- captions of the ShowSta (V_StaffDept) and ShowAss (Common.ShowAllAss) grid columns (Common.ShowCol)
insert into Sys_Dictionary (DiName, DiText) values
    ('staffid', '员工编号'), ('staffname', '员工姓名'), ('stafftel', '联系电话'), ('staffaddres', '住址'),
    ('enddate', '到期日期'), ('auditstate', '审核状态'), ('deptid', '部门编号'), ('nameid', '身份证号'),
    ('workerid', '工号'), ('agency', '部门'), ('companyid', '公司编号'),
    ('sid', '编号'), ('associatorno', '会员卡号'), ('associatorname', '会员姓名'), ('associatortype', '卡类型'),
    ('associatorage', '年龄'), ('associatorbrt', '出生日期'), ('associatorphone', '电话'), ('associatoradd', '地址'),
    ('associatorsex', '性别'), ('assmeney', '消费总额'), ('assendmoney', '余额'), ('freq', '剩余次数'),
    ('other2', '会员类型'), ('other3', '备注');

-- right-click menu (CtrEvent.ConteMs): ButType 2, the item's Name is BtnCode
insert into Sys_ButtonTool (Id, ButtonName, BtnCode, Icon, ButType, Sort) values
    (40, '刷新', 'browse', 'browse', 2, 1),
    (41, '导出', 'down', 'down', 2, 2);
insert into Sys_NavButton (NavigationId, ButtonId) values (40, 40), (40, 41), (41, 40), (41, 41);

-- ===== purchase orders: PurIn, PurInEdit, ShowIvs, ShowGoods, History =====
insert into Sys_Navigation (id, navtitle, navname, sort) values (50, '采购订单', 'PurIn', 50);
insert into Sys_NavButton (NavigationId, ButtonId) values (50, 1), (50, 2), (50, 3), (50, 4), (50, 5), (50, 6);

-- ===== receiving and acceptance: Delive_V, Accept_V =====
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (60, '采购收货', 'Delive_V', 60),
    (61, '采购验收', 'Accept_V', 61);
-- Delive_V: edit, del, browse, Audit (收货确认), des, Cold (收货联打); Accept_V: edit, del, browse, Audit, des, print, InOk
insert into Sys_NavButton (NavigationId, ButtonId) values
    (60, 2), (60, 3), (60, 4), (60, 5), (60, 6), (60, 10),
    (61, 2), (61, 3), (61, 4), (61, 5), (61, 6), (61, 7), (61, 9);

-- ===== purchase receipts: PurInLib, PurInLibEdit =====
insert into Sys_Navigation (id, navtitle, navname, sort) values (70, '采购入库', 'PurInLib', 70);
insert into Sys_NavButton (NavigationId, ButtonId) values (70, 1), (70, 2), (70, 3), (70, 4), (70, 5), (70, 6);

-- ===== purchase returns: PurBack_V, PurBackEdit =====
insert into Sys_Navigation (id, navtitle, navname, sort) values (80, '采购退货', 'PurBack_V', 80);
insert into Sys_NavButton (NavigationId, ButtonId) values
    (80, 1), (80, 2), (80, 3), (80, 4), (80, 5), (80, 6), (80, 7), (80, 8);
-- the return report (PurBack_V print: Common.PrintFiles("PurBack"))
insert into Sys_Files (WinName, FilesPath, CompanyId) values ('PurBack', 'Report\采购退货单1.frx', 1);

-- ===== stock summary and opening stock: LibSum_V, StockInitial_V =====
insert into Sys_QuerySql (QueryNo, SqlSen) values ('StockInitial_V',
'select l.GoodsId, g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, coalesce(b.Qty, 0) QTY, l.Qty GoodsQty,
       l.LotCode, l.StartDate StarDate, l.EndDate, l.BtNo, l.CostPrice, l.CostMoney, l.SaleMoney, l.budate
from Bu_StockInitial l join Base_Goods g on g.Sid = l.GoodsId left join Base_Lot b on b.Sid = l.LotSid where 1=1');
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (90, '库存汇总', 'LibSum_V', 90),
    (91, '期初库存', 'StockInitial_V', 91);
-- LibSum_V: browse, down; StockInitial_V: add, browse, down, OvLib, WinAtt
insert into Sys_NavButton (NavigationId, ButtonId) values (90, 4), (90, 8), (91, 1), (91, 4), (91, 8), (91, 11), (91, 12);
-- column captions of LibSum_V (P_LibSum) and StockInitial_V that the pickers' captions above do not give
insert into Sys_Dictionary (DiName, DiText) values
    ('goodsid', '商品ID'), ('goodsqty', '期初数量'), ('salemoney', '零售金额'), ('budate', '期初日期');

-- ===== stock counts and slips: CheckEdit, PandianEdit, OvflAdd, OvflSub =====
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (100, '批次盘点', 'CheckEdit', 100),
    (101, '商品盘点', 'PandianEdit', 101),
    (102, '报溢单', 'OvflAdd', 102),
    (103, '报损单', 'OvflSub', 103);

-- ===== goods archive: Exa_Goods =====
-- new goods: Exa_Goods with Spid 0; edit: MainForm.OpenForm picks the goods with ShowGoods first
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (110, '新增商品', 'Exa_Goods', 110),
    (111, '修改商品', 'Exa_Goods ShowGoods', 111);

-- ===== members and physiotherapy: Recharge, ConvInt, PhyTherEdit =====
-- navigation: Recharge and ConvInt first pick a member with ShowAss (MainForm.OpenForm)
insert into Sys_Navigation (id, navtitle, navname, sort) values
    (120, '会员充值', 'Recharge', 120),
    (121, '会员积分兑换', 'ConvInt', 121),
    (122, '理疗服务', 'PhyTherEdit', 122);

-- PhyTherEdit's item list; the code appends " Where SoCode like '%x%' AND GoodsType=25 AND CompanyId=n"
insert into Sys_QuerySql (QueryNo, SqlSen) values
    ('Rx_Goods', 'SELECT Sid, GoodsNo, GoodsName, Spec, Unit, SalePrice Price, SoCode, GoodsType, CompanyId FROM Base_Goods');

-- captions of the PhyTherEdit item grid and the ShowGma grid (Common.ShowCol)
insert into Sys_Dictionary (DiName, DiText) values
    ('sid', '编号'), ('goodsno', '商品编码'), ('goodsname', '商品名称'), ('spec', '规格'), ('unit', '单位'),
    ('price', '单价'), ('socode', '检索码'), ('goodstype', '商品类别'), ('companyid', '公司编号'),
    ('associatorno', '会员卡号'), ('associatorname', '会员姓名'), ('associatorsex', '性别'), ('associatorage', '年龄'),
    ('associatorphone', '会员电话'), ('associatoradd', '地址'), ('weight', '体重'), ('assendmoney', '会员余额'),
    ('freq', '剩余次数'), ('other2', '会员类型'), ('other3', '导诊检测'), ('adddate', '登记时间');

-- the operator's role is granted every button of every navigation row
insert into Sys_RolesAndNavigation (RolesId, NavigationId, ButtonId)
select 1, NavigationId, ButtonId from Sys_NavButton;
