/*
 * Asks for a quantity in a borderless, fixed-size dialog and leaves it in qty as text, but only
 * after MetaRegex.IsUint accepts it. Enter and the button close the form only on accepted input.
 * Escape always closes, keeping the value only if it passes. The box starts at "1", so an
 * immediate Enter gives "1".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace GALSALOR
{
    public class InputQty : Form
    {
        /// <summary>
        /// Stays null when the form closes without accepted input, so callers must handle null
        /// before parsing.
        /// </summary>
        public string qty;
        public InputQty()
        {
            InitializeComponent();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (MetaRegex.IsUint(textBox1.Text))
                {
                    qty = textBox1.Text;
                    Close();
                }
                else
                {
                    MessageBox.Show("请输入正确的数量！");
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Rejected text is dropped silently on Escape, with no message, unlike Enter.
                if (MetaRegex.IsUint(textBox1.Text))
                {
                    qty = textBox1.Text;
                }
                Close();
            }
        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            if (MetaRegex.IsUint(textBox1.Text))
            {
                qty = textBox1.Text;
                Close();
            }
            else
            {
                MessageBox.Show("请输入正确的数量！");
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
            this.SuspendLayout();
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = Color.Transparent;
            this.skinLabel1.BorderColor = Color.White;
            this.skinLabel1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new Point(44, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new Size(138, 28);
            this.skinLabel1.TabIndex = 1;
            this.skinLabel1.Text = "商品单剂数量";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(189, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(152, 31);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = "1";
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
            // InputQty
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 100);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.skinLabel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(400, 100);
            this.MinimumSize = new Size(400, 100);
            this.Name = "InputQty";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数量";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinLabel skinLabel1;
        private TextBox textBox1;
        private SkinButton skinButton1;
    }
}
