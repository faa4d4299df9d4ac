-- GALSALOR database (PostgreSQL dialect): tables, views, sequences and procedures.
-- Run after stubs/SqlServer/compat.sql.

-- ===== company, staff, users =====
create table Base_Company (
    Id serial primary key,
    CompayName varchar(100),
    CompayTel varchar(50),
    PrintTitle varchar(100),
    SendMsg int default 0
);

create table Base_Dept (
    Id serial primary key,
    DeptName varchar(50),
    CompanyId int,
    Agency varchar(100)          -- added: display name read by Common.ShowDept (OvflAdd/OvflSub) and V_StaffDept
);

create table Base_Staff (
    StaffId serial primary key,
    workerId int,
    StaffName varchar(50),
    StaffSex varchar(10),
    StaffPhone varchar(50),
    DeptId int,
    CompanyId int,
    SoCode varchar(200),
    AuditState int default 1,    -- added: 1 = active; every staff list filters AuditState = 1 (Common.ShowSta, ShowSta)
    StaffAddres varchar(200),    -- added: read through V_StaffDept (ShowSta)
    EndDate timestamp,           -- added: read through V_StaffDept (ShowSta)
    NameId varchar(50)           -- added: read through V_StaffDept (ShowSta)
);

create table Sys_UserInfo (
    Id serial primary key,
    UserId varchar(50),
    LoginName varchar(20),
    realName varchar(50),
    LoginPassword varchar(32),
    Status int default 1,
    LastLoginIP varchar(50),
    LastLoginDate timestamp,
    soId int,
    StaffId int,
    endDate timestamp,
    userbh varchar(50),
    deptId int,
    roleId int,
    other1 varchar(50),
    other2 varchar(50),
    CompanyId int
);

create view V_UserLoginFo as
select u.Id, u.UserId, u.LoginName, u.realName, u.Status, u.StaffId, u.deptId, u.roleId, u.CompanyId,
       s.StaffName, d.DeptName, c.CompayName, c.CompayTel, c.PrintTitle, c.SendMsg
from Sys_UserInfo u
left join Base_Staff s on s.StaffId = u.StaffId
left join Base_Dept d on d.Id = u.deptId
left join Base_Company c on c.Id = u.CompanyId;

create view V_LoginUser as
select u.Id, u.UserId, u.LoginName, u.realName, u.Status, u.StaffId, u.deptId, u.roleId, u.CompanyId,
       u.LastLoginIP, u.LastLoginDate, u.endDate, d.DeptName, c.CompayName
from Sys_UserInfo u
left join Base_Dept d on d.Id = u.deptId
left join Base_Company c on c.Id = u.CompanyId;

-- ===== navigation and rights =====
create table Sys_Navigation (
    id serial primary key,
    navtitle varchar(50),
    navname varchar(50),
    sort int default 0
);

create table Sys_ButtonTool (
    Id serial primary key,
    ButtonName varchar(50),
    BtnCode varchar(50),
    Icon varchar(50),
    ButType int default 1,
    Sort int default 0,
    Remark varchar(100)
);

create table Sys_NavButton (
    Id serial primary key,
    NavigationId int,
    ButtonId int
);

create table Sys_Roles (
    Id serial primary key,
    RolesName varchar(50),
    Remark varchar(100),
    noto int default 0
);

create table Sys_RolesAndNavigation (
    Id serial primary key,
    RolesId int,
    NavigationId int,
    ButtonId int
);

create view V_NavToBtn as
select bt.ButtonName, bt.BtnCode, bt.Icon, nv.id navigationid, nv.navname, bt.Id buttonid, bt.Sort,
       u.LoginName workerid, bt.ButType
from Sys_UserInfo u
join Sys_RolesAndNavigation rn on rn.RolesId = u.roleId
join Sys_Navigation nv on nv.id = rn.NavigationId
join Sys_ButtonTool bt on bt.Id = rn.ButtonId;

-- ===== dictionaries, stored queries, log, files =====
-- inserted into without a column list: the identity column stays last
create table Base_Type (
    Tyname varchar(100),
    Tyty int,
    Other1 varchar(50),
    Other2 varchar(50),
    CompanyId int,
    BuType int,
    Tyid serial primary key
);

create table Sys_Dictionary (
    Id serial primary key,
    DiName varchar(50),
    DiText varchar(100)
);

create table Sys_QuerySql (
    Id serial primary key,
    QueryNo varchar(50),
    SqlSen text
);

create table Sys_Log (
    Id serial primary key,
    loginDate timestamp,
    loginIP varchar(50),
    username varchar(50),
    opration varchar(100),
    winName varchar(100),
    contents text
);

create table Sys_Files (
    Id serial primary key,
    WinName varchar(50),
    FilesPath varchar(200),
    CompanyId int
);

-- ======================================================================================
-- Business tables, sequences and views, designed once for all the forms.
-- Conventions used below:
--  * No foreign keys: the forms replace documents by deleting header and lines by number
--    (DeleteNo) and adding them again, in either order.
--  * Document numbers (BuyNo, ChkNo, OvfNo) are varchar(30): "yyyyMMdd"+sequence, or
--    "BU"+yyyyMMddHHmmssffffff (22 chars) after "save and next".
--  * Prices, quantities and amounts are numeric(18,4); tax rates are fractions (0.13) numeric(6,4).
--  * Production/expiry dates are date; document dates and stamps are timestamp.
--  * Document status (Bu_BuyId, Bu_BuyLibId, Bu_OvflId): 1 草稿, 2 确定, 3 已作废,
--    4 已收货, 5 已验收, 6 已入库 (labels = Base_Type Tyty 20, Other1 = the code, shown as stname).
--  * In the goods views "Sid" is the goods' Sid (Base_Goods.Sid), as V_InLibList is queried
--    with "Sid=<GoodsId>"; a stock batch's own key is LotSid.
--  * A header's LibId is a Base_Store.StoreId. The forms fill it with the user's deptId, so a
--    store row takes the Id of its department (seed: store 1 = dept 1). Where a header has no
--    LibId, the views (and the stock procedures) use the company's default store, the one with
--    the lowest StoreId.
-- ======================================================================================

-- ===== goods, suppliers, store, members =====
-- the label of a Base_Type code (Other1) in list Tyty: statuses (20), settlement types (17), order types (37)
create function TypeName(p_tyty int, p_code text) returns varchar language sql stable as $$
    select t.Tyname from Base_Type t where t.Tyty = p_tyty and t.Other1 = p_code order by t.Tyid limit 1
$$;

-- the name of a goods type code (Base_Type Tyty 12, BuType 525), as every goods view shows it
create function GoodsTypeName(p_type int) returns varchar language sql stable as $$
    select t.Tyname from Base_Type t where t.Tyty = 12 and t.BuType = 525 and t.Other1 = p_type::text
    order by t.Tyid limit 1
$$;

