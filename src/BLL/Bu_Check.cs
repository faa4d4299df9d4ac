/*
 * Handles stocktake detail rows in Bu_Check, found by the number ChkNo. It checks whether a number
 * has details, deletes all details of a number, and inserts one detail row at a time. Each method
 * builds typed parameters, runs one statement through DbHelper and returns whether rows were
 * counted or affected. The header table Bu_CheckId is not touched here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 盘点单明细
    /// </summary>
    public class Bu_Check
    {
        /// <summary>
        /// 是否存在该单号的明细
        /// </summary>
        public bool ExistsNo(string ChkNo)
        {
            // The parameter is declared as VarChar first, and its value is assigned afterwards.
            SqlParameter[] parameters = { new SqlParameter("@ChkNo", SqlDbType.VarChar) };
            parameters[0].Value = ChkNo;
            // Any count above zero gives true.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_Check where ChkNo=@ChkNo", parameters)) > 0;
        }

        /// <summary>
        /// 按单号删除明细
        /// </summary>
        public bool DeleteNo(string ChkNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@ChkNo", SqlDbType.VarChar) };
            parameters[0].Value = ChkNo;
            // Deletes every detail row of the stocktake; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_Check where ChkNo=@ChkNo", parameters) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_Check model)
        {
            // Seventeen columns are written. Each row has three quantity columns (BuQty, OkQty and
            // AccepQty) next to prices, money, tax and the batch fields.
            string sql = "insert into Bu_Check(ChkNo,GoodsSid,GoodsNo,GoodsName,GoodsType,CostPrice,Price,BuQty,OkQty,AccepQty,CostMoney,SaleMoney,GoodsTax,LotCode,StartDate,EndDate,Other3) values (@ChkNo,@GoodsSid,@GoodsNo,@GoodsName,@GoodsType,@CostPrice,@Price,@BuQty,@OkQty,@AccepQty,@CostMoney,@SaleMoney,@GoodsTax,@LotCode,@StartDate,@EndDate,@Other3)";
            // StartDate and EndDate are typed as Date, not DateTime, so only the date part is
            // sent. Quantities and money are Decimal.
            SqlParameter[] parameters = {
                new SqlParameter("@ChkNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsSid", SqlDbType.Int),
                new SqlParameter("@GoodsNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsName", SqlDbType.VarChar),
                new SqlParameter("@GoodsType", SqlDbType.VarChar),
                new SqlParameter("@CostPrice", SqlDbType.Decimal),
                new SqlParameter("@Price", SqlDbType.Decimal),
                new SqlParameter("@BuQty", SqlDbType.Decimal),
                new SqlParameter("@OkQty", SqlDbType.Decimal),
                new SqlParameter("@AccepQty", SqlDbType.Decimal),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal),
                new SqlParameter("@GoodsTax", SqlDbType.Decimal),
                new SqlParameter("@LotCode", SqlDbType.VarChar),
                new SqlParameter("@StartDate", SqlDbType.Date),
                new SqlParameter("@EndDate", SqlDbType.Date),
                new SqlParameter("@Other3", SqlDbType.VarChar)};
            // Values are assigned by index in the same order as the declarations; indexes 7, 8 and
            // 9 are BuQty, OkQty and AccepQty, so a shift would swap those quantities.
            parameters[0].Value = model.ChkNo;
            parameters[1].Value = model.GoodsSid;
            parameters[2].Value = model.GoodsNo;
            parameters[3].Value = model.GoodsName;
            parameters[4].Value = model.GoodsType;
            parameters[5].Value = model.CostPrice;
            parameters[6].Value = model.Price;
            parameters[7].Value = model.BuQty;
            parameters[8].Value = model.OkQty;
            parameters[9].Value = model.AccepQty;
            parameters[10].Value = model.CostMoney;
            parameters[11].Value = model.SaleMoney;
            parameters[12].Value = model.GoodsTax;
            parameters[13].Value = model.LotCode;
            parameters[14].Value = model.StartDate;
            parameters[15].Value = model.EndDate;
            parameters[16].Value = model.Other3;
            // True when the insert affected a row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
