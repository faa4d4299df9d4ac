/*
 * Exercises the goods editor through the main window's navigation: adding a record, editing one
 * picked in the goods search dialog, refusing a duplicate number, and the database function that
 * builds pinyin initials for search codes. OpenAndSave is the shared path. MainForm.OpenForm shows
 * the editor modally, the callback types into it and clicks Save while it is still open, and the
 * message texts raised by saving are collected for the assertions. Every test reads Base_Goods
 * back afterwards, so the tests depend on the seeded database, such as existing goods 1001 and
 * operator 1001.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALSALOR.DAL;
using Xunit;

namespace GALSALOR.Tests
{
    public class GoodsTests
    {
        // Opens the navigation row from the main window (pick answers a picker); in the open Exa_Goods
        // act(form) types as a user would, then Save is clicked and its boxes answered (seen).
        private static Exa_Goods OpenAndSave(string navname, Action<Exa_Goods> act, List<string> seen, Action<Form> pick = null)
        {
            Ui.Operator();
            MainForm main = new MainForm();
            Exa_Goods form = null;
            Ui.Answer(DialogResult.Cancel, () => main.OpenForm(navname), f =>
            {
                // Any modal that is not the editor goes to pick. A navigation entry that shows a
                // picker before the editor, such as "Exa_Goods ShowGoods", therefore needs a pick
                // argument.
                if (!(f is Exa_Goods)) { pick(f); return; }
                form = (Exa_Goods)f;
                act(form);
                // Only the boxes raised by Save are answered with OK and appended to the caller's
                // list, so seen holds saving messages and nothing from opening.
                seen.AddRange(Ui.Answer(DialogResult.OK, () => Ui.Call(f, "Save_Click", null, null)));
            });
            main.Dispose();
            return form;
        }

        /// <summary>
        /// Text and Type read or set a control's Text directly by name, without any key events.
        /// </summary>
        private static string Text(Exa_Goods form, string name) { return Ui.Get<Control>(form, name).Text; }

        private static void Type(Exa_Goods form, string name, string text) { Ui.Get<Control>(form, name).Text = text; }

        [Fact]
        public void AddGoods_ProposesNextNumber_FillsLists_SavesWithSearchCode()
        {
            // Seeding number 9300 fixes the expectation, asserted below, that the editor proposes
            // 9301 when it opens.
            DbHelper.ExecuteSql("insert into Base_Goods (GoodsNo, GoodsName, CompanyId) values ('9300', '测试药', 1)");
            string no = null, addName = null;
            var seen = new List<string>();
            Exa_Goods form = OpenAndSave("Exa_Goods", f =>
            {
                no = Text(f, "GoodsNo");
                addName = Text(f, "AddName");
                Ui.Get<ComboBox>(f, "TypeName").SelectedValue = "2";
                Ui.Get<ComboBox>(f, "SaleType").SelectedValue = "2";
                Type(f, "Unit", "瓶");
                Type(f, "GoodsName", "复方甘草片");
                Type(f, "Spec", "100片");
                Type(f, "Manu", "北京双鹤药业");
                Type(f, "Pack", "50");
                Type(f, "SalePrice", "6.5");
            }, seen);
            Assert.Equal("9301", no);
            Assert.Equal("张丽", addName);
            // Each entry is "combo name:Tyty filter". The combo must hold exactly as many items as
            // there are Base_Type rows of that kind. The TypeName entry adds a BuType condition
            // after its number, so its query is narrower.
            foreach (string list in new[] { "TypeName:12 AND BuType=525", "SaleType:32", "Unit:11", "Tax:26", "Drug:33", "GoodsState:18" })
            {
                string[] l = list.Split(':');
                Assert.Equal(Ui.Rows("select * from Base_Type where Tyty=" + l[1]).Rows.Count, Ui.Get<ComboBox>(form, l[0]).Items.Count);
            }
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            DataRow row = Ui.Rows("select * from Base_Goods where GoodsNo='" + no + "'").Rows[0];
            Assert.Equal("复方甘草片", row["GoodsName"]);
            Assert.Equal("北京双鹤药业", row["Manu"]);
            Assert.Equal(2, row["GoodsType"]);
            Assert.Equal("瓶", row["Unit"]);
            Assert.Equal(6.5m, row["SalePrice"]);
            // AddName is stored as the operator's number, even though the editor's box showed a
            // name.
            Assert.Equal("1001", row["AddName"]);
            // The search code is the goods number, then the name, then the name's pinyin initials
            // (ffgcp here). This is why the initials alone can find the record below.
            Assert.Equal(no + "复方甘草片ffgcp", row["SoCode"]);
            // Setting sotxt before Show makes ShowGoods search on opening. The initials must match
            // exactly one record, the one just saved.
            ShowGoods picker = new ShowGoods { sotxt = "ffgcp" };
            Ui.Answer(DialogResult.OK, () => picker.Show());
            DataTable found = (DataTable)Ui.Get<DataGridView>(picker, "Sdgv").DataSource;
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal(no, found.Rows[0]["GoodsNo"]);
            picker.Dispose();
        }

        [Fact]
        public void EditGoods_PickedWithShowGoods_LoadsFields_SavesChangedPriceKeepsTheRest()
        {
            // The inserted row fills every column the editor loads. The column-by-column
            // comparison below then checks that each value comes back unchanged through load and
            // save.
            DbHelper.ExecuteSql("insert into Base_Goods (GoodsNo, GoodsName, Spec, Unit, Manu, GoodsType, SaleType, Gname, Tax, Drug, BandCode, Approve, Location, GoodsState, Dur, Pack, MidPack, SaveIf, Yxq, SoCode, CostPrice, SalePrice, BaPrice, CompanyId, AddName, AddDate, EndDate, ZhengPing, Dazhe, Jifen, zhongyaojishu)"
                + " values ('9201', '西瓜霜润喉片', '0.6g*24片', '盒', '桂林三金药业', 2, '1', '西瓜霜润喉片', 0.09, '片剂', '6900000001101', '国药准字Z45021595', '广西桂林', 1, 1, 100, 1, '密封', 24, '9201西瓜霜润喉片xgsrhp', 5.2, 9.8, 9, 1, '1001', '2024-02-01 10:00', '2027-06-30', true, false, true, false)");
            string shown = null;
            var seen = new List<string>();
            // goods no, picked by its search code, gets retail price and is saved: every other field stays
            Action<string, string, string> edit = (no, code, price) =>
            {
                // Snapshot taken before the editor opens, to compare with the row after saving.
                DataRow before = Ui.Rows("select * from Base_Goods where GoodsNo='" + no + "'").Rows[0];
                OpenAndSave("Exa_Goods ShowGoods", f =>
                {
                    // Captured before the price is typed, so it records what loading put into the
                    // boxes. The expected text shows the stored price with four decimals (9.8000)
                    // and the added-by box showing a name instead of the stored number.
                    shown = string.Join("|", Text(f, "GoodsNo"), Text(f, "GoodsName"), Text(f, "Spec"), Text(f, "Manu"), Text(f, "SalePrice"), Text(f, "AddName"));
                    Type(f, "SalePrice", price);
                }, seen, pick =>
                {
                    Ui.Get<TextBox>(pick, "SoTxt").Text = code;
                    Ui.Call(pick, "SoOk_Click", null, null);
                    Ui.Call(pick, "SelOk_Click", null, null);
                });
                DataRow after = Ui.Rows("select * from Base_Goods where GoodsNo='" + no + "'").Rows[0];
                Assert.Equal(decimal.Parse(price), after["SalePrice"]);
                foreach (DataColumn c in before.Table.Columns)
                {
                    // The edited price and goodsupdate are left out. Every other column must equal
                    // its value from before the save.
                    if (c.ColumnName == "saleprice" || c.ColumnName == "goodsupdate") continue;
                    Assert.Equal(c.ColumnName + "=" + before[c.ColumnName], c.ColumnName + "=" + after[c.ColumnName]);
                }
            };
            edit("9201", "xgsrhp", "12.5");
            Assert.Equal("9201|西瓜霜润喉片|0.6g*24片|桂林三金药业|9.8000|张丽", shown);
            Assert.Contains(seen, s => s.Contains("保存成功！"));
            // The same round trip on seeded goods 1002, found by its own search code. Only the
            // lambda's own assertions apply here.
            edit("1002", "amxljn", "12");
        }

        [Fact]
        public void AddGoods_DuplicateNumber_IsRefusedWithMessage()
        {
            var seen = new List<string>();
            OpenAndSave("Exa_Goods", form =>
            {
                // The number 1001 already exists. The other boxes are filled so that the number is
                // what Save refuses.
                Type(form, "GoodsNo", "1001");
                Type(form, "GoodsName", "重复编号");
                Type(form, "Pack", "0");
                Type(form, "SalePrice", "1");
            }, seen);
            Assert.Contains(seen, s => s.Contains("对不起，此商品编号已经存在。"));
            Assert.DoesNotContain(seen, s => s.Contains("保存成功！"));
            // The stored record keeps its seeded name, and there is still exactly one row for
            // 1001.
            Assert.Equal("感冒灵颗粒", Ui.Rows("select GoodsName from Base_Goods where GoodsNo='1001'").Rows[0][0]);
            Assert.Equal(1, Ui.Rows("select * from Base_Goods where GoodsNo='1001'").Rows.Count);
        }

        [Fact]
        public void FnGetPym_GivesInitialAtEachRangeStartAndEnd_KeepsOtherCharacters()
        {
            // The first string holds the first character of each initial's range and the second
            // string the last one, so every boundary is checked. The expected letters skip i, u
            // and v because no pinyin syllable begins with them.
            DataRow r = Ui.Rows("select dbo.fn_GetPym('啊芭擦搭蛾发噶哈击喀垃妈拿哦啪期然撒塌挖昔压匝') a, dbo.fn_GetPym('澳怖错堕贰咐过祸骏阔络穆诺沤瀑群弱所唾误迅孕座') b, dbo.fn_GetPym('维生素C片') c, dbo.fn_GetPym('头孢克肟胶囊西替利嗪片藹') d").Rows[0];
            Assert.Equal("abcdefghjklmnopqrstwxyz", r["a"]);
            Assert.Equal("abcdefghjklmnopqrstwxyz", r["b"]);
            // Characters that are not Chinese pass through with their case kept: the C stays
            // upper-case while the initials are lower-case.
            Assert.Equal("wssCp", r["c"]);
            // The final, traditional-form character still yields the initial a.
            Assert.Equal("tbkwjnxtlqpa", r["d"]);
        }
    }
}
