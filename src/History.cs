/*
 * Shows one goods code's history rows in a grid. The SELECT text stored under winname comes from
 * Common.ShowSQL and is narrowed to the current company and the exact goods code, newest first.
 * The caller sets sotxt, and may set winname, before showing the form. On load the code is
 * searched once, and focus goes to the grid if rows came back, otherwise to the search box. Enter
 * or the search button reruns the same lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 历史记录：一个商品的历史单据行，按日期倒序。winname names the Sys_QuerySql row to read
    /// ("HisPur": the purchase history, V_InLibList); sotxt is the goods code (GoodsNo, exact).
    /// Nothing is handed back.
    /// </summary>
    public partial class History : Form
    {
        /// <summary>
        /// The WHERE and ORDER BY appended in ShowDtl assume that the SELECT under this key has no
        /// WHERE clause of its own and exposes CompanyId, GoodsNo, AddDate and BuyNo.
        /// </summary>
        public string winname = "HisPur";
        public string sotxt;

        public History()
        {
            InitializeComponent();
        }

        private void History_Load(object sender, EventArgs e)
        {
            SoTxt.Text = sotxt ?? "";
            ActiveControl = ShowDtl(SoTxt.Text) ? (Control)Sdgv : SoTxt;
        }

        private bool ShowDtl(string str)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@GoodsNo", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            // Null becomes an empty string and surrounding spaces are trimmed, so an empty box
            // searches for GoodsNo = '' and ends in the warning unless such rows exist.
            parameters[1].Value = (str ?? "").Trim();
            // Rows with the same AddDate are ordered by BuyNo descending, so they keep a stable
            // order.
            DataTable da = DbHelper.Query(Common.ShowSQL(winname)
                + " WHERE CompanyId = @CompanyId AND GoodsNo = @GoodsNo ORDER BY AddDate DESC, BuyNo DESC", parameters).Tables[0];
            // When nothing is found, the grid keeps whatever it showed before; only the warning is
            // shown and false is returned.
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
            ShowDtl(SoTxt.Text);
        }

        private void SoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShowDtl(SoTxt.Text);
            }
            else if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Escape is caught at form level, so it closes the form even while the grid or a button
        /// has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void CloseOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
