using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using FastReport;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 收货联打：显示已收货订单的收货单，打印收货单
    /// </summary>
    public partial class Col : Form
    {
        public string BuNo, IvnCom, PurDate;
        public int sid;
        private DataSet ds;
        public Col()
        {
            InitializeComponent();
        }

        private void Col_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.sysico;
            BuyNo.Text = BuNo;
            InvName.Text = IvnCom;
            GoDate.Text = PurDate;
            SqlParameter[] parameters = { new SqlParameter("@Sid", SqlDbType.Int) { Value = sid } };
            ds = DbHelper.Query("SELECT * FROM V_Bu_BuyId WHERE Sid=@Sid", parameters);
            ds.Tables[0].TableName = "shdid";
            BeName.Text = ds.Tables[0].Rows[0]["BeName"].ToString();
            SqlParameter[] dtl = { new SqlParameter("@BuyNo", SqlDbType.VarChar) { Value = BuNo } };
            DataTable lines = DbHelper.Query("SELECT * FROM V_Bu_Buy WHERE BuyNo=@BuyNo", dtl).Tables[0].Copy();
            lines.TableName = "shd";
            ds.Tables.Add(lines);
            Dtl.AutoGenerateColumns = false;
            Dtl.DataSource = lines;
        }

        //打印
        private void Print_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.Load(Directory.GetCurrentDirectory() + "\\Report\\收货单1.frx");
            report.RegisterData(ds);
            report.GetDataSource("shd").Enabled = true;
            report.Show();
            report.Dispose();
        }
    }
}
