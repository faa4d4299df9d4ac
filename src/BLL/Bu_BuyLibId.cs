/*
 * Handles purchase receipt and return headers in Bu_BuyLibId. It checks an order number, deletes
 * by number or by Sid, and adds a header. Each call builds its parameters inline with inferred
 * types and turns the counted or affected rows into a bool. Detail rows in Bu_BuyLib are not
 * changed here.
 */
using System;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 采购入库/退货单表头
    /// </summary>
    public class Bu_BuyLibId
    {
        /// <summary>
        /// 是否存在该单号
        /// </summary>
        public bool ExistsNo(string BuyNo)
        {
            // True when any header carries this number.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_BuyLibId where BuyNo=@BuyNo", new SqlParameter("@BuyNo", BuyNo))) > 0;
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        public bool DeleteNo(string BuyNo)
        {
            // Removes every header with the number; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_BuyLibId where BuyNo=@BuyNo", new SqlParameter("@BuyNo", BuyNo)) > 0;
        }

        /// <summary>
        /// 按Sid删除
        /// </summary>
        public bool Delete(int Sid)
        {
            // Removes headers whose Sid matches; false when none did.
            return DbHelper.ExecuteSql("delete from Bu_BuyLibId where Sid=@Sid", new SqlParameter("@Sid", Sid)) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_BuyLibId model)
        {
            // Fourteen columns are written; besides PayMoney, this header also stores CostMoney
            // and OtherMoney.
            string sql = "insert into Bu_BuyLibId(BuyNo,AddName,AddDate,InvId,InvNo,BuyId,Buyer,FinalType,BuType,Status,CompanyId,PayMoney,CostMoney,OtherMoney)"
                + " values (@BuyNo,@AddName,@AddDate,@InvId,@InvNo,@BuyId,@Buyer,@FinalType,@BuType,@Status,@CompanyId,@PayMoney,@CostMoney,@OtherMoney)";
            // Each parameter name must match a placeholder in the SQL above. The value comes from
            // the same-named model property at the time of the call, and the result is true when a
            // row was inserted.
            return DbHelper.ExecuteSql(sql,
                new SqlParameter("@BuyNo", model.BuyNo), new SqlParameter("@AddName", model.AddName),
                new SqlParameter("@AddDate", model.AddDate), new SqlParameter("@InvId", model.InvId),
                new SqlParameter("@InvNo", model.InvNo), new SqlParameter("@BuyId", model.BuyId),
                new SqlParameter("@Buyer", model.Buyer), new SqlParameter("@FinalType", model.FinalType),
                new SqlParameter("@BuType", model.BuType), new SqlParameter("@Status", model.Status),
                new SqlParameter("@CompanyId", model.CompanyId), new SqlParameter("@PayMoney", model.PayMoney),
                new SqlParameter("@CostMoney", model.CostMoney), new SqlParameter("@OtherMoney", model.OtherMoney)) > 0;
        }
    }
}
