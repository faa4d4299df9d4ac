using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 选择窗体的共同部分（ShowGoods 及其 ShowGoodsLibDtl、ShowIvs）：检索框、查询、表格与选定。
    /// Load searches with the box's text; Enter in the box or 查询 searches again; Enter on the grid,
    /// a double-click or 选定 picks the current row (Pick) and closes with OK; Escape closes.
    /// </summary>
    public partial class Picker : Form
    {
        public Picker()
        {
            InitializeComponent();
        }

        /// <summary>The rows matching the search text.</summary>
        protected virtual DataTable Find(string str)
        {
            return new DataTable();
        }

        /// <summary>Hands the current row to the caller's fields.</summary>
        protected virtual void Pick()
        {
        }

        /// <summary>Runs sql with the parameters @CompanyId (the user's company) and @SoTxt (str).</summary>
        protected static DataTable Query(string sql, string str)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@SoTxt", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            parameters[1].Value = str;
            return DbHelper.Query(sql, parameters).Tables[0];
        }

        /// <summary>The current row's cell as text; dates as yyyy-MM-dd.</summary>
        protected string Cell(string name)
        {
            object v = Sdgv.CurrentRow.Cells[name].Value;
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v);
        }

        private void Picker_Load(object sender, EventArgs e)
        {
            ActiveControl = ShowDtl(SoTxt.Text) ? (Control)Sdgv : SoTxt;
        }

        /// <summary>
        /// Lists the rows matching str. With no match a message is shown and the grid keeps its
        /// rows. Returns whether rows were found.
        /// </summary>
        private bool ShowDtl(string str)
        {
            DataTable da = Find((str ?? "").Trim());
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

        protected void SoOk_Click(object sender, EventArgs e)
        {
            if (ShowDtl(SoTxt.Text)) Sdgv.Focus();
        }

        protected void SoTxt_KeyDown(object sender, KeyEventArgs e)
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

        // Enter on the grid picks the current row; Escape anywhere closes without a choice.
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

        protected void SelOk_Click(object sender, EventArgs e)
        {
            if (Sdgv.CurrentRow == null) return;
            Pick();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected void Sdgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelOk_Click(sender, e);
        }
    }
}
