namespace GALSALOR
{
    partial class Winatt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.WinAatt = new CCWin.SkinControl.SkinDataGridView();
            this.AttNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WinAatt)).BeginInit();
            this.SuspendLayout();
            this.skinToolStrip1.Base = System.Drawing.Color.Gainsboro;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Size = new System.Drawing.Size(700, 31);
            this.skinToolStrip1.TabIndex = 1;
            this.Save.Image = global::GALSALOR.Properties.Resources.save1;
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(74, 28);
            this.Save.Text = "保存";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            this.WinAatt.AllowUserToAddRows = false;
            this.WinAatt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.WinAatt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WinAatt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AttNo,
            this.AttType,
            this.AttName,
            this.AttText});
            this.WinAatt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinAatt.Location = new System.Drawing.Point(0, 31);
            this.WinAatt.Name = "WinAatt";
            this.WinAatt.RowTemplate.Height = 23;
            this.WinAatt.Size = new System.Drawing.Size(700, 269);
            this.WinAatt.TabIndex = 0;
            this.AttNo.HeaderText = "序号";
            this.AttNo.Name = "AttNo";
            this.AttNo.Width = 60;
            this.AttType.HeaderText = "类型";
            this.AttType.Name = "AttType";
            this.AttName.HeaderText = "名称";
            this.AttName.Name = "AttName";
            this.AttName.Width = 180;
            this.AttText.HeaderText = "显示文本";
            this.AttText.Name = "AttText";
            this.AttText.Width = 200;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.WinAatt);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "Winatt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "窗体属性";
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WinAatt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton Save;
        public CCWin.SkinControl.SkinDataGridView WinAatt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttText;
    }
}
