using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace GALSALOR
{
    /// <summary>
    /// 商品选择：按检索码查本公司可用（状态 1、5）的商品。The search text comes from sotxt when set,
    /// else from the public box SoTxt. A chosen row fills the sp* fields below, which stay null when
    /// the window is closed without a choice.
    /// Opened by a stock count sheet (an Owner with a public grid PandianDtl), it lists the stock
    /// by goods and store (V_SumStokQty) instead and also writes the chosen goods into the owner's
    /// current row, as that sheet reads nothing back.
    /// </summary>
    public class ShowGoods : Picker
    {
        public string sotxt;
        public string spid, spbm, spmc, spgg, spdw, sccj, jxsl, pzwh, spcd, jhj, lsj, splb;

        public ShowGoods()
        {
            Name = "ShowGoods";
            Text = "商品信息查询";
        }

        /// <summary>The owner's count grid, or null when not opened by a stock count sheet.</summary>
        private DataGridView CountGrid
        {
            get
            {
                FieldInfo f = Owner == null ? null : Owner.GetType().GetField("PandianDtl");
                return f == null ? null : f.GetValue(Owner) as DataGridView;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (CountGrid != null) Text = "商品库存查询";
            if (sotxt != null) SoTxt.Text = sotxt;
            base.OnLoad(e);
        }

        protected override DataTable Find(string str)
        {
            string sql = CountGrid != null
                ? "SELECT Sid, GoodsNo, GoodsName, Spec, Unit, Manu, Typename, StoreName, GoodsNunber, CostPrice, SalePrice, Tax GoodsTax, Approve, Location FROM V_SumStokQty"
                : Common.SqlString("V_Goods");
            return Query(sql + " WHERE goodsstate IN (1,5) AND CompanyId = @CompanyId AND socode LIKE '%' + @SoTxt + '%' ORDER BY GoodsNo", str);
        }

        protected override void Pick()
        {
            spid = Cell("Sid");
            spbm = Cell("GoodsNo");
            spmc = Cell("GoodsName");
            spgg = Cell("Spec");
            spdw = Cell("Unit");
            sccj = Cell("Manu");
            jxsl = Cell("GoodsTax");
            pzwh = Cell("Approve");
            spcd = Cell("Location");
            jhj = Cell("CostPrice");
            lsj = Cell("SalePrice");
            splb = Cell("Typename");
            DataGridView grid = CountGrid;
            if (grid != null) FillCountRow(grid);
        }

        /// <summary>
        /// Fills the count sheet's current row as its own one-match lookup does (book quantity =
        /// the stock of the chosen row) and moves to the counted quantity.
        /// </summary>
        private void FillCountRow(DataGridView grid)
        {
            DataGridViewRow row = grid.CurrentRow ?? grid.Rows[grid.Rows.Add()];
            row.Cells["GoodsNo"].Value = spbm;
            row.Cells["GoodsName"].Value = spmc;
            row.Cells["Spec"].Value = spgg;
            row.Cells["Unit"].Value = spdw;
            row.Cells["Manu"].Value = sccj;
            row.Cells["Loca"].Value = spcd;
            row.Cells["Approval"].Value = pzwh;
            row.Cells["GoodsClass"].Value = splb;
            row.Cells["GoodsTax"].Value = jxsl;
            row.Cells["Qty"].Value = Cell("GoodsNunber");
            row.Cells["CostPrice"].Value = jhj;
            row.Cells["SalePrice"].Value = lsj;
            row.Cells["GoodsId"].Value = spid;
            decimal counted;
            decimal.TryParse(Convert.ToString(row.Cells["ReQty"].Value), out counted);
            row.Cells["CostMoney"].Value = counted * Convert.ToDecimal(jhj);
            row.Cells["SaleMoney"].Value = counted * Convert.ToDecimal(lsj);
            grid.CurrentCell = row.Cells["ReQty"];
        }
    }
}
