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
    CompanyId int
);

create table Base_Staff (
    StaffId serial primary key,
    workerId int,
    StaffName varchar(50),
    StaffSex varchar(10),
    StaffPhone varchar(50),
    DeptId int,
    CompanyId int,
    SoCode varchar(200)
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
