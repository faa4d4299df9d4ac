/*
 * Covers login, the main window's navigation list, the operation log and opening a navigation
 * entry. A successful login sets Common.LoginUser and a dialog result of OK, while a wrong
 * password leaves both unset. The other tests log in through Ui.Operator, which, as the log test
 * shows, records operator 1001.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace GALSALOR.Tests
{
    public class StartTests
    {
        private static Login LoginAs(string name, string password)
        {
            Login login = new Login();
            login.Show();
            Ui.Get<TextBox>(login, "LoginName").Text = name;
            Ui.Get<TextBox>(login, "LoginPassword").Text = password;
            return login;
        }

        [Fact]
        public void Login_RightPassword_SetsUserAndMainWindowShowsNavigation()
        {
            // Cleared first, because LoginUser is static and other tests leave it set.
            Common.LoginUser = null;
            Login login = LoginAs("1001", "123456");
            Ui.Call(login, "BtnLogin_Click", null, null);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("1001", Common.LoginUser);
            MainForm main = new MainForm();
            ListBox nav = Ui.Get<ListBox>(main, "Nav");
            // The navigation list holds one item per Sys_Navigation row.
            Assert.Equal(Ui.Rows("select * from Sys_Navigation").Rows.Count, nav.Items.Count);
            main.Dispose();
        }

        [Fact]
        public void Login_WrongPassword_IsRefusedWithMessage()
        {
            Common.LoginUser = null;
            Login login = LoginAs("1001", "wrong");
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Call(login, "BtnLogin_Click", null, null));
            Assert.Contains(seen, s => s.Contains("用户名或密码错误！"));
            Assert.Null(Common.LoginUser);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            login.Dispose();
        }

        [Fact]
        public void InsertLog_WritesUserWindowAndText()
        {
            Ui.Operator();
            Common.InsertLog("测试", "StartTests", "日志内容");
            DataTable log = Ui.Rows("select * from Sys_Log where winName='StartTests'");
            Assert.Equal("1001", log.Rows[0]["username"]);
            Assert.Equal("测试", log.Rows[0]["opration"]);
            Assert.Equal("日志内容", log.Rows[0]["contents"]);
        }

        [Fact]
        public void MainForm_OpenForm_OpensNavigationEntryAsDialog()
        {
            Ui.Operator();
            MainForm main = new MainForm();
            Form form = null;
            int rows = -1;
            // OpenForm shows the form modally and returns it once it is answered with Cancel. The
            // callback counts the staff grid while the form is open, and staffid stays null
            // because nothing was picked.
            Ui.Answer(DialogResult.Cancel, () => form = main.OpenForm("ShowSta"), f => rows = Ui.Get<DataGridView>(f, "Sdgv").Rows.Count);
            Assert.IsType<ShowSta>(form);
            Assert.Equal(2, rows);
            Assert.Null(((ShowSta)form).staffid);
            main.Dispose();
        }
    }
}
