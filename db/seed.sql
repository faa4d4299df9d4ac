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
    (1, '人员查询', 'ShowSta', 1),
    (2, '会员查询', 'ShowAss', 2),
    (3, '类别项目', 'TypeEdit', 3);
select setval('sys_navigation_id_seq', 100);

-- buttons: the codes each form reacts to; Icon names an image in Properties.Resources
insert into Sys_ButtonTool (Id, ButtonName, BtnCode, Icon, ButType, Sort) values
    (1, '新增', 'add', 'save1', 1, 1),
    (2, '修改', 'edit', 'jb', 1, 2),
    (3, '删除', 'del', 'del', 1, 3),
    (4, '查询', 'browse', 'browse', 1, 4),
    (5, '审核', 'Audit', 'save1', 1, 5),
    (6, '作废', 'des', 'cancel', 1, 6),
    (7, '打印', 'print', 'print', 1, 7),
    (8, '导出', 'down', 'down', 1, 8);
select setval('sys_buttontool_id_seq', 100);

-- the operator's role is granted every button of every navigation row
insert into Sys_RolesAndNavigation (RolesId, NavigationId, ButtonId)
select 1, NavigationId, ButtonId from Sys_NavButton;
