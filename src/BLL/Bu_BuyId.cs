using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 采购订单
    /// </summary>
    public class Bu_BuyId
    {
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int Sid)
        {
            SqlParameter[] parameters = { new SqlParameter("@Sid", SqlDbType.Int) };
            parameters[0].Value = Sid;
            return DbHelper.ExecuteSql("delete from Bu_BuyId where Sid=@Sid", parameters) > 0;
        }
    }
}
