using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALSALOR
{
    partial class ShowGma
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            skinPanel1 = new CCWin.SkinControl.SkinPanel();
            WalkIn = new CCWin.SkinControl.SkinButton();
            SelOk = new CCWin.SkinControl.SkinButton();
            SoTxt = new TextBox();
            SoOk = new CCWin.SkinControl.SkinButton();
            Sdgv = new CCWin.SkinControl.SkinDataGridView();
            skinPanel1.SuspendLayout();
            ((ISupportInitialize)Sdgv).BeginInit();
            this.SuspendLayout();
            // skinPanel1
            skinPanel1.BackColor = Color.Transparent;
            skinPanel1.Controls.Add(WalkIn);
            skinPanel1.Controls.Add(SelOk);
            skinPanel1.Controls.Add(SoTxt);
            skinPanel1.Controls.Add(SoOk);
            skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            skinPanel1.Dock = DockStyle.Top;
            skinPanel1.DownBack = null;
            skinPanel1.Location = new Point(0, 0);
            skinPanel1.MouseBack = null;
            skinPanel1.Name = "skinPanel1";
            skinPanel1.NormlBack = null;
            skinPanel1.Size = new Size(1142, 42);
            skinPanel1.TabIndex = 1;
            // WalkIn
            WalkIn.BackColor = Color.Transparent;
            WalkIn.ControlState = CCWin.SkinClass.ControlState.Normal;
            WalkIn.DownBack = null;
            WalkIn.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            WalkIn.Location = new Point(637, 3);
            WalkIn.MouseBack = null;
            WalkIn.Name = "WalkIn";
            WalkIn.NormlBack = null;
            WalkIn.Size = new Size(75, 35);
            WalkIn.TabIndex = 4;
            WalkIn.Text = "散客";
            WalkIn.UseVisualStyleBackColor = false;
            WalkIn.Click += new System.EventHandler(WalkIn_Click);
            // SelOk
            SelOk.BackColor = Color.Transparent;
            SelOk.ControlState = CCWin.SkinClass.ControlState.Normal;
            SelOk.DownBack = null;
            SelOk.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            SelOk.Location = new Point(552, 3);
            SelOk.MouseBack = null;
            SelOk.Name = "SelOk";
            SelOk.NormlBack = null;
            SelOk.Size = new Size(75, 35);
            SelOk.TabIndex = 3;
            SelOk.Text = "选定";
            SelOk.UseVisualStyleBackColor = false;
            SelOk.Click += new System.EventHandler(SelOk_Click);
            // SoTxt
            SoTxt.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            SoTxt.Location = new Point(3, 5);
            SoTxt.Name = "SoTxt";
            SoTxt.Size = new Size(457, 31);
            SoTxt.TabIndex = 2;
            SoTxt.KeyDown += new KeyEventHandler(SoTxt_KeyDown);
            // SoOk
            SoOk.BackColor = Color.Transparent;
            SoOk.ControlState = CCWin.SkinClass.ControlState.Normal;
            SoOk.DownBack = null;
            SoOk.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            SoOk.Location = new Point(467, 3);
            SoOk.MouseBack = null;
            SoOk.Name = "SoOk";
            SoOk.NormlBack = null;
            SoOk.Size = new Size(75, 35);
            SoOk.TabIndex = 1;
            SoOk.Text = "查询";
            SoOk.UseVisualStyleBackColor = false;
            SoOk.Click += new System.EventHandler(SoOk_Click);
            // Sdgv
            Sdgv.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.FromArgb(231, 246, 253);
            Sdgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            Sdgv.BackgroundColor = SystemColors.Window;
            Sdgv.ColumnFont = null;
            Sdgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerStyle.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            headerStyle.ForeColor = SystemColors.WindowText;
            Sdgv.ColumnHeadersDefaultCellStyle = headerStyle;
            Sdgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Sdgv.ColumnSelectForeColor = SystemColors.HighlightText;
            defaultStyle.BackColor = Color.White;
            defaultStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = Color.FromArgb(59, 188, 240);
            defaultStyle.SelectionForeColor = Color.White;
            Sdgv.DefaultCellStyle = defaultStyle;
            Sdgv.Dock = DockStyle.Fill;
            Sdgv.EnableHeadersVisualStyles = false;
            Sdgv.GridColor = SystemColors.GradientActiveCaption;
            Sdgv.HeadFont = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Sdgv.HeadSelectForeColor = SystemColors.HighlightText;
            Sdgv.Location = new Point(0, 42);
            Sdgv.Name = "Sdgv";
            Sdgv.ReadOnly = true;
            Sdgv.RowTemplate.Height = 23;
            Sdgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Sdgv.Size = new Size(1142, 408);
            Sdgv.TabIndex = 0;
            Sdgv.TitleBack = null;
            Sdgv.TitleBackColorBegin = Color.White;
            Sdgv.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
            Sdgv.CellDoubleClick += new DataGridViewCellEventHandler(Sdgv_CellDoubleClick);
            // ShowGma
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1142, 450);
            this.Controls.Add(Sdgv);
            this.Controls.Add(skinPanel1);
            this.Name = "ShowGma";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "挂号信息查询";
            this.Load += new System.EventHandler(ShowGma_Load);
            skinPanel1.ResumeLayout(false);
            skinPanel1.PerformLayout();
            ((ISupportInitialize)Sdgv).EndInit();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton SoOk;
        private CCWin.SkinControl.SkinButton SelOk;
        private CCWin.SkinControl.SkinButton WalkIn;
        private CCWin.SkinControl.SkinDataGridView Sdgv;
        private TextBox SoTxt;
    }
}
