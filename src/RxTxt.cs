/*
 * Asks for a name in a borderless, fixed-size dialog and leaves it in Rx. Every handled path
 * closes the form. Enter or the button with text stores the text as typed. An empty box, or Escape
 * even when text is present, stores the same fixed placeholder string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace GALSALOR
{
    public class RxTxt : Form
    {
        /// <summary>
        /// Is null only if the form closes without Enter, Escape or the button.
        /// </summary>
        public string Rx;
        public RxTxt()
        {
            InitializeComponent();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only an exactly empty box counts as empty; spaces alone are stored as the name.
                if (textBox1.Text != "")
                {
                    Rx = textBox1.Text;
                    Close();          
                }
                else
                {
                    Rx = "未命名";
                    Close();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape discards whatever was typed and always gives the placeholder.
                Rx = "未命名";
                Close();
            }
        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                Rx = textBox1.Text;
                Close();
            }
            else
            {
                Rx = "未命名";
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
            this.skinLabel1.Location = new Point(12, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new Size(138, 28);
            this.skinLabel1.TabIndex = 1;
            this.skinLabel1.Text = "处方模块名称";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(163, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(217, 31);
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
            // RxTxt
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
            this.Name = "RxTxt";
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