-- the staff name behind a login name (else the user's real name, else the login itself)
create function LoginStaffName(p_login varchar) returns varchar language sql stable as $$
    select coalesce((select s.StaffName from Sys_UserInfo u join Base_Staff s on s.StaffId = u.StaffId
                     where u.LoginName = p_login order by u.Id limit 1),
                    (select u.realName from Sys_UserInfo u where u.LoginName = p_login order by u.Id limit 1),
                    p_login)
$$;


-- stores (存货仓库); StoreId = the DeptId that the forms put in LibId
create table Base_Store (
    StoreId serial primary key,
    StoreNo varchar(20),
    StoreName varchar(100),
    DeptId int,
    CompanyId int,
    Address varchar(200),
    State int default 1,
    Note varchar(200)
);

-- suppliers (供应商): Common.ShowAllInv / ShowInvAll / UpInvSoCode, the ShowIvs picker
-- (ivno = IvNo, ivmc = IvName, iSid = Sid), V_Bu_BuyId.gyssoco = SoCode
create table Base_Investor (
    Sid serial primary key,
    IvNo varchar(50),
    IvName varchar(200),
    IvsName varchar(100),
    OldName varchar(200),
    Area varchar(100),
    IvLink varchar(50),
    IvType varchar(50),
    PerName varchar(50),
    IvNature varchar(50),
    RegMoney numeric(18,4),
    IvClass varchar(50),
    IvApprove varchar(100),
    RegNo varchar(100),
    Tel varchar(50),
    LinkPhone varchar(50),
    IvBank varchar(100),
    BankNo varchar(100),
    RegAddress varchar(200),
    LibAddress varchar(200),
    CQO varchar(50),
    SaleName varchar(50),
    BillType varchar(50),
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    State int default 1,
    SoCode varchar(500),         -- IvNo + name + pinyin initials + link + tel (Common.UpInvSoCode)
    CompanyId int
);

-- supplier licences: read only by Common.ShowCert / ShowCerInfo / ShowIvsEnd (no form in scope calls them)
create table Base_InvestorCert (
    Sid serial primary key,
    IvId int,
    IvNo varchar(50),
    CerId int,                   -- Base_Type Tyid of a Tyty 34 row
    CerNo varchar(100),
    StartDate timestamp,
    EndDate timestamp,
    CompanyId int,
    Other varchar(200)
);

-- goods archive (商品档案): Exa_Goods through BLL.Base_Goods (every column below), the pickers,
-- Common.GetGoodsNo / ShowEndDate (yxq) / ShowCostPrice / ShowSaleTax / zhongyaojishu.
-- CostPrice is the goods' cost: entered in Exa_Goods, then kept as the moving average by
-- AvgCost / GspAvgCost. GoodsType 25 = physiotherapy item (理疗项目).
create table Base_Goods (
    Sid serial primary key,
    GoodsNo varchar(50) not null,
    GoodsName varchar(200),
    Spec varchar(100),
    Unit varchar(20),            -- Tyname of Base_Type Tyty 11
    Manu varchar(200),           -- maker (生产厂家)
    GoodsType int,               -- Other1 of Base_Type Tyty 12 / BuType 525 (category)
    SaleType varchar(20),        -- Other1 of Base_Type Tyty 32
    Gname varchar(200),          -- common name
    Tax numeric(6,4) default 0,  -- Tyname of Base_Type Tyty 26, a fraction (0.13)
    MercNo varchar(50),
    Chemistry varchar(200),
    Drug varchar(50),            -- dosage form, Tyname of Base_Type Tyty 33
    Logo varchar(100),
    BandCode varchar(50),        -- bar code
    OtherType varchar(50),
    Maintain varchar(100),
    Approve varchar(100),        -- approval number (批准文号)
    Location varchar(100),       -- producing area (产地)
    GoodsState int default 1,    -- Other1 of Base_Type Tyty 18; 1 and 5 are usable (goodsstate in (1,5))
    RxType varchar(50),
    SIType varchar(50),
    Dur int default 0,
    RegNo varchar(100),
    Pack int default 0,
    MidPack int default 0,
    SaveStan varchar(100),
    UsVirtue varchar(500),
    InBase int default 0,
    SaveIf varchar(100),
    LocaCode varchar(50),
    QsStand varchar(200),
    ConPrice numeric(18,4) default 0,
    StantNo varchar(100),
    DevStan varchar(100),
    IsoNo varchar(100),
    PackVol varchar(50),
    InStan varchar(200),
    LibNo varchar(50),
    Warning int default 0,
    DruAttri varchar(200),
    NOTE varchar(500),
    UsNum int default 0,
    EndDate timestamp,           -- approval valid until (批文效期)
    other1 int default 0,
    other2 varchar(100),
    other3 varchar(100),
    AddName varchar(50),         -- login name
    AddDate timestamp default localtimestamp,
    GoodsUpDate timestamp,
    Yxq int default 36,          -- shelf life in months
    SoCode varchar(500),         -- GoodsNo + GoodsName + pinyin initials, e.g. '1001感冒灵颗粒gmlkl' (UpSocode)
    CostPrice numeric(18,4) default 0,
    SalePrice numeric(18,4) default 0,
    BaPrice numeric(18,4) default 0,   -- member price
    CompanyId int not null,
    ZhengPing boolean default false,
    Dazhe boolean default false,
    Jifen boolean default false,
    zhongyaojishu boolean default false,
    unique (CompanyId, GoodsNo)
);

-- one view over the goods with every name the goods pickers and editors read, so that the
-- Sys_QuerySql rows can simply be "SELECT * FROM V_Goods" ('V_Goods'; the code appends
-- " where goodsstate in (1,5) AND CompanyId=n And socode like '%x%'").
-- Price = CostPrice (PurInLibEdit takes the purchase price from V_Goods.Price).
create view V_Goods as
select g.Sid, g.Sid GoodsId, g.CompanyId, g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu,
       g.Approve, g.Location, g.BandCode, g.Drug, g.SaleType, g.Yxq,
       coalesce(g.Tax, 0) Tax, coalesce(g.Tax, 0) GoodsTax, coalesce(g.Tax, 0) InTax,
       coalesce(g.CostPrice, 0) CostPrice, coalesce(g.CostPrice, 0) Price,
       coalesce(g.SalePrice, 0) SalePrice, coalesce(g.BaPrice, 0) BaPrice,
       g.GoodsType,
       GoodsTypeName(g.GoodsType) Typename,
       GoodsTypeName(g.GoodsType) Tyname,
       g.GoodsState goodsstate,
       coalesce(nullif(g.SoCode, ''), coalesce(g.GoodsNo, '') || coalesce(g.GoodsName, '')) socode
from Base_Goods g;

-- members (会员): Common.ShowAllAss (ShowAss), Recharge, ConvInt, PhyTherEdit (subAss), ShowGma
create table Base_Associator (
    Sid serial primary key,
    AssociatorNo varchar(50),
    AssociatorName varchar(50),
    AssociatorType varchar(50),  -- card kind (free text)
    AssociatorAge int,
    AssociatorBrt date,
    AssociatorPhone varchar(50),
    AssociatorAdd varchar(200),
    AssociatorSex varchar(10),
    AssMeney numeric(18,4) default 0,    -- total spent (spelled so in Common.ShowAllAss)
    AssEndMoney numeric(18,4) default 0, -- balance
    Freq int default 0,                  -- visits left
    AssInter numeric(18,4) default 0,    -- points
    Weight varchar(20),
    Other1 varchar(50),
    Other2 varchar(50),          -- member type: Other1 of Base_Type Tyty 49
    Other3 varchar(200),
    SoCode varchar(500),         -- no + name + pinyin initials + phone
    CompanyId int,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    State int default 1
);

-- ===== staff view =====
-- ShowSta: StaffId, StaffName, StaffTel, staffAddres, endDate, AuditState, deptId, nameId,
-- workerId, Agency, CompanyId, filtered on AuditState, socode, CompanyId
create view V_StaffDept as
select s.StaffId, s.StaffName, s.StaffSex, s.StaffPhone StaffTel, s.StaffAddres, s.EndDate,
       s.AuditState, s.DeptId, s.NameId, s.workerId,
       coalesce(d.Agency, d.DeptName) Agency, d.DeptName, s.CompanyId,
       coalesce(nullif(s.SoCode, ''), coalesce(s.workerId::text, '') || coalesce(s.StaffName, '')) socode
from Base_Staff s
left join Base_Dept d on d.Id = s.DeptId;

-- ===== purchase orders, with their receiving and acceptance fields =====
create sequence Seq_Bu_BuyId start 1001;

-- order header. PurInEdit writes BuyNo, AddName (login), AddDate, InvId, InvNo, BuyId (deptId),
-- FinalType (the Tyty 17 *name*: FinalType.Text), Buyer (staff name), BuType (2), Status (1),
-- CompanyId, PayMoney. The lists write Status/OkFlag1/OkDate (audit, void) and
-- OkFlag2/Other3 (Delive_V receipt, Accept_V acceptance audit: login and 'yyyy-MM-dd').
-- DeliveEdit writes GoDate/BeName (receive date, receiver), AcceptEdit AccDate/AccName.
-- CostMoney, OtherMoney: when null, V_Bu_BuyId computes them from the lines.
create table Bu_BuyId (
    Sid serial primary key,
    BuyNo varchar(30) not null unique,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    InvId int,
    InvNo varchar(50),
    BuyId int,                   -- ordering department (user's deptId)
    BuyCode varchar(50),
    BuyName varchar(100),
    Buyer varchar(50),
    FinalType varchar(50),
    BuType int default 2,        -- order type: Other1 of Base_Type Tyty 37
    Status int default 1,
    CompanyId int,
    LibId int,
    PayMoney numeric(18,4),
    CostMoney numeric(18,4),
    OtherMoney numeric(18,4),
    OkFlag1 varchar(50),
    OkDate timestamp,
    OkFlag2 varchar(50),
    GoDate timestamp,
    BeName varchar(50),
    AccDate timestamp,
    AccName varchar(50),
    Other1 varchar(50),
    Other2 varchar(50),
    Other3 varchar(50),
    NOTE varchar(500)
);

-- order lines. PurInEdit writes BuyNo, GoodsNo, GoodsName, GoodsType (= spec), CostPrice, SalePrice,
-- BuyQyt, CostMoney, SaleMoney, GoodsTax, GoodsSid.
-- DeliveEdit (receiving): OkQty (received qty), Price (received unit price), OkMoney, LotCode,
-- StartDate, EndDate, Location. AcceptEdit: AccepQty (accepted qty), QsState (quality
-- state, e.g. 合格 / 不合格). Accept_V.InOk stamps Other3 (18 digits) = the batch number (BtNo)
-- GspAvgCost gives the batches it creates.
create table Bu_Buy (
    Sid serial primary key,
    BuyNo varchar(30) not null,
    GoodsSid int,
    GoodsNo varchar(50),
    GoodsName varchar(200),
    GoodsType varchar(100),
    CostPrice numeric(18,4) default 0,
    SalePrice numeric(18,4) default 0,
    BuyQyt numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    GoodsTax numeric(6,4) default 0,
    OkQty numeric(18,4),
    Price numeric(18,4),
    OkMoney numeric(18,4),
    AccepQty numeric(18,4),
    QsState varchar(20),
    DtlState varchar(20),
    LotCode varchar(50),
    StartDate date,
    EndDate date,
    Location varchar(100),
    Other1 varchar(50),
    Other2 varchar(50),
    Other3 varchar(50),
    Note varchar(200)
);
create index Bu_Buy_BuyNo on Bu_Buy (BuyNo);

-- order list (PurIn, Delive_V, Accept_V). Every money column is non-null.
--  PayMoney    = header PayMoney, else Σ line CostMoney            (订单金额)
--  CostMoney   = header CostMoney, else Σ CostMoney/(1+GoodsTax)    (除税金额, grid SumCost)
--  OtherMoney  = header OtherMoney, else Σ line SaleMoney           (零售金额)
--  DeliveMoney = Σ line OkMoney                                     (收货金额)
--  AcceptMoney = Σ line AccepQty × Price                            (验收金额)
create view V_Bu_BuyId as
select b.Sid, b.BuyNo, b.AddDate, b.AddName,
       LoginStaffName(b.AddName) StaffName,
       b.InvId, coalesce(b.InvNo, i.IvNo) InvNo, i.IvName InvName,
       coalesce(nullif(i.SoCode, ''), nullif(coalesce(i.IvNo, '') || coalesce(i.IvName, ''), ''), coalesce(b.InvNo, '')) gyssoco,
       b.BuType,
       TypeName(37, b.BuType::text) Tyname,
       coalesce(b.BuyCode, b.BuyId::text) BuyCode, coalesce(b.BuyName, d.DeptName) BuyName, b.BuyId,
       b.Buyer, b.LibId, st.StoreName LibName, st.StoreName StoreName,
       b.Status,
       TypeName(20, b.Status::text) stname,
       coalesce(TypeName(17, b.FinalType::text),
                b.FinalType, '') finalType,
       b.OkFlag1, b.OkDate, b.OkFlag2, b.GoDate, b.BeName, b.AccDate, b.AccName,
       b.Other1, b.Other2, b.Other3,
       coalesce(b.PayMoney, l.CostMoney, 0) PayMoney,
       coalesce(b.CostMoney, l.NetMoney, 0) CostMoney,
       coalesce(b.OtherMoney, l.SaleMoney, 0) OtherMoney,
       coalesce(l.OkMoney, 0) DeliveMoney,
       coalesce(l.AccMoney, 0) AcceptMoney,
       b.CompanyId, b.NOTE
from Bu_BuyId b
left join Base_Investor i on i.Sid = b.InvId
left join Base_Dept d on d.Id = b.BuyId
left join Base_Store st on st.StoreId = coalesce(b.LibId,
        (select min(s2.StoreId) from Base_Store s2 where s2.CompanyId = b.CompanyId))
left join (select x.BuyNo,
                  sum(coalesce(x.CostMoney, 0)) CostMoney,
                  round(sum(coalesce(x.CostMoney, 0) / (1 + coalesce(x.GoodsTax, 0))), 2) NetMoney,
                  sum(coalesce(x.SaleMoney, 0)) SaleMoney,
                  round(sum(coalesce(x.OkMoney, x.OkQty * coalesce(x.Price, x.CostPrice), 0)), 4) OkMoney,
                  round(sum(coalesce(x.AccepQty, 0) * coalesce(x.Price, x.CostPrice, 0)), 4) AccMoney
           from Bu_Buy x group by x.BuyNo) l on l.BuyNo = b.BuyNo;

-- order lines (PurIn, Delive_V, Accept_V; socode for the goods filter). Numeric columns are non-null;
-- Price (received unit price) falls back to the ordered CostPrice, OkMoney to OkQty × Price.
create view V_Bu_Buy as
select b.Sid, b.BuyNo, h.Status, h.CompanyId,
       b.GoodsSid, b.GoodsSid GoodsId,
       coalesce(b.GoodsNo, g.GoodsNo) GoodsNo, coalesce(b.GoodsName, g.GoodsName) GoodsName,
       coalesce(b.GoodsType, g.Spec) GoodsType, coalesce(b.GoodsType, g.Spec) Spec,
       g.Unit, g.Manu, g.Approve, coalesce(b.Location, g.Location) Location,
       GoodsTypeName(g.GoodsType) Tyname,
       coalesce(nullif(g.SoCode, ''), coalesce(b.GoodsNo, '') || coalesce(b.GoodsName, '')) socode,
       coalesce(b.CostPrice, 0) CostPrice, coalesce(b.SalePrice, 0) SalePrice,
       coalesce(b.BuyQyt, 0) BuyQyt, coalesce(b.CostMoney, 0) CostMoney, coalesce(b.SaleMoney, 0) SaleMoney,
       coalesce(b.GoodsTax, 0) Tax, coalesce(b.GoodsTax, 0) GoodsTax,
       coalesce(b.OkQty, 0) OkQty,
       coalesce(b.Price, b.CostPrice, 0) Price,
       coalesce(b.OkMoney, round(b.OkQty * coalesce(b.Price, b.CostPrice), 4), 0) OkMoney,
       coalesce(b.AccepQty, 0) AccepQty, b.QsState, b.DtlState,
       b.LotCode, b.StartDate, b.EndDate,
       b.Other1, b.Other2, b.Other3, b.Note
from Bu_Buy b
left join Bu_BuyId h on h.BuyNo = b.BuyNo
left join Base_Goods g on g.Sid = b.GoodsSid;

-- ===== stock batches =====
-- One row per stock batch: a goods in a store of a company, with its lot (LotCode, the maker's
-- batch code), batch number (BtNo: Seq_Base_Lot for receipts and opening stock, Bu_Buy.Other3 for
-- GSP orders), production/expiry dates, quantity on hand and unit cost.
-- A batch is found again by (CompanyId, StoreId, GoodsId, BtNo, LotCode): one receipt's lines all
-- share one BtNo, so BtNo alone is not unique.
-- Writers (AvgCost, GspAvgCost, AddStockInitial, …) insert batches / update Qty here; every change of
-- Qty is logged in Bu_LibFlow by the trigger below (set LastNo/LastType in the same statement to
-- name the document that moved it).
create sequence Seq_Base_Lot start 100001;

create table Base_Lot (
    Sid serial primary key,
    CompanyId int not null,
    StoreId int,
    GoodsId int not null,        -- Base_Goods.Sid
    GoodsNo varchar(50),
    LotCode varchar(50),
    BtNo varchar(50),
    StartDate date,              -- production date (shown as StarDate)
    EndDate date,                -- expiry date
    Qty numeric(18,4) not null default 0,   -- on hand
    InQty numeric(18,4) default 0,          -- quantity first put in
    CostPrice numeric(18,4) default 0,      -- unit cost of this batch
    SalePrice numeric(18,4),
    Tax numeric(6,4),
    InvId int,                   -- supplier
    BuyNo varchar(30),           -- document that created the batch
    BuType int,                  -- its kind: 1 opening stock, 2 purchase receipt, 7 overflow, 9 GSP order
    InDate timestamp default localtimestamp,
    LastNo varchar(30),          -- document of the latest change of Qty (optional, for the log)
    LastType int,
    Location varchar(100),
    Note varchar(200)
);
create index Base_Lot_Goods on Base_Lot (CompanyId, GoodsId);

-- stock movements, written only by the trigger on Base_Lot: Qty = the change (+ in, − out).
-- Stock as of a day D = Σ Qty with FlowDate < D + 1 (for P_LibSum).
create table Bu_LibFlow (
    Sid serial primary key,
    LotSid int,
    CompanyId int,
    StoreId int,
    GoodsId int,
    BtNo varchar(50),
    LotCode varchar(50),
    Qty numeric(18,4),
    CostPrice numeric(18,4),
    BuyNo varchar(30),
    BuType int,
    FlowDate timestamp
);

create function Base_Lot_Flow() returns trigger language plpgsql as $$
begin
    if tg_op = 'INSERT' then
        if coalesce(new.Qty, 0) <> 0 then
            insert into Bu_LibFlow (LotSid, CompanyId, StoreId, GoodsId, BtNo, LotCode, Qty, CostPrice, BuyNo, BuType, FlowDate)
            values (new.Sid, new.CompanyId, new.StoreId, new.GoodsId, new.BtNo, new.LotCode, new.Qty, new.CostPrice,
                    coalesce(new.LastNo, new.BuyNo), coalesce(new.LastType, new.BuType), coalesce(new.InDate, localtimestamp));
        end if;
        return new;
    elsif tg_op = 'UPDATE' then
        if coalesce(new.Qty, 0) <> coalesce(old.Qty, 0) then
            insert into Bu_LibFlow (LotSid, CompanyId, StoreId, GoodsId, BtNo, LotCode, Qty, CostPrice, BuyNo, BuType, FlowDate)
            values (new.Sid, new.CompanyId, new.StoreId, new.GoodsId, new.BtNo, new.LotCode,
                    coalesce(new.Qty, 0) - coalesce(old.Qty, 0), new.CostPrice,
                    case when new.LastNo is distinct from old.LastNo then new.LastNo end,
                    case when new.LastNo is distinct from old.LastNo then new.LastType end,
                    localtimestamp);
        end if;
        return new;
    else
        if coalesce(old.Qty, 0) <> 0 then
            insert into Bu_LibFlow (LotSid, CompanyId, StoreId, GoodsId, BtNo, LotCode, Qty, CostPrice, BuyNo, BuType, FlowDate)
            values (old.Sid, old.CompanyId, old.StoreId, old.GoodsId, old.BtNo, old.LotCode, -old.Qty, old.CostPrice,
                    null, null, localtimestamp);
        end if;
        return old;
    end if;
end
$$;

create trigger Base_Lot_Flow after insert or update or delete on Base_Lot
    for each row execute function Base_Lot_Flow();

-- stock by batch (CheckEdit, PurBackEdit, OvflSub, PandianEdit, ShowGoodsLibDtl, Common.GetGoodsLibDtl /
-- ShowGoodsLibDtl). All batches, also those at Qty 0 (PurBackEdit adds "Qty>0" itself).
-- The Sys_QuerySql row 'ShowGoodsLibDtl' can be "SELECT * FROM V_GoodsLibDtl" (the code appends
-- " Where CompanyId = n And socode like …"); Sid there is the goods' Sid, as OvflSub reads it.
create view V_GoodsLibDtl as
select l.GoodsId Sid, l.Sid LotSid, l.GoodsId, l.CompanyId, l.StoreId, st.StoreName,
       g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, g.Approve, g.Location, g.BandCode,
       coalesce(l.Tax, g.Tax, 0) Tax, coalesce(l.Tax, g.Tax, 0) InTax, coalesce(l.Tax, g.Tax, 0) GoodsTax,
       l.LotCode, l.StartDate StarDate, l.StartDate, l.EndDate, l.BtNo,
       l.Qty, l.InQty, coalesce(l.CostPrice, 0) CostPrice,
       coalesce(g.SalePrice, l.SalePrice, 0) SalePrice,
       round(l.Qty * coalesce(l.CostPrice, 0), 4) CostMoney,
       round(l.Qty * coalesce(g.SalePrice, l.SalePrice, 0), 4) SaleMoney,
       coalesce(nullif(g.SoCode, ''), coalesce(g.GoodsNo, '') || coalesce(g.GoodsName, '')) socode,
       g.GoodsType,
       GoodsTypeName(g.GoodsType) Typename,
       GoodsTypeName(g.GoodsType) Tyname,
       g.GoodsState goodsstate, l.InDate, l.BuyNo, l.BuType, l.InvId
from Base_Lot l
join Base_Goods g on g.Sid = l.GoodsId
left join Base_Store st on st.StoreId = l.StoreId;

-- stock by goods and store (Common.GetGoodsLibSum → PandianEdit). Every goods appears, with
-- GoodsNunber 0 (and StoreId null) when it has no batch. Price = CostPrice = the goods' average cost.
create view V_SumStokQty as
select g.CompanyId, s.StoreId, st.StoreName, g.Sid GoodsId, g.Sid,
       g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, g.Approve, g.Location, g.BandCode,
       coalesce(g.Tax, 0) Tax,
       coalesce(s.Qty, 0) GoodsNunber, coalesce(s.Qty, 0) Qty,
       coalesce(g.CostPrice, 0) CostPrice, coalesce(g.SalePrice, 0) SalePrice, coalesce(g.CostPrice, 0) Price,
       coalesce(s.CostMoney, 0) CostMoney, round(coalesce(s.Qty, 0) * coalesce(g.SalePrice, 0), 4) SaleMoney,
       coalesce(nullif(g.SoCode, ''), coalesce(g.GoodsNo, '') || coalesce(g.GoodsName, '')) socode,
       g.GoodsType,
       GoodsTypeName(g.GoodsType) Tyname,
       GoodsTypeName(g.GoodsType) Typename,
       g.GoodsState goodsstate
from Base_Goods g
left join (select l.CompanyId, l.StoreId, l.GoodsId, sum(l.Qty) Qty, round(sum(l.Qty * coalesce(l.CostPrice, 0)), 4) CostMoney
           from Base_Lot l group by l.CompanyId, l.StoreId, l.GoodsId) s
       on s.GoodsId = g.Sid and s.CompanyId = g.CompanyId
left join Base_Store st on st.StoreId = s.StoreId;

-- ===== purchase receipts and returns =====
create sequence Seq_Bu_BuyLibId start 1001;

-- receipt / return header. BuType 2 = purchase receipt (PurInLibEdit), 3 = purchase return (PurBackEdit).
-- FinalType is the Tyty 17 code here (Convert.ToInt32(FinalType.SelectedValue)).
-- PayMoney = Σ CostMoney (incl. tax), CostMoney = Σ CostMoney/(1+tax), OtherMoney = Σ SaleMoney.
create table Bu_BuyLibId (
    Sid serial primary key,
    BuyNo varchar(30) not null unique,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    InvId int,
    InvNo varchar(50),
    BuyId int,
    BuyCode varchar(50),
    BuyName varchar(100),
    Buyer varchar(50),
    FinalType int,
    BuType int,
    Status int default 1,
    CompanyId int,
    LibId int,
    PayMoney numeric(18,4),
    CostMoney numeric(18,4),
    OtherMoney numeric(18,4),
    OkFlag1 varchar(50),
    OkDate timestamp,
    OkFlag2 varchar(50),
    Other1 varchar(50),
    Other2 varchar(50),
    Other3 varchar(50),
    NOTE varchar(500)
);

-- receipt / return lines. Price = retail price; Other3 = batch number BtNo (receipt: one
-- Seq_Base_Lot value per save; return: the BtNo of the batch the goods go back from).
create table Bu_BuyLib (
    Sid serial primary key,
    BuyNo varchar(30) not null,
    GoodsSid int,
    GoodsNo varchar(50),
    GoodsName varchar(200),
    GoodsType varchar(100),
    CostPrice numeric(18,4) default 0,
    Price numeric(18,4) default 0,
    BuyQyt numeric(18,4) default 0,
    InQty numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    GoodsTax numeric(6,4) default 0,
    LotCode varchar(50),
    StartDate date,
    EndDate date,
    Location varchar(100),
    Other1 varchar(50),
    Other2 varchar(50),
    Other3 varchar(50),
    Note varchar(200)
);
create index Bu_BuyLib_BuyNo on Bu_BuyLib (BuyNo);

-- receipt / return list (PurInLib BuType=2, PurBack_V BuType=3). Money columns are non-null;
-- finalType = the Tyty 17 name of the code, FinalTypeCode = the code; BuTyname = 采购入库 / 采购退货.
create view V_Bu_BuyLibId as
select b.Sid, b.BuyNo, b.AddDate, b.AddName,
       LoginStaffName(b.AddName) StaffName,
       b.InvId, coalesce(b.InvNo, i.IvNo) InvNo, i.IvName InvName,
       coalesce(nullif(i.SoCode, ''), nullif(coalesce(i.IvNo, '') || coalesce(i.IvName, ''), ''), coalesce(b.InvNo, '')) gyssoco,
       b.BuType,
       case b.BuType when 2 then '采购入库' when 3 then '采购退货' else '' end BuTyname,
       case b.BuType when 2 then '采购入库' when 3 then '采购退货' else '' end Tyname,
       coalesce(b.BuyCode, b.BuyId::text) BuyCode, coalesce(b.BuyName, d.DeptName) BuyName, b.BuyId,
       b.Buyer, b.LibId, st.StoreName LibName, st.StoreName StoreName,
       b.Status,
       TypeName(20, b.Status::text) stname,
       b.FinalType FinalTypeCode,
       coalesce(TypeName(17, b.FinalType::text),
                b.FinalType::text, '') finalType,
       b.OkFlag1, b.OkDate, b.OkFlag2, b.Other1, b.Other2, b.Other3,
       coalesce(b.PayMoney, l.CostMoney, 0) PayMoney,
       coalesce(b.CostMoney, l.NetMoney, 0) CostMoney,
       coalesce(b.OtherMoney, l.SaleMoney, 0) OtherMoney,
       b.CompanyId, b.NOTE
from Bu_BuyLibId b
left join Base_Investor i on i.Sid = b.InvId
left join Base_Dept d on d.Id = b.BuyId
left join Base_Store st on st.StoreId = coalesce(b.LibId,
        (select min(s2.StoreId) from Base_Store s2 where s2.CompanyId = b.CompanyId))
left join (select x.BuyNo,
                  sum(coalesce(x.CostMoney, 0)) CostMoney,
                  round(sum(coalesce(x.CostMoney, 0) / (1 + coalesce(x.GoodsTax, 0))), 2) NetMoney,
                  sum(coalesce(x.SaleMoney, 0)) SaleMoney
           from Bu_BuyLib x group by x.BuyNo) l on l.BuyNo = b.BuyNo;

-- receipt / return lines (PurInLib, PurBack_V; socode for the goods filter). Spec = GoodsType as
-- stored; SalePrice = Price (retail); BtNo = Other3.
create view V_Bu_BuyLib as
select b.Sid, b.BuyNo, h.BuType, h.Status, h.CompanyId,
       b.GoodsSid, b.GoodsSid GoodsId,
       coalesce(b.GoodsNo, g.GoodsNo) GoodsNo, coalesce(b.GoodsName, g.GoodsName) GoodsName,
       coalesce(b.GoodsType, g.Spec) Spec, coalesce(b.GoodsType, g.Spec) GoodsType,
       g.Unit, g.Manu, g.Approve, coalesce(b.Location, g.Location) Location,
       GoodsTypeName(g.GoodsType) Tyname,
       coalesce(nullif(g.SoCode, ''), coalesce(b.GoodsNo, '') || coalesce(b.GoodsName, '')) socode,
       coalesce(b.CostPrice, 0) CostPrice, coalesce(b.Price, 0) Price, coalesce(b.Price, 0) SalePrice,
       coalesce(b.BuyQyt, 0) BuyQyt, coalesce(b.InQty, 0) InQty,
       coalesce(b.CostMoney, 0) CostMoney, coalesce(b.SaleMoney, 0) SaleMoney,
       coalesce(b.GoodsTax, 0) Tax, coalesce(b.GoodsTax, 0) GoodsTax,
       b.LotCode, b.StartDate, b.EndDate, b.Other1, b.Other2, b.Other3, b.Other3 BtNo, b.Note
from Bu_BuyLib b
left join Bu_BuyLibId h on h.BuyNo = b.BuyNo
left join Base_Goods g on g.Sid = b.GoodsSid;

-- purchase history of goods (count in PurInEdit / PurInLibEdit / OvflSub "Companyid=n And Sid=<GoodsId>";
-- the History picker, winname "HisPur"): order lines from 确定 on (Status 2, 4, 5, 6) and lines of
-- audited purchase receipts (BuType 2, Status 2). Sid = the goods' Sid.
create view V_InLibList as
select l.GoodsSid Sid, l.GoodsSid GoodsId, h.CompanyId, '采购订单'::varchar(20) DocType,
       h.BuyNo, h.AddDate, h.InvId, coalesce(h.InvNo, i.IvNo) InvNo, i.IvName InvName, h.Buyer, h.Status,
       TypeName(20, h.Status::text) stname,
       l.GoodsNo, l.GoodsName, l.GoodsType Spec, g.Unit, g.Manu, l.LotCode, l.StartDate, l.EndDate,
       coalesce(l.BuyQyt, 0) BuyQyt, coalesce(l.CostPrice, 0) CostPrice, coalesce(l.CostMoney, 0) CostMoney,
       coalesce(l.SalePrice, 0) SalePrice, coalesce(l.GoodsTax, 0) Tax
from Bu_Buy l
join Bu_BuyId h on h.BuyNo = l.BuyNo
left join Base_Investor i on i.Sid = h.InvId
left join Base_Goods g on g.Sid = l.GoodsSid
where h.Status in (2, 4, 5, 6)
union all
select l.GoodsSid, l.GoodsSid, h.CompanyId, '采购入库'::varchar(20),
       h.BuyNo, h.AddDate, h.InvId, coalesce(h.InvNo, i.IvNo), i.IvName, h.Buyer, h.Status,
       TypeName(20, h.Status::text),
       l.GoodsNo, l.GoodsName, l.GoodsType, g.Unit, g.Manu, l.LotCode, l.StartDate, l.EndDate,
       coalesce(l.BuyQyt, 0), coalesce(l.CostPrice, 0), coalesce(l.CostMoney, 0),
       coalesce(l.Price, 0), coalesce(l.GoodsTax, 0)
from Bu_BuyLib l
join Bu_BuyLibId h on h.BuyNo = l.BuyNo
left join Base_Investor i on i.Sid = h.InvId
left join Base_Goods g on g.Sid = l.GoodsSid
where h.BuType = 2 and h.Status = 2;

-- ===== opening stock =====
-- opening-stock lines entered in AddStockInitial; saving one also puts it into stock as a Base_Lot
-- batch (BuType 1; LotSid = that batch). StockInitial_V reads it as alias l joined to Base_Goods g:
-- its Sys_QuerySql row 'StockInitial_V' must end in a WHERE condition, e.g.
--   select l.Sid, l.GoodsId, g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, l.Qty QTY, l.Qty GoodsQty,
--          l.LotCode, l.StartDate StarDate, l.EndDate, l.BtNo, l.CostPrice, l.CostMoney, l.SaleMoney, l.budate
--   from Bu_StockInitial l join Base_Goods g on g.Sid = l.GoodsId where 1=1
create table Bu_StockInitial (
    Sid serial primary key,
    CompanyId int,
    StoreId int,
    GoodsId int,
    GoodsNo varchar(50),
    LotCode varchar(50),
    BtNo varchar(50),
    StartDate date,
    EndDate date,
    Qty numeric(18,4) default 0,
    CostPrice numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    SalePrice numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    budate date default current_date,   -- the opening-stock date the list filters on
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    LotSid int,
    Note varchar(200)
);

-- ===== stock counts =====
create sequence Seq_Bu_CheckId start 1001;

-- count sheet header: CheckEdit (batch count: State 1) and PandianEdit (goods count: BuType
-- 0 抽盘 / 1 全盘 / 2 动盘, State 0 草稿 / 1 待审核 / 2 确定 / 3 作废, LibName or LibCode = store name)
create table Bu_CheckId (
    Sid serial primary key,
    ChkNo varchar(30) not null unique,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    LibId int,
    LibName varchar(50),
    LibCode varchar(50),
    BuType int,
    State int default 1,
    CompanyId int,
    CostMoney numeric(18,4),
    SaleMoney numeric(18,4),
    OkFlag1 varchar(50),
    OkDate timestamp,
    NOTE varchar(500)
);

-- count lines: BuQty = book quantity, OkQty = counted quantity, AccepQty = difference (PandianEdit);
-- Other3 = batch number BtNo (CheckEdit)
create table Bu_Check (
    Sid serial primary key,
    ChkNo varchar(30) not null,
    GoodsSid int,
    GoodsNo varchar(50),
    GoodsName varchar(200),
    GoodsType varchar(100),
    CostPrice numeric(18,4) default 0,
    Price numeric(18,4) default 0,
    BuQty numeric(18,4) default 0,
    OkQty numeric(18,4) default 0,
    AccepQty numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    GoodsTax numeric(6,4) default 0,
    LotCode varchar(50),
    StartDate date,
    EndDate date,
    Other1 varchar(50),
    Other2 varchar(50),
    Other3 varchar(50)
);
create index Bu_Check_ChkNo on Bu_Check (ChkNo);

-- ===== overflow and loss slips =====
create sequence Seq_Bu_OvflId start 1001;

-- slip header: BuType 7 = 报溢 (OvflAdd), 6 = 报损 (OvflSub); Status as the other documents
create table Bu_OvflId (
    Sid serial primary key,
    OvfNo varchar(30) not null unique,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    LibId int,
    Status int default 1,
    BuType int,
    CompanyId int,
    CostMoney numeric(18,4),
    SaleMoney numeric(18,4),
    OkFlag1 varchar(50),
    OkDate timestamp,
    NOTE varchar(500)
);

-- slip lines: BuQty, CostMoney, SaleMoney are negative on a loss slip; BatNo = batch number BtNo
create table Bu_Ovfl (
    Sid serial primary key,
    OvfNo varchar(30) not null,
    GoodsSid int,
    GoodsNo varchar(50),
    GoodsName varchar(200),
    GoodsType varchar(100),
    CostPrice numeric(18,4) default 0,
    Price numeric(18,4) default 0,
    BuQty numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    GoodsTax numeric(6,4) default 0,
    LotCode varchar(50),
    StartDate date,
    EndDate date,
    BatNo varchar(50),
    Location varchar(100)
);
create index Bu_Ovfl_OvfNo on Bu_Ovfl (OvfNo);

-- ===== members: top-ups, points, physiotherapy sales =====
-- money log: ConvType 3 = top-up / refund (Recharge) and, as the code stands, physiotherapy consumption (PhyTherEdit)
create table Bu_Recharge (
    Sid serial primary key,
    CompanyId int,
    AssociatorNo varchar(50),
    OldMoney numeric(18,4) default 0,
    AddMoney numeric(18,4) default 0,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    ConvType int,
    GiveMoney numeric(18,4) default 0,
    AddFreq int default 0,
    GiveFreq int default 0,
    Note varchar(200)
);

-- points log: ConvType 2 = redemption (ConvInt; a negative ConvInter adds points)
create table Bu_ConvInter (
    Sid serial primary key,
    CompanyId int,
    AssociatorNo varchar(50),
    OldInter numeric(18,4) default 0,
    ConvInter numeric(18,4) default 0,
    AddName varchar(50),
    AddDate timestamp default localtimestamp,
    ConvType int,
    Note varchar(200)
);

-- sale header: SaleType 4 = physiotherapy sale; BuyId/BuyCode/BuyName = member Sid / no / name
-- ("0" for a walk-in); SaleInId = the user's deptId
create table Bu_SaleId (
    Sid serial primary key,
    SaleNo varchar(30) not null,
    SaleInId int,
    BuyId int,
    BuyCode varchar(50),
    BuyName varchar(100),
    AddDate timestamp default localtimestamp,
    AddName varchar(50),
    CompanyId int,
    SaleType int,
    SaleMoney numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    Status int default 1,
    NOTE varchar(500)
);

-- sale lines: Nunber = quantity (spelled so); SaleName = the staff's worker number
create table Bu_Sale (
    Sid serial primary key,
    SaleNo varchar(30) not null,
    GoodsSid int,
    GoodsNo varchar(50),
    GoodsName varchar(200),
    GoodsType varchar(200),
    Price numeric(18,4) default 0,
    Nunber numeric(18,4) default 0,
    SaleMoney numeric(18,4) default 0,
    CostPrice numeric(18,4) default 0,
    CostMoney numeric(18,4) default 0,
    GoodsTax numeric(6,4) default 0,
    SaleName varchar(50),
    LotCode varchar(50),
    BtNo varchar(50),
    StartDate date,
    EndDate date
);
create index Bu_Sale_SaleNo on Bu_Sale (SaleNo);

-- ===== procedures: receiving and acceptance: GspAvgCost =====
-- GspAvgCost @BuyNo (Accept_V.InOk, after Status=6 and the Bu_Buy.Other3 stamp): puts the order's accepted
-- lines (AccepQty > 0) into stock as new batches (BuType 9, BtNo = Bu_Buy.Other3, unit cost = received Price,
-- else CostPrice; store = the order's LibId, else the company's default store), and first makes each goods'
-- Base_Goods.CostPrice the moving average of its stock on hand and the accepted quantities.
-- Returns the number of batches created.
create function GspAvgCost(p_BuyNo varchar) returns int language plpgsql as $$
declare
    h Bu_BuyId%rowtype;
    n int;
begin
    select * into h from Bu_BuyId where BuyNo = p_BuyNo;
    update Base_Goods g
       set CostPrice = round((greatest(coalesce(s.Qty, 0), 0) * coalesce(g.CostPrice, 0) + a.Money)
                             / (greatest(coalesce(s.Qty, 0), 0) + a.Qty), 4)
      from (select GoodsSid, sum(AccepQty) Qty, sum(AccepQty * coalesce(Price, CostPrice, 0)) Money
              from Bu_Buy where BuyNo = p_BuyNo and AccepQty > 0 group by GoodsSid) a
      left join (select GoodsId, sum(Qty) Qty from Base_Lot where CompanyId = h.CompanyId group by GoodsId) s
             on s.GoodsId = a.GoodsSid
     where g.Sid = a.GoodsSid;
    insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, InQty,
                          CostPrice, SalePrice, Tax, InvId, BuyNo, BuType, Location)
    select h.CompanyId, coalesce(h.LibId, (select min(StoreId) from Base_Store where CompanyId = h.CompanyId)),
           b.GoodsSid, b.GoodsNo, b.LotCode, b.Other3, b.StartDate, b.EndDate, b.AccepQty, b.AccepQty,
           coalesce(b.Price, b.CostPrice, 0), b.SalePrice, b.GoodsTax, h.InvId, h.BuyNo, 9, b.Location
      from Bu_Buy b where b.BuyNo = p_BuyNo and b.AccepQty > 0;
    get diagnostics n = row_count;
    return n;
end
$$;

-- ===== procedures: purchase receipts and returns: AvgCost =====
-- AvgCost(BuyNo): posts an audited purchase receipt or return (Bu_BuyLibId / Bu_BuyLib) to stock.
--  BuType 2 (receipt): the goods' CostPrice becomes the moving average
--      (stock qty × CostPrice + Σ BuyQyt × line CostPrice) / (stock qty + Σ BuyQyt), stock counted before
--      the receipt (never below 0); then each line becomes a Base_Lot batch (BtNo = Other3, Qty = BuyQyt)
--      in the header's store (LibId, else the company's default store).
--  BuType 3 (return): each line's BuyQyt is taken out of the batch with the line's goods, BtNo = Other3
--      and LotCode; the average cost stays (the goods leave at it).
-- A document already in the stock log is not posted again. Returns the number of lines posted.
create function AvgCost(p_BuyNo varchar) returns int language plpgsql as $$
declare
    h Bu_BuyLibId%rowtype;
    n int;
