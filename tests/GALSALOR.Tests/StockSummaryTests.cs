/*
 * Checks the stock summary window and the opening-stock list with its add, stock-adjust,
 * column-caption and export actions. All are reached through MainForm and the toolbar's
 * Button_Click handler, keyed by item name. NewGoods and Opening seed the database directly: a
 * goods record, and optionally a batch in Base_Lot plus the Bu_StockInitial line pointing at it
 * through LotSid. A dialog opened by a toolbar button is driven inside the Ui.Answer callback
 * while it is still modal, and its own message boxes are answered with OK through Press.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GALSALOR.DAL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace GALSALOR.Tests
{
    /// <summary>
    /// Stock summary (LibSum_V) and opening stock (StockInitial_V, AddStockInitial, OvLib, Winatt).
    /// Each test works on goods of its own, so stock from other tests does not show.
    /// </summary>
    public class StockSummaryTests
    {
        /// <summary>
        /// The main window is shown before OpenForm. The window OpenForm returns is then driven by
        /// the helpers below.
        /// </summary>
        private static Form Open(string navname)
        {
            Ui.Operator();
            MainForm main = new MainForm();
            main.Show();
            return main.OpenForm(navname);
        }

        private static void Click(Form form, string btnCode)
        {
            // The handler receives the toolbar item itself as sender, found by its name in the Btn
            // strip.
            Ui.Call(form, "Button_Click", Ui.Get<ToolStrip>(form, "Btn").Items[btnCode], EventArgs.Empty);
        }

        // a handler of a dialog met in onModal; the message boxes it opens are answered with OK
        private static List<string> Press(Form dialog, string handler, params object[] args)
        {
            return Ui.Answer(DialogResult.OK, () => Ui.Call(dialog, handler, args));
        }

        // goods no typed into the last line of AddStockInitial's grid and confirmed, as a user types it; returns the messages seen
        private static List<string> TypeGoods(DataGridView dtl, string no)
        {
            // Ui.Edit enters the text into the cell, and EndEdit commits it, which runs the goods
            // lookup. The boxes raised by that lookup are what this method returns.
            Ui.Edit(dtl.Rows[dtl.Rows.Count - 1].Cells["GoodsNo"], no);
            return Ui.Answer(DialogResult.OK, () => dtl.EndEdit());
        }

        private static int NewGoods(string no)
        {
            // The insert returns the new Sid, which the batch rows use as GoodsId.
            return Convert.ToInt32(DbHelper.GetSingle("insert into Base_Goods (GoodsNo, GoodsName, Spec, Unit, Manu, SoCode, CostPrice, SalePrice, CompanyId)"
                + " values ('" + no + "', '测试药" + no + "', '10片', '盒', '测试药厂', '" + no + "测试药csy', 4, 13.5, 1) returning Sid"));
        }

        // an opening-stock line of goods no on day budate and its batch (LotSid), as AddStockInitial saves them
        private static int Opening(string no, string budate, decimal qty)
        {
            int g = NewGoods(no);
            // The batch insert hands its Sid to the opening line's LotSid in the same statement.
            // Money uses cost 4 and sale price 13.5; for example, qty 10 gives CostMoney 40 and
            // SaleMoney 135.
            DbHelper.ExecuteSql("with b as (insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, InQty, CostPrice, BuType, InDate)"
                + " values (1, 1, " + g + ", '" + no + "', 'L" + no + "', 'B" + no + "', '2001-01-01', '2099-12-31', " + qty + ", " + qty + ", 4, 1, '" + budate + "') returning Sid)"
                + " insert into Bu_StockInitial (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, CostPrice, CostMoney, SalePrice, SaleMoney, budate, LotSid)"
                + " select 1, 1, " + g + ", '" + no + "', 'L" + no + "', 'B" + no + "', '2001-01-01', '2099-12-31', " + qty + ", 4, " + qty * 4 + ", 13.5, " + qty * 13.5m + ", '" + budate + "', Sid from b");
            return g;
        }

        private static DataGridView Browse(Form list, string soTxt, DateTime from, DateTime to)
        {
            Ui.Get<TextBox>(list, "SoTxt").Text = soTxt;
            Ui.Get<DateTimePicker>(list, "stardate").Value = from;
            Ui.Get<DateTimePicker>(list, "enddate").Value = to;
            Click(list, "browse");
            return Ui.Get<DataGridView>(list, "Sdgv");
        }

        private static ISheet Export(Form form)
        {
            // A new GUID file name for each export, so a file from an earlier run is never read.
            // HSSF opens it because the file is .xls.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            var seen = Ui.Answer(DialogResult.OK, () => Click(form, "down"), Ui.SaveAs(file));
            Assert.Contains(seen, s => s.Contains("导出数据成功！"));
            using (FileStream fs = File.OpenRead(file)) return new HSSFWorkbook(fs).GetSheetAt(0);
        }

        [Fact]
        public void LibSum_ShowsStockHeldAtEndOfTheDate_DayBeforeAnyStockGivesMessage()
        {
            int g = NewGoods("9101");
            // One batch of 10 arrives, then a direct update brings it down to 7. The summary must
            // show 10 at the end of that month, 7 today, and nothing before the batch arrived.
            DbHelper.ExecuteSql("insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, Qty, CostPrice, BuType, InDate)"
                + " values (1, 1, " + g + ", '9101', 'L1', 'B1', 10, 8, 1, '2001-03-01'); update Base_Lot set Qty = 7 where GoodsId = " + g);
            Form form = Open("LibSum_V");
            Ui.Get<TextBox>(form, "SoTxt").Text = "9101";
            DateTimePicker date = Ui.Get<DateTimePicker>(form, "SoDate");
            DataGridView dtl = Ui.Get<DataGridView>(form, "Dtl");
            date.Value = new DateTime(2001, 3, 31);
            Click(form, "browse");
            Assert.Equal(1, dtl.Rows.Count);
            Assert.Equal("商品ID", dtl.Columns["goodsid"].HeaderText);
            Assert.Equal(10m, dtl.Rows[0].Cells["QTY"].Value);
            // Cost money is 10 × cost 8 = 80. The margin money is 10 × (13.5 sale - 8 cost) = 55.
            Assert.Equal(80m, dtl.Rows[0].Cells["CostMoney"].Value);
            Assert.Contains("库存毛利金额：55", Ui.Get<ToolStripStatusLabel>(form, "SumDtl").Text);
            date.Value = DateTime.Today;
            Click(form, "browse");
            Assert.Equal(7m, dtl.Rows[0].Cells["QTY"].Value);
            date.Value = new DateTime(2001, 2, 28);
            var seen = Ui.Answer(DialogResult.OK, () => Click(form, "browse"));
            Assert.Contains(seen, s => s.Contains("未查询到条件的数据"));
        }

        [Fact]
        public void LibSum_Down_ExportsTheSummary_EmptyGridIsRefused()
        {
            Opening("9102", "2001-05-01", 5);
            Form form = Open("LibSum_V");
            // Before any browse the grid is empty, so the export is refused.
            var seen = Ui.Answer(DialogResult.OK, () => Click(form, "down"));
            Assert.Contains(seen, s => s.Contains("当前没有数据可以导出！"));
            Ui.Get<TextBox>(form, "SoTxt").Text = "9102";
            Click(form, "browse");
            ISheet sheet = Export(form);
            // Column 1 holds the goods-number caption and value.
            Assert.Equal("商品编号", sheet.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal("9102", sheet.GetRow(1).GetCell(1).StringCellValue);
        }

        [Fact]
        public void AddStockInitial_SavesLines_SeenInStockInitialAndInBatchStock()
        {
            int g = NewGoods("9103");
            NewGoods("9113");
            NewGoods("9123");
            Form list = Open("StockInitial_V");
            List<string> seen = new List<string>();
            Ui.Answer(DialogResult.OK, () => Click(list, "add"), f =>
            {
                // One opening date for the whole voucher.
                Ui.Get<DateTimePicker>(f, "BuDate").Value = new DateTime(2003, 4, 1);
                DataGridView dtl = Ui.Get<DataGridView>(f, "Dtl");
                foreach (string no in new[] { "9103", "9113", "9123" })
                {
                    // The last row is the empty new row. Typing a number there fills the goods
                    // name, and a fresh empty row follows for the next goods.
                    DataGridViewRow row = dtl.Rows[dtl.Rows.Count - 1];
                    TypeGoods(dtl, no);
                    Assert.Equal("测试药" + no, row.Cells["GoodsName"].Value);
                    row.Cells["LotCode"].Value = "L3";
                    row.Cells["StartDate"].Value = "2002-12-01";
                    row.Cells["EndDate"].Value = "2004-11-30";
                    row.Cells["Qty"].Value = "12";
                    row.Cells["CostPrice"].Value = "5";
                }
                seen = Press(f, "Save_Click", null, EventArgs.Empty);
            });
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            DataRow line = Ui.Rows("select * from Bu_StockInitial where GoodsId = " + g).Rows[0];
            // CostMoney is 12 × 5 = 60, and SaleMoney is 12 × the goods' price of 13.5 = 162.
            Assert.Equal(60m, line["CostMoney"]);
            Assert.Equal(162m, line["SaleMoney"]);
            Assert.Equal(new DateTime(2003, 4, 1), line["budate"]);
            // The line's LotSid leads to its batch, which carries the typed lot, end date and
            // quantity and the same BtNo.
            DataRow lot = Ui.Rows("select * from V_GoodsLibDtl where LotSid = " + line["LotSid"]).Rows[0];
            Assert.Equal(12m, lot["Qty"]);
            Assert.Equal("L3", lot["LotCode"]);
            Assert.Equal(new DateTime(2004, 11, 30), lot["EndDate"]);
            Assert.Equal(line["BtNo"], lot["BtNo"]);
            // All three lines share one BtNo.
            Assert.Equal(3, Ui.Rows("select * from Bu_StockInitial where BtNo = '" + line["BtNo"] + "'").Rows.Count);
            DataGridView sdgv = Browse(list, "9103", new DateTime(2003, 4, 1), new DateTime(2003, 4, 1));
            Assert.Equal(12m, sdgv.Rows[0].Cells["GoodsQty"].Value);
            Assert.Equal("L3", sdgv.Rows[0].Cells["LotCode"].Value);
        }

        [Fact]
        public void AddStockInitial_UnknownGoodsOrBadQuantity_IsRefusedAndNothingSaved()
        {
            int g = NewGoods("9104");
            Form list = Open("StockInitial_V");
            List<string> seen = new List<string>();
            Ui.Answer(DialogResult.Cancel, () => Click(list, "add"), f =>
            {
                DataGridView dtl = Ui.Get<DataGridView>(f, "Dtl");
                // An unknown number raises the not-found message and leaves GoodsId empty. Typing
                // a real number into the same row then fills it.
                seen.AddRange(TypeGoods(dtl, "X9104"));
                Assert.Null(dtl.Rows[0].Cells["GoodsId"].Value);
                seen.AddRange(TypeGoods(dtl, "9104"));
                dtl.Rows[0].Cells["StartDate"].Value = "2002-12-01";
                dtl.Rows[0].Cells["EndDate"].Value = "2004-11-30";
                dtl.Rows[0].Cells["Qty"].Value = "12x";
                seen.AddRange(Press(f, "Save_Click", null, EventArgs.Empty));
                Assert.True(f.Visible);
            });
            Assert.Contains(seen, s => s.Contains("未查询到此商品！"));
            Assert.Contains(seen, s => s.Contains("第1行的数量、成本价或日期不正确！"));
            // No batch was written for these goods.
            Assert.Equal(0, Ui.Rows("select * from Base_Lot where GoodsId = " + g).Rows.Count);
        }

        [Fact]
        public void StockInitial_Browse_FiltersByGoodsTextAndOpeningDate()
        {
            // Three lines on different days. 91051 also contains the text 9105 but lies outside
            // the first range.
            Opening("9105", "2004-05-10", 3);
            Opening("9106", "2004-06-20", 4);
            Opening("91051", "2004-07-01", 5);
            Form list = Open("StockInitial_V");
            DataGridView sdgv = Browse(list, "9105", new DateTime(2004, 5, 1), new DateTime(2004, 6, 30));
            Assert.Equal(1, sdgv.Rows.Count);
            Assert.Equal("9105", sdgv.Rows[0].Cells["GoodsNo"].Value);
            // Empty text keeps only the date filter: two lines, with 3 + 4 = 7 shown on the status
            // bar.
            sdgv = Browse(list, "", new DateTime(2004, 5, 1), new DateTime(2004, 6, 30));
            Assert.Equal(2, sdgv.Rows.Count);
            Assert.Equal("期初数量", sdgv.Columns["goodsqty"].HeaderText);
            Assert.Contains("结果行数：2  商品数量： 7", Ui.Get<ToolStripStatusLabel>(list, "SumDtl").Text);
            // 9106 exists, but it has no line in that month.
            var seen = Ui.Answer(DialogResult.OK, () => Browse(list, "9106", new DateTime(2004, 7, 1), new DateTime(2004, 7, 31)));
            Assert.Contains(seen, s => s.Contains("未查询到条件的数据"));
        }

        [Fact]
        public void StockInitial_OvLib_ShowsTheBatchAndSetsItsStock_NonNumberIsRefused()
        {
            int g = Opening("9107", "2005-01-10", 10);
            Form list = Open("StockInitial_V");
            DataGridView sdgv = Browse(list, "9107", new DateTime(2005, 1, 10), new DateTime(2005, 1, 10));
            // OvLib acts on the current row.
            sdgv.CurrentCell = sdgv.Rows[0].Cells[0];
            List<string> seen = new List<string>();
            Ui.Answer(DialogResult.OK, () => Click(list, "OvLib"), f =>
            {
                OvLib ov = (OvLib)f;
                Assert.Equal("测试药9107", ov.GoodsName.Text);
                // The dialog shows the batch's lot, batch number, quantity (with four decimals)
                // and end date.
                Assert.Equal("L9107|B9107|10.0000|2099-12-31", ov.Lot.Text + "|" + ov.Bat.Text + "|" + ov.Qty.Text + "|" + Ui.Get<TextBox>(ov, "EDate").Text);
                ov.Qty.Text = "6x";
                seen.AddRange(Press(ov, "SaveOk_Click", null, EventArgs.Empty));
                Assert.True(ov.Visible);
                ov.Qty.Text = "6";
                seen.AddRange(Press(ov, "SaveOk_Click", null, EventArgs.Empty));
            });
            Assert.Contains(seen, s => s.Contains("请输入正确的数量！"));
            Assert.Contains(seen, s => s.Contains("库存调整成功！"));
            // The quantity is set to 6, so the batch holds 6 and the newest stock-flow row records
            // the change 6 - 10 = -4.
            Assert.Equal(6m, DbHelper.GetSingle("select Qty from Base_Lot where GoodsId = " + g));
            Assert.Equal(-4m, DbHelper.GetSingle("select Qty from Bu_LibFlow where GoodsId = " + g + " order by Sid desc limit 1"));
            sdgv = Browse(list, "9107", new DateTime(2005, 1, 10), new DateTime(2005, 1, 10));
            Assert.Equal(6m, sdgv.Rows[0].Cells["QTY"].Value);
            // The list shows the current quantity of 6 next to the opening quantity of 10.
            Assert.Equal(10m, sdgv.Rows[0].Cells["GoodsQty"].Value);
        }

        [Fact]
        public void StockInitial_WinAtt_ShowsTheWindowAndSavesCaptionsForItsColumns()
        {
            Opening("9108", "2006-02-01", 2);
            Form list = Open("StockInitial_V");
            List<string> seen = new List<string>();
            Ui.Answer(DialogResult.OK, () => Click(list, "WinAtt"), f =>
            {
                DataGridView grid = ((Winatt)f).WinAatt;
                // Row 0 of the caption table maps window StockInitial_V. Row 1 is edited so that
                // it captions the budate column.
                Assert.Equal("1|Windows|StockInitial_V|LibDtl_V", string.Join("|", grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value));
                grid.Rows[1].Cells[2].Value = "budate";
                grid.Rows[1].Cells[3].Value = "建账日期";
                seen = Press(f, "Save_Click", null, EventArgs.Empty);
            });
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            // ShowCol returns the caption saved for a column name, and the mapped value for a
            // window name.
            Assert.Equal("建账日期", Common.ShowCol("budate"));
            Assert.Equal("LibDtl_V", Common.ShowCol("StockInitial_V"));
            DataGridView sdgv = Browse(list, "9108", new DateTime(2006, 2, 1), new DateTime(2006, 2, 1));
            Assert.Equal("建账日期", sdgv.Columns["budate"].HeaderText);
        }

        [Fact]
        public void StockInitial_Down_ExportsTheOpeningStock()
        {
            Opening("9109", "2007-03-01", 8);
            Form list = Open("StockInitial_V");
            Browse(list, "9109", new DateTime(2007, 3, 1), new DateTime(2007, 3, 1));
            ISheet sheet = Export(list);
            // Column 7 holds the opening quantity, exported as text with four decimals.
            Assert.Equal("期初数量", sheet.GetRow(0).GetCell(7).StringCellValue);
            Assert.Equal("8.0000", sheet.GetRow(1).GetCell(7).StringCellValue);
        }
    }
}
