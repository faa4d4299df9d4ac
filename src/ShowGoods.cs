using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using GALSALOR.DAL;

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
    public partial class ShowGoods : Form
    {
        public string sotxt;
        public string spid, spbm, spmc, spgg, spdw, sccj, jxsl, pzwh, spcd, jhj, lsj, splb;

        public ShowGoods()
        {
            InitializeComponent();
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

        private void ShowGoods_Load(object sender, EventArgs e)
        {
            if (CountGrid != null) Text = "商品库存查询";
            if (sotxt != null) SoTxt.Text = sotxt;
            ActiveControl = ShowDtl(SoTxt.Text) ? (Control)Sdgv : SoTxt;
        }

        private bool ShowDtl(string str)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@SoTxt", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            parameters[1].Value = (str ?? "").Trim();
            string sql = CountGrid != null
                ? "SELECT Sid, GoodsNo, GoodsName, Spec, Unit, Manu, Typename, StoreName, GoodsNunber, CostPrice, SalePrice, Tax GoodsTax, Approve, Location FROM V_SumStokQty"
                : Common.SqlString("V_Goods");
            DataTable da = DbHelper.Query(sql + " WHERE goodsstate IN (1,5) AND CompanyId = @CompanyId AND socode LIKE '%' + @SoTxt + '%' ORDER BY GoodsNo", parameters).Tables[0];
            if (da.Rows.Count > 0)
            {
                Sdgv.DataSource = da;
                for (int i = 0; i < Sdgv.Columns.Count; i++)
                {
                    Sdgv.Columns[i].HeaderCell.Value = Common.ShowCol(Sdgv.Columns[i].Name);
                }
                Sdgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                return true;
            }
            MessageBox.Show("未查询到数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void SoOk_Click(object sender, EventArgs e)
        {
            if (ShowDtl(SoTxt.Text)) Sdgv.Focus();
        }

        private void SoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SoOk_Click(sender, e);
            }
            else if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && Sdgv.Focused)
            {
                SelOk_Click(Sdgv, EventArgs.Empty);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private string Cell(string name)
        {
            return Convert.ToString(Sdgv.CurrentRow.Cells[name].Value);
        }

        private void SelOk_Click(object sender, EventArgs e)
        {
            if (Sdgv.CurrentRow == null) return;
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
            DialogResult = DialogResult.OK;
            Close();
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

        private void Sdgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelOk_Click(sender, e);
        }
    }
}