begin
    select * into h from Bu_BuyLibId where BuyNo = p_BuyNo;
    if not found or exists (select 1 from Bu_LibFlow where BuyNo = p_BuyNo) then
        return 0;
    end if;
    if h.BuType = 2 then
        update Base_Goods g set CostPrice = round((q.Stock * coalesce(g.CostPrice, 0) + q.Money) / (q.Stock + q.Qty), 4)
        from (select x.GoodsSid,
                     greatest((select coalesce(sum(l.Qty), 0) from Base_Lot l
                               where l.GoodsId = x.GoodsSid and l.CompanyId = h.CompanyId), 0) Stock,
                     sum(x.BuyQyt) Qty, sum(x.BuyQyt * x.CostPrice) Money
              from Bu_BuyLib x where x.BuyNo = p_BuyNo group by x.GoodsSid) q
        where g.Sid = q.GoodsSid and q.Stock + q.Qty > 0;
        insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, InQty,
                              CostPrice, SalePrice, Tax, InvId, BuyNo, BuType, Location)
        select h.CompanyId,
               coalesce(h.LibId, (select min(s.StoreId) from Base_Store s where s.CompanyId = h.CompanyId)),
               x.GoodsSid, x.GoodsNo, x.LotCode, x.Other3, x.StartDate, x.EndDate, x.BuyQyt, x.BuyQyt,
               x.CostPrice, x.Price, x.GoodsTax, h.InvId, h.BuyNo, 2, x.Location
        from Bu_BuyLib x where x.BuyNo = p_BuyNo order by x.Sid;
    elsif h.BuType = 3 then
        update Base_Lot l set Qty = l.Qty - r.Qty, LastNo = p_BuyNo, LastType = 3
        from (select x.GoodsSid, x.Other3, coalesce(x.LotCode, '') LotCode, sum(x.BuyQyt) Qty
              from Bu_BuyLib x where x.BuyNo = p_BuyNo group by x.GoodsSid, x.Other3, coalesce(x.LotCode, '')) r
        where l.CompanyId = h.CompanyId and l.GoodsId = r.GoodsSid and l.BtNo = r.Other3
          and coalesce(l.LotCode, '') = r.LotCode;
    end if;
    select count(*) into n from Bu_BuyLib where BuyNo = p_BuyNo;
    return n;
