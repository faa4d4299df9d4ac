/*
 * Records a member top-up or refund. The button handler checks the entered amount, inserts a
 * Bu_Recharge row, then raises the Base_Associator balance and count for the row whose Sid
 * matches. It can also send a message. The caller must fill the read-only member fields first,
 * because the handler parses AssEndMoney, Sid and the gift fields as numbers.
 */
using CCWin;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class Recharge : Form
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public Recharge()
        {
            Icon = Properties.Resources.sysico;
            InitializeComponent();
        }
        /// <summary>
        /// 充值/退款
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            // Only the literal text "0" is caught here; inputs like "0.00" pass on to the numeric
            // check and the != 0 test below.
            if (Rech.Text == "" || Rech.Text == "0")
            {
                MessageBox.Show("请输入金额！", "系统提示");
            }
            else if (!Common.NumVol(Rech.Text))
            {
                MessageBox.Show("请输入正确的数值！", "系统提示");
            }
            else if (Convert.ToDecimal(Rech.Text) != 0)
            {
                // The balance shown before this change, stored as OldMoney.
                decimal oldMoney = Convert.ToDecimal(AssEndMoney.Text);
                decimal addMoney = Convert.ToDecimal(Rech.Text);
                long sid = Convert.ToInt64(Sid.Text);
                string sql = "INSERT INTO Bu_Recharge (CompanyId,AssociatorNo,OldMoney,AddMoney,AddName,AddDate,ConvType,GiveMoney,AddFreq,GiveFreq)"
                            + "VALUES (" + Common.GetComId() + ",'" + AssociatorNo.Text.Replace("'", "''") + "'," + oldMoney.ToString(CultureInfo.InvariantCulture) + "," + addMoney.ToString(CultureInfo.InvariantCulture) + ",'" + Common.LoginUser + "', '" + Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")) + "',3," + Convert.ToDecimal(GiveMoney.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToInt32(Freq.Text) + "," + Convert.ToInt32(GiveFreq.Text) + ")";
                var info = DbHelper.GetSingle(sql);
                // A negative amount lowers the balance. Gift money and both counts are added too:
                // balance 100, amount 50, gift 10 gives 160.
                string sql1 = "UPDATE Base_Associator SET AssEndMoney=AssEndMoney+" + (addMoney + Convert.ToDecimal(GiveMoney.Text)).ToString(CultureInfo.InvariantCulture) + ",Freq=Freq+" + (Convert.ToInt32(Freq.Text) + Convert.ToInt32(GiveFreq.Text)) + " WHERE Sid=" + sid + "";
                var info1 = DbHelper.GetSingle(sql1);
                // The message is sent only when SendMsg is 1 and the pre-change balance is above
                // zero.
                if (Convert.ToInt32(Common.UserInfo().Rows[0]["SendMsg"]) == 1 && Convert.ToDecimal(AssEndMoney.Text) > 0)
                {
                    string msgInfo = SendMsg.msgSend(1, Rech.Text.Trim(), AssociatorPhone.Text.Trim(), Common.LoginUser, AssociatorNo.Text.Trim(), Common.UserInfo().Rows[0]["PrintTitle"].ToString(), AssociatorName.Text, (Convert.ToDecimal(AssEndMoney.Text) + Convert.ToDecimal(Rech.Text) + Convert.ToDecimal(GiveMoney.Text)).ToString());
                    // Any return code other than "03" or "00" still reports success but says the
                    // message failed.
                    if (msgInfo == "03" || msgInfo == "00")
                    {
                        MessageBox.Show("充值成功！当前会员剩余金额：" + (Convert.ToDecimal(AssEndMoney.Text) + Convert.ToDecimal(Rech.Text) + Convert.ToDecimal(GiveMoney.Text)).ToString(), "系统提示");
                    }
                    else
                    {
                        MessageBox.Show("充值成功,信息发送失败！");
                    }
                }
                // Reached whether or not a message was sent.
                Close();
            }
        }

    }
}
