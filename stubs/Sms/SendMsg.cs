// Stand-in for the SMS gateway: writes each message it would send as one line to the outbox file named in
// App.config (appSettings "SmsOutbox"); it contacts no network.
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;

namespace GALSALOR
{
    public static class SendMsg
    {
        /// <summary>
        /// kind 1 = top-up notice, 2 = consumption notice. Returns "00" when written, "01" (nothing written)
        /// when the phone is not a number.
        /// </summary>
        public static string msgSend(int kind, string amount, string phone, string user, string cardNo, string shopName, string memberName, string balance)
        {
            if (!Regex.IsMatch(phone ?? "", @"^\d+$")) return "01";
            string text = kind == 1
                ? string.Format("尊敬的{0}，您的会员卡{1}充值{2}元，当前余额{3}元。【{4}】", memberName, cardNo, amount, balance, shopName)
                : string.Format("尊敬的{0}，您的会员卡{1}消费{2}元，感谢惠顾。【{3}】", memberName, cardNo, amount, shopName);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SmsOutbox"]);
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + kind + "\t" + phone + "\t" + text + "\t" + user + Environment.NewLine);
            return "00";
        }
    }
}
