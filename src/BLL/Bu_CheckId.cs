/*
 * Handles stocktake headers in Bu_CheckId by number. It checks existence, deletes by ChkNo and
 * adds a header. Each method runs one typed, parameterized statement through DbHelper and reports
 * whether any row was counted or affected. Detail rows in Bu_Check are left alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 盘点单
    /// </summary>
    public class Bu_CheckId
    {
        /// <summary>
        /// 是否存在该单号
        /// </summary>
        public bool ExistsNo(string ChkNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@ChkNo", SqlDbType.VarChar) };
            parameters[0].Value = ChkNo;
            // True when one or more headers carry this number.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_CheckId where ChkNo=@ChkNo", parameters)) > 0;
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        public bool DeleteNo(string ChkNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@ChkNo", SqlDbType.VarChar) };
            parameters[0].Value = ChkNo;
            // Removes every header with this number; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_CheckId where ChkNo=@ChkNo", parameters) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_CheckId model)
        {
            // Ten columns are written. The header stores the store-room id and name (LibId,
            // LibName), a State column rather than Status, and totals for cost and sale money.
            string sql = "insert into Bu_CheckId(ChkNo,AddName,AddDate,LibId,LibName,BuType,State,CompanyId,CostMoney,SaleMoney) values (@ChkNo,@AddName,@AddDate,@LibId,@LibName,@BuType,@State,@CompanyId,@CostMoney,@SaleMoney)";
            // AddDate is DateTime; LibId, BuType, State and CompanyId are Int; the two money
            // totals are Decimal.
            SqlParameter[] parameters = {
                new SqlParameter("@ChkNo", SqlDbType.VarChar),
                new SqlParameter("@AddName", SqlDbType.VarChar),
                new SqlParameter("@AddDate", SqlDbType.DateTime),
                new SqlParameter("@LibId", SqlDbType.Int),
                new SqlParameter("@LibName", SqlDbType.VarChar),
                new SqlParameter("@BuType", SqlDbType.Int),
                new SqlParameter("@State", SqlDbType.Int),
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal)};
            // Values are set by index, and each index must match its declaration above; for
            // example, index 6 is State and index 7 is CompanyId.
            parameters[0].Value = model.ChkNo;
            parameters[1].Value = model.AddName;
            parameters[2].Value = model.AddDate;
            parameters[3].Value = model.LibId;
            parameters[4].Value = model.LibName;
            parameters[5].Value = model.BuType;
            parameters[6].Value = model.State;
            parameters[7].Value = model.CompanyId;
            parameters[8].Value = model.CostMoney;
            parameters[9].Value = model.SaleMoney;
            // True when the insert affected a row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
