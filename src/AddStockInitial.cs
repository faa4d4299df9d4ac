/*
 * Lets the user enter opening stock, one grid row per goods batch, and writes it to the database.
 * Typing a goods number looks it up in Base_Goods for the current company and fills that row's
 * details, storing the found Sid in the GoodsId cell. A filled GoodsId cell is what marks a row as
 * real for saving. Save first validates every such row, then inserts each one into Base_Lot and
 * Bu_StockInitial under one shared batch number, with the opening-stock record pointing back at
 * its lot row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 期初库存录入：每行一个商品批次，保存时写入期初库存并入库为批次
    /// </summary>
    public partial class AddStockInitial : Form
    {
        public AddStockInitial()
        {
            InitializeComponent();
        }

        private void AddStockInitial_Load(object sender, EventArgs e)
        {
            this.Icon = GALSALOR.Properties.Resources.sysico;
            // The grid starts with one empty row so there is somewhere to type the first goods
            // number; later rows are added by the lookup.
            this.Dtl.Rows.Add();
        }

        #region 查询商品
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {//输入商品编号后按编号带出商品信息，末行带出后另加一空行
            DataGridViewRow row = this.Dtl.Rows[e.RowIndex];
            // Only edits to the GoodsNo column trigger a lookup, and a null cell does nothing, so
            // values filled by an earlier lookup stay as they were.
            if (this.Dtl.Columns[e.ColumnIndex].Name != "GoodsNo" || row.Cells["GoodsNo"].Value == null)
            {
                return;
            }
            // The number is trimmed and matched only within the current company, so the same
            // number under another company is not found.
            SqlParameter[] parameters = { new SqlParameter("@GoodsNo", Convert.ToString(row.Cells["GoodsNo"].Value).Trim()), new SqlParameter("@CompanyId", Common.GetComId()) };
            DataTable dt = DbHelper.Query("SELECT Sid, GoodsName, Spec, Unit, Manu, CostPrice, SalePrice FROM Base_Goods WHERE GoodsNo=@GoodsNo AND CompanyId=@CompanyId", parameters).Tables[0];
            if (dt.Rows.Count < 1)
            {
                // Clearing GoodsId on a miss makes Save skip this row, even though other cells may
                // still show the previous goods' details.
                row.Cells["GoodsId"].Value = null;
                MessageBox.Show("未查询到此商品！", "提示");
                return;
            }
            // If several goods share the number, only the first row returned is used.
            row.Cells["GoodsId"].Value = dt.Rows[0]["Sid"];
            row.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"];
            row.Cells["Spec"].Value = dt.Rows[0]["Spec"];
            row.Cells["Unit"].Value = dt.Rows[0]["Unit"];
            row.Cells["Manu"].Value = dt.Rows[0]["Manu"];
            row.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"];
            row.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"];
            // A new row is added only when the last row was just filled, which keeps one blank row
            // at the end; editing an earlier row adds nothing.
            if (e.RowIndex == this.Dtl.Rows.Count - 1)
            {
                this.Dtl.Rows.Add();
            }
        }
        #endregion

        #region 保存期初库存
        private void Save_Click(object sender, EventArgs e)
        {
            // This first pass only validates and counts, so one bad row stops the save before any
            // insert is made.
            int n = 0;
            foreach (DataGridViewRow row in this.Dtl.Rows)
            {
                if (row.Cells["GoodsId"].Value == null)
                {
                    continue;
                }
                if (!Common.NumVol(Convert.ToString(row.Cells["Qty"].Value)) || !Common.NumVol(Convert.ToString(row.Cells["CostPrice"].Value))
                    || !Common.IsDate(Convert.ToString(row.Cells["StartDate"].Value)) || !Common.IsDate(Convert.ToString(row.Cells["EndDate"].Value)))
                {
                    // The message shows a 1-based row number, so grid index 2 is reported as row
                    // 3.
                    MessageBox.Show("第" + (row.Index + 1) + "行的数量、成本价或日期不正确！", "系统提示");
                    return;
                }
                n++;
            }
            // n counts rows that passed; if no row has a GoodsId, nothing is written.
            if (n == 0)
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
                return;
            }
            // 一次保存的各行共用一个批次号；批次的入库时间为期初日期，库存按日期汇总时从该日算起
            string btNo = Common.SeqNo("Seq_Base_Lot").ToString();
            int companyId = Common.GetComId();
            // The store is taken from the deptId of the first row returned by Common.UserInfo().
            int storeId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
            foreach (DataGridViewRow row in this.Dtl.Rows)
            {
                if (row.Cells["GoodsId"].Value == null)
                {
                    continue;
                }
                // The money amounts are derived from these values: a quantity of 10 at a cost of
                // 2.5 gives CostMoney 25, and a sale price of 4 gives SaleMoney 40.
                decimal qty = Convert.ToDecimal(row.Cells["Qty"].Value);
                decimal cost = Convert.ToDecimal(row.Cells["CostPrice"].Value);
                decimal sale = Convert.ToDecimal(row.Cells["SalePrice"].Value);
                SqlParameter[] parameters = {
                    new SqlParameter("@CompanyId", companyId), new SqlParameter("@StoreId", storeId),
                    new SqlParameter("@GoodsId", Convert.ToInt32(row.Cells["GoodsId"].Value)), new SqlParameter("@GoodsNo", row.Cells["GoodsNo"].Value.ToString().Trim()),
                    new SqlParameter("@LotCode", Convert.ToString(row.Cells["LotCode"].Value)), new SqlParameter("@BtNo", btNo),
                    new SqlParameter("@StartDate", Convert.ToDateTime(row.Cells["StartDate"].Value)), new SqlParameter("@EndDate", Convert.ToDateTime(row.Cells["EndDate"].Value)),
                    new SqlParameter("@Qty", qty), new SqlParameter("@CostPrice", cost), new SqlParameter("@CostMoney", qty * cost),
                    new SqlParameter("@SalePrice", sale), new SqlParameter("@SaleMoney", qty * sale),
                    new SqlParameter("@budate", BuDate.Value.Date), new SqlParameter("@AddName", Common.LoginUser) };
                // A single command runs two inserts. Base_Lot gets the batch with InQty equal to
                // Qty, BuType 1 and InDate set to the chosen date. Bu_StockInitial then records
                // the same values, and its LotSid is the largest Base_Lot Sid for this company,
                // goods and batch number, which is the newest such lot row.
                DbHelper.ExecuteSql("INSERT INTO Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, InQty, CostPrice, SalePrice, BuType, InDate)"
                    + " VALUES (@CompanyId, @StoreId, @GoodsId, @GoodsNo, @LotCode, @BtNo, @StartDate, @EndDate, @Qty, @Qty, @CostPrice, @SalePrice, 1, @budate);"
                    + " INSERT INTO Bu_StockInitial (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, CostPrice, CostMoney, SalePrice, SaleMoney, budate, AddName, LotSid)"
                    + " VALUES (@CompanyId, @StoreId, @GoodsId, @GoodsNo, @LotCode, @BtNo, @StartDate, @EndDate, @Qty, @CostPrice, @CostMoney, @SalePrice, @SaleMoney, @budate, @AddName,"
                    + " (SELECT max(Sid) FROM Base_Lot WHERE CompanyId=@CompanyId AND GoodsId=@GoodsId AND BtNo=@BtNo))", parameters);
            }
            // The success message and closing happen only after every filled row has been sent.
            MessageBox.Show("保存成功！", "系统提示");
            this.Close();
        }
        #endregion
    }
}
