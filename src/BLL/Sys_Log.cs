/*
 * Writes one operation-log row to Sys_Log, using the same parameter-array pattern and
 * DbHelper.ExecuteSql call as the sale inserts.
 */
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class Sys_Log
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Sys_Log model)
        {
            string sql = "insert into Sys_Log(loginDate,loginIP,username,opration,winName,contents) values (@loginDate,@loginIP,@username,@opration,@winName,@contents)";
            // All six values are bound by index below, so this order and the assignment order must
            // stay in step. loginDate is the only non-text column.
            SqlParameter[] parameters = {
                new SqlParameter("@loginDate", SqlDbType.DateTime),
                new SqlParameter("@loginIP", SqlDbType.VarChar),
                new SqlParameter("@username", SqlDbType.VarChar),
                new SqlParameter("@opration", SqlDbType.VarChar),
                new SqlParameter("@winName", SqlDbType.VarChar),
                new SqlParameter("@contents", SqlDbType.VarChar)};
            parameters[0].Value = model.loginDate;
            parameters[1].Value = model.loginIP;
            parameters[2].Value = model.username;
            parameters[3].Value = model.opration;
            parameters[4].Value = model.winName;
            parameters[5].Value = model.contents;
            // A null field is stored as SQL NULL through DbHelper, and true means a row was
            // written.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
