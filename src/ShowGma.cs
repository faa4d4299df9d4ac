using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 挂号/会员查询：选定一行后把会员信息交给调用窗体；staffid 和 hybm 为 "0" 表示散客
    /// </summary>
    public partial class ShowGma : Form
    {
        public string staffname;
        public string sex;
        public string age;
        public string address;
        public string phone;
        public string adddate;
        public string weight;
        public string staffid = "0";
        public string hybm = "0";
        public string hybl;
        public string ghxx;
        public string hyye;
        public string hycs;

        public ShowGma()
        {
            Icon = Properties.Resources.sysico;
            InitializeComponent();
        }

        private void ShowGma_Load(object sender, EventArgs e)
        {
            SoTxt.Focus();
            ShowDtl(SoTxt.Text);
        }

        private void ShowDtl(string str)
        {
            SqlParameter[] parameters = { new SqlParameter("@CompanyId", SqlDbType.Int), new SqlParameter("@SoCode", SqlDbType.VarChar) };
            parameters[0].Value = Common.GetComId();
            parameters[1].Value = str;
            DataTable da = DbHelper.Query("SELECT Sid,AssociatorNo,AssociatorName,AssociatorSex,AssociatorAge,AssociatorPhone,AssociatorAdd,Weight,AssEndMoney,Freq,"
                + "(select a.tyname from base_type a where a.other1=c.Other2 and a.tyty=49)other2,Other3,AddDate FROM Base_Associator c "
                + "WHERE CompanyId=@CompanyId AND SoCode LIKE '%' + @SoCode + '%' Order by Sid Desc", parameters).Tables[0];
            if (da.Rows.Count > 0)
            {
                Sdgv.DataSource = da;
                for (int i = 0; i < Sdgv.Columns.Count; i++)
                {
                    Sdgv.Columns[i].HeaderCell.Value = Common.ShowCol(Sdgv.Columns[i].Name);
                }
            }
            else
            {
                MessageBox.Show("未查询到数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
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

        private void SelOk_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = Sdgv.CurrentRow;
            if (row == null)
            {
                return;
            }
            staffname = row.Cells["AssociatorName"].Value.ToString();
            sex = row.Cells["AssociatorSex"].Value.ToString();
            age = row.Cells["AssociatorAge"].Value.ToString();
            address = row.Cells["AssociatorAdd"].Value.ToString();
            phone = row.Cells["AssociatorPhone"].Value.ToString();
            adddate = row.Cells["AddDate"].Value.ToString();
            weight = row.Cells["Weight"].Value.ToString();
            staffid = row.Cells["Sid"].Value.ToString();
            hybm = row.Cells["AssociatorNo"].Value.ToString();
            hybl = row.Cells["other2"].Value.ToString();
            ghxx = row.Cells["Other3"].Value.ToString();
            hyye = row.Cells["AssEndMoney"].Value.ToString();
            hycs = row.Cells["Freq"].Value.ToString();
            Close();
        }

        private void Sdgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelOk_Click(sender, e);
        }

        /// <summary>
        /// 散客：staffid、hybm 保持 "0"
        /// </summary>
        private void WalkIn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
