/*
 * Drives the purchase-order list PurIn and its editor PurInEdit through their buttons, grids and
 * pickers, and checks both what the forms show and the stored header (Bu_BuyId) and line (Bu_Buy)
 * rows. Order seeds an order straight into the tables, List opens the list from the main window,
 * and Browse fills the search bar and runs the browse button; most tests chain these before
 * pressing an action button. Status 1 is listed as 草稿, 2 as 确定 and 3 as 已作废, and only drafts can
 * be edited, audited or deleted. Expected amounts that depend on a goods' cost are worked out
 * through Cost when they are asserted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    /// <summary>
    /// Purchase orders: PurIn (opened from the main window) and PurInEdit, with the pickers they open.
    /// </summary>
    public class PurchaseOrderTests
    {
        // an order of one line (qty × the goods' prices), written as PurInEdit writes it
        private static void Order(string no, int status, int inv, string goodsNo, decimal qty, string date)
        {
            // The header takes InvId and InvNo from the supplier whose Sid is inv, and PayMoney is
            // qty times the goods' CostPrice at insert time; for example, qty 2 of goods costing 5
            // gives 10. If no supplier has that Sid, the insert-select writes no header.
            DbHelper.ExecuteSql("insert into Bu_BuyId(BuyNo,AddName,AddDate,InvId,InvNo,BuyId,Buyer,FinalType,BuType,Status,CompanyId,PayMoney) select '" + no + "','1001','" + date + "',Sid,IvNo,1,'张丽','现金',2," + status + ",1," + qty + "*(select CostPrice from Base_Goods where GoodsNo='" + goodsNo + "') from Base_Investor where Sid=" + inv);
            // Writes the order's only line, copying the goods' Sid, name, Spec (into GoodsType),
            // prices and Tax. CostMoney and SaleMoney are qty times each price, so the header's
            // PayMoney equals this line's CostMoney.
            DbHelper.ExecuteSql("insert into Bu_Buy(BuyNo,GoodsSid,GoodsNo,GoodsName,GoodsType,CostPrice,SalePrice,BuyQyt,CostMoney,SaleMoney,GoodsTax) select '" + no + "',Sid,GoodsNo,GoodsName,Spec,CostPrice,SalePrice," + qty + "," + qty + "*CostPrice," + qty + "*SalePrice,Tax from Base_Goods where GoodsNo='" + goodsNo + "'");
        }

        /// <summary>
        /// Each call builds a new main window and opens the list through its menu path, so the list
        /// starts with an empty search.
        /// </summary>
        private static PurIn List()
        {
            Ui.Operator();
            MainForm main = new MainForm();
            main.Show();
            return (PurIn)main.OpenForm("PurIn");
        }

        private static void Click(PurIn list, string code)
        {
            // Calls the list's shared button handler with the ToolStrip item named code as sender,
            // so the item's name chooses the action.
            Ui.Call(list, "Button_Click", Ui.Get<ToolStrip>(list, "Btn").Items[code], EventArgs.Empty);
        }

        // searches as a user fills the search bar, then returns the order numbers shown
        // the goods' current cost: other jobs' average costing moves it
        private static decimal Cost(string goodsNo)
        {
            // Cost is read again at each assertion, so an expectation such as 5 * Cost("1003")
            // matches whatever the stored cost is at that moment.
            return Convert.ToDecimal(DbHelper.GetSingle("select CostPrice from Base_Goods where GoodsNo='" + goodsNo + "'"));
        }

        /// <summary>
        /// The defaults list every status from 2024-01-01, and the end date is left as the picker
        /// holds it. The filters set here persist on the list until the next call overwrites them.
        /// </summary>
        private static string[] Browse(PurIn list, string no, string state = "全部", string ivn = "", string goods = "", string from = "2024-01-01")
        {
            Ui.Get<ComboBox>(list, "SoState").Text = state;
            Ui.Get<Control>(list, "SoNo").Text = no;
            Ui.Get<Control>(list, "SoIvn").Text = ivn;
            Ui.Get<Control>(list, "SoGoodsInfo").Text = goods;
            Ui.Get<DateTimePicker>(list, "SoStartDate").Value = DateTime.Parse(from);
            Click(list, "browse");
            // Returns the BuyNo of every row in the order the grid lists them, so tests that
            // compare arrays also check that order.
            return Ui.Get<DataGridView>(list, "ShowId").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BuyNo"].Value.ToString()).ToArray();
        }

        private static void Type(DataGridView grid, int row, string column, string text)
        {
            Ui.Edit(grid.Rows[row].Cells[column], text);
            // EndEdit commits the typed value, which runs the editor's cell-end handling, such as
            // the price lookup or the number check.
            grid.EndEdit();
        }

        // a picker's row chosen as a user double-clicks it
        private static void Pick(Form picker, string column, string value)
        {
            DataGridView grid = Ui.Get<DataGridView>(picker, "Sdgv");
            // The row matches only when the cell holds the same string as value. If no row
            // matches, First throws and the test fails there.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value)).Cells[column];
            // The current cell must be on the wanted row first, because SelOk_Click reads the
            // picked values from the grid's current row before it closes with OK.
            Ui.Call(picker, "SelOk_Click", grid, EventArgs.Empty);
        }

        private static DataRow Header(string no)
        {
            // Rows[0] throws when no header with that number exists. The tests that delete an
            // order count rows instead of calling this.
            return Ui.Rows("select * from Bu_BuyId where BuyNo='" + no + "'").Rows[0];
        }

        [Fact]
        public void Add_SupplierAndTwoGoodsPicked_SavedAsDraftWithLinesAndTotal()
        {
            PurIn list = List();
            Click(list, "add");
            PurInEdit edit = Application.OpenForms.OfType<PurInEdit>().Last();
            string no = edit.BuNo.Text;
            edit.InvNo.Text = "鑫源";
            // Enter in the supplier box with the partial text 鑫源 opens the supplier picker.
            // Choosing G002 there fills the name box and later stores InvId 2.
            Ui.Answer(DialogResult.OK, () => Ui.Key(edit, "InvNo_KeyDown", edit.InvNo, Keys.Return), f => Pick(f, "IvNo", "G002"));
            Assert.Equal("昆明鑫源堂药业有限公司", edit.Ivname.Text);
            // Typing the search text 颗粒 into the first line's goods cell opens the goods picker,
            // and 1003 is chosen from it.
            Ui.Answer(DialogResult.OK, () => Type(edit.Dtl, 0, "GoodsNo", "颗粒"), f => Pick(f, "GoodsNo", "1003"));
            Type(edit.Dtl, 0, "BuyQyt", "3");
            Type(edit.Dtl, 0, "CostPrice", "4.5");
            Type(edit.Dtl, 1, "GoodsNo", "1002");
            Type(edit.Dtl, 1, "BuyQyt", "10");
            Type(edit.Dtl, 1, "CostPrice", "1.2");
            Ui.Answer(DialogResult.Yes, () => Ui.Call(edit, "Save_Click", null, null));
            Assert.True(edit.IsDisposed);
            DataRow h = Header(no);
            Assert.Equal(1, Convert.ToInt32(h["Status"]));
            Assert.Equal(2, Convert.ToInt32(h["InvId"]));
            // The header total is the sum of the typed lines, 3 × 4.5 + 10 × 1.2 = 13.5 + 12 =
            // 25.5, and not the goods' stored prices.
            Assert.Equal(25.5m, Convert.ToDecimal(h["PayMoney"]));
            DataTable lines = Ui.Rows("select * from Bu_Buy where BuyNo='" + no + "' order by GoodsNo");
            Assert.Equal(new[] { "1002", "1003" }, lines.Rows.Cast<DataRow>().Select(r => r["GoodsNo"].ToString()));
            Assert.Equal(new[] { 12m, 13.5m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["CostMoney"])));
            // A new order is saved as a draft, so it is found under the 草稿 filter, and the status
            // bar shows the total of all listed orders.
            Assert.Equal(new[] { no }, Browse(list, no, "草稿"));
            Assert.Contains("订单金额合计：25.5", Ui.Get<ToolStripStatusLabel>(list, "sumId").Text);
        }

        [Fact]
        public void Browse_FiltersByStatusSupplierNumberGoodsAndDates()
        {
            // T5BR1 is a draft from supplier 1 dated today, and T5BR2 is a confirmed order from
            // supplier 2 dated 2024-03-05. The filters below each separate the two.
            Order("T5BR1", 1, 1, "1002", 2, DateTime.Today.ToString("yyyy-MM-dd"));
            Order("T5BR2", 2, 2, "1003", 5, "2024-03-05");
            PurIn list = List();
            // The number filter matches part of the number, so the prefix T5BR finds both orders
            // while T5BR1 finds one.
            Assert.Equal(new[] { "T5BR2", "T5BR1" }, Browse(list, "T5BR"));
            Assert.Equal(new[] { "T5BR1" }, Browse(list, "T5BR", "草稿"));
            Assert.Equal(new[] { "T5BR2" }, Browse(list, "T5BR", ivn: "鑫源堂"));
            Assert.Equal(new[] { "T5BR2" }, Browse(list, "T5BR", goods: "blgkl"));
            Assert.Equal(new[] { "T5BR1" }, Browse(list, "T5BR1"));
            // The end date stays at 2024-03-31 for the next search, which excludes T5BR1 because
            // it is dated today.
            Ui.Get<DateTimePicker>(list, "SoEndDate").Value = new DateTime(2024, 3, 31);
            Assert.Equal(new[] { "T5BR2" }, Browse(list, "T5BR", from: "2024-03-01"));
            Assert.Equal("确定", Ui.Get<DataGridView>(list, "ShowId").Rows[0].Cells["Status"].Value);
            // The per-order label shows the first listed order's total, 5 times the cost of 1003.
            Assert.Contains("此单订单金额合计：" + 5 * Cost("1003"), Ui.Get<ToolStripStatusLabel>(list, "SumDtl").Text);
        }

        [Fact]
        public void Edit_DraftQuantityChangedAndSaved_TotalsFollow_BadPriceOrNoLinesKeepTheStoredOrder_NonDraftRefused()
        {
            Order("T5ED1", 1, 1, "1002", 2, "2024-04-01");
            Order("T5ED2", 2, 1, "1002", 2, "2024-04-01");
            PurIn list = List();
            Browse(list, "T5ED1");
            Click(list, "edit");
            PurInEdit edit = Application.OpenForms.OfType<PurInEdit>().Last();
            Assert.Equal("T5ED1", edit.BuNo.Text);
            Assert.Equal("国药控股云南有限公司", edit.Ivname.Text);
            // Changing the quantity recomputes CostMoney straight away from the line's cost price.
            Type(edit.Dtl, 0, "BuyQyt", "5");
            Assert.Equal(5 * Cost("1002"), Convert.ToDecimal(edit.Dtl.Rows[0].Cells["CostMoney"].Value));
            Ui.Answer(DialogResult.Yes, () => Ui.Call(edit, "Save_Click", null, null));
            // Saving rewrites the stored order: the header total follows the new quantity, and the
            // order still has one line rather than an added second line.
            Assert.Equal(5 * Cost("1002"), Convert.ToDecimal(Header("T5ED1")["PayMoney"]));
            DataTable lines = Ui.Rows("select * from Bu_Buy where BuyNo='T5ED1'");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(5m, Convert.ToDecimal(lines.Rows[0]["BuyQyt"]));
            Click(list, "edit");
            edit = Application.OpenForms.OfType<PurInEdit>().Last();
            Type(edit.Dtl, 0, "GoodsNo", "1002");
            // A price that is not a number is reported as soon as it is typed; saving afterwards
            // is refused with the same message.
            Ui.Answer(DialogResult.OK, () => Type(edit.Dtl, 0, "CostPrice", "x"));
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(edit, "Save_Click", null, null)), s => s.Contains("请输入正确的数值！"));
            edit.Dtl.Rows[0].Cells["ck"].Value = true;
            Ui.Call(edit, "DelDtl_Click", null, null);
            // Deleting the ticked line leaves no lines, so the save is refused and the stored line
            // and total stay as they were.
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(edit, "Save_Click", null, null)), s => s.Contains("当前没有内容保存！"));
            Assert.Equal(1, Ui.Rows("select * from Bu_Buy where BuyNo='T5ED1'").Rows.Count);
            Assert.Equal(5 * Cost("1002"), Convert.ToDecimal(Header("T5ED1")["PayMoney"]));
            // Refused saves leave the editor open, so it is disposed here.
            edit.Dispose();

            Browse(list, "T5ED2");
            int open = Application.OpenForms.Count;
            // The editor refuses the confirmed order T5ED2 with a message, and no window is added
            // to the open forms.
            var seen = Ui.Answer(DialogResult.OK, () => Click(list, "edit"));
            Assert.Contains(seen, s => s.Contains("此单不是草稿状态，无法编辑！"));
            Assert.Equal(open, Application.OpenForms.Count);
        }

        [Fact]
        public void Delete_TickedDraftRemovesOrderAndLines_OtherAndConfirmedOrdersStay()
        {
            Order("T5DE1", 1, 1, "1001", 1, "2024-04-02");
            Order("T5DE2", 1, 1, "1001", 1, "2024-04-02");
            Order("T5DE3", 2, 1, "1001", 1, "2024-04-02");
            PurIn list = List();
            Browse(list, "T5DE");
            DataGridView ids = Ui.Get<DataGridView>(list, "ShowId");
            // Ticks every listed order except T5DE1, which includes the draft T5DE2 and the
            // confirmed T5DE3.
            foreach (DataGridViewRow r in ids.Rows) r.Cells["ck"].Value = !"T5DE1".Equals(r.Cells["BuyNo"].Value);
            Ui.Answer(DialogResult.OK, () => Click(list, "del"));
            // Only the ticked draft is removed; the confirmed T5DE3 stays even though it was
            // ticked, and the grid is refreshed without T5DE2.
            Assert.Equal(new[] { "T5DE3", "T5DE1" }, ids.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BuyNo"].Value));
            Assert.Equal(0, Ui.Rows("select * from Bu_BuyId where BuyNo='T5DE2'").Rows.Count);
            Assert.Equal(0, Ui.Rows("select * from Bu_Buy where BuyNo='T5DE2'").Rows.Count);
            Assert.Equal(1, Ui.Rows("select * from Bu_Buy where BuyNo='T5DE1'").Rows.Count);
            Assert.Equal(1, Ui.Rows("select * from Bu_Buy where BuyNo='T5DE3'").Rows.Count);
        }

        [Fact]
        public void EmptyList_EditRefused_HeaderClickAfterDeletingTheLastOrderShowsNoLines()
        {
            Order("T5EM1", 1, 1, "1001", 1, "2024-04-02");
            PurIn list = List();
            // Before any search the list has no current order, so edit asks the user to select one
            // first.
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Click(list, "edit")), s => s.Contains("请选定单据后操作！"));
            Browse(list, "T5EM1");
            DataGridView dtl = Ui.Get<DataGridView>(list, "ShowDtl");
            Assert.Equal(1, dtl.Rows.Count);
            Ui.Get<DataGridView>(list, "ShowId").Rows[0].Cells["ck"].Value = true;
            Ui.Answer(DialogResult.OK, () => Click(list, "del"));
            // A header click (row index -1) on the order grid after the last order is gone leaves
            // the detail grid empty rather than showing the deleted order's line.
            Ui.Call(list, "ShowId_CellClick", null, new DataGridViewCellEventArgs(1, -1));
            Assert.Equal(0, dtl.Rows.Count);
        }

        [Fact]
        public void Audit_DraftBecomesConfirmed_SecondAuditRefused()
        {
            Order("T5AU1", 1, 1, "1001", 1, "2024-04-03");
            PurIn list = List();
            Browse(list, "T5AU1");
            Ui.Answer(DialogResult.OK, () => Click(list, "Audit"));
            Assert.Equal(2, Convert.ToInt32(Header("T5AU1")["Status"]));
            // Auditing records the operator's number in OkFlag1.
            Assert.Equal("1001", Header("T5AU1")["OkFlag1"]);
            Assert.Equal("确定", Ui.Get<DataGridView>(list, "ShowId").Rows[0].Cells["Status"].Value);
            var seen = Ui.Answer(DialogResult.OK, () => Click(list, "Audit"));
            Assert.Contains(seen, s => s.Contains("此单不是草稿状态，无法审核！"));
        }

        [Fact]
        public void Void_OrderBecomesVoided()
        {
            Order("T5VO1", 1, 1, "1001", 1, "2024-04-04");
            PurIn list = List();
            Browse(list, "T5VO1");
            Ui.Answer(DialogResult.OK, () => Click(list, "des"));
            // Voiding sets status 3, which the 已作废 filter then finds.
            Assert.Equal(3, Convert.ToInt32(Header("T5VO1")["Status"]));
            Assert.Equal(new[] { "T5VO1" }, Browse(list, "T5VO1", "已作废"));
        }
        [Fact]
        public void Lines_ChangedGoodsTakesItsPrices_BadPriceAndUnknownCodeRefused()
        {
            Ui.Operator();
            PurInEdit edit = new PurInEdit();
            edit.Show();
            edit.Dtl.Rows.Add();
            Type(edit.Dtl, 0, "GoodsNo", "1002");
            Type(edit.Dtl, 0, "BuyQyt", "3");
            // Replacing the goods code on a line that already has a quantity reloads the prices
            // from the new goods, so CostMoney becomes 3 times the cost of 1003.
            Type(edit.Dtl, 0, "GoodsNo", "1003");
            Assert.Equal(3 * Cost("1003"), Convert.ToDecimal(edit.Dtl.Rows[0].Cells["CostMoney"].Value));
            var seen = Ui.Answer(DialogResult.OK, () => Type(edit.Dtl, 0, "CostPrice", "x"));
            Assert.Contains(seen, s => s.Contains("请输入正确的数值！"));
            seen = Ui.Answer(DialogResult.OK, () => Type(edit.Dtl, 0, "GoodsNo", "无此商品"));
            Assert.Contains(seen, s => s.Contains("未查询到此商品！"));
            // An unknown code is refused and the cell goes back to the previous goods code instead
            // of keeping the typed text.
            Assert.Equal("1003", edit.Dtl.Rows[0].Cells["GoodsNo"].Value);
            edit.Dispose();
        }
        [Fact]
        public void History_ShowsEarlierPurchasesOfTheLinesGoods_NoGoodsRefused()
        {
            Order("T5HI1", 2, 1, "1001", 7, "2024-05-06");
            Ui.Operator();
            PurInEdit edit = new PurInEdit();
            edit.Show();
            edit.Dtl.Rows.Add();
            Type(edit.Dtl, 0, "GoodsNo", "1001");
            bool found = false;
            // The history button opens a list of earlier purchases of the current line's goods,
            // and the confirmed order T5HI1 for 1001 must be among them.
            Ui.Answer(DialogResult.OK, () => Ui.Call(edit, "toolStripButton1_Click", null, null),
                f => found = Ui.Get<DataGridView>(f, "Sdgv").Rows.Cast<DataGridViewRow>().Any(r => "T5HI1".Equals(r.Cells["BuyNo"].Value)));
            Assert.True(found);
            edit.Dtl.CurrentCell = edit.Dtl.Rows[edit.Dtl.Rows.Add()].Cells["GoodsNo"];
            // On a new line with no goods, the history button asks for goods first instead of
            // opening the list.
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(edit, "toolStripButton1_Click", null, null));
            Assert.Contains(seen, s => s.Contains("请选定商品后查询"));
            edit.Dispose();
        }
    }
}
