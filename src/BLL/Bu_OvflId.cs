/*
 * Handles loss-and-overflow headers in Bu_OvflId by number. It checks whether an OvfNo exists,
 * deletes headers by that number and adds a header. Each method runs a single typed, parameterized
 * statement through DbHelper and returns whether rows were counted or affected. Detail rows in
 * Bu_Ovfl stay untouched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 损溢单
    /// </summary>
    public class Bu_OvflId
    {
        /// <summary>
        /// 是否存在该单号
        /// </summary>
        public bool ExistsNo(string OvfNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@OvfNo", SqlDbType.VarChar) };
            parameters[0].Value = OvfNo;
            // True when one or more headers carry this number.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_OvflId where OvfNo=@OvfNo", parameters)) > 0;
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        public bool DeleteNo(string OvfNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@OvfNo", SqlDbType.VarChar) };
            parameters[0].Value = OvfNo;
            // Removes every header with this number; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_OvflId where OvfNo=@OvfNo", parameters) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_OvflId model)
        {
            // Nine columns are written: the number, who added it and when, the store-room id,
            // status and type codes, the company, and the cost and sale totals.
            string sql = "insert into Bu_OvflId(OvfNo,AddName,AddDate,LibId,Status,BuType,CompanyId,CostMoney,SaleMoney) values (@OvfNo,@AddName,@AddDate,@LibId,@Status,@BuType,@CompanyId,@CostMoney,@SaleMoney)";
            // AddDate is DateTime; LibId, Status, BuType and CompanyId are Int; the money totals
            // are Decimal.
            SqlParameter[] parameters = {
                new SqlParameter("@OvfNo", SqlDbType.VarChar),
                new SqlParameter("@AddName", SqlDbType.VarChar),
                new SqlParameter("@AddDate", SqlDbType.DateTime),
                new SqlParameter("@LibId", SqlDbType.Int),
                new SqlParameter("@Status", SqlDbType.Int),
                new SqlParameter("@BuType", SqlDbType.Int),
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal)};
            // Values are set by index in declaration order. Here Status comes before BuType
            // (indexes 4 and 5), so both lists must be kept in step.
            parameters[0].Value = model.OvfNo;
            parameters[1].Value = model.AddName;
            parameters[2].Value = model.AddDate;
            parameters[3].Value = model.LibId;
            parameters[4].Value = model.Status;
            parameters[5].Value = model.BuType;
            parameters[6].Value = model.CompanyId;
            parameters[7].Value = model.CostMoney;
            parameters[8].Value = model.SaleMoney;
            // True when the insert affected a row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