end
$$;

-- ===== procedures: stock summary: P_LibSum =====
-- stock summary as of a date (LibSum_V: EXEC P_LibSum CompanyId, 'text', 'date'): one row per goods of the
-- company whose socode contains the text, with the stock it held at the end of that day (Σ Bu_LibFlow.Qty
-- up to the day), its cost (Σ moved qty × batch cost) and retail value; goods with no stock left out
create function P_LibSum(p_companyid int, p_sotxt varchar, p_date varchar)
returns table (GoodsId int, GoodsNo varchar, GoodsName varchar, Spec varchar, Unit varchar, Manu varchar,
               QTY numeric, CostPrice numeric, CostMoney numeric, SalePrice numeric, SaleMoney numeric)
language plpgsql as $$
begin
    return query
    select g.Sid, g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, sum(f.Qty),
           round(sum(f.Qty * coalesce(f.CostPrice, 0)) / sum(f.Qty), 4),
           round(sum(f.Qty * coalesce(f.CostPrice, 0)), 4),
           coalesce(g.SalePrice, 0), round(sum(f.Qty) * coalesce(g.SalePrice, 0), 4)
    from Bu_LibFlow f
    join Base_Goods g on g.Sid = f.GoodsId
    where f.CompanyId = p_companyid and f.FlowDate < p_date::date + 1
      and coalesce(nullif(g.SoCode, ''), coalesce(g.GoodsNo, '') || coalesce(g.GoodsName, '')) ilike '%' || coalesce(p_sotxt, '') || '%'
    group by g.Sid, g.GoodsNo, g.GoodsName, g.Spec, g.Unit, g.Manu, g.SalePrice
    having sum(f.Qty) <> 0
    order by g.GoodsNo;
