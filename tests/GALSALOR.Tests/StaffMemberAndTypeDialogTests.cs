/*
 * Tests the small pickers and editors (type editor, staff and member pickers, staff number check)
 * and the shared helpers for Excel export, control clearing and grid context menus. Each form is
 * shown and its handlers are called by name. Open logs the operator in before building and showing
 * a fresh form. Handlers that raise message boxes run inside Ui.Answer, so the boxes are answered
 * and their texts returned. Results are checked on the forms' public fields and in the database
 * rows the handlers write.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CCWin.SkinControl;
using GALSALOR.DAL;
using NPOI.SS.UserModel;
using Xunit;

namespace GALSALOR.Tests
{
    public class StaffMemberAndTypeDialogTests
    {
        /// <summary>
        /// The operator is set before the form is built and shown, so whatever the form loads
        /// reflects that operator's company.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            Ui.Operator();
            T form = new T();
            form.Show();
            return form;
        }

        [Fact]
        public void TypeEdit_New_InsertsRow_EmptyNumberBoxesSaveZero()
        {
            TypeEdit form = Open<TypeEdit>();
            // SkinTxt is the inner text box of each skin control. The com and BuType boxes are
            // left empty.
            form.Tyname.SkinTxt.Text = "片";
            form.Tyty.SkinTxt.Text = "99";
            form.Other1.SkinTxt.Text = "6";
            form.Other2.SkinTxt.Text = "单位";
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(form, "Save_Click", null, null));
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            Assert.True(form.IsDisposed);
            DataRow row = Ui.Rows("select * from Base_Type where Tyname='片'").Rows[0];
            // The empty company and business-type boxes are saved as 0, and Other1 is stored as
            // text.
            Assert.Equal(new object[] { 99, "6", "单位", 0, 0 }, new[] { row["tyty"], row["other1"], row["other2"], row["companyid"], row["butype"] });
        }

        [Fact]
        public void TypeEdit_WithShowid_UpdatesThatRow()
        {
            DbHelper.ExecuteSql("insert into Base_Type (Tyname, Tyty, Other1, Other2, CompanyId, BuType) values ('旧名', 99, '7', '组', 1, 0)");
            string id = Ui.Rows("select Tyid from Base_Type where Tyname='旧名'").Rows[0][0].ToString();
            Ui.Operator();
            // With showid set, Save updates that Tyid instead of inserting a row. The boxes are
            // filled before Show, and after Show the Id box holds the id.
            TypeEdit form = new TypeEdit { showid = id };
            form.Tyname.Text = "新名"; form.Tyty.Text = "99"; form.Other1.Text = "8"; form.Other2.Text = "组"; form.com.Text = "1"; form.BuType.Text = "525";
            form.Show();
            Assert.Equal(id, form.Id.Text);
            Ui.Answer(DialogResult.OK, () => Ui.Call(form, "Save_Click", null, null));
            DataRow row = Ui.Rows("select * from Base_Type where Tyid=" + id).Rows[0];
            // Only the changed fields are checked. companyid and butype come from the com and
            // BuType boxes.
            Assert.Equal(new object[] { "新名", "8", 1, 525 }, new[] { row["tyname"], row["other1"], row["companyid"], row["butype"] });
        }
        [Fact]
        public void ShowSta_SearchByCode_PickReturnsStaff()
        {
            ShowSta form = Open<ShowSta>();
            DataGridView grid = Ui.Get<DataGridView>(form, "Sdgv");
            // The code wq matches one staff member, and column 1 carries the staff-name caption.
            form.SoTxt.Text = "wq";
            Ui.Key(form, "SoTxt_KeyDown", form.SoTxt, Keys.Return);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("员工姓名", grid.Columns[1].HeaderText);
            // SelOk hands back the selected staff member and closes the picker. staffid is 2 here,
            // not the number 1002 that ChkStaff uses.
            Ui.Call(form, "SelOk_Click", null, null);
            Assert.Equal("2", form.staffid);
            Assert.Equal("王强", form.realName);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ShowSta_AdminSeesOtherCompanies_OperatorOnlyOwn()
        {
            // A staff member of company 2 exists only for this test and is removed in finally, so
            // the other tests keep seeing two staff rows.
            DbHelper.ExecuteSql("insert into Base_Staff (workerId, StaffName, CompanyId, SoCode) values (2001, '外店员工', 2, '2001wdyg')");
            try
            {
                Common.LoginUser = "admin";
                ShowSta form = new ShowSta();
                form.Show();
                // As admin, all three staff rows show, including the other company's.
                Assert.Equal(3, Ui.Get<DataGridView>(form, "Sdgv").Rows.Count);
                // Open logs the operator back in. A search for the other company's code then finds
                // nothing and shows the no-data message.
                form = Open<ShowSta>();
                form.SoTxt.Text = "wdyg";
                var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(form, "SoOk_Click", null, null));
                Assert.Contains(seen, s => s.Contains("未查询到数据！"));
            }
            finally { DbHelper.ExecuteSql("delete from Base_Staff where workerId=2001"); }
        }

        [Fact]
        public void ShowAss_SearchAndDoubleClickReturnsMember_NoMatchShowsMessage()
        {
            ShowAss form = Open<ShowAss>();
            DataGridView grid = Ui.Get<DataGridView>(form, "Sdgv");
            form.SoTxt.Text = "zzz";
            // A code that matches no member raises the no-data message.
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Key(form, "SoTxt_KeyDown", form.SoTxt, Keys.Return));
            Assert.Contains(seen, s => s.Contains("未查询到数据！"));
            form.SoTxt.Text = "lh";
            Ui.Key(form, "SoTxt_KeyDown", form.SoTxt, Keys.Return);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("会员姓名", grid.Columns[2].HeaderText);
            // Double-clicking a cell of row 0 copies that member's fields into the hy fields and
            // closes the picker.
            Ui.Call(form, "Dtl_CellDoubleClick", grid, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal(new[] { "1", "800001", "李红", "45", "女", "昆明市五华区青年路12号", "13900000001", "银卡会员" },
                new[] { form.hyid, form.hybm, form.hyxm, form.hynl, form.hyxb, form.hydz, form.hydh, form.hyqt });
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ChkStaff_EnterShowsName_ButtonReturnsIt_UnknownShowsMessage_EmptyGivesZero()
        {
            ChkStaff form = Open<ChkStaff>();
            TextBox box = Ui.Get<TextBox>(form, "textBox1");
            // 9999 is not a known staff number.
            box.Text = "9999";
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Key(form, "textBox1_KeyDown", box, Keys.Return));
            Assert.Contains(seen, s => s.Contains("此工号未找到对应员工！"));
            box.Text = "1002";
            // Enter looks the number up and shows the name in the label. The button then returns
            // the number and the name.
            Ui.Key(form, "textBox1_KeyDown", box, Keys.Return);
            Assert.Equal("王强", Ui.Get<Label>(form, "staffname").Text);
            Ui.Call(form, "skinButton1_Click", null, null);
            Assert.Equal(new[] { "1002", "王强" }, new[] { form.stfid, form.stfname });
            Assert.True(form.IsDisposed);
            // the button looks the number up itself: text is refused, a number typed without Enter gives its name
            form = Open<ChkStaff>();
            box = Ui.Get<TextBox>(form, "textBox1");
            // Text that is not a number is refused by the button with the not-found message, and
            // the dialog stays open.
            box.Text = "abc";
            Assert.Contains(Ui.Answer(DialogResult.OK, () => Ui.Call(form, "skinButton1_Click", null, null)), s => s.Contains("此工号未找到对应员工！"));
            Assert.False(form.IsDisposed);
            box.Text = "1002";
            Ui.Call(form, "skinButton1_Click", null, null);
            Assert.Equal(new[] { "1002", "王强" }, new[] { form.stfid, form.stfname });
            form = Open<ChkStaff>();
            // Enter on an empty box sets both outputs to "0".
            Ui.Key(form, "textBox1_KeyDown", Ui.Get<TextBox>(form, "textBox1"), Keys.Return);
            Assert.Equal(new[] { "0", "0" }, new[] { form.stfid, form.stfname });
        }

        [Fact]
        public void ExpExcel_WritesGridToChosenXlsAndXlsx_EmptyGridRefused()
        {
            ShowAss form = Open<ShowAss>();
            foreach (string ext in new[] { ".xls", ".xlsx" })
            {
                // Deleted first, so the workbook read back is the one just written.
                string file = Path.Combine(Path.GetTempPath(), "galsalor_members" + ext);
                File.Delete(file);
                // Ui.SaveAs answers the save dialog with this path. WorkbookFactory opens either
                // format, so one check covers both extensions.
                var seen = Ui.Answer(DialogResult.OK, () => ExpFile.ExpExcel(Ui.Get<DataGridView>(form, "Sdgv")), Ui.SaveAs(file));
                Assert.Contains(seen, s => s.Contains("导出数据成功！"));
                ISheet sheet = WorkbookFactory.Create(file).GetSheetAt(0);
                // Row 0 holds the column captions and row 1 the first member. Column 2 is the
                // member-name column.
                Assert.Equal("会员姓名", sheet.GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal("李红", sheet.GetRow(1).GetCell(2).StringCellValue);
            }
            // An empty grid raises exactly one box, carrying the nothing-to-export message.
            var refused = Ui.Answer(DialogResult.OK, () => ExpFile.ExpExcel(new DataGridView()));
            Assert.Equal(1, refused.Count);
            Assert.Contains("当前没有数据可以导出！", refused[0]);
        }

        [Fact]
        public void ClearControlValue_ClearsInputsInNestedContainers()
        {
            Form form = new Form();
            TextBox text = new TextBox { Text = "片" };
            CheckBox check = new CheckBox { Checked = true };
            ComboBox combo = new ComboBox();
            combo.Items.Add("盒");
            combo.SelectedIndex = 0;
            // The grid is bound to a table; clearing must drop that binding.
            DataGridView grid = new DataGridView { DataSource = Ui.Rows("select * from Base_Type") };
            Panel panel = new Panel();
            // Nested in a panel to check that clearing reaches the controls inside child
            // containers.
            panel.Controls.AddRange(new Control[] { check, combo, grid });
            form.Controls.AddRange(new Control[] { text, panel });
            form.Show();
            CtrEvent.ClearControlValue(form);
            Assert.Equal("", text.Text);
            Assert.False(check.Checked);
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.Null(grid.DataSource);
        }

        [Fact]
        public void ConteMs_MenuOfButType2Rows_ItemsCallHandlerWithCode()
        {
            ShowAss form = Open<ShowAss>();
            DataGridView grid = Ui.Get<DataGridView>(form, "Sdgv");
            List<string> codes = new List<string>();
            // ConteMs builds the grid's context menu from the entries configured for window
            // ShowAss. Each item's Name is its code, and clicking an item calls the handler.
            CtrEvent.ConteMs(grid, "ShowAss", (s, e) => codes.Add(((ToolStripMenuItem)s).Name));
            Assert.IsType<SkinContextMenuStrip>(grid.ContextMenuStrip);
            foreach (ToolStripMenuItem item in grid.ContextMenuStrip.Items) item.PerformClick();
            // ShowAss has two entries, browse and down, in that order.
            Assert.Equal(new[] { "browse", "down" }, codes);
            Assert.Equal("刷新", grid.ContextMenuStrip.Items[0].Text);
            // A window with no entries gets an empty menu, and a null handler is accepted in that
            // case.
            CtrEvent.ConteMs(grid, "TypeEdit", null);
            Assert.Empty(grid.ContextMenuStrip.Items);
        }
    }
}
