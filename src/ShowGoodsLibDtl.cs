using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 商品库存批次选择：按检索码查本公司商品的库存批次（Sys_QuerySql 'ShowGoodsLibDtl'），有库存的批次在前。
    /// The caller presets the public box SoTxt; a chosen batch fills the fields below, which stay
    /// null when the window is closed without a choice. Dates come as yyyy-MM-dd.
    /// </summary>
    public partial class ShowGoodsLibDtl : Form
    {
        public string spid, spbm, spmc, spgg, spdw, sccj, jxsl, pzwh, spcd, jhj, lsj, splb;
        public string spsl, spph, scrq, yxq, pch;

        public ShowGoodsLibDtl()
        {
            InitializeComponent();
        }

        private void ShowGoodsLibDtl_Load(object sender, EventArgs e)
        {
            ActiveControl = ShowDtl(SoTxt.Text) ? (Control)Sdgv : SoTxt;
        }

        private bool ShowDtl(string str)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@SoTxt", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            parameters[1].Value = (str ?? "").Trim();
            DataTable da = DbHelper.Query(Common.SqlString("ShowGoodsLibDtl")
                + " WHERE CompanyId = @CompanyId AND socode LIKE '%' + @SoTxt + '%'"
                + " ORDER BY CASE WHEN Qty > 0 THEN 0 ELSE 1 END, GoodsNo, EndDate, BtNo", parameters).Tables[0];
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
            object v = Sdgv.CurrentRow.Cells[name].Value;
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v);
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
            spsl = Cell("Qty");
            spph = Cell("LotCode");
            scrq = Cell("StarDate");
            yxq = Cell("EndDate");
            pch = Cell("BtNo");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Sdgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelOk_Click(sender, e);
        }
    }
}
