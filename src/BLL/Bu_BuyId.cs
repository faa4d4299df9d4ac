/*
 * Handles purchase order headers in Bu_BuyId. It checks whether an order number exists, adds a
 * header, and deletes headers either by Sid or by BuyNo. Each method runs a single parameterized
 * statement through DbHelper and reports the counted or affected rows as a bool. Detail rows in
 * Bu_Buy are not touched here.
 */
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 采购订单（表头）
    /// </summary>
    public class Bu_BuyId
    {
        /// <summary>
        /// 是否存在该单号
        /// </summary>
        public bool ExistsNo(string BuyNo)
        {
            // The number is sent as a VarChar parameter rather than being joined into the SQL
            // text.
            SqlParameter[] parameters = { new SqlParameter("@BuyNo", SqlDbType.VarChar) };
            parameters[0].Value = BuyNo;
            // True when one or more headers carry this number.
            return System.Convert.ToInt32(DbHelper.GetSingle("select count(1) from Bu_BuyId where BuyNo=@BuyNo", parameters)) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Bu_BuyId model)
        {
            // Twelve columns are written, covering who added the order and when, invoice and buyer
            // fields, type and status codes, the company and the amount paid.
            string sql = "insert into Bu_BuyId(BuyNo,AddName,AddDate,InvId,InvNo,BuyId,Buyer,FinalType,BuType,Status,CompanyId,PayMoney) values (@BuyNo,@AddName,@AddDate,@InvId,@InvNo,@BuyId,@Buyer,@FinalType,@BuType,@Status,@CompanyId,@PayMoney)";
            // The types are fixed per parameter: AddDate is DateTime; InvId, BuyId, BuType, Status
            // and CompanyId are Int; PayMoney is Decimal.
            SqlParameter[] parameters = {
                new SqlParameter("@BuyNo", SqlDbType.VarChar),
                new SqlParameter("@AddName", SqlDbType.VarChar),
                new SqlParameter("@AddDate", SqlDbType.DateTime),
                new SqlParameter("@InvId", SqlDbType.Int),
                new SqlParameter("@InvNo", SqlDbType.VarChar),
                new SqlParameter("@BuyId", SqlDbType.Int),
                new SqlParameter("@Buyer", SqlDbType.VarChar),
                new SqlParameter("@FinalType", SqlDbType.VarChar),
                new SqlParameter("@BuType", SqlDbType.Int),
                new SqlParameter("@Status", SqlDbType.Int),
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@PayMoney", SqlDbType.Decimal)};
            // Values are set by index and must follow the declaration order above; for example,
            // index 10 is CompanyId and index 11 is PayMoney.
            parameters[0].Value = model.BuyNo;
            parameters[1].Value = model.AddName;
            parameters[2].Value = model.AddDate;
            parameters[3].Value = model.InvId;
            parameters[4].Value = model.InvNo;
            parameters[5].Value = model.BuyId;
            parameters[6].Value = model.Buyer;
            parameters[7].Value = model.FinalType;
            parameters[8].Value = model.BuType;
            parameters[9].Value = model.Status;
            parameters[10].Value = model.CompanyId;
            parameters[11].Value = model.PayMoney;
            // True when the insert affected a row.
            return DbHelper.ExecuteSql(sql, parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int Sid)
        {
            SqlParameter[] parameters = { new SqlParameter("@Sid", SqlDbType.Int) };
            parameters[0].Value = Sid;
            // Removes rows whose Sid equals the argument; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_BuyId where Sid=@Sid", parameters) > 0;
        }

        /// <summary>
        /// 按单号删除
        /// </summary>
        public bool DeleteNo(string BuyNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@BuyNo", SqlDbType.VarChar) };
            parameters[0].Value = BuyNo;
            // Removes every header with this number; false when none matched.
            return DbHelper.ExecuteSql("delete from Bu_BuyId where BuyNo=@BuyNo", parameters) > 0;
        }
    }
}
