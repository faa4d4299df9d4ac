/*
 * Checks, inserts and deletes purchase order detail rows in Bu_Buy, all found by the order number
 * BuyNo. Each method runs one parameterized statement through DbHelper and turns the counted or
 * affected rows into a bool. A detail row is added one at a time, while DeleteNo removes all rows
 * of an order together. None of these methods touches the header table Bu_BuyId.
 */
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 采购订单明细
    /// </summary>
    public class Bu_Buy
    {
        /// <summary>
        /// 是否存在该单号的明细
        /// </summary>
        public bool ExistsNo(string BuyNo)
        {
            // The parameter is created with type VarChar, and its value is set separately on the
            // next line.
            SqlParameter[] parameters = { new SqlParameter("@BuyNo", SqlDbType.VarChar) };
            parameters[0].Value = BuyNo;
            // Counts every detail row carrying this number; any count above zero gives true.
            return System.Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_Buy where BuyNo=@BuyNo", parameters)) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_Buy model)
        {
            // Eleven columns are written; the quantity column is named BuyQyt, and the model
            // property uses the same name.
            string sql = "insert into Bu_Buy(BuyNo,GoodsSid,GoodsNo,GoodsName,GoodsType,CostPrice,SalePrice,BuyQyt,CostMoney,SaleMoney,GoodsTax) values (@BuyNo,@GoodsSid,@GoodsNo,@GoodsName,@GoodsType,@CostPrice,@SalePrice,@BuyQyt,@CostMoney,@SaleMoney,@GoodsTax)";
            // Each parameter's SQL type is fixed here: ids are Int, text is VarChar, and prices,
            // quantities, money and tax are Decimal.
            SqlParameter[] parameters = {
                new SqlParameter("@BuyNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsSid", SqlDbType.Int),
                new SqlParameter("@GoodsNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsName", SqlDbType.VarChar),
                new SqlParameter("@GoodsType", SqlDbType.VarChar),
                new SqlParameter("@CostPrice", SqlDbType.Decimal),
                new SqlParameter("@SalePrice", SqlDbType.Decimal),
                new SqlParameter("@BuyQyt", SqlDbType.Decimal),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal),
                new SqlParameter("@GoodsTax", SqlDbType.Decimal)};
            // Values are assigned by array index, so this order must match the declarations above.
            // A shifted index would, for example, send SalePrice as @CostPrice.
            parameters[0].Value = model.BuyNo;
            parameters[1].Value = model.GoodsSid;
            parameters[2].Value = model.GoodsNo;
            parameters[3].Value = model.GoodsName;
            parameters[4].Value = model.GoodsType;
            parameters[5].Value = model.CostPrice;
            parameters[6].Value = model.SalePrice;
            parameters[7].Value = model.BuyQyt;
            parameters[8].Value = model.CostMoney;
            parameters[9].Value = model.SaleMoney;
            parameters[10].Value = model.GoodsTax;
            // True when the insert affected at least one row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        public bool DeleteNo(string BuyNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@BuyNo", SqlDbType.VarChar) };
            parameters[0].Value = BuyNo;
            // Removes every detail row of the order; false when no row had this number.
            return DbHelper.ExecuteSql("delete from Bu_Buy where BuyNo=@BuyNo", parameters) > 0;
        }
    }
}
