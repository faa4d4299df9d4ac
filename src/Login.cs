/*
 * Login dialog that sends the trimmed user name, and the untrimmed password after Common.ToMD5, to
 * Common.GetUserId. A null result keeps the dialog open with focus on the password. On a match the
 * name goes into Common.LoginUser and the dialog closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALSALOR
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (Common.GetUserId(LoginName.Text.Trim(), Common.ToMD5(LoginPassword.Text)) == null)
            {
                MessageBox.Show("用户名或密码错误！");
                LoginPassword.Focus();
                return;
            }
            Common.LoginUser = LoginName.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private Label label1;
        private Label label2;
        private TextBox LoginName;
        private TextBox LoginPassword;
        private Button BtnLogin;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.LoginName = new TextBox();
            this.LoginPassword = new TextBox();
            this.BtnLogin = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(30, 30);
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "用户名：";
            this.label2.Location = new Point(30, 65);
            this.label2.Size = new Size(70, 20);
            this.label2.Text = "密  码：";
            this.LoginName.Location = new Point(100, 27);
            this.LoginName.Name = "LoginName";
            this.LoginName.Size = new Size(160, 21);
            this.LoginPassword.Location = new Point(100, 62);
            this.LoginPassword.Name = "LoginPassword";
            this.LoginPassword.PasswordChar = '*';
            this.LoginPassword.Size = new Size(160, 21);
            this.BtnLogin.Location = new Point(100, 100);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new Size(80, 28);
            this.BtnLogin.Text = "登录";
            this.BtnLogin.Click += new EventHandler(this.BtnLogin_Click);
            this.AcceptButton = this.BtnLogin;
            this.ClientSize = new Size(300, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LoginName);
            this.Controls.Add(this.LoginPassword);
            this.Controls.Add(this.BtnLogin);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.sysico;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
