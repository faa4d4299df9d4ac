/*
 * Drives the member top-up and points-redemption windows and the physiotherapy sales desk through
 * their button handlers, then checks the rows they write. Run opens a window from MainForm's
 * navigation, answers the member picker with member 800001, presses the window's button, and
 * leaves that window in the static dialog field for inspection. Desk builds a two-item sale on
 * PhyTherEdit, assigns staff through ChkStaff, then saves and prints. Effects are read from
 * Base_Associator, the newest log rows by Sid, and the SMS outbox file named in app settings. New
 * outbox lines are found by skipping the line count taken before the action.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    public class MemberTests
    {
        /// <summary>
        /// The member these tests act on. Rows[0] requires that the seeded row exists.
        /// </summary>
        private static DataRow Member() { return Ui.Rows("select * from Base_Associator where AssociatorNo='800001'").Rows[0]; }

        /// <summary>
        /// The newest row of the table by Sid, which is the row the action just wrote. Rows[0]
        /// throws if the table is empty.
        /// </summary>
        private static DataRow Last(string table) { return Ui.Rows("select * from " + table + " order by Sid desc limit 1").Rows[0]; }

        private static int Count(string table) { return Ui.Rows("select * from " + table).Rows.Count; }

        private static string[] Outbox()
        {
            // The outbox path is relative to the test binary's directory. A missing file counts as
            // zero lines, so the before-count works before any text has been sent.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SmsOutbox"]);
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Set by Run to the money window it pressed, so tests can read that window's fields after
        /// Run returns. Being static, it is shared across tests.
        /// </summary>
        private static Form dialog;

        /// <summary>
        /// Opens navname from the main window, picks member 800001 in ShowAss, types amount into box (and what fill
        /// sets) and presses the button; returns the texts of the message boxes.
        /// </summary>
        private static List<string> Run(string navname, string box, string amount, Action<Form> fill = null)
        {
            List<string> seen = null;
            // When ShowAss comes up, the member is searched, selected and the callback returns.
            // Any other modal is taken as the money window, whose button is then pressed.
            Ui.Answer(DialogResult.OK, () => new MainForm().OpenForm(navname), f =>
            {
                if (f is ShowAss)
                {
                    Ui.Get<TextBox>(f, "SoTxt").Text = "800001";
                    Ui.Call(f, "SoOk_Click", null, null);
                    Ui.Call(f, "SelOk_Click", null, null);
                    return;
                }
                dialog = f;
                Ui.Get<SkinTextBox>(f, box).Text = amount;
                if (fill != null) fill(f);
                // Only boxes raised by the button are collected. seen stays null if no money
                // window was met.
                seen = Ui.Answer(DialogResult.OK, () => Ui.Call(f, "skinButton1_Click", null, null));
            });
            return seen;
        }

        [Fact]
        public void Recharge_TopUpWithBonus_LogsRaisesBalanceAndVisitsTextsAndReportsNewBalance()
        {
            Ui.Operator();
            DataRow before = Member();
            int sms = Outbox().Length;
            // Top-up of 100 with 20 bonus money, 5 visits and 1 bonus visit, so the balance should
            // rise by 120 and the visits by 6.
            var seen = Run("Recharge", "Rech", "100", f =>
            {
                ((Recharge)f).Freq.Text = "5";
                ((Recharge)f).GiveMoney.Text = "20";
                ((Recharge)f).GiveFreq.Text = "1";
            });
            Recharge form = (Recharge)dialog;
            Assert.Equal("李红", form.AssociatorName.Text);
            Assert.Equal(before["AssEndMoney"].ToString(), form.AssEndMoney.Text);
            DataRow log = Last("Bu_Recharge");
            // The log keeps the old balance, each amount as typed, ConvType 3 for this top-up, and
            // the operator's number as AddName.
            Assert.Equal(new object[] { "800001", before["AssEndMoney"], 100m, 20m, 5, 1, 3, "1001" },
                new[] { log["AssociatorNo"], log["OldMoney"], log["AddMoney"], log["GiveMoney"], log["AddFreq"], log["GiveFreq"], log["ConvType"], log["AddName"] });
            // New balance = old + top-up + bonus; for example, an old 500 gives 620.
            decimal balance = (decimal)before["AssEndMoney"] + 120m;
            Assert.Equal(balance, Member()["AssEndMoney"]);
            Assert.Equal((int)before["Freq"] + 6, Member()["Freq"]);
            // Exactly one new outbox line must appear, addressed to the member's phone and quoting
            // the top-up and the new balance.
            string line = Outbox().Skip(sms).Single();
            Assert.Contains("13900000001", line);
            Assert.Contains("充值100元，当前余额" + balance + "元", line);
            Assert.Contains(seen, s => s.Contains("充值成功！当前会员剩余金额：" + balance));
            // After success the window has either closed or been hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void ConvInt_RedeemLowersPoints_NegativeAmountAddsThem()
        {
            Ui.Operator();
            // Snapshot of points. Redeeming 50 and then -30 leaves the points 20 lower: 50 off,
            // then 30 back.
            decimal points = (decimal)Member()["AssInter"];
            var seen = Run("ConvInt", "Conv", "50");
            Assert.Equal(points.ToString(), ((ConvInt)dialog).AssInter.Text);
            Assert.Contains(seen, s => s.Contains("兑换成功！"));
            DataRow log = Last("Bu_ConvInter");
            // ConvType is 2 for this log, and the redeemed amount is stored as a positive number.
            Assert.Equal(new object[] { "800001", points, 50m, 2, "1001" },
                new[] { log["AssociatorNo"], log["OldInter"], log["ConvInter"], log["ConvType"], log["AddName"] });
            Assert.Equal(points - 50, Member()["AssInter"]);
            // a login that is not a number is written as text
            Common.LoginUser = "admin";
            // A negative amount passes the more-than-held check and adds points back: points - 50
            // + 30 = points - 20.
            Run("ConvInt", "Conv", "-30");
            Assert.Equal(points - 20, Member()["AssInter"]);
            Assert.Equal(new object[] { -30m, "admin" }, new[] { Last("Bu_ConvInter")["ConvInter"], Last("Bu_ConvInter")["AddName"] });
        }

        [Fact]
        public void RechargeAndConvInt_EmptyAmountOrMorePointsThanHeld_IsRefusedWithMessageAndNothingWritten()
        {
            Ui.Operator();
            // Counts before the refusals, so the test can show that they wrote no log rows.
            int recharges = Count("Bu_Recharge"), convs = Count("Bu_ConvInter");
            decimal points = (decimal)Member()["AssInter"];
            Assert.Contains(Run("Recharge", "Rech", ""), s => s.Contains("请输入金额！"));
            Assert.Contains(Run("ConvInt", "Conv", ""), s => s.Contains("请输入兑换的积分！"));
            // One point more than held is the smallest amount that must be refused.
            Assert.Contains(Run("ConvInt", "Conv", (points + 1).ToString()), s => s.Contains("兑换积分不能大于累计积分！"));
            Assert.Equal(recharges, Count("Bu_Recharge"));
            Assert.Equal(convs, Count("Bu_ConvInter"));
            Assert.Equal(points, Member()["AssInter"]);
        }

        /// <summary>
        /// Opens the physiotherapy desk, picks the patient in ShowGma with pick (none when null), searches each code and
        /// adds the item found with staff 1002, then saves and prints; returns the texts of the windows seen on saving.
        /// </summary>
        private static List<string> Desk(Action<Form> pick, DialogResult answer, params string[] codes)
        {
            // PhyTherEdit is shown directly, not through MainForm.
            PhyTherEdit form = new PhyTherEdit();
            form.Show();
            // skinButton1 opens the patient picker, and pick handles it there. Any box the picker
            // raises is answered with OK.
            if (pick != null) Ui.Answer(DialogResult.OK, () => Ui.Call(form, "skinButton1_Click", null, null), pick);
            DataGridView goods = Ui.Get<DataGridView>(form, "Goods");
            ToolStripTextBox so = Ui.Get<ToolStripTextBox>(form, "SoTxt");
            foreach (string code in codes)
            {
                so.Text = code;
                // Enter in the search box fills the Goods grid. Each code must match exactly one
                // item, shown under the captioned goodsname column.
                Ui.Key(form, "SoTxt_KeyDown", so, Keys.Return);
                Assert.Single(((DataTable)goods.DataSource).Rows);
                Assert.Equal("商品名称", goods.Columns["goodsname"].HeaderText);
                // The double-click handler reads the current cell, so the row is made current
                // first.
                goods.CurrentCell = goods.Rows[0].Cells["goodsname"];
                // The double-click opens ChkStaff. Staff number 1002 is entered, confirmed with
                // Enter and the button, and the item is added to RxDtl under that staff member.
                Ui.Answer(DialogResult.OK, () => Ui.Call(form, "Goods_CellDoubleClick", null, null), f =>
                {
                    TextBox no = Ui.Get<TextBox>(f, "textBox1");
                    no.Text = "1002";
                    Ui.Key(f, "textBox1_KeyDown", no, Keys.Return);
                    Ui.Call(f, "skinButton1_Click", null, null);
                });
            }
            DataGridView rx = Ui.Get<DataGridView>(form, "RxDtl");
            // The last line added carries the staff name looked up from number 1002.
            Assert.Equal("王强", rx.Rows[codes.Length - 1].Cells["staffname"].Value);
            // The two items total 140, the amount every sale check in this file relies on.
            Assert.Equal(140m, decimal.Parse(Ui.Get<ToolStripLabel>(form, "sum").Text));
            int printed = 0;
            // Saving opens the report window. The form whose caption ends in .frx is the preview,
            // and its Rp grid must hold one row per item sold.
            var seen = Ui.Answer(answer, () => Ui.Call(form, "Save_Click", null, null),
                f => { if (f.Text.EndsWith(".frx")) printed = ((DataTable)f.Controls.Find("Rp", true).OfType<DataGridView>().Single().DataSource).Rows.Count; });
            Assert.Equal(codes.Length, printed);
            // After saving, the prescription grid is emptied, ready for the next sale.
            Assert.Equal(0, rx.Rows.Count);
            form.Dispose();
            return seen;
        }

        private static void PickMember(Form f)
        {
            Ui.Get<TextBox>(f, "SoTxt").Text = "800001";
            Ui.Call(f, "SoOk_Click", null, null);
            Ui.Call(f, "SelOk_Click", null, null);
        }

        /// <summary>
        /// Checks the newest sale header (buyer code and name, SaleType 4, money 140, cost 18),
        /// then checks that its lines in Sid order are the two items, each sold by staff 1002.
        /// </summary>
        private static void AssertSale(string buyCode, string buyName)
        {
            DataRow head = Last("Bu_SaleId");
            Assert.Equal(new object[] { buyCode, buyName, 4, 140m, 18m }, new[] { head["BuyCode"], head["BuyName"], head["SaleType"], head["SaleMoney"], head["CostMoney"] });
            DataTable lines = Ui.Rows("select * from Bu_Sale where SaleNo='" + head["SaleNo"] + "' order by Sid");
            Assert.Equal(new[] { "针灸理疗", "推拿按摩" }, lines.Rows.Cast<DataRow>().Select(r => r["GoodsName"]));
            Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal("1002", r["SaleName"]));
        }

        [Fact]
        public void PhyTherEdit_MemberSale_SavesPrintsDeductsLogsAndTexts()
        {
            Ui.Operator();
            DataRow before = Member();
            int sms = Outbox().Length;
            var seen = Desk(PickMember, DialogResult.OK, "zjll", "tnam");
            // The report window's text starts with the report file path and includes the grid name
            // Rp.
            Assert.Contains(seen, s => s.StartsWith("D:\\Report\\Rp2.frx|") && s.Contains("|Rp|"));
            AssertSale("800001", "李红");
            // The balance drops by the total, and the visits by one per item.
            Assert.Equal((decimal)before["AssEndMoney"] - 140m, Member()["AssEndMoney"]);
            Assert.Equal((int)before["Freq"] - 2, Member()["Freq"]);
            DataRow log = Last("Bu_Recharge");
            // The spend is logged in Bu_Recharge with ConvType 3 and the sale total as AddMoney.
            Assert.Equal(new object[] { "800001", 140m, 3 }, new[] { log["AssociatorNo"], log["AddMoney"], log["ConvType"] });
            // The text quotes the amount with four decimals, as stored.
            Assert.Contains("消费140.0000元", Outbox().Skip(sms).Single());
        }

        [Fact]
        public void PhyTherEdit_WalkIn_SavesAndPrintsWithoutTouchingMembers()
        {
            Ui.Operator();
            DataRow before = Member();
            int sms = Outbox().Length, recharges = Count("Bu_Recharge");
            // WalkIn_Click in the picker gives buyer code 0, an empty name and BuyId 0.
            Desk(f => Ui.Call(f, "WalkIn_Click", null, null), DialogResult.OK, "zjll", "tnam");
            AssertSale("0", "");
            Assert.Equal(0, Last("Bu_SaleId")["BuyId"]);
            // with no member picked at all the sale is a walk-in one too
            Desk(null, DialogResult.OK, "zjll", "tnam");
            Assert.Equal(new object[] { 0, 140m }, new[] { Last("Bu_SaleId")["BuyId"], Last("Bu_SaleId")["SaleMoney"] });
            // Neither walk-in sale touched the member's balance, the money log or the outbox.
            Assert.Equal(before["AssEndMoney"], Member()["AssEndMoney"]);
            Assert.Equal(recharges, Count("Bu_Recharge"));
            Assert.Equal(sms, Outbox().Length);
        }

        [Fact]
        public void PhyTherEdit_ShortBalanceContinued_LogsAndTextsTheItemTotal()
        {
            Ui.Operator();
            // A balance of 100 is below the 140 total, so saving asks whether to continue, and
            // answering OK carries on.
            DbHelper.ExecuteSql("update Base_Associator set AssEndMoney=100 where AssociatorNo='800001'");
            int sms = Outbox().Length;
            var seen = Desk(PickMember, DialogResult.OK, "zjll", "tnam");
            Assert.Contains(seen, s => s.Contains("当前会员余额不足，是否继续？"));
            // The balance is allowed to go negative: 100 - 140 = -40.
            Assert.Equal(-40m, Member()["AssEndMoney"]);
            Assert.Equal(140m, Last("Bu_Recharge")["AddMoney"]);
            Assert.Contains("消费140.0000元", Outbox().Skip(sms).Single());
            // Puts the balance back to 500 for the other tests in this file.
            DbHelper.ExecuteSql("update Base_Associator set AssEndMoney=500 where AssociatorNo='800001'");
        }
    }
}
