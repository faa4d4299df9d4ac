using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 库存调整：显示所选批次，把该批次的库存数量改为输入的数量
    /// </summary>
    public partial class OvLib : Form
    {
        public DateTime startDate;
        public DateTime endDate;
        public decimal CostPrice;

        public OvLib()
        {
            InitializeComponent();
        }

        private void OvLib_Load(object sender, EventArgs e)
        {
            this.Icon = GALSALOR.Properties.Resources.sysico;
            this.SDate.Text = startDate.ToString("yyyy-MM-dd");
            this.EDate.Text = endDate.ToString("yyyy-MM-dd");
            this.Cost.Text = CostPrice.ToString();
        }

        private void SaveOk_Click(object sender, EventArgs e)
        {
            if (!Common.NumVol(Qty.Text))
            {
                MessageBox.Show("请输入正确的数量！", "系统提示");
                return;
            }
            // 批次按公司、商品、批次号和批号找回；数量的变动由 Base_Lot 的触发器记入库存流水
            SqlParameter[] parameters = {
                new SqlParameter("@Qty", Convert.ToDecimal(Qty.Text)), new SqlParameter("@CompanyId", Common.GetComId()),
                new SqlParameter("@GoodsId", Convert.ToInt32(GoodsId.Text)), new SqlParameter("@BtNo", Bat.Text), new SqlParameter("@LotCode", Lot.Text) };
            if (DbHelper.ExecuteSql("UPDATE Base_Lot SET Qty=@Qty WHERE CompanyId=@CompanyId AND GoodsId=@GoodsId AND BtNo=@BtNo AND LotCode=@LotCode", parameters) < 1)
            {
                MessageBox.Show("未找到此批次的库存！", "系统提示");
                return;
            }
            MessageBox.Show("库存调整成功！", "系统提示");
            this.Close();
        }
    }
}
