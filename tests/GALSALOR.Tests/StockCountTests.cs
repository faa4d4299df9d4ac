/*
 * Tests the stock-count and overflow/loss forms end to end. Each test seeds Base_Lot rows with Lot
 * when it needs known stock and sets the operator with Ui.Operator before building the form. It
 * then types into the detail grid with Edit or Type, answers pickers and message boxes with Pick
 * and Ui.Answer, and calls Save_Click by reflection. Finally it checks the rows written to
 * Bu_Check/Bu_CheckId or Bu_Ovfl/Bu_OvflId. Tests share one database and run one at a time, so
 * each query filters by the sheet number shown on the form or by a lot-code prefix unique to the
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    public class StockCountTests
    {
        /// <summary>
        /// Inserts a lot for company 1, store 1, with Qty and InQty both set to qty, cost price
        /// cost, BuType 1 and a fixed validity range. The values are spliced into the SQL text, so
        /// goodsNo, lot and btNo must not contain a quote.
        /// </summary>
        private static void Lot(int goodsId, string goodsNo, string lot, string btNo, decimal qty, decimal cost)
        {
            DbHelper.ExecuteSql("insert into Base_Lot (CompanyId, StoreId, GoodsId, GoodsNo, LotCode, BtNo, StartDate, EndDate, Qty, InQty, CostPrice, BuType) values (1, 1, "
                + goodsId + ", '" + goodsNo + "', '" + lot + "', '" + btNo + "', '2024-01-01', '2026-12-31', " + qty + ", " + qty + ", " + cost + ", 1)");
        }

        /// <summary>Types text into a cell of the current row (Edit) and leaves the cell (Type), as a user does.</summary>
        private static void Edit(DataGridView g, string col, string text)
        {
            // Leaves the editor open without committing, so the grid's end-edit handling has not
            // run yet. The PandianEdit test relies on this and commits through the Enter key
            // instead.
            Ui.Edit(g.CurrentRow.Cells[col], text);
        }

        private static void Type(DataGridView g, string col, string text)
        {
            Edit(g, col, text);
            // Committing fires the form's validation and end-edit handlers, which may move the
            // current cell or raise message boxes, so a call that can raise one must run inside
            // Ui.Answer.
            g.EndEdit();
        }

        /// <summary>Answers modal windows with OK; a picker gets its row whose column col holds value.</summary>
        private static List<string> Pick(Action action, string col, string value)
        {
            return Ui.Answer(DialogResult.OK, action, f =>
            {
                // A modal without a grid named Sdgv, such as a message box, is left for Answer to
                // close with OK.
                DataGridView s = f.Controls.Find("Sdgv", true).Length > 0 ? (DataGridView)f.Controls.Find("Sdgv", true)[0] : null;
                if (s == null) return;
                foreach (DataGridViewRow r in s.Rows)
                    if (Convert.ToString(r.Cells[col].Value) == value) s.CurrentCell = r.Cells[0];
                // The confirm handler is invoked directly, then Answer closes the picker with OK.
                Ui.Call(f, "SelOk_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>Empty and non-numeric quantities are refused with the message; entry stays on the cell.</summary>
        private static void Refuses(Action<string> enter, DataGridView g, string col)
        {
            // Each bad entry runs under Answer so its refusal box is closed. Afterwards the
            // current cell must still be in col, meaning the form sent entry back to the quantity
            // cell.
            foreach (string bad in new[] { "", "abc" })
            {
                var seen = Ui.Answer(DialogResult.OK, () => enter(bad));
                Assert.Contains(seen, s => s.Contains("请输入正确的数值！"));
                Assert.Equal(col, g.CurrentCell.OwningColumn.Name);
            }
        }

        [Fact]
        public void CheckEdit_CountByBatch_SavesHeaderAndLinesWithBookAndCountedQty()
        {
            // Goods 1003 gets two lots: T10A with book quantity 10 at cost 8, and T10B with 5 at
            // 7.5.
            Lot(3, "1003", "T10A", "B10A", 10, 8);
            Lot(3, "1003", "T10B", "B10B", 5, 7.5m);
            Ui.Operator();
            CheckEdit form = new CheckEdit();
            form.Show();
            DataGridView g = form.Dtl;
            // Typing 1003 opens the lot picker. Choosing T10A fills the row and moves entry to
            // RealQty, with LibQty showing the lot's 10.
            Pick(() => Type(g, "GoodsNo", "1003"), "lotcode", "T10A");
            Assert.Equal("RealQty", g.CurrentCell.OwningColumn.Name);
            Assert.Equal("10.0000", g.CurrentRow.Cells["LibQty"].Value);
            Refuses(q => Type(g, "RealQty", q), g, "RealQty");
            Type(g, "RealQty", "8");
            // Counting 8 against a book quantity of 10 gives SubQty 8 − 10 = −2. CostMoney is 8 ×
            // 8 = 64, the counted quantity times cost, not the difference.
            Assert.Equal("-2.0000", g.Rows[0].Cells["SubQty"].Value);
            Assert.Equal(64m, g.Rows[0].Cells["CostMoney"].Value);
            // The second line counts 6 against T10B's book quantity of 5, giving a difference of
            // +1 and a cost of 6 × 7.5 = 45.
            Pick(() => Type(g, "GoodsNo", "1003"), "lotcode", "T10B");
            Type(g, "RealQty", "6");
            // Every prompt during save is answered No. The save still succeeds, the sheet gets a
            // BU number, and the grid is reset to its single blank row.
            var seen = Ui.Answer(DialogResult.No, () => Ui.Call(form, "Save_Click", null, EventArgs.Empty));
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            Assert.StartsWith("BU", form.AdjNo.Text);
            Assert.Equal(1, g.Rows.Count);
            DataTable lines = Ui.Rows("select c.*, h.CostMoney hcost, h.State from Bu_Check c join Bu_CheckId h on h.ChkNo = c.ChkNo where c.LotCode like 'T10%' order by c.LotCode");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(10m, lines.Rows[0]["buqty"]);
            Assert.Equal(8m, lines.Rows[0]["okqty"]);
            Assert.Equal("B10A", lines.Rows[0]["other3"]);
            Assert.Equal(1m, (decimal)lines.Rows[1]["okqty"] - (decimal)lines.Rows[1]["buqty"]);
            // The header cost is the sum of the line costs, 64 + 45 = 109, and a sheet saved from
            // CheckEdit has State 1.
            Assert.Equal(64m + 45m, lines.Rows[0]["hcost"]);
            Assert.Equal(1, lines.Rows[0]["state"]);
            Ui.Answer(DialogResult.OK, form.Close);
        }

        [Fact]
        public void CheckEditOvflAddOvflSub_SaveWithOnlyTheBlankRow_IsRefusedAndStoresNothing()
        {
            Ui.Operator();
            CheckEdit check = new CheckEdit();
            OvflAdd add = new OvflAdd();
            OvflSub sub = new OvflSub();
            // With only the blank new row present, each form refuses to save with the message and
            // its grid keeps that one row.
            foreach (Form f in new Form[] { check, add, sub })
            {
                f.Show();
                Assert.Contains(Ui.Answer(DialogResult.OK, () => Ui.Call(f, "Save_Click", null, EventArgs.Empty)), s => s.Contains("当前没有内容保存！"));
                Assert.Equal(1, Ui.Get<DataGridView>(f, "Dtl").Rows.Count);
            }
            // Looks up each form's own sheet number in both header tables; no rows proves nothing
            // was stored.
            Assert.Equal(0, Ui.Rows("select ChkNo from Bu_CheckId where ChkNo='" + check.AdjNo.Text + "' union all select OvfNo from Bu_OvflId where OvfNo in ('" + add.OvfNo.Text + "','" + sub.OvfNo.Text + "')").Rows.Count);
            Ui.Answer(DialogResult.OK, check.Close);
            add.Dispose();
            sub.Dispose();
        }

        [Fact]
        public void PandianEdit_CountByGoods_EnterStoresLine_AgainReplacesIt_NoProductRefused_SaveStoresSheet()
        {
            // Goods 1002 gets a lot with quantity 10 at cost 6.8.
            Lot(2, "1002", "T11A", "B11A", 10, 6.8m);
            Ui.Operator();
            PandianEdit form = new PandianEdit();
            form.Show();
            DataGridView g = form.PandianDtl;
            string no = Ui.Get<Control>(form, "BuNo").Text;
            // Enter is simulated through ProcessCmdKey with an empty Message; the returned bool is
            // not checked.
            Func<bool> enter = () => (bool)Ui.Call(form, "ProcessCmdKey", new Message(), Keys.Enter);
            Edit(g, "ReQty", "7");
            // A quantity entered before any product is chosen is refused with the message.
            Assert.Contains(Ui.Answer(DialogResult.OK, () => enter()), s => s.Contains("请先选择商品！"));
            g.CurrentCell = g.Rows[0].Cells["GoodsNo"];
            Pick(() => enter(), "goodsno", "1002");
            Assert.Equal("ReQty", g.CurrentCell.OwningColumn.Name);
            // The book quantity is read from the row, so the assertions hold whatever other stock
            // of 1002 exists.
            decimal book = Convert.ToDecimal(g.CurrentRow.Cells["Qty"].Value);
            Refuses(q => { Edit(g, "ReQty", q); enter(); }, g, "ReQty");
            Edit(g, "ReQty", "6");
            enter();
            // Pressing Enter on a quantity already stores the line before any save. Entering 7 on
            // the same row then replaces it rather than adding a second line.
            g.CurrentCell = g.Rows[0].Cells["ReQty"];
            Edit(g, "ReQty", "7");
            enter();
            DataTable stored = Ui.Rows("select * from Bu_Check where ChkNo = '" + no + "'");
            Assert.Equal(1, stored.Rows.Count);
            // accepqty holds the difference, counted minus book: 7 − book.
            Assert.Equal(7 - book, stored.Rows[0]["accepqty"]);
            Assert.Equal("本店", Ui.Rows("select LibName from Bu_CheckId where ChkNo = '" + no + "'").Rows[0][0]);
            Pick(() => { Edit(g, "GoodsNo", "1001"); enter(); }, "goodsno", "1001");
            Edit(g, "ReQty", "3");
            enter();
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(form, "Save_Click", null, EventArgs.Empty));
            // The save message reports the line count, which is 2 here (1002 and 1001).
            Assert.Contains(seen, s => s.Contains("保存成功：2行"));
            DataTable head = Ui.Rows("select h.*, (select sum(CostMoney) from Bu_Check c where c.ChkNo = h.ChkNo) lines, (select count(*) from Bu_Check c where c.ChkNo = h.ChkNo) n from Bu_CheckId h where ChkNo = '" + no + "'");
            Assert.Equal(1, head.Rows.Count);
            Assert.Equal(2L, head.Rows[0]["n"]);
            // The header cost equals the sum of its lines' CostMoney. Unlike CheckEdit, this sheet
            // is saved with State 0.
            Assert.Equal(head.Rows[0]["lines"], head.Rows[0]["costmoney"]);
            Assert.Equal("本店", head.Rows[0]["libname"]);
            Assert.Equal(1, head.Rows[0]["butype"]);
            Assert.Equal(0, head.Rows[0]["state"]);
            Ui.Answer(DialogResult.OK, form.Close);
        }

        [Fact]
        public void OvflAdd_OverflowSlip_SavesBuType7LinesAndTotals_LineWithoutLot_PriceEditChecksPrice()
        {
            Ui.Operator();
            OvflAdd form = new OvflAdd();
            form.Show();
            DataGridView g = form.Dtl;
            string no = form.OvfNo.Text;
            // An overflow line is picked by goods number rather than by lot, and entry moves to
            // BuQty.
            Pick(() => Type(g, "GoodsNo", "1003"), "goodsno", "1003");
            Assert.Equal("BuQty", g.CurrentCell.OwningColumn.Name);
            Refuses(q => Type(g, "BuQty", q), g, "BuQty");
            Type(g, "BuQty", "2");
            Type(g, "LotCode", "L7A");
            Type(g, "StartDate", "20240101");
            // An eight-digit date is reformatted with dashes. A malformed EndDate is refused, and
            // the row count staying at 1 shows no extra line was started.
            Assert.Equal("2024-01-01", g.Rows[0].Cells["StartDate"].Value);
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Type(g, "EndDate", "2025x")), s => s.Contains("请输入正确的有效日期！"));
            Assert.Equal(1, g.Rows.Count);
            Type(g, "EndDate", "20251231");
            g.CurrentCell = g.Rows[0].Cells["CostPrice"];
            var seen = Ui.Answer(DialogResult.OK, () => Type(g, "CostPrice", "x"));
            Assert.Contains(seen, s => s.Contains("请输入正确的数值！"));
            Type(g, "CostPrice", "4");
            // 2 units at price 4 give CostMoney 8.
            Assert.Equal(8m, g.Rows[0].Cells["CostMoney"].Value);
            Type(g, "LotCode", "L7A");
            Type(g, "StartDate", "20240101");
            Type(g, "EndDate", "20251231");
            // the next line is saved while its lot cell is open and still empty
            Pick(() => Type(g, "GoodsNo", "1001"), "goodsno", "1001");
            Type(g, "BuQty", "1");
            // Save runs with its prompts answered Cancel; the two stored lines show the sheet was
            // written anyway.
            Ui.Answer(DialogResult.Cancel, () => Ui.Call(form, "Save_Click", null, EventArgs.Empty));
            // Ordering by GoodsNo descending puts the 1003 line first and the lot-less 1001 line
            // second.
            DataTable lines = Ui.Rows("select * from Bu_Ovfl where OvfNo = '" + no + "' order by GoodsNo desc");
            DataTable head = Ui.Rows("select * from Bu_OvflId where OvfNo = '" + no + "'");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(8m, lines.Rows[0]["costmoney"]);
            Assert.Equal(new DateTime(2025, 12, 31), lines.Rows[0]["enddate"]);
            Assert.Equal("", lines.Rows[1]["lotcode"]);
            // An overflow sheet has BuType 7, and its header cost and sale money are the sums over
            // both lines.
            Assert.Equal(7, head.Rows[0]["butype"]);
            Assert.Equal(8m + (decimal)lines.Rows[1]["costmoney"], head.Rows[0]["costmoney"]);
            Assert.Equal((decimal)lines.Rows[0]["salemoney"] + (decimal)lines.Rows[1]["salemoney"], head.Rows[0]["salemoney"]);
            form.Dispose();
        }

        [Fact]
        public void OvflSub_LossSlip_SavesBuType6NegativeLinesAndHeaderTotals()
        {
            // Goods 1001 gets lot T6A with quantity 20 at cost 9.
            Lot(1, "1001", "T6A", "B6A", 20, 9);
            Ui.Operator();
            OvflSub form = new OvflSub();
            form.Show();
            DataGridView g = form.Dtl;
            string no = form.OvfNo.Text;
            Pick(() => Type(g, "GoodsNo", "1001"), "lotcode", "T6A");
            Assert.Equal("BuQty", g.CurrentCell.OwningColumn.Name);
            Refuses(q => Type(g, "BuQty", q), g, "BuQty");
            Type(g, "BuQty", "3");
            // The grid shows a positive cost, 3 × 9 = 27.
            Assert.Equal(27m, g.Rows[0].Cells["CostMoney"].Value);
            Ui.Answer(DialogResult.Cancel, () => Ui.Call(form, "Save_Click", null, EventArgs.Empty));
            DataTable line = Ui.Rows("select * from Bu_Ovfl where OvfNo = '" + no + "'");
            DataTable head = Ui.Rows("select * from Bu_OvflId where OvfNo = '" + no + "'");
            Assert.Equal(1, line.Rows.Count);
            // The loss is stored negated: −3 units and −27 cost. The lot's BtNo is copied into
            // batno, and the header gets BuType 6 with the same negative total.
            Assert.Equal(-3m, line.Rows[0]["buqty"]);
            Assert.Equal(-27m, line.Rows[0]["costmoney"]);
            Assert.Equal("B6A", line.Rows[0]["batno"]);
            Assert.Equal(6, head.Rows[0]["butype"]);
            Assert.Equal(-27m, head.Rows[0]["costmoney"]);
            Assert.Equal(line.Rows[0]["salemoney"], head.Rows[0]["salemoney"]);
            form.Dispose();
        }
    }
}
