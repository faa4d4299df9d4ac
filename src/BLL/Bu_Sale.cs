/*
 * Inserts one sale detail row into Bu_Sale. Each model property is bound to a named parameter, and
 * the statement goes to DbHelper.ExecuteSql, which opens its own connection for the call.
 */
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 销售单明细
    /// </summary>
    public class Bu_Sale
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_Sale model)
        {
            string sql = "insert into Bu_Sale(SaleNo,GoodsSid,GoodsNo,GoodsName,GoodsType,Price,SaleMoney,Nunber,CostPrice,CostMoney,GoodsTax,SaleName) values (@SaleNo,@GoodsSid,@GoodsNo,@GoodsName,@GoodsType,@Price,@SaleMoney,@Nunber,@CostPrice,@CostMoney,@GoodsTax,@SaleName)";
            // The assignments below fill these slots by index, so adding or reordering an entry
            // here shifts every later value onto the wrong parameter.
            SqlParameter[] parameters = {
                new SqlParameter("@SaleNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsSid", SqlDbType.Int),
                new SqlParameter("@GoodsNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsName", SqlDbType.VarChar),
                new SqlParameter("@GoodsType", SqlDbType.VarChar),
                new SqlParameter("@Price", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal),
                new SqlParameter("@Nunber", SqlDbType.Decimal),
                new SqlParameter("@CostPrice", SqlDbType.Decimal),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@GoodsTax", SqlDbType.Decimal),
                new SqlParameter("@SaleName", SqlDbType.VarChar)};
            // A null string property becomes DBNull.Value when DbHelper builds the command, so a
            // missing value is stored as SQL NULL instead of failing here.
            parameters[0].Value = model.SaleNo;
            parameters[1].Value = model.GoodsSid;
            parameters[2].Value = model.GoodsNo;
            parameters[3].Value = model.GoodsName;
            parameters[4].Value = model.GoodsType;
            parameters[5].Value = model.Price;
            parameters[6].Value = model.SaleMoney;
            parameters[7].Value = model.Nunber;
            parameters[8].Value = model.CostPrice;
            parameters[9].Value = model.CostMoney;
            parameters[10].Value = model.GoodsTax;
            parameters[11].Value = model.SaleName;
            // True when at least one row was written. Database errors are not caught here and
            // reach the caller as exceptions.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