end
$$;

-- opening-stock list (StockInitial_V appends " and l.CompanyId = … ORDER BY GoodsNo"):
-- GoodsQty = the opening quantity, QTY = what its batch holds now (the quantity OvLib adjusts)

-- ===== procedures: goods search codes: UpSocode, dbo.fn_GetPym =====
-- dbo.fn_GetPym(s): the pinyin initials of s (感冒灵颗粒 → gmlkl). The ICU collation "zh-Hans-CN-x-icu" orders
-- Chinese characters by pinyin and puts a marker (U+FDD0 and the capital letter) just before the first character
-- of each initial, so a Chinese character's initial is that of the last marker not above it. Any other character
-- is kept as it is.
create or replace function dbo.fn_GetPym(s varchar) returns varchar
    language plpgsql immutable as $$
declare
    letters constant text := 'abcdefghjklmnopqrstwxyz';
    res text := '';
    ch text;
begin
    for i in 1 .. coalesce(length(s), 0) loop
        ch := substr(s, i, 1);
        if ascii(ch) not between 19968 and 40869 then
            res := res || ch;
            continue;
        end if;
        for j in reverse length(letters) .. 1 loop
            if ch collate "zh-Hans-CN-x-icu" >= chr(64976) || upper(substr(letters, j, 1)) then
                res := res || substr(letters, j, 1);
                exit;
            end if;
        end loop;
    end loop;
    return res;
end
$$;

-- EXEC UpSocode 'Goods', GoodsNo (Exa_Goods after adding a goods): the goods' search code becomes
-- number + name + pinyin initials of the name; returns the rows updated.
create or replace function UpSocode(p_kind varchar, p_no varchar) returns integer
    language plpgsql as $$
declare
    n integer := 0;
begin
    if p_kind = 'Goods' then
        update Base_Goods set SoCode = coalesce(GoodsNo, '') || coalesce(GoodsName, '') || dbo.fn_GetPym(GoodsName)
        where GoodsNo = p_no;
        get diagnostics n = row_count;
    end if;
    return n;
end
$$;

