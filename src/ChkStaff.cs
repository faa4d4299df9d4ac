/*
 * Shows a borderless, fixed-size dialog that asks for a staff number and checks it with
 * Common.ShowStaffNo. When the form closes, the caller reads stfid and stfname. Pressing Enter
 * only previews the matching name and moves focus to the confirm button. Clicking that button is
 * the step that stores the result. An empty entry or Escape stores "0" in both fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace GALSALOR
{
    public class ChkStaff : Form
    {
        /// <summary>
        /// Is null if the form closes by any route other than these handlers; otherwise it holds
        /// the typed number or "0".
        /// </summary>
        public string stfid;
        public string stfname;
        public ChkStaff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A found number here does not set stfid or stfname, so the user must still press the
        /// button to confirm.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox1.Text !="" )
                {
                    // Only the row count and the first row's StaffName column are used.
                    DataTable staff = Common.ShowStaffNo(textBox1.Text);
                    if (staff.Rows.Count>0)
                    {
                        staffname.Text = staff.Rows[0]["StaffName"].ToString();
                        skinButton1.Focus();
                    }
                    else
                    {
                        MessageBox.Show("此工号未找到对应员工！", "系统提示", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    stfid = "0";
                    stfname = "0";
                    Close();
                }
               
            }
            else if (e.KeyCode == Keys.Escape)
            {
                stfid = "0";
                stfname = "0";
                Close();
            }
        }

        /// <summary>
        /// An unknown number shows the message and returns, so the form stays open and both fields
        /// keep their earlier values.
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                DataTable staff = Common.ShowStaffNo(textBox1.Text);
                if (staff.Rows.Count == 0)
                {
                    MessageBox.Show("此工号未找到对应员工！", "系统提示", MessageBoxButtons.OK);
                    return;
                }
                // The text is stored exactly as typed; for example "007" stays "007", with no
                // trimming.
                stfid = textBox1.Text;
                // The name is looked up for the number now in the box; the first matching row is used.
                stfname = staff.Rows[0]["StaffName"].ToString();
                Close();
            }
            else
            {
                stfid = "0";
                stfname = "0";
                Close();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.skinLabel1 = new SkinLabel();
            this.textBox1 = new TextBox();
            this.skinButton1 = new SkinButton();
            this.staffname = new SkinLabel();
            this.SuspendLayout();
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = Color.Transparent;
            this.skinLabel1.BorderColor = Color.White;
            this.skinLabel1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new Point(26, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new Size(138, 28);
            this.skinLabel1.TabIndex = 1;
            this.skinLabel1.Text = "请输入员工号";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(171, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(110, 31);
            this.textBox1.TabIndex = 2;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = Color.Transparent;
            this.skinButton1.ControlState = ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.Location = new Point(221, 45);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new Size(87, 42);
            this.skinButton1.TabIndex = 3;
            this.skinButton1.Text = "确定";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new EventHandler(this.skinButton1_Click);
            // 
            // staffname
            // 
            this.staffname.AutoSize = true;
            this.staffname.BackColor = Color.Transparent;
            this.staffname.BorderColor = Color.White;
            this.staffname.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.staffname.Location = new Point(288, 11);
            this.staffname.Name = "staffname";
            this.staffname.Size = new Size(0, 24);
            this.staffname.TabIndex = 4;
            // 
            // ChkStaff
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 100);
            this.Controls.Add(this.staffname);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.skinLabel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(400, 100);
            this.MinimumSize = new Size(400, 100);
            this.Name = "ChkStaff";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数量";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinLabel skinLabel1;
        private TextBox textBox1;
        private SkinButton skinButton1;
        private SkinLabel staffname;
    }
}
