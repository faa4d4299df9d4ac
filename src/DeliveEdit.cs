using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 采购收货编辑：逐行录入收货数量、单价、批号、生产日期、有效期，保存收货日期和收货员
    /// </summary>
    public partial class DeliveEdit : Form
    {
        public int sid;
        public string BuyNo;
        public DeliveEdit()
        {
            InitializeComponent();
        }

        private void DeliveEdit_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.sysico;
            BuNo.Text = BuyNo;
            Common.ShowSta(BeName, 1);
            BeName.Text = Common.ShowUserStaff(Common.LoginUser);
        }

        //收货金额
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Dtl.Rows[e.RowIndex];
            if (Common.NumVol(Convert.ToString(row.Cells["OkQty"].Value)) && Common.NumVol(Convert.ToString(row.Cells["Price"].Value)))
            {
                row.Cells["OkMoney"].Value = Convert.ToDecimal(row.Cells["OkQty"].Value) * Convert.ToDecimal(row.Cells["Price"].Value);
            }
        }

        //保存
        private void Save_Click(object sender, EventArgs e)
        {
            if (!Dtl.EndEdit())
            {
                MessageBox.Show("请输入正确的收货数量和单价！", "系统提示");
                return;
            }
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                if (!Common.NumVol(Convert.ToString(row.Cells["OkQty"].Value)) || !Common.NumVol(Convert.ToString(row.Cells["Price"].Value)))
                {
                    MessageBox.Show("请输入正确的收货数量和单价！", "系统提示");
                    return;
                }
            }
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                decimal qty = Convert.ToDecimal(row.Cells["OkQty"].Value), price = Convert.ToDecimal(row.Cells["Price"].Value);
                SqlParameter[] parameters = {
                    new SqlParameter("@OkQty", SqlDbType.Decimal) { Value = qty },
                    new SqlParameter("@Price", SqlDbType.Decimal) { Value = price },
                    new SqlParameter("@OkMoney", SqlDbType.Decimal) { Value = qty * price },
                    new SqlParameter("@LotCode", SqlDbType.VarChar) { Value = Val(row.Cells["LotCode"].Value) },
                    new SqlParameter("@StartDate", SqlDbType.DateTime) { Value = Val(row.Cells["StartDate"].Value) },
                    new SqlParameter("@EndDate", SqlDbType.DateTime) { Value = Val(row.Cells["EndDate"].Value) },
                    new SqlParameter("@Location", SqlDbType.VarChar) { Value = Val(row.Cells["Location"].Value) },
                    new SqlParameter("@Sid", SqlDbType.Int) { Value = row.Cells["DtlSid"].Value } };
                DbHelper.ExecuteSql("UPDATE Bu_Buy SET OkQty=@OkQty,Price=@Price,OkMoney=@OkMoney,LotCode=@LotCode,StartDate=@StartDate,EndDate=@EndDate,Location=@Location WHERE Sid=@Sid", parameters);
            }
            SqlParameter[] head = {
                new SqlParameter("@GoDate", SqlDbType.DateTime) { Value = GoDate.Value.Date },
                new SqlParameter("@BeName", SqlDbType.VarChar) { Value = BeName.Text },
                new SqlParameter("@Sid", SqlDbType.Int) { Value = sid } };
            DbHelper.ExecuteSql("UPDATE Bu_BuyId SET GoDate=@GoDate,BeName=@BeName WHERE Sid=@Sid", head);
            Common.InsertLog("收货", this.Text, BuyNo);
            MessageBox.Show("保存成功！", "系统提示");
            this.Close();
        }

        //空单元格存为NULL
        private static object Val(object value)
        {
            return Convert.ToString(value) == "" ? DBNull.Value : value;
        }
    }
}
