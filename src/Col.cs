/*
 * Shows a read-only receipt slip for one purchase order and prints it. The caller sets BuNo,
 * IvnCom, PurDate and sid before the form loads. Col_Load fills the header from them and from
 * SlipData, then keeps the DataSet in ds for Print_Click.
 */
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
            ds = SlipData(sid, BuNo, "shd");
            // Rows[0] is read without a check, so this throws if no header row matches sid.
            BeName.Text = ds.Tables[0].Rows[0]["BeName"].ToString();
            Dtl.AutoGenerateColumns = false;
            Dtl.DataSource = ds.Tables["shd"];
        }

        /// <summary>
        /// 单据打印数据：表头 name+"id"（V_Bu_BuyId，按 Sid）与明细 name（V_Bu_Buy，按 BuyNo）
        /// </summary>
        internal static DataSet SlipData(int sid, string buyNo, string name)
        {
            SqlParameter[] parameters = { new SqlParameter("@Sid", SqlDbType.Int) { Value = sid } };
            DataSet ds = DbHelper.Query("SELECT * FROM V_Bu_BuyId WHERE Sid=@Sid", parameters);
            ds.Tables[0].TableName = name + "id";
            SqlParameter[] dtl = { new SqlParameter("@BuyNo", SqlDbType.VarChar) { Value = buyNo } };
            // Copy detaches the rows from the query's own DataSet, because a DataTable can belong
            // to only one DataSet. With name "shd", the result holds the tables "shdid" and "shd".
            DataTable lines = DbHelper.Query("SELECT * FROM V_Bu_Buy WHERE BuyNo=@BuyNo", dtl).Tables[0].Copy();
            lines.TableName = name;
            ds.Tables.Add(lines);
            return ds;
        }

        //打印
        private void Print_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            // The report path is resolved against the current working directory.
            report.Load(Directory.GetCurrentDirectory() + "\\Report\\收货单1.frx");
            report.RegisterData(ds);
            report.GetDataSource("shd").Enabled = true;
            report.Show();
            report.Dispose();
        }
    }
}
