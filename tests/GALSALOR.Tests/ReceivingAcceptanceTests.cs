/*
 * Exercises receiving and acceptance of purchase orders from the main window. Order seeds orders
 * straight into the order tables at a chosen status, and Open opens a list and searches it by
 * number. Click presses toolbar buttons while answering message boxes, and returns the texts they
 * showed. The tests then read the grids and the database to check quantities, amounts, statuses
 * and the stock batches made on stock-in. Open must run before Click or Grid is used, since it
 * creates the MainForm the test later disposes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    /// <summary>
    /// Receiving (Delive_V, DeliveEdit, Col) and acceptance (Accept_V, AcceptEdit, GspAvgCost) from the main window.
    /// </summary>
    public class ReceivingAcceptanceTests : IDisposable
    {
        /// <summary>
        /// Created in Open, so it stays null in a test that never opens a list; Dispose checks for
        /// that.
        /// </summary>
        private MainForm main;

        public void Dispose() { if (main != null) main.Dispose(); }

        // an order of today from supplier 1: goods g 10 × 10.00 and goods 2 (阿莫西林胶囊) 20 × 6.80;
        // from status 4 on received in full at the ordered price, from status 5 (or accepted) accepted in full
        private static string Order(string no, int status, int g = 1, bool accepted = false)
        {
            // The header takes the status as given, so a test can start an order at any point of
            // its flow.
            DbHelper.ExecuteSql("insert into Bu_BuyId (BuyNo, AddName, AddDate, InvId, InvNo, BuyId, Buyer, FinalType, BuType, Status, CompanyId) values ('" + no + "','1001',current_date,1,'G001',1,'王强','现金',2," + status + ",1)");
            // Lines come from Base_Goods rows 2 and g, and "order by Sid=2" puts goods g first.
            // Row 0 is g (10 × 10 = 100) and row 1 is goods 2 (20 × 6.80 = 136), 236 in all; with
            // g = 2 there is only one line.
            DbHelper.ExecuteSql("insert into Bu_Buy (BuyNo, GoodsSid, GoodsNo, GoodsName, CostPrice, SalePrice, BuyQyt, CostMoney, SaleMoney, GoodsTax) select '" + no + "', Sid, GoodsNo, GoodsName, case when Sid=2 then 6.8 else 10 end, SalePrice, case when Sid=2 then 20 else 10 end, case when Sid=2 then 136 else 100 end, 0, 0.13 from Base_Goods where Sid in (2," + g + ") order by Sid=2");
            // From status 4 up each line counts as received: received quantity and price equal the
            // ordered ones, with lot code L plus the goods number.
            if (status >= 4)
                DbHelper.ExecuteSql("update Bu_Buy set OkQty=BuyQyt, Price=CostPrice, LotCode='L'||GoodsNo, StartDate='2025-01-01', EndDate='2027-01-01' where BuyNo='" + no + "'; update Bu_BuyId set GoDate=current_date, BeName='张丽' where BuyNo='" + no + "'");
            // Accepted orders copy the received quantity into the accepted one and set the quality
            // state.
            if (status >= 5 || accepted)
                DbHelper.ExecuteSql("update Bu_Buy set AccepQty=OkQty, QsState='合格' where BuyNo='" + no + "'; update Bu_BuyId set AccDate=current_date, AccName='张丽' where BuyNo='" + no + "'");
            return no;
        }

        // letters between the time's parts, so that no run of digits holds a seed goods number such as 1001
        private static string No() { return "T6" + DateTime.Now.ToString("HH'h'mm'm'ss's'fff"); }

        // the list form opened from its navigation row, searched by order number
        private Form Open(string nav, string no)
        {
            // Each call builds a new MainForm under the test operator and keeps it in main for
            // Dispose.
            Ui.Operator();
            main = new MainForm();
            main.Show();
            Form f = main.OpenForm(nav);
            // The search matches more than an exact number: searching the shared part lists both
            // orders no+A and no+B.
            Ui.Get<SkinTextBox>(f, "SoNo").Text = no;
            Click(f, "browse");
            return f;
        }

        private static List<string> Click(Form f, string code, Action<Form> onModal = null)
        {
            // The button is looked up by key in the SkinToolStrip named Btn and passed as sender
            // to Button_Click, the handler the toolbar shares.
            ToolStripItem b = Ui.Get<SkinToolStrip>(f, "Btn").Items[code];
            // Runs under Ui.Answer so message boxes are answered OK and onModal sees any modal
            // form; the texts shown are returned for the asserts.
            return Ui.Answer(DialogResult.OK, () => Ui.Call(f, "Button_Click", b, EventArgs.Empty), onModal);
        }

        private static DataGridView Grid(Form f, string name) { return Ui.Get<DataGridView>(f, name); }

        private static object Cell(string sql) { return DbHelper.GetSingle(sql); }

        // a quantity typed wrong ("2O") and saved while its cell is still in edit: the save is refused with message
        private static void Mistype(Form edit, DataGridView dtl, string column, string message)
        {
            // Row 1 is goods 2; "2O" ends in a letter O, not a zero, so the value is not a number.
            Ui.Edit(dtl.Rows[1].Cells[column], "2O");
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(edit, "Save_Click", null, null));
            Assert.Contains(seen, s => s.Contains(message));
            Assert.DoesNotContain(seen, s => s.Contains("保存成功！"));
            // Cancelling drops the bad text and EndEdit leaves edit mode, so the values written to
            // the grid later are not mixed with it.
            dtl.CancelEdit();
            dtl.EndEdit();
        }

        /// <summary>
        /// Order A is approved (status 2) and B is a draft (status 1), so only A lists; its two
        /// lines sum to 100 + 136 = 236. Logged in as admin, a second list still finds only A. Once
        /// A's lines are deleted, a click on its row leaves the detail grid empty.
        /// </summary>
        [Fact]
        public void Delive_Browse_ListsApprovedOrderWithLines_NotDraft_LinesGoneShowNone()
        {
            string no = No();
            Order(no + "A", 2);
            Order(no + "B", 1);
            Form f = Open("Delive_V", no);
            DataGridView id = Grid(f, "ShowId");
            Assert.Equal(1, id.Rows.Count);
            Assert.Equal(no + "A", id.Rows[0].Cells["BuyNo"].Value);
            Assert.Equal("确定", id.Rows[0].Cells["Status"].Value);
            Assert.Equal("国药控股云南有限公司", id.Rows[0].Cells["InvName"].Value);
            Assert.Equal(2, Grid(f, "ShowDtl").Rows.Count);
            Assert.Contains("订单金额合计：236", Ui.Get<ToolStripStatusLabel>(f, "SumDtl").Text);
            // Switches the login for the second list; Ui.Operator below restores the operator
            // before the later steps.
            Common.LoginUser = "admin";
            Form a = main.OpenForm("Delive_V");
            Ui.Get<SkinTextBox>(a, "SoNo").Text = no;
            Ui.Get<SkinToolStrip>(a, "Btn").Items["browse"].PerformClick();
            Assert.Equal(no + "A", Grid(a, "ShowId").Rows.Cast<DataGridViewRow>().Single().Cells["BuyNo"].Value);
            Ui.Operator();
            DbHelper.ExecuteSql("delete from Bu_Buy where BuyNo='" + no + "A'");
            Ui.Call(f, "ShowId_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(0, Grid(f, "ShowDtl").Rows.Count);
        }

        /// <summary>
        /// The first line is received as 8 at 9, so OkMoney is 72, and goods 2 keeps its price, 20
        /// × 6.80 = 136. The list then shows DeliveMoney 72 + 136 = 208 and the stored receiver
        /// name.
        /// </summary>
        [Fact]
        public void Delive_Edit_SavesReceivedLinesDateAndReceiver()
        {
            string no = Order(No(), 2);
            Form f = Open("Delive_V", no);
            Click(f, "edit");
            DeliveEdit edit = Application.OpenForms.OfType<DeliveEdit>().Last();
            Assert.Equal("国药控股云南有限公司", edit.InvName.Text);
            DataGridViewRow row = edit.Dtl.Rows[0];
            // Price comes prefilled with the ordered 10.
            Assert.Equal(10m, row.Cells["Price"].Value);
            Mistype(edit, edit.Dtl, "OkQty", "请输入正确的收货数量和单价！");
            // The refused save wrote no received quantity to any line.
            Assert.Equal(0, Ui.Rows("select * from Bu_Buy where BuyNo='" + no + "' and OkQty is not null").Rows.Count);
            row.Cells["OkQty"].Value = "8";
            row.Cells["Price"].Value = "9";
            row.Cells["LotCode"].Value = "B2501";
            row.Cells["StartDate"].Value = "2025-01-05";
            row.Cells["EndDate"].Value = "2027-01-04";
            edit.Dtl.Rows[1].Cells["OkQty"].Value = "20";
            edit.GoDate.Value = new DateTime(2025, 3, 1);
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(edit, "Save_Click", null, null));
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            DataTable l = Ui.Rows("select * from Bu_Buy where BuyNo='" + no + "' order by Sid");
            Assert.Equal(new object[] { 8m, 9m, 72m, "B2501", new DateTime(2025, 1, 5), new DateTime(2027, 1, 4) },
                new[] { "OkQty", "Price", "OkMoney", "LotCode", "StartDate", "EndDate" }.Select(c => l.Rows[0][c]).ToArray());
            Assert.Equal(136m, l.Rows[1]["OkMoney"]);
            Assert.Equal(new DateTime(2025, 3, 1), Cell("select GoDate from Bu_BuyId where BuyNo='" + no + "'"));
            Assert.Equal("张丽", Cell("select BeName from Bu_BuyId where BuyNo='" + no + "'"));
            Click(f, "browse");
            Assert.Equal(208m, Grid(f, "ShowId").Rows[0].Cells["DeliveMoney"].Value);
            Assert.Equal("张丽", Grid(f, "ShowId").Rows[0].Cells["BeName"].Value);
        }

        /// <summary>
        /// Audit moves an approved order to received (status 4, OkFlag2 set), and a second audit is
        /// refused.
        /// </summary>
        [Fact]
        public void Delive_Audit_ConfirmsReceipt_OnlyOnce()
        {
            string no = Order(No(), 2);
            Form f = Open("Delive_V", no);
            Assert.Contains(Click(f, "Audit"), s => s.Contains("订单已收货！"));
            Assert.Equal(4, Cell("select Status from Bu_BuyId where BuyNo='" + no + "'"));
            Assert.Equal("1001", Cell("select OkFlag2 from Bu_BuyId where BuyNo='" + no + "'"));
            Assert.Equal("已收货", Grid(f, "ShowId").Rows[0].Cells["Status"].Value);
            Assert.Contains(Click(f, "Audit"), s => s.Contains("此单无需审核！"));
        }

        /// <summary>
        /// Cold opens the receipt slip as a modal window, captured here; its Print_Click preview
        /// reports the report file and the shdid and shd data sources.
        /// </summary>
        [Fact]
        public void Delive_Cold_ShowsReceiptSlipAndPrintsIt()
        {
            string no = Order(No(), 4);
            Form f = Open("Delive_V", no);
            Col col = null;
            Click(f, "Cold", m => col = (Col)m);
            Assert.Equal(no, Ui.Get<TextBox>(col, "BuyNo").Text);
            Assert.Equal("国药控股云南有限公司", Ui.Get<TextBox>(col, "InvName").Text);
            Assert.Equal("张丽", Ui.Get<TextBox>(col, "BeName").Text);
            Assert.Equal(2, Grid(col, "Dtl").Rows.Count);
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(col, "Print_Click", null, null));
            Assert.Contains(seen, s => s.Contains("收货单1.frx") && s.Contains("shdid") && s.Contains("|shd|"));
            col.Dispose();
        }

        /// <summary>
        /// Order A, still approved, is row 0, and void is refused while it is current. Once row 1,
        /// the received B, is made current, void works and sets B to status 3 while A stays at 2.
        /// </summary>
        [Fact]
        public void Delive_Des_VoidsReceivedOrder_NotApprovedOne()
        {
            string no = No();
            Order(no + "B", 4);
            Order(no + "A", 2);
            Form f = Open("Delive_V", no);
            Assert.Contains(Click(f, "des"), s => s.Contains("不是【已收货】状态单据，无法作废"));
            Grid(f, "ShowId").CurrentCell = Grid(f, "ShowId").Rows[1].Cells["BuyNo"];
            Assert.Contains(Click(f, "des"), s => s.Contains("作废成功!"));
            Assert.Equal(2, Cell("select Status from Bu_BuyId where BuyNo='" + no + "A'"));
            Assert.Equal(3, Cell("select Status from Bu_BuyId where BuyNo='" + no + "B'"));
            Assert.Equal("1001", Cell("select OkFlag1 from Bu_BuyId where BuyNo='" + no + "B'"));
            Assert.Equal("已作废", Grid(f, "ShowId").Rows[1].Cells["Status"].Value);
        }

        /// <summary>
        /// Acceptance starts from the received quantity, 10 for the first line. Accepting 6 of it
        /// as failing and leaving goods 2 at 20 gives AcceptMoney 6 × 10 + 20 × 6.80 = 196.
        /// </summary>
        [Fact]
        public void Accept_Edit_SavesAcceptedQuantitiesDateAndAcceptor()
        {
            string no = Order(No(), 4);
            Form f = Open("Accept_V", no);
            Click(f, "edit");
            AcceptEdit edit = Application.OpenForms.OfType<AcceptEdit>().Last();
            Assert.Equal(10m, edit.Dtl.Rows[0].Cells["AccepQty"].Value);
            Mistype(edit, edit.Dtl, "AccepQty", "验收数量不正确或大于收货数量！");
            // The refused save wrote no accepted quantity to any line.
            Assert.Equal(0, Ui.Rows("select * from Bu_Buy where BuyNo='" + no + "' and AccepQty is not null").Rows.Count);
            edit.Dtl.Rows[0].Cells["AccepQty"].Value = "6";
            edit.Dtl.Rows[0].Cells["QsState"].Value = "不合格";
            edit.AccDate.Text = "2025-03-02";
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(edit, "Save_Click", null, null));
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            DataTable l = Ui.Rows("select AccepQty, QsState from Bu_Buy where BuyNo='" + no + "' order by Sid");
            // Goods 2's line saved the prefilled 20 with an empty quality state.
            Assert.Equal(new object[] { 6m, "不合格", 20m, "" }, new[] { l.Rows[0][0], l.Rows[0][1], l.Rows[1][0], l.Rows[1][1] });
            Assert.Equal(new DateTime(2025, 3, 2), Cell("select AccDate from Bu_BuyId where BuyNo='" + no + "'"));
            Click(f, "browse");
            Assert.Equal("张丽", Grid(f, "ShowId").Rows[0].Cells["AccName"].Value);
            Assert.Equal(196m, Grid(f, "ShowId").Rows[0].Cells["AcceptMoney"].Value);
        }

        /// <summary>
        /// A received order without accepted quantities cannot be audited and stays at 4, while a
        /// second order that is already accepted moves to status 5.
        /// </summary>
        [Fact]
        public void Accept_Audit_RefusedBeforeAcceptance_ThenAccepted()
        {
            string no = Order(No(), 4);
            Form f = Open("Accept_V", no);
            Assert.Contains(Click(f, "Audit"), s => s.Contains("请先验收后，再审核！"));
            Assert.Equal(4, Cell("select Status from Bu_BuyId where BuyNo='" + no + "'"));
            Order(no + "A", 4, accepted: true);
            Ui.Get<SkinTextBox>(f, "SoNo").Text = no + "A";
            Click(f, "browse");
            Assert.Contains(Click(f, "Audit"), s => s.Contains("验收成功！"));
            Assert.Equal(5, Cell("select Status from Bu_BuyId where BuyNo='" + no + "A'"));
            Assert.Equal("已验收", Grid(f, "ShowId").Rows[0].Cells["Status"].Value);
        }

        /// <summary>
        /// New goods g has one batch of 10 at cost 8, and the order accepts 10 of g at 10 plus 15
        /// of goods 2. Stock-in sets status 6 and adds one batch per line. g's cost averages to (10
        /// × 8 + 10 × 10) / 20 = 9 over a stock of 20, and a second stock-in is refused.
        /// </summary>
        [Fact]
        public void Accept_InOk_PutsAcceptedLinesIntoStockAsBatches_AndAveragesCost()
        {
            string no = No();
            int g = Convert.ToInt32(Cell("insert into Base_Goods (GoodsNo, GoodsName, Unit, CostPrice, SalePrice, CompanyId) values ('" + no + "', '测试药', '盒', 8, 15, 1) returning Sid"));
            DbHelper.ExecuteSql("insert into Base_Lot (CompanyId, StoreId, GoodsId, Qty, CostPrice) values (1, 1, " + g + ", 10, 8)");
            Order(no, 5, g);
            DbHelper.ExecuteSql("update Bu_Buy set AccepQty=15 where BuyNo='" + no + "' and GoodsSid=2");
            Form f = Open("Accept_V", no);
            Assert.Contains(Click(f, "InOk"), s => s.Contains("验收入库完成！"));
            Assert.Equal(6, Cell("select Status from Bu_BuyId where BuyNo='" + no + "'"));
            // Sorted by GoodsId descending, so g's batch comes first, its Sid being newer than 2.
            DataTable lot = Ui.Rows("select * from V_GoodsLibDtl where BuyNo='" + no + "' order by GoodsId desc");
            Assert.Equal(2, lot.Rows.Count);
            Assert.Equal(new object[] { g, 10m, 10m, "L" + no, new DateTime(2025, 1, 1), new DateTime(2027, 1, 1), 1 },
                new[] { "GoodsId", "Qty", "CostPrice", "LotCode", "StarDate", "EndDate", "StoreId" }.Select(c => lot.Rows[0][c]).ToArray());
            Assert.Equal(15m, lot.Rows[1]["Qty"]);
            // Goods 2's new batch number is the line's Other3, 18 characters long.
            Assert.Equal(Cell("select Other3 from Bu_Buy where BuyNo='" + no + "' and GoodsSid=2"), lot.Rows[1]["BtNo"]);
            Assert.Equal(18, lot.Rows[1]["BtNo"].ToString().Length);
            Assert.Equal(9m, Cell("select CostPrice from Base_Goods where Sid=" + g));
            Assert.Equal(20m, Cell("select GoodsNunber from V_SumStokQty where GoodsId=" + g));
            Assert.Contains(Click(f, "InOk"), s => s.Contains("此单已入库！"));
        }

        [Fact]
        public void Accept_Print_ShowsOrdersHeaderAndAcceptedLinesInPreview_NothingWhenNoneListed()
        {
            // The preview gets header table ysdid and line table ysd holding the accepted 10 and
            // 20; with no order listed, print shows no message at all.
            string no = Order(No(), 5);
            Form f = Open("Accept_V", no);
            DataTable head = null, lines = null;
            // The message seen is the report path, rooted at the current directory.
            Assert.Contains(Click(f, "print", m => { head = Ui.Table(m, "ysdid"); lines = Ui.Table(m, "ysd"); }),
                s => s.StartsWith(System.IO.Directory.GetCurrentDirectory()) && s.Contains("验收单1.frx"));
            Assert.Equal(new object[] { no, "国药控股云南有限公司" }, new[] { head.Rows[0]["BuyNo"], head.Rows[0]["InvName"] });
            Assert.Equal(new[] { 10m, 20m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r["AccepQty"]).OrderBy(q => q));
            Ui.Get<SkinTextBox>(f, "SoNo").Text = no + "X";
            Click(f, "browse");
            Assert.Empty(Click(f, "print"));
        }

    }
}
