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
        /// 删除一张单据的明细
        /// </summary>
        public bool DeleteNo(string BuyNo)
        {
            SqlParameter[] parameters = { new SqlParameter("@BuyNo", SqlDbType.VarChar) };
            parameters[0].Value = BuyNo;
            return DbHelper.ExecuteSql("delete from Bu_Buy where BuyNo=@BuyNo", parameters) > 0;
        }
    }
}
