/*
 * Writes each grid row's name and display text into Sys_Dictionary, updating the entry with that
 * DiName or adding it when none exists, then reports success and closes the window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// 窗体属性：列出窗体及其字段的名称和显示文本（调用方填入窗体行并留一空行），保存到数据字典，
    /// 列表表头按字典显示
    /// </summary>
    public partial class Winatt : Form
    {
        public Winatt()
        {
            InitializeComponent();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so text that was typed but not yet left is
            // saved too.
            WinAatt.EndEdit();
            foreach (DataGridViewRow row in WinAatt.Rows)
            {
                string name = Convert.ToString(row.Cells["AttName"].Value).Trim();
                string text = Convert.ToString(row.Cells["AttText"].Value).Trim();
                // Null cells read as empty, so a row missing either value, such as the spare blank
                // row, is skipped, and clearing a text never removes its entry.
                if (name == "" || text == "")
                {
                    continue;
                }
                SqlParameter[] parameters = { new SqlParameter("@DiName", name), new SqlParameter("@DiText", text) };
                DbHelper.ExecuteSql("UPDATE Sys_Dictionary SET DiText=@DiText WHERE DiName=@DiName;"
                    + " INSERT INTO Sys_Dictionary (DiName, DiText) SELECT @DiName, @DiText WHERE NOT EXISTS (SELECT 1 FROM Sys_Dictionary WHERE DiName=@DiName)", parameters);
            }
            MessageBox.Show("保存成功！", "系统提示");
            this.Close();
        }
    }
}
