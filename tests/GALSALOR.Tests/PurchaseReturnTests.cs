/*
 * Drives the purchase-return screens end to end from the main window and checks the grids and the
 * database afterwards, along with the print helpers and the capital-amount converter. Each test
 * seeds its own goods with Goods and types a return through Add, which answers the supplier and
 * batch pickers and confirms the save. It then acts on that return from the list through Browse
 * and the toolbar helper Click. Amounts are read back by Row and Lines as '|'-joined strings, so
 * each expectation is a single string. The static counter n is shared by every test, while the
 * MainForm belongs to one test instance and is closed by Dispose.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using GALSALOR.DAL;
using NPOI.SS.UserModel;
using Xunit;

namespace GALSALOR.Tests
{
    /// <summary>
    /// Purchase returns (PurBack_V, PurBackEdit, ShowGoodsLibDtl, AvgCost), the return print, PrintCom and MoneyTo.
    /// </summary>
    public class PurchaseReturnTests : IDisposable
    {
        private readonly MainForm main = new MainForm();
        /// <summary>
        /// Counter shared by all tests; its last digit is appended to goods numbers so that two
        /// goods made within the same hundredth of a second still differ.
        /// </summary>
        private static int n;

        public void Dispose() { main.Dispose(); }

        // the return list as the operator opens it from the main window
        private PurBack_V List()
        {
            // Ui.Operator runs before the window is shown and the list is opened, so both see the
            // operator it sets up.
            Ui.Operator();
            main.Show();
            return (PurBack_V)main.OpenForm("PurBack_V");
        }

        /// <summary>
        /// Presses a toolbar item of the strip named Btn by its key (add, browse, edit, Audit, del,
        /// des, print, down), raising the same Click handler a mouse press would.
        /// </summary>
        private static void Click(Form f, string code) { Ui.Get<ToolStrip>(f, "Btn").Items[code].PerformClick(); }

        // a goods of its own, its number never holding a seed goods number such as 1001 (retail 15, tax 0.13) with stock batches B1, B2 … of these quantities, batch i costing 9+i
        private static string Goods(params int[] qty)
        {
            // Letters between the time parts keep its digits apart, and the final digit taken from
            // n separates goods made in the same hundredth of a second.
            string no = "T8" + DateTime.Now.ToString("HH'h'mm'm'ss's'ff") + (n++ % 10);
            // The returning clause makes GetSingle yield the new goods' Sid, which the batches
            // below use as GoodsId.
            object g = DbHelper.GetSingle("insert into Base_Goods (GoodsNo, GoodsName, Unit, CostPrice, SalePrice, Tax, CompanyId) values ('" + no + "', '退货药', '盒', 10, 15, 0.13, 1) returning Sid");
            // Batches are numbered from 1, so the i-th quantity gets lot code Bi, batch number
            // goods number plus i, cost 9+i and expiry in month i of 2027; Goods(20, 30) gives B1
            // with 20 at 10 and B2 with 30 at 11.
            for (int i = 1; i <= qty.Length; i++)
                DbHelper.ExecuteSql("insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, CostPrice) values (1, 1, "
                    + g + ", '" + no + "', 'B" + i + "', '" + no + i + "', '2025-01-01', '2027-0" + i + "-01', " + qty[i - 1] + ", " + (9 + i) + ")");
            return no;
        }

        // types into a line cell and ends the edit, as Enter in the grid does
        private static void Type(PurBackEdit f, string col, string text)
        {
            // Edits the named cell of the grid's current row; EndEdit commits it at once, so the
            // form's end-of-edit handling runs before the next step.
            Ui.Edit(f.Dtl.CurrentRow.Cells[col], text);
            f.Dtl.EndEdit();
        }

        // a return typed in PurBackEdit (add): supplier G001 picked in ShowIvs, lines "code [qty [row picked in ShowGoodsLibDtl]]"
        // (no qty: the batch's whole stock, as filled in);
        // saved as draft; returns its number
        private static string Add(PurBack_V list, params string[] lines)
        {
            Click(list, "add");
            // Add opens the edit window without returning it, so the newest PurBackEdit among the
            // open forms is taken.
            PurBackEdit f = Application.OpenForms.OfType<PurBackEdit>().Last();
            f.InvNo.Text = "G001";
            // Row to choose in the next picker; it stays 0 until the first line is read, so the
            // supplier picker takes its first row.
            int pick = 0;
            // Everything that opens a dialog runs inside Ui.Answer, which answers message boxes
            // with OK and hands each modal picker to the handler given below.
            Ui.Answer(DialogResult.OK, () =>
            {
                // Opens the supplier picker for the number just typed.
                Ui.Call(f, "skinButton1_Click", null, null);
                foreach (string[] l in lines.Select(s => s.Split(' ')))
                {
                    // A third part picks that row of the batch list, so "X 5 1" takes the second
                    // batch; without it the first row is taken.
                    pick = l.Length > 2 ? int.Parse(l[2]) : 0;
                    Type(f, "GoodsNo", l[0]);
                    // Without a quantity the line keeps the batch's whole stock, as the form
                    // filled it in.
                    if (l.Length > 1) Type(f, "BuyQyt", l[1]);
                }
            }, m =>
            {
                // One handler serves both pickers: it selects row pick of Sdgv and confirms, so
                // that row must exist in whichever list is showing.
                DataGridView g = Ui.Get<DataGridView>(m, "Sdgv");
                g.CurrentCell = g.Rows[pick].Cells[1];
                Ui.Call(m, "SelOk_Click", null, EventArgs.Empty);
            });
            // The number is read from the form before the save so the caller can find the saved
            // return.
            string no = f.BuNo.Text;
            // Save asks for confirmation, and Yes accepts it.
            Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null));
            return no;
        }

        /// <summary>
        /// Searches the list by return number, where an empty number leaves only the other filters
        /// set on the list, and returns the header grid.
        /// </summary>
        private static DataGridView Browse(PurBack_V list, string no)
        {
            Ui.Get<SkinTextBox>(list, "SoNo").Text = no;
            Click(list, "browse");
            return Ui.Get<DataGridView>(list, "ShowId");
        }

        /// <summary>
        /// Takes the first row of the query with its values joined by '|', so an expected row reads
        /// like "3|1|1|…".
        /// </summary>
        private static string Row(string sql) { return string.Join("|", Ui.Rows(sql).Rows[0].ItemArray); }

        private static string Lines(string no)
        {
            // The float8 casts make amounts print as 55 rather than 55.0000; rows come in insert
            // order by Sid, one per goods line, joined by ';'.
            return string.Join(";", Ui.Rows("select GoodsNo, BuyQyt::float8, CostPrice::float8, CostMoney::float8, SaleMoney::float8, LotCode, Other3 from Bu_BuyLib where BuyNo='" + no + "' order by Sid")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        // a table the report preview lists

        private static decimal Qty(string btno) { return Convert.ToDecimal(DbHelper.GetSingle("select Qty from Base_Lot where BtNo='" + btno + "'")); }

        /// <summary>
        /// Goods b has batches of 20 and 30, and its line takes 5 from B2 at cost 11, giving cost
        /// 55 and retail 5×15 = 75. Goods a's only batch goes whole, 8 at 10, giving cost 80 and
        /// retail 120. The header then holds PayMoney 135 = 55+80, OtherMoney 195 = 75+120 and
        /// CostMoney 119.469 = 135/1.13, with the tax rate taken off.
        /// </summary>
        [Fact]
        public void Add_LineFromOnlyBatch_LineFromBatchPickedAmongSeveral_SavesDraftWithAmounts()
        {
            string a = Goods(8), b = Goods(20, 30);
            string no = Add(List(), b + " 5 1", a);
            Assert.Equal("3|1|1|1|张丽|135|119.469|195", Row("select BuType, Status, InvId, FinalType, Buyer, PayMoney::float8, CostMoney::float8, OtherMoney::float8 from Bu_BuyLibId where BuyNo='" + no + "'"));
            Assert.Equal(b + "|5|11|55|75|B2|" + b + "2;" + a + "|8|10|80|120|B1|" + a + "1", Lines(no));
        }

        /// <summary>
        /// A goods without stock is refused and leaves GoodsId empty, and a letter typed as
        /// quantity is refused without adding a row; exporting the unsaved return shows no message
        /// at all.
        /// </summary>
        [Fact]
        public void AddLine_GoodsWithoutStockRefused_NonNumericQuantityRefused_ExportShowsNothing()
        {
            PurBack_V list = List();
            Click(list, "add");
            PurBackEdit f = Application.OpenForms.OfType<PurBackEdit>().Last();
            // Picks the first supplier before any goods line is typed.
            Ui.Answer(DialogResult.OK, () => Ui.Call(f, "skinButton1_Click", null, null), m => Ui.Call(m, "SelOk_Click", null, EventArgs.Empty));
            string a = Goods(0);
            Assert.Contains("未查询到此商品！", Ui.Answer(DialogResult.OK, () => Type(f, "GoodsNo", a)).Single());
            Assert.Null(f.Dtl.Rows[0].Cells["GoodsId"].Value);
            Type(f, "GoodsNo", a = Goods(4));
            Assert.Contains("请输入正确的数值！", Ui.Answer(DialogResult.OK, () => Type(f, "BuyQyt", "x")).Single());
            // Still one line, because the refused quantity added none.
            Assert.Equal(1, f.Dtl.Rows.Count);
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Call(f, "Exp_Click", null, null)));
            f.Close();
        }

        /// <summary>
        /// The draft lists by number with its status text, type, supplier and settlement, and each
        /// filter then narrows the list. A header whose lines were deleted shows an empty detail
        /// grid.
        /// </summary>
        [Fact]
        public void Browse_ListsDraftWithLinesAndTotals_FiltersBySupplierGoodsAndStatus_LinesGoneShowNone()
        {
            PurBack_V list = List();
            string b = Goods(20, 30), no = Add(list, b + " 5 1");
            DataGridView id = Browse(list, no);
            // PayMoney is a decimal carrying trailing zeros, so G29 reduces it to 55 before
            // comparing.
            Assert.Equal("草稿|采购退货|国药控股云南有限公司|现金|55", string.Join("|", new[] { "Status", "BuType", "InvName", "finalType", "PayMoney" }
                .Select(c => c == "PayMoney" ? ((decimal)id.Rows[0].Cells[c].Value).ToString("G29") : id.Rows[0].Cells[c].Value)));
            DataGridView dtl = Ui.Get<DataGridView>(list, "ShowDtl");
            Assert.Equal(b + "|B2|" + b + "2", dtl.Rows[0].Cells["GoodsNo"].Value + "|" + dtl.Rows[0].Cells["LotCode"].Value + "|" + dtl.Rows[0].Cells["BtNo"].Value);
            // The status bar sums the shown line: cost 5×11 = 55 and retail 5×15 = 75.
            Assert.Contains("此单入库金额合计：55.0000;   零售金额合计：75.0000", Ui.Get<ToolStripStatusLabel>(list, "SumDtl").Text);
            Ui.Get<SkinTextBox>(list, "SoIvn").Text = "鑫源堂";
            // A supplier-name filter that does not match hides the return.
            Assert.Equal(0, Browse(list, no).Rows.Count);
            Ui.Get<SkinTextBox>(list, "SoIvn").Text = "";
            Ui.Get<SkinTextBox>(list, "SoGoodsInfo").Text = b;
            // With the number empty, the goods filter alone finds the one return holding goods b.
            Assert.Equal(1, Browse(list, "").Rows.Count);
            Ui.Get<ComboBox>(list, "SoStaut").Text = "确定";
            // The return is still a draft, so the confirmed-status filter finds nothing.
            Assert.Equal(0, Browse(list, "").Rows.Count);
            Ui.Get<ComboBox>(list, "SoStaut").Text = "全部";
            Browse(list, no);
            DbHelper.ExecuteSql("delete from Bu_BuyLib where BuyNo='" + no + "'");
            // Clicking the header row again reloads its details from the database, which now has
            // none.
            Ui.Call(list, "ShowId_CellClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(0, dtl.Rows.Count);
        }

        /// <summary>
        /// Editing a 3-piece draft down to 2 saves over the same number: PayMoney 2×10 = 20 and
        /// OtherMoney 2×15 = 30, with status and settlement unchanged. A non-numeric price, or
        /// removing every line, is refused and leaves the stored return as it was.
        /// </summary>
        [Fact]
        public void EditDraft_ChangedQuantitySavesOverTheReturnKeepingSettlement_BadPriceOrNoLinesKeepIt()
        {
            PurBack_V list = List();
            string a = Goods(8), no = Add(list, a + " 3");
            Browse(list, no);
            Click(list, "edit");
            PurBackEdit f = Application.OpenForms.OfType<PurBackEdit>().Last();
            Assert.Equal(new[] { no, "现金", "张丽", "G001" }, new[] { f.BuNo.Text, f.FinalType.Text, f.Buyer.Text, f.InvNo.Text });
            // The cell is made current first, because Type edits the current row.
            f.Dtl.CurrentCell = f.Dtl.Rows[0].Cells["BuyQyt"];
            Type(f, "BuyQyt", "2");
            Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null));
            Assert.Equal("1|1|20|30", Row("select Status, FinalType, PayMoney::float8, OtherMoney::float8 from Bu_BuyLibId where BuyNo='" + no + "'"));
            Assert.Equal(a + "|2|10|20|30|B1|" + a + "1", Lines(no));
            Browse(list, no);
            Click(list, "edit");
            f = Application.OpenForms.OfType<PurBackEdit>().Last();
            f.Dtl.CurrentCell = f.Dtl.Rows[0].Cells["CostPrice"];
            Type(f, "CostPrice", "x");
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null)), s => s.Contains("请输入正确的数值！"));
            // Ticks the line's check box so that DelDtl_Click removes it.
            f.Dtl.Rows[0].Cells["ck"].Value = true;
            Ui.Call(f, "DelDtl_Click", null, null);
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null)), s => s.Contains("当前没有内容保存！"));
            Assert.Equal("1|1|20|30", Row("select Status, FinalType, PayMoney::float8, OtherMoney::float8 from Bu_BuyLibId where BuyNo='" + no + "'"));
            Assert.Equal(a + "|2|10|20|30|B1|" + a + "1", Lines(no));
            f.Dispose();
        }

        /// <summary>
        /// Edit and audit act on the selected header and refuse anything but a draft. Delete acts
        /// on ticked rows and removes only drafts, header and lines alike.
        /// </summary>
        [Fact]
        public void DraftsOnly_DeleteRemovesTickedDraftNotAudited_EditAndAuditRefuseNonDraftOrNoneListed()
        {
            PurBack_V list = List();
            // Nothing is listed yet, so audit has no row to act on.
            Assert.Contains("请选定单据后操作！", Ui.Answer(DialogResult.OK, () => Click(list, "Audit")).Single());
            string g = Goods(8), b = Add(list, g + " 2"), a = Add(list, g + " 1");
            Browse(list, b);
            // Audits b, so b is no longer a draft for the rest of the test.
            Ui.Answer(DialogResult.OK, () => Click(list, "Audit"));
            Assert.Contains("此单不是草稿状态，无法编辑！", Ui.Answer(DialogResult.OK, () => Click(list, "edit")).Single());
            Assert.Contains("此单不是草稿状态，无法审核！", Ui.Answer(DialogResult.OK, () => Click(list, "Audit")).Single());
            Ui.Get<SkinTextBox>(list, "SoGoodsInfo").Text = g;
            DataGridView id = Browse(list, "");
            // Ticks both returns, but only draft a is deleted.
            foreach (DataGridViewRow r in id.Rows) r.Cells["ck"].Value = true;
            Ui.Answer(DialogResult.OK, () => Click(list, "del"));
            Assert.Equal(0, Ui.Rows("select 1 from Bu_BuyLibId where BuyNo='" + a + "' union all select 1 from Bu_BuyLib where BuyNo='" + a + "'").Rows.Count);
            // b keeps its header and its one line, two rows in all.
            Assert.Equal(2, Ui.Rows("select 1 from Bu_BuyLibId where BuyNo='" + b + "' union all select 1 from Bu_BuyLib where BuyNo='" + b + "'").Rows.Count);
            Assert.Equal(new[] { b }, id.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BuyNo"].Value.ToString()));
        }

        /// <summary>
        /// Returning 5 from B2 lowers it from 30 to 25 and leaves B1 at 20, so only the picked
        /// batch changes.
        /// </summary>
        [Fact]
        public void Audit_ConfirmsReturnAndTakesQuantityOutOfItsBatchOnly()
        {
            PurBack_V list = List();
            string b = Goods(20, 30), no = Add(list, b + " 5 1");
            DataGridView id = Browse(list, no);
            Assert.Contains("审核好了！", Ui.Answer(DialogResult.OK, () => Click(list, "Audit")).Single());
            Assert.Equal("确定|1001", id.Rows[0].Cells["Status"].Value + "|" + id.Rows[0].Cells["OkFlag1"].Value);
            Assert.Equal(new[] { 20m, 25m }, new[] { Qty(b + "1"), Qty(b + "2") });
        }

        [Fact]
        public void Void_SetsStatusVoided()
        {
            PurBack_V list = List();
            string no = Add(list, Goods(8) + " 1");
            Browse(list, no);
            // Voiding stores status 3, which the list shows as the voided status text.
            Ui.Answer(DialogResult.OK, () => Click(list, "des"));
            Assert.Equal("3|1001", Row("select Status, OkFlag1 from Bu_BuyLibId where BuyNo='" + no + "'"));
            Assert.Equal("已作废", Browse(list, no).Rows[0].Cells["Status"].Value);
        }

        /// <summary>
        /// Goods a returns 3 at 10 (cost 30), and goods b returns 5 from B2 at 11 (cost 55, retail
        /// 75). The report total 85 is the cost sum 30+55, and dxmoney writes it in capital
        /// characters.
        /// </summary>
        [Fact]
        public void Print_PreviewShowsReturnReportWithLinesTotalAndCapitalAmount()
        {
            PurBack_V list = List();
            string a = Goods(8), b = Goods(20, 30), no = Add(list, a + " 3", b + " 5 1");
            Browse(list, no);
            DataTable thd = null;
            // The print preview is modal; its report table thd is captured while it is open, and
            // the one message seen names the report file.
            var seen = Ui.Answer(DialogResult.OK, () => Click(list, "print"), m => thd = Ui.Table(m, "thd"));
            Assert.StartsWith("Report\\采购退货单1.frx", seen.Single());
            Assert.Equal(2, thd.Rows.Count);
            // Row 1 is b's line, the second one typed.
            Assert.Equal(new[] { "康宁药房", no, "国药控股云南有限公司", b, "5.00", "75.00", "55.00", "B2", "85.0000", "捌拾伍元整" },
                new[] { "tile", "Saleno", "IvsNanme", "goodsno", "qty", "salemoney", "costmoney", "lotcode", "tolmoney", "dxmoney" }.Select(c => thd.Rows[1][c]));
        }

        [Fact]
        public void Down_ExportsLinesToExcel()
        {
            PurBack_V list = List();
            string a = Goods(8);
            Browse(list, Add(list, a + " 3"));
            string file = Path.Combine(Path.GetTempPath(), "galsalor_returns.xls");
            // Removed first so that a file left by an earlier run cannot satisfy the checks.
            File.Delete(file);
            // Ui.SaveAs answers the save dialog with this path.
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Click(list, "down"), Ui.SaveAs(file)), s => s.Contains("导出数据成功！"));
            // Row 0 holds the headings and row 1 the single line, whose cells include the goods
            // number and batch number a+"1".
            IRow row = WorkbookFactory.Create(file).GetSheetAt(0).GetRow(1);
            Assert.Contains(a, row.Cells.Select(c => c.StringCellValue));
            Assert.Contains(a + "1", row.Cells.Select(c => c.StringCellValue));
        }

        /// <summary>
        /// printR is called directly with two sales lines of 12.50 and 7.50. The preview totals
        /// them to 20.00 and writes that in capital characters. The phone and address are not
        /// passed in, so they come from stored data for customer G001.
        /// </summary>
        [Fact]
        public void PrintCom_printR_ShowsSalesNoteWithCustomerTotalAndCapitalAmount()
        {
            Ui.Operator();
            DataTable dt = new DataTable();
            foreach (string c in "GoodsId GoodsNo GoodsName Spec Unit Manu Price BuQty SaleMoney LotCode EndDate StarDate".Split(' ')) dt.Columns.Add(c);
            dt.Rows.Add("1", "1001", "感冒灵颗粒", "10g*9袋", "盒", "华润三九", "12.50", "1", "12.50", "L1", "2027-01-01", "2025-01-01");
            dt.Rows.Add("3", "1003", "板蓝根颗粒", "10g*20袋", "盒", "白云山", "7.50", "1", "7.50", "L3", "2027-01-01", "2025-01-01");
            DataTable xsd = null;
            var seen = Ui.Answer(DialogResult.OK, () => PrintCom.printR("XS001", "1001", "2025-03-01", "1", "G001", "国药控股云南有限公司", dt),
                m => xsd = Ui.Table(m, "xsd"));
            Assert.Contains("销售出库单1.frx", seen.Single());
            Assert.Equal(2, xsd.Rows.Count);
            Assert.Equal(new[] { "康宁药房", "XS001", "13700000001", "昆明市官渡区民航路1号", "1003", "7.50", "20.00", "贰拾元整" },
                new[] { "tile", "saleno", "khdh", "khaddres", "goodsno", "salemoney", "tolmoney", "dxmoney" }.Select(c => xsd.Rows[1][c]));
        }

        [Fact]
        public void MoneyToCn_WritesYuanJiaoFenWithZerosAndUnits()
        {
            // The cases cover a round amount, a zero in the hundreds and tens plus a missing jiao
            // (1005.07), jiao only (0.5), zeros across the yi and wan groups, zero itself and a
            // round million.
            Assert.Equal(new[] { "贰拾元整", "壹仟零伍元零柒分", "伍角整", "壹亿零壹万元壹角贰分", "零元整", "壹佰万元整" },
                new[] { "20.00", "1005.07", "0.5", "100010000.12", "0", "1000000" }.Select(MoneyTo.MoneyToCn));
        }
    }
}
