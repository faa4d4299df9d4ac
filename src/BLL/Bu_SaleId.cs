/*
 * Inserts one sale header row into Bu_SaleId, using the same parameter-array pattern as
 * Bu_Sale.Add. Both inserts write a SaleNo column, but each call runs as its own statement on its
 * own connection, so this code does not group a header and its details in one transaction.
 */
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 销售单主表
    /// </summary>
    public class Bu_SaleId
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_SaleId model)
        {
            string sql = "insert into Bu_SaleId(SaleNo,SaleInId,BuyId,BuyCode,BuyName,AddDate,AddName,CompanyId,SaleType,SaleMoney,CostMoney) values (@SaleNo,@SaleInId,@BuyId,@BuyCode,@BuyName,@AddDate,@AddName,@CompanyId,@SaleType,@SaleMoney,@CostMoney)";
            // The slot indices below must follow this array's order. AddDate is bound as DateTime,
            // and SaleInId, BuyId, CompanyId and SaleType as integers.
            SqlParameter[] parameters = {
                new SqlParameter("@SaleNo", SqlDbType.VarChar),
                new SqlParameter("@SaleInId", SqlDbType.Int),
                new SqlParameter("@BuyId", SqlDbType.Int),
                new SqlParameter("@BuyCode", SqlDbType.VarChar),
                new SqlParameter("@BuyName", SqlDbType.VarChar),
                new SqlParameter("@AddDate", SqlDbType.DateTime),
                new SqlParameter("@AddName", SqlDbType.VarChar),
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@SaleType", SqlDbType.Int),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal),
                new SqlParameter("@CostMoney", SqlDbType.Decimal)};
            parameters[0].Value = model.SaleNo;
            parameters[1].Value = model.SaleInId;
            parameters[2].Value = model.BuyId;
            parameters[3].Value = model.BuyCode;
            parameters[4].Value = model.BuyName;
            parameters[5].Value = model.AddDate;
            parameters[6].Value = model.AddName;
            parameters[7].Value = model.CompanyId;
            parameters[8].Value = model.SaleType;
            parameters[9].Value = model.SaleMoney;
            parameters[10].Value = model.CostMoney;
            // Returns true only if the insert reported an affected row. A failure throws from
            // DbHelper instead of returning false.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
