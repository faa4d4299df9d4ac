/*
 * Handles detail rows of purchase receipts and returns in Bu_BuyLib, found by BuyNo. Parameters
 * are passed inline to DbHelper and built fresh on each call from the current values. Their SQL
 * types are inferred from the .NET values rather than declared.
 */
using System;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 采购入库/退货单明细
    /// </summary>
    public class Bu_BuyLib
    {
        /// <summary>
        /// 是否存在该单号的明细
        /// </summary>
        public bool ExistsNo(string BuyNo)
        {
            // True when any detail row carries the number.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_BuyLib where BuyNo=@BuyNo", new SqlParameter("@BuyNo", BuyNo))) > 0;
        }

        /// <summary>
        /// 按单号删除明细
        /// </summary>
        public bool DeleteNo(string BuyNo)
        {
            // Removes every detail row of the document; false when there were none.
            return DbHelper.ExecuteSql("delete from Bu_BuyLib where BuyNo=@BuyNo", new SqlParameter("@BuyNo", BuyNo)) > 0;
        }

        /// <summary>
        /// 增加一条数据（取调用时的值，同一对象可反复使用）
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_BuyLib model)
        {
            // Sixteen columns are written. Besides prices and money, each row keeps both BuyQyt
            // and InQty and the batch fields LotCode, StartDate and EndDate.
            string sql = "insert into Bu_BuyLib(BuyNo,GoodsSid,GoodsNo,GoodsName,GoodsType,CostPrice,Price,BuyQyt,InQty,CostMoney,SaleMoney,GoodsTax,LotCode,StartDate,EndDate,Other3)"
                + " values (@BuyNo,@GoodsSid,@GoodsNo,@GoodsName,@GoodsType,@CostPrice,@Price,@BuyQyt,@InQty,@CostMoney,@SaleMoney,@GoodsTax,@LotCode,@StartDate,@EndDate,@Other3)";
            // Each SqlParameter takes its SQL type from the value's .NET type, so a decimal
            // CostPrice is sent as a decimal and a DateTime StartDate as a date-time. The result
            // is true when a row was inserted.
            return DbHelper.ExecuteSql(sql,
                new SqlParameter("@BuyNo", model.BuyNo), new SqlParameter("@GoodsSid", model.GoodsSid),
                new SqlParameter("@GoodsNo", model.GoodsNo), new SqlParameter("@GoodsName", model.GoodsName),
                new SqlParameter("@GoodsType", model.GoodsType), new SqlParameter("@CostPrice", model.CostPrice),
                new SqlParameter("@Price", model.Price), new SqlParameter("@BuyQyt", model.BuyQyt),
                new SqlParameter("@InQty", model.InQty), new SqlParameter("@CostMoney", model.CostMoney),
                new SqlParameter("@SaleMoney", model.SaleMoney), new SqlParameter("@GoodsTax", model.GoodsTax),
                new SqlParameter("@LotCode", model.LotCode), new SqlParameter("@StartDate", model.StartDate),
                new SqlParameter("@EndDate", model.EndDate), new SqlParameter("@Other3", model.Other3)) > 0;
        }
    }
}
