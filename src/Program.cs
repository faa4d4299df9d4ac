using System;
using System.Windows.Forms;

namespace GALSALOR
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，再进入主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
