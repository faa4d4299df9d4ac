/*
 * Main window with a left list built from Common.ShowNav(""), which shows navtitle and yields
 * navname. Double-clicking an entry calls OpenForm, which resolves the name by reflection. A
 * borderless form replaces whatever the right panel held. A bordered form opens as a centred modal
 * dialog. The goods-editing entry and the Recharge and ConvInt entries first ask the user to pick
 * a record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 主窗口：左侧导航，列表窗体嵌入右侧，其余窗体单独打开
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            DataTable nav = Common.ShowNav("");
            Nav.DisplayMember = "navtitle";
            Nav.ValueMember = "navname";
            Nav.DataSource = nav;
        }

        private void Nav_DoubleClick(object sender, EventArgs e)
        {
            if (Nav.SelectedValue != null)
            {
                OpenForm(Nav.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// 打开导航名对应的窗体
        /// </summary>
        public Form OpenForm(string navname)
        {
            // This name holds two class names separated by a space, so it is handled before the
            // reflection lookup.
            if (navname.Trim() == "Exa_Goods ShowGoods")
            {
                // 修改商品：先用 ShowGoods 选出商品，再按其 Sid 打开 Exa_Goods
                ShowGoods pick = new ShowGoods();
                pick.ShowDialog();
                if (pick.spbm == null) return null;
                Exa_Goods goods = new Exa_Goods { Spid = Convert.ToInt32(pick.spid) };
                goods.ShowDialog();
                return goods;
            }
            // Given only a namespace-qualified name, Type.GetType searches the calling assembly
            // and mscorlib, so a null result means this assembly has no class of that name.
            Type type = Type.GetType("GALSALOR." + navname.Trim());
            if (type == null)
            {
                MessageBox.Show("该功能尚未开放！");
                return null;
            }
            Form form = (Form)Activator.CreateInstance(type);
            if (navname == "Recharge" || navname == "ConvInt")
            {
                // 先选会员，再把会员档案填入窗体的公共文本框（累计消费列名为 AssMeney）
                ShowAss ass = new ShowAss();
                ass.ShowDialog();
                if (ass.hyid == null) return null;
                DataRow row = DbHelper.Query("SELECT * FROM Base_Associator WHERE Sid=@Sid", new SqlParameter("@Sid", Convert.ToInt32(ass.hyid))).Tables[0].Rows[0];
                // Find is called with searchAllChildren false, so only controls placed directly on
                // the form are filled.
                foreach (string name in new[] { "Sid", "AssociatorNo", "AssociatorName", "AssociatorPhone", "AssInter", "AssEndMoney", "AssMoney" })
                    foreach (Control c in form.Controls.Find(name, false)) c.Text = row[name == "AssMoney" ? "AssMeney" : name].ToString();
            }
            if (form.FormBorderStyle == FormBorderStyle.None)
            {
                Body.Controls.Clear();
                // A Form must stop being top-level before it can be added to another control's
                // Controls collection; WinForms throws otherwise.
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                Body.Controls.Add(form);
                form.Show();
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
            return form;
        }

        private ListBox Nav;
        private Panel Body;

        private void InitializeComponent()
        {
            this.Nav = new ListBox();
            this.Body = new Panel();
            this.SuspendLayout();
            this.Nav.Dock = DockStyle.Left;
            this.Nav.Name = "Nav";
            this.Nav.Width = 180;
            this.Nav.DoubleClick += new EventHandler(this.Nav_DoubleClick);
            this.Body.Dock = DockStyle.Fill;
            this.Body.Name = "Body";
            this.ClientSize = new Size(1200, 760);
            this.Controls.Add(this.Body);
            this.Controls.Add(this.Nav);
            this.Icon = Properties.Resources.sysico;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GALSALOR";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
