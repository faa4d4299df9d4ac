/*
 * Static data-access and utility helpers for a WinForms client on SQL Server, covering login and
 * users, goods stock and prices, staff, departments, customer certificates, navigation buttons and
 * stored query text, plus parsing and formatting helpers. Most methods build one SQL string, run
 * it through DbHelper, and return the first table, one value, or null when nothing matched. The
 * static LoginUser field is the shared state: many queries filter by it, or by the company
 * GetComId derives from it, so it must be set before those calls. Parameters named strWhere or
 * filedOrder take SQL fragments that are appended verbatim.
 */
using System;
using System.Data;
using System.Collections.Concurrent;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;
using GALSALOR.DAL;
using GALSALOR.Model;
using GALSALOR.BLL;

namespace GALSALOR
{
    /// <summary>
    /// 公共数据访问方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Login name of the current user, shared by every method that needs it; nothing in this
        /// class assigns it. Parameterised lookups send an empty string when it is null, so an
        /// unset value matches no user. GetComId then throws, because Rows[0] does not exist, and
        /// every company-scoped query fails with it. InsertLog stores the value unchanged, and
        /// ShowDept compares it with "admin".
        /// </summary>
        public static string LoginUser;
        /// <summary>
        /// 根据用户名和密码获取相应的 ID 值
        /// </summary>
        /// <param name="LoginName">用户登录名</param>
        /// <param name="LoginPassword">用户登录密码</param>
        /// <returns>存在：用户ID</returns>
        /// <returns>不存在:null</returns>
        public static string GetUserId(string LoginName, string LoginPassword)
        {
            // The name and the password must both match in one row. The password parameter is
            // sized to 32 characters, the same length as the hex text ToMD5 returns. "top 1" keeps
            // at most one row even if names repeat.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 UserId,LoginName,LoginPassword from Sys_UserInfo ");
            strSql.Append(" where LoginName=@LoginName and LoginPassword=@LoginPassword");
            SqlParameter[] parameters = {
					new SqlParameter("@LoginName", SqlDbType.VarChar,20),
       	     		new SqlParameter("@LoginPassword", SqlDbType.VarChar,32)
       	     		};
            parameters[0].Value = LoginName;
            parameters[1].Value = LoginPassword;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Only the first column of the first row is returned, which is UserId. No match gives
            // null, not an empty string, so callers test for null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 根据用户名获取相应的用户信息
        /// </summary>
        /// <param name="LoginName">用户登录名</param>
        /// <returns>存在：用户信息</returns>
        /// <returns>不存在:null</returns>
        public static DataTable GetUserinfo(string LoginName)
        {
            StringBuilder strSql = new StringBuilder();
            // The correlated subquery fills the extra column "sta" with the staff name of the
            // user's StaffId. It is NULL when no Base_Staff row matches.
            strSql.Append("select  top 1 Id,UserId,LoginName,realName,LoginPassword,Status,LastLoginIP,LastLoginDate,soId,StaffId,endDate,userbh,deptId,roleId,other1,other2,(select StaffName from Base_Staff s where s.StaffId=u.StaffId)sta,CompanyId  from Sys_UserInfo u");
            strSql.Append(" where LoginName=@LoginName");
            // Char(20) pads the value with spaces. SQL Server ignores trailing spaces when it
            // compares strings, so the padded value still matches the stored name.
            SqlParameter[] parameters = {
					new SqlParameter("@LoginName", SqlDbType.Char,20)};
            parameters[0].Value = LoginName;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Returns the whole table, which holds at most one row because of "top 1". If no row
            // matches, it returns null rather than an empty table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary> 
        ///  商品库存汇总参照
        /// </summary>
        /// <Description> 依据SQL语句获取商品库存汇总信息</Description>
        public static DataSet GetGoodsLibSum(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT CompanyId, StoreId, GoodsId, GoodsNo, GoodsName, Spec, Unit, Manu, Tax GoodsTax, GoodsNunber, CostPrice, SalePrice, SoCode, BandCode, Approve, Tyname,Price ");
            strSql.Append(" FROM V_SumStokQty ");
            // strWhere must not be null, because Trim would throw. An empty or all-space value
            // drops the WHERE and returns every row of the view. For example, "CompanyId=3"
            // produces "... FROM V_SumStokQty  where CompanyId=3".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary> 
        ///  商品库存明细参照
        /// </summary>
        /// <Description> 依据SQL语句获取商品库存明细信息</Description>
        public static DataSet GetGoodsLibDtl(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append(" FROM V_GoodsLibDtl ");
            // Same rule as GetGoodsLibSum: a blank filter returns the whole view, and a null
            // filter throws.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary> 
        ///  商品基本信息参照
        /// </summary>
        /// <Description> 依据SQL语句获取商品基本信息</Description>
        public static DataSet GoodsDtl(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append(" FROM V_GoodsDtl ");
            // Same blank-filter rule: a blank filter returns the whole view, and a null filter
            // throws.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary> 
        ///  商品基本信息参照
        /// </summary>
        /// <Description> 依据SQL语句获取商品基本信息</Description>
        public static DataSet GetGoods(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The base SELECT is not in code. It is read from the Sys_QuerySql row whose QueryNo
            // is 'V_Goods'. If that row is missing, Rows[0] throws. The stored text must be able
            // to take a trailing " where ...", so it cannot already end in WHERE or ORDER BY.
            DataTable dt = QuerySql("QueryNo = 'V_Goods'");
            System.Data.DataRow dr = dt.Rows[0];
            strSql.Append(dr["SqlSen"].ToString());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        /// <Description>依据商品ID获取相应的商品编码</Description>
        /// <param name="Sid">商品ID</param>
        /// <returns>string</returns>
        public static string GetGoodsNo(int Sid)
        {
            // Returns the GoodsNo of the Base_Goods row whose Sid equals the given id.
            object obj = DbHelper.GetSingle("SELECT GoodsNo FROM Base_Goods WHERE Sid=" + Sid.ToString());
            return obj.ToString();
        }
        ///<summary>
        /// 查询公司ID
        ///</summary>
        public static int GetComId()
        {
            // Looks up the logged-in user in V_UserLoginFo and returns CompanyId from the first
            // row. If no row matches, Rows[0] throws; a NULL CompanyId makes Convert.ToInt32
            // throw. Every call runs a fresh query, so ShowCert, which calls this four times,
            // makes four round trips before its own query.
            SqlParameter[] parameters = { new SqlParameter("@LoginName", SqlDbType.VarChar) };
            parameters[0].Value = LoginUser ?? "";
            DataSet ds = DbHelper.Query("SELECT * FROM V_UserLoginFo WHERE LoginName=@LoginName", parameters);
            DataTable QCom = ds.Tables[0];
            return Convert.ToInt32(QCom.Rows[0]["CompanyId"]);
        }
        ///<summary>
        /// 根据科室ID查询公司ID
        ///</summary>
        public static int DeptToCom(int DeptId)
        {

            // Reads CompanyId from the department row. An unknown DeptId throws at Rows[0] instead
            // of returning a default.
            DataSet ds = DbHelper.Query("SELECT * FROM Base_Dept WHERE Id=" + DeptId.ToString());
            DataTable QDept = ds.Tables[0];
            int Com = Convert.ToInt32(QDept.Rows[0]["CompanyId"]);
            return Com;

        }
        ///<summary>
        /// 用户信息
        ///</summary>
        public static DataTable UserInfo()
        {
            // Same lookup as GetComId but returns the whole row set. An unknown login gives an
            // empty table, not null.
            SqlParameter[] parameters = { new SqlParameter("@LoginName", SqlDbType.VarChar) };
            parameters[0].Value = LoginUser ?? "";
            DataSet ds = DbHelper.Query("SELECT * FROM V_UserLoginFo WHERE LoginName=@LoginName", parameters);
            DataTable qr = ds.Tables[0];
            return qr;
        }

        /// <summary>
        /// // 查询员工在没在用户表中存在
        /// </summary>
        public static int StaffCount(int StaffId)
        {
            // Counts login rows that point at this staff member. A result of 0 means the staff
            // member has no user account; anything above 0 means at least one account exists.
            object obj = DbHelper.GetSingle("SELECT count(*)a FROM V_UserLoginFo WHERE StaffId=" + StaffId.ToString());
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// // 根据提供的条件，获取相应的字段值
        /// </summary>
        /// <param name="dtname">表名</param>
        /// <param name="colname">查询的字段</param>
        /// <param name="buno">查询条件</param>
        /// <returns></returns>
        public static short BuState(string dtname, string colname, string buno)
        {
            // Assembles "SELECT colname FROM dtname WHERE buno" from three raw strings. For
            // example, ("T", "C", "Id=5") gives "SELECT C FROM T WHERE Id=5". A null result
            // converts to 0. A DBNull value, or one outside the Int16 range -32768..32767, makes
            // Convert.ToInt16 throw.
            object obj = DbHelper.GetSingle("SELECT " + colname + " FROM " + dtname + " WHERE " + buno);
            return Convert.ToInt16(obj);
        }

        /// <summary>
        /// 根据导航ID判断该导航是否存在功能
        /// </summary>
        /// <param name="NavigationId">导航ID</param>
        /// <returns></returns>
        public static int NavBut(int NavigationId)
        {
            // Counts the button links for this navigation entry. Callers treat a count above 0 as
            // "has functions".
            object obj = DbHelper.GetSingle("SELECT count(*)a FROM Sys_NavButton WHERE NavigationId =" + NavigationId.ToString());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 根据操作将相关的操作录入日志中
        /// </summary>
        /// <param name="opration">操作方式》添加、修改、删除、读取</param>
        /// <param name="winname">窗口名</param>
        /// <param name="contents">操作内容</param>
        /// <returns></returns>
        public static bool InsertLog(string opration, string winname, string contents)
        {
            // Builds one Sys_Log record from the current local time, this machine's IPv4 address,
            // LoginUser and the three arguments, then hands it to the BLL layer's Add. The method
            // returns true whatever Add reports. Exceptions from the DNS calls or from Add
            // propagate to the caller.
            GALSALOR.BLL.Sys_Log bllLog = new GALSALOR.BLL.Sys_Log();
            GALSALOR.Model.Sys_Log md = new GALSALOR.Model.Sys_Log();
            string AddressIP = null;
            string HostName = Dns.GetHostName();
            IPHostEntry ipEntry = Dns.GetHostEntry(HostName);
            // The loop does not stop at the first IPv4 address, so on a host with several of them
            // the last one in AddressList is logged. If the host has none, loginIP stays null.
            for (int i = 0; i < ipEntry.AddressList.Length; i++)
            {
                if (ipEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    AddressIP = ipEntry.AddressList[i].ToString();
                }
            }
            md.loginDate = DateTime.Now;
            md.loginIP = AddressIP;
            md.username = LoginUser;
            md.opration = opration;
            md.winName = winname;
            md.contents = contents;
            bllLog.Add(md);
            return true;

        }
        public static bool EditUserPass(string user, string pass)
        {
            // Runs the UPDATE and "select @@ROWCOUNT" in one batch. The UPDATE returns no result
            // set, so the first table holds the affected-row count. The password is stored exactly
            // as given, so the caller must pass the same form that GetUserId compares against.
            string sql = "update Sys_UserInfo set LoginPassword=@LoginPassword where LoginName=@LoginName; select @@ROWCOUNT";
            SqlParameter[] parameters = {
                new SqlParameter("@LoginPassword", SqlDbType.VarChar),
                new SqlParameter("@LoginName", SqlDbType.VarChar)
            };
            // Null arguments are sent as DBNull. A NULL LoginName matches no row, so the count is
            // 0 and the method returns false.
            parameters[0].Value = (object)pass ?? DBNull.Value;
            parameters[1].Value = (object)user ?? DBNull.Value;
            // QuerySingle returns null when there is no row, and Convert.ToInt32(null) is 0, so
            // that case also ends as false.
            int s = Convert.ToInt32(QuerySingle(sql, parameters));
            if (s > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 转MD5加密
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static string ToMD5(string strWhere)
        {
            //将字符串转换成字节数组
            byte[] buffer = Encoding.Default.GetBytes(strWhere);
            //实例化MD5CryptoServiceProbider类
            MD5CryptoServiceProvider my_MD5 = new MD5CryptoServiceProvider();
            //计算字节数组的哈希值
            byte[] new_buffer = my_MD5.ComputeHash(buffer);
            //将生成后的字节数组转换成字符串
            string new_pwd = BitConverter.ToString(new_buffer).Replace("-", "");
            // The text is encoded with Encoding.Default, the machine's ANSI code page on .NET
            // Framework, so non-ASCII input can hash differently on machines with different code
            // pages. BitConverter writes the 16 hash bytes as 47 characters of uppercase hex pairs
            // joined by dashes; removing the dashes leaves 32 uppercase hex characters. A null
            // input throws in GetBytes.
            return new_pwd;
        }
        /// <summary>
        /// DataGridView数据转Table
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns>datatable</returns>
        #region
        public static DataTable DgvToTable(DataGridView dgv)
        {
            // Each grid column becomes a DataColumn named by its header text. Two columns with the
            // same header make Columns.Add throw. Hidden columns are copied too.
            DataTable table = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn column = new DataColumn(dgv.Columns[count].HeaderText.ToString());
                table.Columns.Add(column);
            }
            // When the grid allows adding rows, Rows.Count includes the empty new-row placeholder,
            // so the table gets a trailing row of empty strings.
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = table.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Every cell is stored as a string, and Convert.ToString turns a null cell
                    // value into an empty string. The original value types are lost.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                table.Rows.Add(dr);
            }
            return table;
        }
        #endregion
        /// <summary>
        /// 根据导航位置获取该导航工具条上的快捷按钮集
        /// </summary>
        /// <param name="NavName">导航位置</param>
        /// <returns>有：返回相应的DataTable；没有：null</returns>
        public static DataTable ShowBtn(string NavName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the toolbar buttons (ButType=1) that V_NavToBtn grants this user on the
            // named navigation entry, ordered by Sort. The GROUP BY over every selected column
            // collapses identical rows the view returns. The parameters are bound by name, so
            // their order in the array does not have to follow the SQL.
            strSql.Append("SELECT ButtonName, BtnCode, Icon, navigationid, navname, buttonid,Sort from V_NavToBtn where workerid = @WorkerId and ButType=1 and navname = @NavName");
            strSql.Append(" Group by ButtonName, BtnCode, Icon, navigationid, navname, buttonid,Sort Order by Sort");
            SqlParameter[] parameters ={
                new SqlParameter("@NavName",SqlDbType.Char,20),
                new SqlParameter("@WorkerId",SqlDbType.VarChar)
                                      };
            parameters[0].Value = NavName;
            parameters[1].Value = LoginUser ?? "";
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // An empty result gives null, so callers must check for null before they build
            // buttons.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        ///************************************************************************
        /// <summary>
        /// 根据导航位置获取该导航右键菜单列表
        /// </summary>
        /// <param name="NavName">导航位置</param>
        /// <returns>有：返回相应的DataTable；没有：null</returns>
        public static DataTable ShowConMS(string NavName)
        {
            StringBuilder strSql = new StringBuilder();
            // Same as ShowBtn but for context-menu entries (ButType=2). There is no GROUP BY here,
            // so duplicate rows from the view are kept.
            strSql.Append("SELECT ButtonName, BtnCode, Icon, navigationid, navname, buttonid,Sort,ButType from V_NavToBtn where workerid = @WorkerId AND ButType=2 and navname = @NavName");
            strSql.Append(" Order by Sort");
            SqlParameter[] parameters ={
                new SqlParameter("@NavName",SqlDbType.Char,20),
                new SqlParameter("@WorkerId",SqlDbType.VarChar)
                                      };
            parameters[0].Value = NavName;
            parameters[1].Value = LoginUser ?? "";
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据导航工具条信息
        /// </summary>
        /// <param name="NavName">导航名</param>
        /// <returns>有：返回相应的DataTable；没有：null</returns>
        public static DataTable ShowAllBtn(string NavName)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike ShowBtn, this ignores the user and lists every ButType=1 button linked to the
            // navigation name through Sys_NavButton and Sys_Navigation. Use it for configuration
            // screens, not for per-user toolbars.
            strSql.Append("SELECT ButtonName,BtnCode,Icon from Sys_ButtonTool WHERE Id in (SELECT nb.ButtonId from Sys_NavButtON nb, Sys_Navigation nv ");
            strSql.Append(" WHERE nb.NavigationId = nv.id AND nv.navname = @NavName) and ButType=1 order by sort");
            SqlParameter[] parameters = {
					new SqlParameter("@NavName", SqlDbType.Char,20)};
            parameters[0].Value = NavName;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据Type表类型获取 DataTable 表信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable ShowType(string strWhere)
        {
            // strWhere is appended straight after the table name with no WHERE keyword. The caller
            // includes "WHERE ..." itself, or passes "" to get every type. Rows are sorted by
            // other1, which ShowsType uses as the combobox value.
            DataSet ds = DbHelper.Query(
                    "SELECT Tyid, Tyname, Tyty, other1, other2, BuType FROM Base_Type " + strWhere + " Order by other1");
            DataTable tTable = ds.Tables[0];
            return tTable;
        }

        /// <summary>
        /// 根据Investor证照获取 DataTable 表信息
        /// </summary>
        /// <param name="ivno">ivno</param>
        /// <returns></returns>
        public static DataTable ShowCert(string ivno)
        {
            // Produces one row per Base_Type entry with Tyty 34 and BuType 525. Four correlated
            // subqueries pull CerNo, EndDate, StartDate and Other from Base_InvestorCert for the
            // current company and this ivno. If a type has no certificate, those columns are NULL.
            // Each subquery expects at most one matching certificate row per type; SQL Server
            // rejects a scalar subquery that returns more than one.
            string str = "SELECT Tyid CerId, Tyname CerName,(Select CerNo From Base_InvestorCert a Where a.CerId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
                " And a.ivno=@ivno)CerNo,(Select EndDate From Base_InvestorCert a Where a.CerId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
                " And a.ivno=@ivno)EndDate,";
            str += "(Select StartDate From Base_InvestorCert a Where a.CerId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
                " And a.ivno=@ivno)StartDate,(Select Other From Base_InvestorCert a Where a.CerId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
                " And a.ivno=@ivno)Other";
            str += " FROM Base_Type c WHERE(Tyty = 34) And BuType = 525 Order by Other1";
            SqlParameter[] parameters = { new SqlParameter("@ivno", SqlDbType.VarChar) };
            parameters[0].Value = ivno ?? "";
            DataSet ds = DbHelper.Query(str, parameters);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据客户编号获取经营范围 DataTable 表信息
        /// </summary>
        /// <param name="ivno">ivno</param>
        /// <returns></returns>
        public static DataTable ShowExt(string ivno)
        {
            // Lists every type with Tyty 12 and BuType 525 and the customer's Other text for each.
            // Ext is 'True' when a Base_InvestorExtent row exists with a non-null Ivid. When no
            // row exists, the subquery yields NULL rather than 'False'.
            string str = "SELECT Tyid ExtId,Tyname ExtName,(Select Other From Base_InvestorExtent a Where a.ExtId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
               " And a.ivno=@ivno)Other,(Select(Case When a.Ivid is not null Then 'True' Else 'False' End) From Base_InvestorExtent a Where a.ExtId = c.Tyid AND a.CompanyId=" + GetComId().ToString() +
                " And a.ivno=@ivno)Ext";
            str += " FROM Base_Type c WHERE(Tyty = 12) And BuType = 525 Order by Other1";
            SqlParameter[] parameters = { new SqlParameter("@ivno", SqlDbType.VarChar) };
            parameters[0].Value = ivno ?? "";
            DataSet ds = DbHelper.Query(str, parameters);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }

        /// <summary>
        /// 根据 Staff表获取DataTable 表信息
        /// </summary>
        /// <param name="strWhere">工作人员ID</param>
        /// <returns></returns>
        public static DataTable ShowSta(string strWhere, int type)
        {
            //0>所有人员 
            if (type == 0)
            {
                // Type 0 prepends a row with StaffId '0' and StaffName '全部' through UNION ALL. The
                // ORDER BY sorts the combined result, so that row is placed by its StaffId like
                // any other row. strWhere follows a fixed WHERE and must not be empty. Any type
                // other than 0 returns the plain list.
                DataSet ds = DbHelper.Query(
                    "SELECT '0'StaffId,'全部'StaffName UNION ALL SELECT StaffId, StaffName FROM Base_Staff WHERE "
                    + strWhere + " Order by StaffId");
                DataTable tTable = ds.Tables[0];
                return tTable;
            }
            else
            {
                DataSet ds = DbHelper.Query(
                "SELECT StaffId, StaffName FROM Base_Staff WHERE " + strWhere + " Order by StaffId");
                DataTable tTable = ds.Tables[0];
                return tTable;
            }
        }

        //会员SQL
        public static DataTable ShowAllAss(string strWhere)
        {
            // Here strWhere is search text, not a condition. It is matched anywhere inside SOCODE
            // through LIKE '%' + @SoCode + '%', so "" matches every non-null SOCODE of the
            // company. A % or _ in the text still acts as a wildcard. The other2 column is
            // replaced by the tyname of the Base_Type row whose other1 equals it and whose tyty is
            // 49. The newest Sid comes first.
            SqlParameter[] parameters = { new SqlParameter("@SoCode", SqlDbType.VarChar) };
            parameters[0].Value = strWhere ?? "";
            DataSet ds = DbHelper.Query(
                    "SELECT Sid,AssociatorNo,AssociatorName,AssociatorType,AssociatorAge, AssociatorBrt, AssociatorPhone, AssociatorAdd, AssociatorSex, AssMeney, AssEndMoney, Freq, (select a.tyname from base_type a where a.other1=c.Other2 and a.tyty=49)other2, Other3 "
                    + "FROM Base_Associator c WHERE CompanyId=" + GetComId().ToString() + " AND SOCODE LIKE '%' + @SoCode + '%' Order by  Sid Desc", parameters);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        //客户档案SQL
        public static DataTable ShowAllInv(string strWhere)
        {
            // strWhere is a raw condition after a fixed WHERE, so it must not be empty. The newest
            // Sid comes first.
            DataSet ds = DbHelper.Query(
                    "SELECT Sid, IvNo, IvName, IvsName, OldName, Area, IvLink, IvType, PerName, IvNature, RegMoney, IvClass, IvApprove, RegNo, Tel, LinkPhone, IvBank, BankNo,"
                    + "RegAddress, LibAddress, CQO, SaleName, BillType, AddName, AddDate, State FROM Base_Investor WHERE " + strWhere + " Order by  Sid Desc");
            DataTable tTable = ds.Tables[0];
            return tTable;
        }

        //公司授权SQL
        public static DataTable ShowSys_Auth(string strWhere)
        {
            // strWhere is placed after a fixed Where and must be a complete, non-empty condition.
            DataSet ds = DbHelper.Query(
                    "SELECT * FROM Sys_Authorization Where " + strWhere);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        //导航SQL
        public static DataTable ShowNav(string strWhere)
        {
            // Returns every row of Sys_Navigation.
            DataSet ds = DbHelper.Query(
                    "SELECT * FROM Sys_Navigation ");
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 判断输入是否为数值
        /// </summary>
        /// <param name="str">输入文本框值</param>
        /// <returns>是否</returns>
        public static bool NumVol(String str)
        {
            // Convert.ToDecimal parses with the current culture, so "1,234.5" passes under en-US.
            // "" and "abc" throw and return false. A null string converts to 0, so null counts as
            // numeric.
            try
            {
                Convert.ToDecimal(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 判断文本是否为时间格式
        /// </summary>
        /// <param name="strDate">输入文本框值</param>
        /// <returns>是否</returns>
        public static bool IsDate(string strDate)
        {
            // DateTime.Parse uses the current culture. Null input throws ArgumentNullException,
            // which is caught, so the method returns false.
            try
            {
                DateTime.Parse(strDate);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Accepts only eight digits in yyyyMMdd order and rewrites them as yyyy-MM-dd. The dashes
        /// are literal in the format, so they do not change with the culture's date separator.
        /// </summary>
        public static string IsToDate(string strDate)
        {
            try
            {
                string dt = System.DateTime.ParseExact(strDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                return dt;
            }
            catch
            {
                // "1" marks failure. It can never be a yyyy-MM-dd result, so callers compare
                // against "1".
                return "1";
            }
        }
        public static string DateToDate(string strDate)
        {
            DateTime d;
            if (DateTime.TryParse(strDate, out d))
            {
                // The output uses the current culture's long date pattern, so its wording differs
                // between machine locales. "1" again marks unparsable input.
                return d.ToLongDateString();
            }
            else
            {
                return "1";
            }

        }
        /// <summary>
        /// 根据客户编号更新客户表SoCode字段
        /// </summary>
        /// <param name="IvNo"></param>
        /// <returns></returns>
        public static bool UpInvSoCode(string IvNo)
        {
            // Rebuilds the customer's search code by joining IvNo, the first 20 characters of
            // IvName, dbo.fn_GetPym(IvName), IvLink and Tel. ISNULL keeps a NULL IvNo, IvLink or
            // Tel from blanking the whole value. Only rows whose AddName equals LoginUser are
            // updated, so another user's customer gives 0 and false.
            string sql = "update Base_Investor set socode = ISNULL(IvNo, '') + left(IvName, 20) + dbo.fn_GetPym(IvName)+ ISNULL(IvLink, '') + ISNULL(Tel, '') WHERE IvNo =@IvNo AND AddName=@AddName; select @@ROWCOUNT";
            SqlParameter[] parameters = {
                new SqlParameter("@IvNo", SqlDbType.VarChar),
                new SqlParameter("@AddName", SqlDbType.VarChar)
            };
            parameters[0].Value = IvNo ?? "";
            parameters[1].Value = Common.LoginUser ?? "";
            int s = Convert.ToInt32(QuerySingle(sql, parameters));
            if (s > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获得导航属工具条
        /// </summary>
        /// <param name="NavId"></param>
        /// <returns></returns>
        public static DataTable ShowNavBut(string NavId)
        {
            // Lists every Sys_ButtonTool row with an extra YN column. YN is 'True' when the button
            // is linked to NavId in Sys_NavButton; otherwise it is NULL, because the CASE only
            // runs over existing link rows. NavId is spliced in as text and must be numeric.
            string sql = "Select A.*,(Select(Case When B.NavigationId is not null Then 'True' Else 'False' End) ";
            sql += " From Sys_NavButton B Where A.id = B.ButtonId AND NavigationId = " + NavId + ")YN  From Sys_ButtonTool A";

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 获取客户扩展范围值
        /// </summary>
        /// <param name="IvId"></param>
        /// <returns>string</returns>
        public static string ShowExtStr(string IvId)
        {
            // FOR XML PATH('') joins the type names as ",A,B", and STUFF(...,1,1,'') removes the
            // first character to give "A,B". The order of names is not fixed. XML escaping turns &
            // < > into entities such as "&amp;". With no rows the subquery yields NULL. IvId is
            // spliced in as text.
            string sql = "SELECT STUFF((SELECT ',' + Tyname FROM(SELECT fl.Tyname FROM Base_InvestorExtent AS fw INNER JOIN Base_Type AS fl ON fw.ExtId = fl.Tyid WHERE(fw.CompanyId = " + GetComId().ToString() + ") and fw.IvId =" + IvId + " )A for xml path('')),1,1,'') TypeName";

            object obj = DbHelper.GetSingle(sql);
            return obj.ToString();
        }
        /// <summary>
        /// 获取客户证照附件使用
        /// </summary>
        /// <param name="CerId">证照编号</param>
        /// <param name="IvId">客户ID</param>
        /// <returns></returns>
        public static DataTable ShowCerInfo(int CerId, int IvId)
        {
            // Convert style 23 turns both dates into yyyy-mm-dd text, so the caller receives
            // strings rather than dates. A missing certificate gives null, not an empty table.
            string sql = "SELECT IvId, IvNo, IvName, CerNo, CerId, convert(NVARCHAR,StartDate,23)StartDate, convert(NVARCHAR,EndDate,23)EndDate, CompanyId, Other From Base_InvestorCert where  CerId=" + CerId.ToString() + " and ivId=" + IvId.ToString();
            DataSet ds = DbHelper.Query(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the whole Base_Investor row whose Sid equals IvId, or null when there is none.
        /// </summary>
        public static DataTable ShowInvAll(int IvId)
        {
            string sql = "SELECT * FROM Base_Investor WHERE Sid=" + IvId.ToString();
            DataSet ds = DbHelper.Query(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获取导航按钮记录
        /// </summary>
        /// <param name="NavId">导航ID</param>
        /// <param name="RolId">角色ID</param>
        /// <returns></returns>
        public static DataTable ShowNavRolBut(int NavId, int RolId)
        {
            // Lists the buttons linked to NavId. YN is 'True' when the role holds that exact
            // navigation and button pair in Sys_RolesAndNavigation; otherwise it is NULL.
            string sql = "SELECT BT.Id,BT.ButtonName,BT.Remark,(SELECT(CASE WHEN rn.NavigationId IS NOT NULL THEN 'True' ELSE 'False' END) FROM Sys_RolesAndNavigation RN ";
            sql += " WHERE RN.RolesId = " + RolId.ToString() + " AND RN.NavigationId = NB.NavigationId AND RN.ButtonId=NB.ButtonId)YN FROM Sys_NavButton NB, Sys_ButtonTool BT Where NB.NavigationId = " + NavId.ToString() + " AND BT.Id = NB.ButtonId ";

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 显示系统角色表
        /// </summary>
        /// <param name="strWhere">筛选条件</param>
        /// <param name="filedOrder">排序方式</param>
        /// <returns></returns>
        public static DataTable ShowRol(string strWhere, string filedOrder)
        {
            // Both fragments are required. For example, ("1=1", "Id") gives "... Where 1=1 Order
            // by Id". An empty value for either leaves a dangling keyword and the query fails.
            string sql = "SELECT Id, RolesName, Remark, noto";
            sql += " FROM Sys_Roles Where " + strWhere + " Order by " + filedOrder;

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 查找会员编号序列表
        /// </summary>
        /// <returns></returns>
        public static string AssMaxNo()
        {
            // With no associators in the company, MAX returns NULL, and DBNull.ToString() gives
            // "", so callers get an empty string rather than a number.
            string sql = "SELECT Max(AssociatorNo)A From Base_Associator Where CompanyId=" + GetComId().ToString();
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable.Rows[0]["A"].ToString();
        }
        /// <summary>
        /// 对字符串进行字典处理
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ShowCol(string str)
        {
            // Looks the name up in Sys_Dictionary and returns DiText. If there is no entry, it
            // returns the input unchanged, so undictionaried names show as they are. A null str is
            // looked up as ""; if that finds nothing, str.ToString() throws.
            string sql = "SELECT * From Sys_Dictionary Where DiName=@DiName";
            SqlParameter[] parameters = { new SqlParameter("@DiName", SqlDbType.VarChar) };
            parameters[0].Value = str ?? "";
            DataSet ds = DbHelper.Query(sql, parameters);
            DataTable tTable = ds.Tables[0];
            if (tTable.Rows.Count > 0)
            {
                return tTable.Rows[0]["DiText"].ToString();
            }
            else
            {
                return str.ToString();
            }
        }
        /// <summary>
        /// Both the filter and the order text are required and appended verbatim, as in ShowRol.
        /// </summary>
        public static DataTable ShowUsers(string strWhere, string filedOrder)
        {
            string sql = "SELECT * ";
            sql += " FROM V_LoginUser Where " + strWhere + " Order by " + filedOrder;

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 显示所有登录员工
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable ShowUserInfo(string strWhere)
        {
            // strWhere is matched as a login name through a parameter, not as a condition. An
            // unknown name gives an empty table.
            string sql = "SELECT * ";
            sql += " FROM V_LoginUser Where LoginName=@LoginName";
            SqlParameter[] parameters = { new SqlParameter("@LoginName", SqlDbType.VarChar) };
            parameters[0].Value = strWhere ?? "";
            DataSet ds = DbHelper.Query(sql, parameters);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 显示用户员工名
        /// </summary>
        /// <param name="strWhere">登录名</param>
        /// <returns></returns>
        public static string ShowUserStaff(string strWhere)
        {
            // Returns realName for the login. Convert.ToString(null) is "", so an unknown login or
            // a NULL realName gives an empty string.
            SqlParameter[] parameters = { new SqlParameter("@LoginName", SqlDbType.VarChar) };
            parameters[0].Value = strWhere ?? "";
            object obj = QuerySingle("SELECT realName FROM V_LoginUser Where LoginName=@LoginName", parameters);
            return Convert.ToString(obj);
        }
        /// <summary>
        /// 显示Dept表的信息
        /// </summary>
        /// <returns></returns>
        public static DataTable ShowDept()
        {
            // Only the exact, case-sensitive login "admin" sees departments of every company. Any
            // other user is limited to the company from GetComId.
            string sql = null;
            if (LoginUser == "admin")
            {
                sql = "SELECT * FROM  Base_Dept";
            }
            else
            {
                sql = "SELECT * ";
                sql += " FROM  Base_Dept Where CompanyId=" + GetComId().ToString();
            }
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        //获得到期客户的数量
        public static int ShowIvsEnd()
        {
            // Counts Base_InvestorCert rows whose EndDate is before the database server's current
            // time. It counts certificates, so one customer with two expired certificates adds 2.
            string sql = "SELECT count(*)a FROM Base_InvestorCert WHERE (EndDate < getdate()) AND CompanyId=" + GetComId().ToString();
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return Convert.ToInt32(tTable.Rows[0]["a"]);
        }
        /// <summary>
        /// 根据子窗口名获得SQL语句
        /// </summary>
        /// <param name="Win"></param>
        /// <returns></returns>
        public static string SqlString(string Win)
        {
            // QuerySingle returns null when no row has this QueryNo or SqlSen is NULL, and
            // obj.ToString() then throws NullReferenceException.
            object obj = QuerySingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo=@QueryNo", QueryNoParameters(Win));
            return obj.ToString();
        }
        /// <summary>
        /// 获取表列名生成的DataTable
        /// </summary>
        /// <param name="WinName">子窗口名</param>
        /// <returns></returns>
        public static DataTable ShowColToTable(string WinName)
        {
            object obj = QuerySingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo=@QueryNo", QueryNoParameters(WinName));
            // Appending " WHERE 1=0" returns no rows but keeps the column schema, giving an empty
            // table to bind or fill. The stored SELECT must not already contain WHERE. A missing
            // row leaves only " WHERE 1=0", which the server rejects.
            DataTable dt = DbHelper.Query((obj != null ? obj.ToString() : null) + " WHERE 1=0").Tables[0];
            return dt;
        }
        /// <summary>
        /// 根据商品的效期算出最后一个日期 
        /// </summary>
        /// <param name="GoodsId">商品编号（Sid）</param>
        /// <param name="sdate">生成日期</param>
        /// <returns></returns>
        public static string ShowEndDate(int GoodsId, string sdate)
        {
            // yxq is a month count read from the goods row. A blank sdate returns null. Otherwise
            // sdate is parsed by Convert.ToDateTime, one day is subtracted, and yxq months are
            // added. For example, yxq 24 and production day D give D − 1 day + 24 months. When yxq
            // is 0 or less, the result ignores sdate: yesterday + 36 months. The output uses the
            // short date format of the current culture.
            object obj = DbHelper.GetSingle("select yxq from base_goods where sid=" + GoodsId.ToString());

            DateTime t = DateTime.Now.AddDays(-1);
            DateTime t1 = sdate == "" ? DateTime.Now : Convert.ToDateTime(sdate).AddDays(-1);
            string endDate;
            if (sdate == "")
            {
                endDate = null;
            }
            else
            {
                if (Convert.ToInt16(obj) > 0)
                {
                    endDate = t1.AddMonths(Convert.ToInt16(obj)).ToShortDateString();
                }
                else
                {
                    endDate = t.AddMonths(36).ToShortDateString();
                }
            }
            return endDate;
        }
        /// <summary>
        /// 根据商品的效期算出开始日期 
        /// </summary>
        /// <param name="GoodsId"></param>
        /// <param name="sdate"></param>
        /// <returns></returns>
        public static string ShowBeginDate(int GoodsId, string sdate)
        {
            // This is the reverse of ShowEndDate, but sdate must be exactly yyyyMMdd here, or
            // ParseExact throws FormatException. The result is sdate + 1 day − yxq months, so yxq
            // 24 and end day E give E + 1 day − 24 months. When yxq is 0 or less, it returns
            // tomorrow − 36 months.
            object obj = DbHelper.GetSingle("select yxq from base_goods where sid=" + GoodsId.ToString());

            DateTime t = DateTime.Now.AddDays(1);
            DateTime t1 = sdate == "" ? DateTime.Now : DateTime.ParseExact(sdate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            DateTime t2 = Convert.ToDateTime(t1).AddDays(1);
            string BeginDate;
            if (sdate == "")
            {
                BeginDate = null;
            }
            else
            {
                if (Convert.ToInt16(obj) > 0)
                {
                    BeginDate = t2.AddMonths(-Convert.ToInt16(obj)).ToShortDateString();
                }
                else
                {
                    BeginDate = t.AddMonths(-36).ToShortDateString();
                }
            }
            return BeginDate;
        }
        /// <summary>
        /// 获取当前窗口Sql语句
        /// </summary>
        /// <param name="winname"></param>
        /// <returns></returns>
        public static string ShowSQL(string winname)
        {
            // Same lookup as SqlString, so a missing or NULL SqlSen throws at ToString.
            object obj = QuerySingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo=@QueryNo", QueryNoParameters(winname));
            return obj.ToString();
        }
        /// <summary>
        /// 根据当前窗口查询文件路径
        /// </summary>
        /// <param name="winname"></param>
        /// <returns></returns>
        public static string PrintFiles(string winname)
        {
            SqlParameter[] parameters = { new SqlParameter("@WinName", SqlDbType.VarChar) };
            parameters[0].Value = winname ?? "";
            // The window name is a parameter, while the company id is spliced in. No matching file
            // gives "" through Convert.ToString(null).
            object obj = QuerySingle("SELECT FilesPath FROM Sys_Files where WinName=@WinName AND CompanyId=" + GetComId().ToString(), parameters);
            return Convert.ToString(obj);
        }

        /// <summary>
        /// Builds a new array on each call, because one SqlParameter cannot be in two commands'
        /// parameter collections at once. Null becomes "", which matches only an empty QueryNo.
        /// </summary>
        private static SqlParameter[] QueryNoParameters(string queryNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@QueryNo", SqlDbType.VarChar) };
            parameters[0].Value = queryNo ?? "";
            return parameters;
        }

        /// <summary>
        /// Returns the first cell of the first table. No rows, no columns, or DBNull all give null,
        /// so callers can use Convert.ToString or Convert.ToInt32 and get "" or 0. EditUserPass and
        /// UpInvSoCode rely on this for their false result.
        /// </summary>
        private static object QuerySingle(string sql, SqlParameter[] parameters)
        {
            DataTable dt = DbHelper.Query(sql, parameters).Tables[0];
            if (dt.Rows.Count == 0 || dt.Columns.Count == 0 || dt.Rows[0][0] == DBNull.Value)
            {
                return null;
            }
            return dt.Rows[0][0];
        }
        /// <summary>
        /// 根据StaffId显示员工信息
        /// </summary>
        /// <param name="StaffId"></param>
        /// <returns></returns>
        public static DataTable ShowStaff(int StaffId)
        {
            // Filters by both StaffId and the current company, so staff of other companies come
            // back as an empty table.
            string sql = "SELECT * FROM Base_Staff WHERE StaffId=" + StaffId.ToString() + " AND CompanyId=" + GetComId().ToString();
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据员工工号显示员工信息
        /// </summary>
        /// <param name="StaffNo"></param>
        /// <returns></returns>
        public static DataTable ShowStaffNo(string StaffNo)
        {
            string sql = "SELECT * FROM Base_Staff WHERE workerId=@StaffNo AND CompanyId=" + GetComId().ToString();
            int workerId;
            SqlParameter[] parameters = { new SqlParameter("@StaffNo", SqlDbType.Int) };
            // workerId is a number, so text that is not a whole number matches no staff.
            parameters[0].Value = int.TryParse(StaffNo, out workerId) ? (object)workerId : DBNull.Value;
            // Returns an empty table, not null, when no staff matches.
            DataSet ds = DbHelper.Query(sql, parameters);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据条件查询商品库存DataTable
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable ShowGoodsLibDtl(string strWhere)
        {
            // Unlike GetGoodsLibDtl, nothing checks for a blank filter, so "" leaves "WHERE " with
            // no condition and the query fails.
            string sql = "SELECT * FROM  V_GoodsLibDtl WHERE " + strWhere;

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据商品ID查询该商品是否是中药饮片
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        public static bool zhongyaojishu(int goodsid)
        {
            // Reads the zhongyaojishu flag for the goods in the current company. Convert.ToBoolean
            // maps a bit value of 1 to true and a null result to false.
            object obj = DbHelper.GetSingle("SELECT  zhongyaojishu FROM  Base_Goods  WHERE CompanyId=" + GetComId().ToString() + "AND Sid = " + goodsid.ToString());
            if (Convert.ToBoolean(obj) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据商品ID查询该商品成本价
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        public static decimal ShowCostPrice(int goodsid)
        {
            // Convert.ToDecimal returns 0 for a null result, so an unknown goods id reads as cost
            // 0.
            object obj = DbHelper.GetSingle("SELECT  CostPrice FROM  Base_Goods  WHERE CompanyId=" + GetComId().ToString() + "AND Sid = " + goodsid.ToString());
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// 根据商品ID查询该商品税率
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        public static decimal ShowSaleTax(int goodsid)
        {
            // Same pattern as ShowCostPrice, applied to the Tax column.
            object obj = DbHelper.GetSingle("SELECT  Tax FROM  Base_Goods  WHERE CompanyId=" + GetComId().ToString() + "AND Sid = " + goodsid.ToString());
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// 根据商品ID查询该商品零售价
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        public static decimal ShowSalePrice(int goodsid)
        {
            // Same pattern as ShowCostPrice, applied to SalePrice.
            object obj = DbHelper.GetSingle("SELECT SalePrice FROM  Base_Goods  WHERE CompanyId=" + GetComId().ToString() + "AND Sid = " + goodsid.ToString());
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// 根据商品ID查询该商品单位
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        public static string ShowGoodsUnit(int goodsid)
        {
            // Convert.ToString turns a null result into "".
            object obj = DbHelper.GetSingle("SELECT Unit FROM  Base_Goods  WHERE CompanyId=" + GetComId().ToString() + "AND Sid = " + goodsid.ToString());
            return Convert.ToString(obj);
        }
        /// <summary>
        /// 查询数据项运算符集
        /// </summary>
        /// <returns></returns>
        public static DataTable Comp()
        {
            // The name column holds the aggregate keyword and text holds the label shown to the
            // user. The first row has a blank name and means no aggregate. name is Unique, so
            // adding a duplicate name throws ConstraintException.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("name", System.Type.GetType("System.String")) { Unique = true };
            dt.Columns.Add(dc);
            dc = new DataColumn("text", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dt.Rows.Add(new object[] { "", "" });
            dt.Rows.Add(new object[] { "sum", "汇总" });
            dt.Rows.Add(new object[] { "avg", "平均值" });
            dt.Rows.Add(new object[] { "max", "最大值" });
            dt.Rows.Add(new object[] { "min", "最小值" });
            return dt;
        }

        /// <summary>
        /// 查询数据项判断符集
        /// </summary>
        /// <returns></returns>
        public static DataTable Operat()
        {
            // Same two-column layout as Comp. The name values, including "Ran" and "in", are what
            // callers store and act on; text is only the label.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("name", System.Type.GetType("System.String")) { Unique = true };
            dt.Columns.Add(dc);
            dc = new DataColumn("text", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dt.Rows.Add(new object[] { "=", "等于" });
            dt.Rows.Add(new object[] { "<", "小于" });
            dt.Rows.Add(new object[] { ">", "大于" });
            dt.Rows.Add(new object[] { "Ran", "范围" });
            dt.Rows.Add(new object[] { "in", "包含" });
            return dt;

        }
        /// <summary>
        /// 获取序列的下一个值
        /// </summary>
        /// <returns></returns>
        public static int SeqNo(string dt)
        {
            // "next value for" draws the next number from the SQL Server sequence named by dt.
            // Each call consumes a number even if it is never used. A value beyond Int32 makes
            // Convert.ToInt32 throw OverflowException.
            object obj = DbHelper.GetSingle("select next value for " + dt + "");
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 查询表列名
        /// </summary>
        /// <returns></returns>
        public static DataTable ShowColName(string dt)
        {
            // Reads the table's columns through the syscolumns and systypes catalog views. The
            // inner join with Sys_Dictionary on the column name drops columns that have no
            // dictionary entry. An unknown table name makes object_id NULL, which gives no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT a.name,b.name typename, b.usertype,c.DiText Text,a.isnullable,b.length");
            strSql.Append(" FROM syscolumns a,systypes b,Sys_Dictionary c");
            strSql.Append(" WHERE a.xusertype = b.xusertype AND a.name = c.DiName AND a.id = object_id(@TableName)");
            SqlParameter[] parameters = { new SqlParameter("@TableName", SqlDbType.NVarChar) };
            parameters[0].Value = dt ?? "";

            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            return ds.Tables[0];
        }
        /// <summary>
        /// 查询提示信息
        /// </summary>
        public static DataTable ShowWarn()
        {
            // The view's column names are returned exactly as written, so grids show these
            // headings directly.
            string sql = "SELECT 提示编号, 提示主题, 提示数量 FROM V_Warning WHERE CompanyId=" + GetComId().ToString();

            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据输入的检索码获取库存商品数
        /// </summary>
        /// <param name="SoTxt">输入商品拼音、</param>
        /// <returns>记录数</returns>
        public static int GoodsCount(string SoTxt)
        {
            // The base SELECT is read from Sys_QuerySql under 'ShowGoodsLibDtl', and a company and
            // search-code filter is appended. The stored text therefore must not already contain
            // WHERE. The count comes from fetching every matching row and reading Rows.Count, not
            // from COUNT(*).
            string str = " Where CompanyId = " + GetComId().ToString() + " And socode like '%' + @SoTxt + '%'";
            object obj = DbHelper.GetSingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo='ShowGoodsLibDtl'");
            SqlParameter[] parameters = { new SqlParameter("@SoTxt", SqlDbType.VarChar) };
            parameters[0].Value = SoTxt ?? "";
            DataSet ds = DbHelper.Query(obj.ToString() + str, parameters);
            DataTable dtable = ds.Tables[0];
            return dtable.Rows.Count;
        }
        /// <summary>
        /// 根据条件查询SQL语句表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable QuerySql(string strWhere)
        {
            // Same blank-filter rule as GetGoodsLibSum: blank returns every stored query, and null
            // throws. GetGoods depends on this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" FROM Sys_QuerySql ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 根据条件查询附件表是否存在相应的附件
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable ShowFiles(string strWhere)
        {
            // The filter is a raw, required condition placed after a fixed WHERE.
            string sql = "SELECT * FROM Sys_Files WHERE " + strWhere;
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }
        /// <summary>
        /// 根据条件查询表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable ShowDataTable(string select, string from, string strWhere)
        {
            // Builds all three clauses from raw text. For example, ("Id, Name", "T", "Id > 0")
            // gives "SELECT Id, Name FROM T WHERE Id > 0". Every part is required.
            string sql = "SELECT " + select + " FROM " + from + " WHERE " + strWhere;
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            return tTable;
        }

        /// <summary>
        /// 付款单根据付款主表PayId显示付款信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static string ShowPayDtl(string strWhere)
        {
            // GROUP BY lists each BuyNo once. Each value is followed by a full-width comma,
            // including the last, so BuyNo values P1 and P2 give "P1，P2，". With no rows the method
            // returns null, not "".
            string sql = "SELECT BuyNo FROM Fe_Pay WHERE PayId=" + strWhere + " GROUP BY BuyNo";
            string str = null;
            DataSet ds = DbHelper.Query(sql);
            DataTable tTable = ds.Tables[0];
            if (tTable.Rows.Count > 0)
            {
                for (int i = 0; i < tTable.Rows.Count; i++)
                {
                    str += tTable.Rows[i]["BuyNo"].ToString() + "，";
                }
            }
            return str;
        }
        /// <summary>
        /// 赋值combobox业务员
        /// </summary>
        /// <returns></returns>
        public static void ShowSta(CCWin.SkinControl.SkinComboBox cb, int type) //0>所有人员1>有效人员
        {
            // The filter is fixed to AuditState = 1 in the current company. Type 0 adds the '全部'
            // row with StaffId '0', so selecting it yields value 0.
            DataTable comType = Common.ShowSta((" AuditState = 1 And CompanyId = " + Common.GetComId().ToString()), type);
            cb.DisplayMember = "StaffName";
            cb.ValueMember = "StaffId";
            // DisplayMember and ValueMember are set before DataSource, so the combobox binds once
            // with the right columns rather than first showing default text.
            cb.DataSource = comType;
        }
        /// <summary>
        /// 赋值combobox类型
        /// </summary>
        /// <returns></returns>
        public static void ShowsType(CCWin.SkinControl.SkinComboBox cb, string strWhere)
        {
            // strWhere goes through ShowType, so it must include its own "WHERE" or be "". The
            // selected value comes from other1, not Tyid.
            DataTable comType = Common.ShowType(strWhere);
            cb.DisplayMember = "Tyname";
            cb.ValueMember = "other1";
            cb.DataSource = comType;
        }
    }
}
