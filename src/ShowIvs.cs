using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 供应商选择：按检索码（编号、名称、拼音首字母、联系人、电话）查本公司的供应商。
    /// The caller presets sotxt; a chosen row fills ivno (IvNo), ivmc (IvName) and iSid (Sid).
    /// ivno and ivmc stay null and iSid 0 when the window is closed without a choice.
    /// </summary>
    public partial class ShowIvs : Form
    {
        public string sotxt;
        public string ivno;
        public string ivmc;
        public int iSid;

        public ShowIvs()
        {
            InitializeComponent();
        }

        private void ShowIvs_Load(object sender, EventArgs e)
        {
            SoTxt.Text = sotxt ?? "";
            ActiveControl = ShowDtl(SoTxt.Text) ? (Control)Sdgv : SoTxt;
        }

        /// <summary>
        /// Lists the company's suppliers whose search code contains str. With no match a message
        /// is shown and the grid keeps its rows. Returns whether rows were found.
        /// </summary>
        private bool ShowDtl(string str)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CompanyId", SqlDbType.Int),
                new SqlParameter("@SoTxt", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            parameters[1].Value = (str ?? "").Trim();
            DataTable da = DbHelper.Query("SELECT Sid, IvNo, IvName, IvsName, Area, IvLink, LinkPhone, Tel, IvType, PerName, LibAddress"
                + " FROM Base_Investor WHERE CompanyId = @CompanyId AND ISNULL(SoCode, IvNo + IvName) LIKE '%' + @SoTxt + '%' ORDER BY IvNo", parameters).Tables[0];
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

        private void SelOk_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Sdgv.CurrentRow;
            if (row == null) return;
            iSid = Convert.ToInt32(row.Cells["Sid"].Value);
            ivno = row.Cells["IvNo"].Value.ToString();
            ivmc = row.Cells["IvName"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Sdgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelOk_Click(sender, e);
        }
    }
}
