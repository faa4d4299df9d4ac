/*
 * Drives the purchase receipt list PurInLib and its editor PurInLibEdit as an operator does:
 * typing lines cell by cell with Enter, choosing suppliers and goods in pickers, and pressing the
 * list's buttons. It checks the stored receipt (header in Bu_BuyLibId, lines in Bu_BuyLib) and the
 * stock it creates. Add is the shared path: it types and saves a draft and returns its number,
 * which later steps browse to before editing, auditing, voiding or deleting. Auditing puts the
 * lines into stock as lots sharing one batch number and moves the goods' cost to a
 * quantity-weighted average. The checks use PostgreSQL SQL (::float8 casts, || concatenation, a
 * sequence's last_value).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so each test opens its
    /// own main window, which Dispose then disposes.
    /// </summary>
    public class PurchaseReceiptTests : IDisposable
    {
        private readonly MainForm main = new MainForm();

        public void Dispose() { main.Dispose(); }

        // the receipt list as the operator opens it from the main window
        private PurInLib List()
        {
            Ui.Operator();
            main.Show();
            return (PurInLib)main.OpenForm("PurInLib");
        }

        /// <summary>
        /// PerformClick raises the item's Click event as a user's click does. An unknown code makes
        /// Items[code] null, so the call throws.
        /// </summary>
        private static void Click(Form f, string code) { Ui.Get<ToolStrip>(f, "Btn").Items[code].PerformClick(); }

        // types into a line cell and presses Enter, as in the grid
        private static void Cell(PurInLibEdit f, string col, string text)
        {
            Ui.Edit(f.Dtl.CurrentRow.Cells[col], text);
            // Enter goes through the editor's own key handling, which checks the cell and moves
            // on. After a valid expiry date the grid has a next line for the following GoodsNo.
            Ui.Call(f, "ProcessCmdKey", new object[] { new Message(), Keys.Enter });
        }

        // a picker (ShowIvs, ShowGoods) opened on the typed text: the user double-clicks its last row
        private static void PickLast(Form m)
        {
            // Message boxes also reach this callback, so anything that is not a picker is left
            // alone.
            if (!(m is Picker)) return;
            DataGridView g = Ui.Get<DataGridView>(m, "Sdgv");
            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[1];
            // A double-click on a data row (row index ≥ 0) picks the current row and closes the
            // picker with OK.
            Ui.Call(m, "Sdgv_CellDoubleClick", g, new DataGridViewCellEventArgs(1, g.CurrentCell.RowIndex));
        }

        // the messages seen while the last Add typed its lines
        private static List<string> typing;

        // a receipt typed in PurInLibEdit (supplier search text; lines: goods search text, qty, price, lot[, production date
        // [, anything: the expiry cleared]]) and saved as draft; returns its number
        private static string Add(PurInLib list, string supplier, params string[] lines)
        {
            Click(list, "add");
            PurInLibEdit f = Application.OpenForms.OfType<PurInLibEdit>().Last();
            // The supplier text and the goods search texts open pickers, and PickLast takes each
            // picker's last row. For example, 国药 stores InvId 1 in the first test.
            f.InvNo.Text = supplier;
            typing = Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Call(f, "InvNo_MouseDoubleClick", null, null);
                // Each line string is split on single spaces, so a lot or date containing a space
                // would shift the fields.
                foreach (string[] l in lines.Select(s => s.Split(' ')))
                {
                    Cell(f, "GoodsNo", l[0]);
                    Cell(f, "BuyQyt", l[1]);
                    Cell(f, "CostPrice", l[2]);
                    Cell(f, "LotCode", l[3]);
                    // With no fifth field the production date is typed as 20240501. Any sixth
                    // field types an empty expiry, which the editor answers with 请输入有效期！ and fills
                    // itself.
                    Cell(f, "StartDate", l.Length > 4 ? l[4] : "20240501");
                    Cell(f, "EndDate", l.Length > 5 ? "" : "20260430");
                }
            }, PickLast);
            // The number is read before saving, because the editor closes on a successful save.
            string no = f.BuNo.Text;
            Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null));
            return no;
        }

        // searches by number (all when null); returns the receipts grid
        private static DataGridView Browse(PurInLib list, string no)
        {
            Ui.Get<CCWin.SkinControl.SkinTextBox>(list, "SoNo").Text = no ?? "";
            Click(list, "browse");
            return Ui.Get<DataGridView>(list, "ShowId");
        }

        // BuType|Status|InvId|FinalType|Buyer|PayMoney|CostMoney|OtherMoney of a receipt
        private static string Head(string no)
        {
            // The ::float8 casts print amounts without trailing zeros, so 158.2 compares as text.
            return string.Join("|", Ui.Rows("select BuType, Status, InvId, FinalType, Buyer, PayMoney::float8, CostMoney::float8, OtherMoney::float8 from Bu_BuyLibId where BuyNo='" + no + "'").Rows[0].ItemArray);
        }

        [Fact]
        public void Add_SavesDraftWithLinesLotsDatesAndTotals()
        {
            PurInLib list = List();
            string no = Add(list, "国药", "1001 10 11.3 L1", "颗粒 5 9.04 L2 2024-06-01 cleared");
            Assert.Contains(typing, s => s.Contains("请输入有效期！"));
            // PayMoney is the sum of the typed amounts, 10 × 11.3 + 5 × 9.04 = 113 + 45.2 = 158.2.
            // BuType 2 and FinalType 1 are what a typed receipt stores.
            Assert.Equal("2|1|1|1|张丽|158.2|140|217.5", Head(no));
            DataTable l = Ui.Rows("select GoodsNo||'|'||BuyQyt::float8||'|'||CostPrice::float8||'|'||CostMoney::float8||'|'||LotCode||'|'||StartDate||'|'||EndDate, Other3"
                + " from Bu_BuyLib where BuyNo='" + no + "' order by Sid");
            Assert.Equal("1001|10|11.3|113|L1|2024-05-01|2026-04-30", l.Rows[0][0]);
            // The goods searched as 颗粒 is stored as 1003, and the cleared expiry becomes 36 months
            // after today.
            Assert.Equal("1003|5|9.04|45.2|L2|2024-06-01|" + DateTime.Today.AddMonths(36).ToString("yyyy-MM-dd"), l.Rows[1][0]);
            // Both lines carry the batch number last taken from Seq_Base_Lot, so one receipt uses
            // one batch number for all its lines.
            Assert.Equal(DbHelper.GetSingle("select last_value from Seq_Base_Lot").ToString(), l.Rows[0]["Other3"]);
            Assert.Equal(l.Rows[0]["Other3"], l.Rows[1]["Other3"]);
        }


        [Fact]
        public void Typing_BadDatesAreRefused_EnterOnAnEmptyGridOrCodeOrOutsideTheGridChangesNoLine_HistoryWithoutGoodsAsks()
        {
            PurInLib list = List();
            Click(list, "add");
            PurInLibEdit f = Application.OpenForms.OfType<PurInLibEdit>().Last();
            f.Dtl.Focus();
            // Enter on an empty grid must not fail or add a line.
            Ui.Call(f, "ProcessCmdKey", new object[] { new Message(), Keys.Enter });
            f.InvNo.Text = "G001";
            Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Call(f, "InvNo_MouseDoubleClick", null, null);
                Cell(f, "GoodsNo", "1001");
                Cell(f, "BuyQyt", "10");
                Cell(f, "CostPrice", "9.99");
                Cell(f, "LotCode", "L1");
            }, PickLast);
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Cell(f, "StartDate", "2024x")), s => s.Contains("请输入正确的生产日期！"));
            Cell(f, "StartDate", "20240501");
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Cell(f, "EndDate", "2026x")), s => s.Contains("请输入正确的有效期！"));
            // A bad expiry keeps the cursor on the first line, so no second line exists yet.
            Assert.Equal(1, f.Dtl.Rows.Count);
            Cell(f, "EndDate", "20260430");
            f.Dtl.Focus();
            // Enter in the grid after a valid line raises no message.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Call(f, "ProcessCmdKey", new object[] { new Message(), Keys.Enter })));
            f.Dtl.CurrentCell = f.Dtl.Rows[0].Cells["GoodsNo"];
            f.InvNo.Focus();
            // Enter while focus is outside the grid leaves the line and the current cell as they
            // were: the price stays 9.99 and the cell stays on GoodsNo.
            Ui.Call(f, "ProcessCmdKey", new object[] { new Message(), Keys.Enter });
            Assert.Equal("9.99|GoodsNo", f.Dtl.Rows[0].Cells["CostPrice"].Value + "|" + f.Dtl.CurrentCell.OwningColumn.Name);
            f.Dtl.CurrentCell = f.Dtl.Rows[1].Cells["GoodsNo"];
            // The second line has no goods, so the history button shows exactly one message.
            Assert.Contains("请选定商品后查询", Ui.Answer(DialogResult.OK, () => Ui.Call(f, "toolStripButton1_Click", null, null)).Single());
            f.Dispose();
        }

        [Fact]
        public void Browse_FiltersByBuyerStatusSupplierNumberGoodsAndDate()
        {
            PurInLib list = List();
            // A header click on the still-empty receipt grid must not fail.
            Ui.Call(list, "ShowId_CellClick", null, new DataGridViewCellEventArgs(1, -1));
            string a = Add(list, "G001", "1001 2 11.3 B1"), b = Add(list, "鑫源堂", "1002 3 7.91 B2");
            // Searches with an empty number and keeps only the two new receipts in grid order. The
            // other filters set below persist between calls.
            Func<string> found = () => string.Join(",", Browse(list, null).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["BuyNo"].Value.ToString()).Where(n => n == a || n == b));
            // The later receipt b is listed before a.
            Assert.Equal(b + "," + a, found());
            DataGridView id = Browse(list, a);
            // For a, PayMoney is 2 × 11.3 = 22.6. The decimal columns are printed with G29 so
            // trailing zeros are dropped.
            Assert.Equal("草稿|采购入库|国药控股云南有限公司|现金|22.6|20|30", string.Join("|", new[] { "Status", "BuType", "InvName", "finalType", "PayMoney", "SumCost", "OtherMoney" }
                .Select(c => c == "SumCost" || c.EndsWith("Money") ? ((decimal)id.Rows[0].Cells[c].Value).ToString("G29") : id.Rows[0].Cells[c].Value)));
            Assert.Equal("B1", Ui.Get<DataGridView>(list, "ShowDtl").Rows[0].Cells["LotCode"].Value);
            Ui.Get<CCWin.SkinControl.SkinTextBox>(list, "SoIvn").Text = "鑫源堂";
            Assert.Equal(b, found());
            Ui.Get<CCWin.SkinControl.SkinTextBox>(list, "SoIvn").Text = "";
            // The goods filter matches a's goods 1001 and not b's 1002.
            Ui.Get<CCWin.SkinControl.SkinTextBox>(list, "SoGoodsInfo").Text = "gmlkl";
            Assert.Equal(a, found());
            Ui.Get<ComboBox>(list, "SoStaut").Text = "确定";
            Assert.Equal("", found());
            Ui.Get<ComboBox>(list, "SoStaut").Text = "草稿";
            Ui.Get<ComboBox>(list, "SoBuyer").Text = "王强";
            // Under the draft filter, a buyer name that entered neither receipt lists neither of
            // them.
            Assert.Equal("", found());
            Ui.Get<ComboBox>(list, "SoBuyer").Text = "张丽";
            Assert.Equal(a, found());
            // After skinLabel9_Click, neither receipt is listed.
            Ui.Call(list, "skinLabel9_Click", null, null);
            Assert.Equal("", found());
        }

        [Fact]
        public void EditDraft_ChangedQuantityAndGoodsSaveOverTheReceiptWithTheirAmounts_BadPriceOrNoLinesKeepIt()
        {
            PurInLib list = List();
            string no = Add(list, "G001", "1001 10 11.3 E1", "1003 1 9.04 E2");
            Browse(list, no);
            Click(list, "edit");
            PurInLibEdit f = Application.OpenForms.OfType<PurInLibEdit>().Last();
            // Answering Cancel to the close question keeps the editor open.
            Ui.Answer(DialogResult.Cancel, () => f.Close());
            Assert.True(f.Visible);
            Assert.Equal(new[] { no, "现金", "张丽", "G001" }, new[] { f.BuNo.Text, f.FinalType.Text, f.Buyer.Text, f.InvNo.Text });
            f.Dtl.CurrentCell = f.Dtl.Rows[0].Cells["BuyQyt"];
            Cell(f, "BuyQyt", "20");
            f.Dtl.CurrentCell = f.Dtl.Rows[1].Cells["GoodsNo"];
            Cell(f, "GoodsNo", "2001");
            Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null));
            // PayMoney is 20 × 11.3 + 1 × 10 = 226 + 10 = 236. The header is updated in place
            // rather than saved as a second receipt.
            Assert.Equal("2|1|1|1|张丽|236|210|380", Head(no));
            Func<string> lines = () => string.Join(",", Ui.Rows("select GoodsNo||' '||BuyQyt::float8||' '||CostMoney::float8 from Bu_BuyLib where BuyNo='" + no + "' order by GoodsNo").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal("1001 20 226,2001 1 10", lines());
            Browse(list, no);
            Click(list, "edit");
            f = Application.OpenForms.OfType<PurInLibEdit>().Last();
            f.Dtl.CurrentCell = f.Dtl.Rows[0].Cells["CostPrice"];
            Ui.Answer(DialogResult.OK, () => Cell(f, "CostPrice", "x"));
            // A bad price blocks the save.
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null)), s => s.Contains("请输入正确的数值！"));
            foreach (DataGridViewRow r in f.Dtl.Rows) r.Cells["ck"].Value = true;
            Ui.Call(f, "DelDtl_Click", null, null);
            // Deleting every line also blocks the save, so the receipt stored before keeps its
            // lines and totals.
            Assert.Contains(Ui.Answer(DialogResult.Yes, () => Ui.Call(f, "Save_Click", null, null)), s => s.Contains("当前没有内容保存！"));
            Assert.Equal("1001 20 226,2001 1 10", lines());
            Assert.Equal("2|1|1|1|张丽|236|210|380", Head(no));
            f.Dispose();
        }

        [Fact]
        public void DraftsOnly_DeleteRemovesTickedDraftNotAudited_EditAndAuditRefuseNonDraft()
        {
            PurInLib list = List();
            string a = Add(list, "G001", "1001 1 11.3 D1"), b = Add(list, "G001", "1002 1 7.91 D2");
            Browse(list, b);
            // Auditing b makes it confirmed, so the edit and the second audit below are each
            // refused with a single message.
            Ui.Answer(DialogResult.OK, () => Click(list, "Audit"));
            Assert.Contains("此单不是草稿状态，无法编辑！", Ui.Answer(DialogResult.OK, () => Click(list, "edit")).Single());
            Assert.Contains("此单不是草稿状态，无法审核！", Ui.Answer(DialogResult.OK, () => Click(list, "Audit")).Single());
            DataGridView id = Browse(list, null);
            foreach (DataGridViewRow r in id.Rows)
                r.Cells["ck"].Value = r.Cells["BuyNo"].Value.ToString() == a || r.Cells["BuyNo"].Value.ToString() == b;
            Ui.Answer(DialogResult.OK, () => Click(list, "del"));
            // The ticked draft a loses its header and its line.
            Assert.Equal(0, Ui.Rows("select 1 from Bu_BuyLibId where BuyNo='" + a + "' union all select 1 from Bu_BuyLib where BuyNo='" + a + "'").Rows.Count);
            // The audited receipt b keeps its header and its one line, two rows in all, although
            // it was ticked.
            Assert.Equal(2, Ui.Rows("select 1 from Bu_BuyLibId where BuyNo='" + b + "' union all select 1 from Bu_BuyLib where BuyNo='" + b + "'").Rows.Count);
            Assert.Equal(new[] { b }, id.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BuyNo"].Value.ToString()).Where(n => n == a || n == b));
        }

        [Fact]
        public void Audit_PutsLinesIntoStockAsBatches_SecondReceiptAtOtherPriceAveragesCost()
        {
            PurInLib list = List();
            // Stock is the sum of Qty over all lots of goods 3, read before and after so that
            // earlier lots do not affect the result.
            Func<decimal> stock = () => Convert.ToDecimal(DbHelper.GetSingle("select coalesce(sum(Qty),0) from Base_Lot where GoodsId=3"));
            Func<decimal> cost = () => Convert.ToDecimal(DbHelper.GetSingle("select CostPrice from Base_Goods where Sid=3"));
            decimal q0 = stock(), c0 = cost();
            foreach (string line in new[] { "1003 10 11.3 A1", "1003 30 9.5 A2" })
            {
                string no = Add(list, "G001", line);
                DataGridView id = Browse(list, no);
                Assert.Contains("审核好了！", Ui.Answer(DialogResult.OK, () => Click(list, "Audit")).Single());
                Assert.Equal("确定|1001", id.Rows[0].Cells["Status"].Value + "|" + id.Rows[0].Cells["OkFlag1"].Value);
                // After the audit, running AvgCost again on the same receipt returns 0.
                Assert.Equal(0, Convert.ToInt32(DbHelper.GetSingle("EXEC AvgCost '" + no + "'")));
            }
            DataTable lots = Ui.Rows("select LotCode, Qty::float8, CostPrice::float8, StarDate, EndDate, BtNo from V_GoodsLibDtl where GoodsId=3 and LotCode in ('A1','A2') order by LotSid");
            Assert.Equal("A1|10|11.3|2024-05-01|2026-04-30;A2|30|9.5|2024-05-01|2026-04-30", string.Join(";", lots.Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r[0], r[1], r[2], ((DateTime)r[3]).ToString("yyyy-MM-dd"), ((DateTime)r[4]).ToString("yyyy-MM-dd")))));
            Assert.Equal(q0 + 40, stock());
            // The cost is a quantity-weighted average rounded to 4 places: c1 = (q0 × c0 + 10 ×
            // 11.3) / (q0 + 10). For example, with q0 = 0 this gives 11.3, and then (10 × 11.3 +
            // 30 × 9.5) / 40 = 398 / 40 = 9.95.
            decimal c1 = Math.Round((q0 * c0 + 113m) / (q0 + 10), 4);
            Assert.Equal(Math.Round(((q0 + 10) * c1 + 285m) / (q0 + 40), 4), cost());
        }

        [Fact]
        public void Void_SetsStatusVoidedAndListShowsIt()
        {
            PurInLib list = List();
            string no = Add(list, "G001", "1001 1 11.3 V1");
            Browse(list, no);
            Ui.Answer(DialogResult.OK, () => Click(list, "des"));
            Assert.Equal("3|1001", string.Join("|", Ui.Rows("select Status, OkFlag1 from Bu_BuyLibId where BuyNo='" + no + "'").Rows[0].ItemArray));
            Assert.Equal("已作废", Browse(list, no).Rows[0].Cells["Status"].Value);
        }

        [Fact]
        public void AvgCost_ReturnTakesQuantityOutOfTheNamedBatchOnly()
        {
            PurInLib list = List();
            string no = Add(list, "G001", "1001 10 11.3 R1", "1001 10 11.3 R2");
            Browse(list, no);
            Ui.Answer(DialogResult.OK, () => Click(list, "Audit"));
            // Both lines share the batch number, so the first line's Other3 names the whole
            // receipt's batch.
            string bt = Ui.Rows("select Other3 from Bu_BuyLib where BuyNo='" + no + "'").Rows[0][0].ToString();
            decimal cost = Convert.ToDecimal(DbHelper.GetSingle("select CostPrice from Base_Goods where Sid=1"));
            // A return receipt (BuType 3, already status 2) is written directly and names lot R1
            // and the batch in its line.
            new BLL.Bu_BuyLibId().Add(new Model.Bu_BuyLibId { BuyNo = "TH" + no, BuType = 3, Status = 2, CompanyId = 1, AddDate = DateTime.Now });
            new BLL.Bu_BuyLib().Add(new Model.Bu_BuyLib { BuyNo = "TH" + no, GoodsSid = 1, GoodsNo = "1001", BuyQyt = 4, CostPrice = 11.3m, LotCode = "R1", Other3 = bt });
            DbHelper.GetSingle("EXEC AvgCost 'TH" + no + "'");
            // The return's 4 are taken from R1 only (10 − 4 = 6), while R2 in the same batch keeps
            // 10.
            Assert.Equal("R1|6;R2|10", string.Join(";", Ui.Rows("select LotCode, Qty::float8 from V_GoodsLibDtl where BtNo='" + bt + "' order by LotCode").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1])));
            // Taking goods out at their own cost leaves the goods' CostPrice unchanged.
            Assert.Equal(cost, Convert.ToDecimal(DbHelper.GetSingle("select CostPrice from Base_Goods where Sid=1")));
        }
    }
}
