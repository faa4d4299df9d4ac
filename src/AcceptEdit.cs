/*
 * Records purchase acceptance for one order. On load it shows the order number from BuyNo, fills
 * the acceptor combo box and sets its text for the logged-in user. Saving validates the grid and
 * the date, updates each detail row's accepted quantity and quality state, then the header's
 * acceptance date and acceptor, logs the action and closes the form. BuyNo must be set before the
 * form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 采购验收编辑：逐行录入验收数量和质量状态，保存验收日期和验收员
    /// </summary>
    public partial class AcceptEdit : Form
    {
        public string BuyNo;
        public AcceptEdit()
        {
            InitializeComponent();
        }

        private void AcceptEdit_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.sysico;
            BuNo.Text = BuyNo;
            Common.ShowSta(AccName, 1);
            AccName.Text = Common.ShowUserStaff(Common.LoginUser);
        }

        //保存
        private void Save_Click(object sender, EventArgs e)
        {
            if (!Dtl.EndEdit())
            {
                MessageBox.Show("验收数量不正确或大于收货数量！", "系统提示");
                return;
            }
            if (!Common.IsDate(AccDate.Text))
            {
                MessageBox.Show("请输入正确的验收日期！", "系统提示");
                return;
            }
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                // A row fails if its AccepQty text fails Common.NumVol or exceeds OkQty; for
                // example, received 10 with accepted 12 is rejected.
                if (!Common.NumVol(Convert.ToString(row.Cells["AccepQty"].Value)) || Convert.ToDecimal(row.Cells["AccepQty"].Value) > Convert.ToDecimal(row.Cells["OkQty"].Value))
                {
                    MessageBox.Show("验收数量不正确或大于收货数量！", "系统提示");
                    return;
                }
            }
            // All rows are checked before this loop runs, so one bad row stops the save before any
            // update is written.
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                SqlParameter[] parameters = {
                    new SqlParameter("@AccepQty", SqlDbType.Decimal) { Value = Convert.ToDecimal(row.Cells["AccepQty"].Value) },
                    new SqlParameter("@QsState", SqlDbType.VarChar) { Value = Convert.ToString(row.Cells["QsState"].Value) },
                    new SqlParameter("@Sid", SqlDbType.Int) { Value = row.Cells["DtlSid"].Value } };
                DbHelper.ExecuteSql("UPDATE Bu_Buy SET AccepQty=@AccepQty,QsState=@QsState WHERE Sid=@Sid", parameters);
            }
            // The time part of the entered date is dropped, so the stored value is midnight of
            // that day.
            SqlParameter[] head = {
                new SqlParameter("@AccDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(AccDate.Text).Date },
                new SqlParameter("@AccName", SqlDbType.VarChar) { Value = AccName.Text },
                new SqlParameter("@BuyNo", SqlDbType.VarChar) { Value = BuyNo } };
            DbHelper.ExecuteSql("UPDATE Bu_BuyId SET AccDate=@AccDate,AccName=@AccName WHERE BuyNo=@BuyNo", head);
            Common.InsertLog("验收", this.Text, BuyNo);
            MessageBox.Show("保存成功！", "系统提示");
            this.Close();
        }
    }
}
