/*
 * Every public method reads the "ConnectionString" entry from configuration and builds a
 * connection through the provider factory named there. It then runs one command and disposes the
 * connection before returning. Callers pass SqlParameter arrays, which Command copies into
 * provider-neutral parameters.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace GALSALOR.DAL
{
    /// <summary>
    /// 数据访问基础类：提供程序与连接串取自配置 connectionStrings["ConnectionString"]
    /// </summary>
    public abstract class DbHelper
    {
        /// <summary>
        /// This is read on every access. If the entry is missing, Setting is null and the next
        /// member access throws.
        /// </summary>
        private static ConnectionStringSettings Setting
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"]; }
        }

        private static DbProviderFactory Factory
        {
            // The entry's providerName chooses the ADO.NET provider, so the connection type comes
            // from configuration.
            get { return DbProviderFactories.GetFactory(Setting.ProviderName); }
        }

        private static DbConnection Open()
        {
            DbConnection conn = Factory.CreateConnection();
            conn.ConnectionString = Setting.ConnectionString;
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Only the name, DbType and Value are carried over from each SqlParameter. A null Value
        /// becomes DBNull.Value, and a null array adds no parameters.
        /// </summary>
        private static DbCommand Command(DbConnection conn, string SQLString, SqlParameter[] cmdParms)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = SQLString;
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = parm.ParameterName;
                    p.DbType = parm.DbType;
                    p.Value = parm.Value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (DbConnection conn = Open())
            {
                DbDataAdapter da = Factory.CreateDataAdapter();
                da.SelectCommand = Command(conn, SQLString, cmdParms);
                DataSet ds = new DataSet();
                // Fills one table named "ds". The returned DataSet holds its rows after the
                // connection is disposed.
                da.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (DbConnection conn = Open())
            {
                object obj = Command(conn, SQLString, cmdParms).ExecuteScalar();
                // Both an empty result and a database NULL come back as C# null.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (DbConnection conn = Open())
            {
                return Command(conn, SQLString, cmdParms).ExecuteNonQuery();
            }
        }
    }
}
