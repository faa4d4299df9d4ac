/*
 * Handles detail rows of loss-and-overflow documents in Bu_Ovfl, found by the number OvfNo. It
 * checks for details, deletes all details of a number, and inserts single rows. Each method builds
 * typed parameters, runs one statement through DbHelper and turns the counted or affected rows
 * into a bool. The header table Bu_OvflId is not touched here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 损溢单明细
    /// </summary>
    public class Bu_Ovfl
    {
        /// <summary>
        /// 是否存在该单号的明细
        /// </summary>
        public bool ExistsNo(string OvfNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@OvfNo", SqlDbType.VarChar) };
            parameters[0].Value = OvfNo;
            // Any count above zero gives true.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_Ovfl where OvfNo=@OvfNo", parameters)) > 0;
        }

        /// <summary>
        /// 按单号删除明细
        /// </summary>
        public bool DeleteNo(string OvfNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@OvfNo", SqlDbType.VarChar) };
            parameters[0].Value = OvfNo;
            // Deletes every detail row of the document; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_Ovfl where OvfNo=@OvfNo", parameters) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_Ovfl model)
        {
            // Fourteen columns are written. Unlike the other detail tables here, there is no
            // GoodsName, there is one quantity (BuQty), and an extra BatNo is stored next to
            // LotCode.
            string sql = "insert into Bu_Ovfl(OvfNo,GoodsSid,GoodsNo,GoodsType,CostPrice,Price,BuQty,CostMoney,SaleMoney,GoodsTax,LotCode,StartDate,EndDate,BatNo) values (@OvfNo,@GoodsSid,@GoodsNo,@GoodsType,@CostPrice,@Price,@BuQty,@CostMoney,@SaleMoney,@GoodsTax,@LotCode,@StartDate,@EndDate,@BatNo)";
            // StartDate and EndDate are typed as Date, so only the date part is sent. BatNo and
            // LotCode are VarChar.
            SqlParameter[] parameters = {
                new SqlParameter("@OvfNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsSid", SqlDbType.Int),
                new SqlParameter("@GoodsNo", SqlDbType.VarChar),
                new SqlParameter("@GoodsType", SqlDbType.VarChar),
                new SqlParameter("@CostPrice", SqlDbType.Decimal),
                new SqlParameter("@Price", SqlDbType.Decimal),
                new SqlParameter("@BuQty", SqlDbType.Decimal),
                new SqlParameter("@CostMoney", SqlDbType.Decimal),
                new SqlParameter("@SaleMoney", SqlDbType.Decimal),
                new SqlParameter("@GoodsTax", SqlDbType.Decimal),
                new SqlParameter("@LotCode", SqlDbType.VarChar),
                new SqlParameter("@StartDate", SqlDbType.Date),
                new SqlParameter("@EndDate", SqlDbType.Date),
                new SqlParameter("@BatNo", SqlDbType.VarChar)};
            // Values are assigned by index and must follow the declaration order. Because
            // GoodsName is absent, index 3 here is GoodsType, not a name.
            parameters[0].Value = model.OvfNo;
            parameters[1].Value = model.GoodsSid;
            parameters[2].Value = model.GoodsNo;
            parameters[3].Value = model.GoodsType;
            parameters[4].Value = model.CostPrice;
            parameters[5].Value = model.Price;
            parameters[6].Value = model.BuQty;
            parameters[7].Value = model.CostMoney;
            parameters[8].Value = model.SaleMoney;
            parameters[9].Value = model.GoodsTax;
            parameters[10].Value = model.LotCode;
            parameters[11].Value = model.StartDate;
            parameters[12].Value = model.EndDate;
            parameters[13].Value = model.BatNo;
            // True when the insert affected a row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }
    }
}
