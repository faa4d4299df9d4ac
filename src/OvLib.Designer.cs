namespace GALSALOR
{
    partial class OvLib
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
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.GoodsNo = new System.Windows.Forms.TextBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.GoodsName = new System.Windows.Forms.TextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.Spec = new System.Windows.Forms.TextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.Unit = new System.Windows.Forms.TextBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.Manu = new System.Windows.Forms.TextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.Lot = new System.Windows.Forms.TextBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.Bat = new System.Windows.Forms.TextBox();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.SDate = new System.Windows.Forms.TextBox();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.EDate = new System.Windows.Forms.TextBox();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.Cost = new System.Windows.Forms.TextBox();
            this.skinLabel11 = new CCWin.SkinControl.SkinLabel();
            this.Qty = new System.Windows.Forms.TextBox();
            this.GoodsId = new System.Windows.Forms.TextBox();
            this.SaveOk = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Location = new System.Drawing.Point(20, 18);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Text = "商品编号";
            this.GoodsNo.Location = new System.Drawing.Point(110, 15);
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.ReadOnly = true;
            this.GoodsNo.Size = new System.Drawing.Size(200, 28);
            this.GoodsNo.TabIndex = 1;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Location = new System.Drawing.Point(330, 18);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Text = "品名";
            this.GoodsName.Location = new System.Drawing.Point(420, 15);
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Size = new System.Drawing.Size(200, 28);
            this.GoodsName.TabIndex = 2;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Location = new System.Drawing.Point(20, 58);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Text = "规格";
            this.Spec.Location = new System.Drawing.Point(110, 55);
            this.Spec.Name = "Spec";
            this.Spec.ReadOnly = true;
            this.Spec.Size = new System.Drawing.Size(200, 28);
            this.Spec.TabIndex = 3;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.Location = new System.Drawing.Point(330, 58);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Text = "单位";
            this.Unit.Location = new System.Drawing.Point(420, 55);
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Size = new System.Drawing.Size(200, 28);
            this.Unit.TabIndex = 4;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Location = new System.Drawing.Point(20, 98);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Text = "生产厂家";
            this.Manu.Location = new System.Drawing.Point(110, 95);
            this.Manu.Name = "Manu";
            this.Manu.ReadOnly = true;
            this.Manu.Size = new System.Drawing.Size(200, 28);
            this.Manu.TabIndex = 5;
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.Location = new System.Drawing.Point(330, 98);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Text = "批号";
            this.Lot.Location = new System.Drawing.Point(420, 95);
            this.Lot.Name = "Lot";
            this.Lot.ReadOnly = true;
            this.Lot.Size = new System.Drawing.Size(200, 28);
            this.Lot.TabIndex = 6;
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.Location = new System.Drawing.Point(20, 138);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Text = "批次号";
            this.Bat.Location = new System.Drawing.Point(110, 135);
            this.Bat.Name = "Bat";
            this.Bat.ReadOnly = true;
            this.Bat.Size = new System.Drawing.Size(200, 28);
            this.Bat.TabIndex = 7;
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.Location = new System.Drawing.Point(330, 138);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Text = "生产日期";
            this.SDate.Location = new System.Drawing.Point(420, 135);
            this.SDate.Name = "SDate";
            this.SDate.ReadOnly = true;
            this.SDate.Size = new System.Drawing.Size(200, 28);
            this.SDate.TabIndex = 8;
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.Location = new System.Drawing.Point(20, 178);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Text = "有效期";
            this.EDate.Location = new System.Drawing.Point(110, 175);
            this.EDate.Name = "EDate";
            this.EDate.ReadOnly = true;
            this.EDate.Size = new System.Drawing.Size(200, 28);
            this.EDate.TabIndex = 9;
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.Location = new System.Drawing.Point(330, 178);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Text = "成本价";
            this.Cost.Location = new System.Drawing.Point(420, 175);
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Size = new System.Drawing.Size(200, 28);
            this.Cost.TabIndex = 10;
            this.skinLabel11.AutoSize = true;
            this.skinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel11.Location = new System.Drawing.Point(20, 218);
            this.skinLabel11.Name = "skinLabel11";
            this.skinLabel11.Text = "库存数量";
            this.Qty.Location = new System.Drawing.Point(110, 215);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(200, 28);
            this.Qty.TabIndex = 11;
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.Visible = false;
            this.SaveOk.BackColor = System.Drawing.Color.Transparent;
            this.SaveOk.Location = new System.Drawing.Point(420, 255);
            this.SaveOk.Name = "SaveOk";
            this.SaveOk.Size = new System.Drawing.Size(90, 36);
            this.SaveOk.TabIndex = 20;
            this.SaveOk.Text = "确定";
            this.SaveOk.Click += new System.EventHandler(this.SaveOk_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 305);
            this.Controls.Add(this.GoodsNo);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.GoodsName);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.Spec);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.Unit);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.Manu);
            this.Controls.Add(this.skinLabel5);
            this.Controls.Add(this.Lot);
            this.Controls.Add(this.skinLabel6);
            this.Controls.Add(this.Bat);
            this.Controls.Add(this.skinLabel7);
            this.Controls.Add(this.SDate);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.EDate);
            this.Controls.Add(this.skinLabel9);
            this.Controls.Add(this.Cost);
            this.Controls.Add(this.skinLabel10);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.skinLabel11);
            this.Controls.Add(this.GoodsId);
            this.Controls.Add(this.SaveOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OvLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存调整";
            this.Load += new System.EventHandler(this.OvLib_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CCWin.SkinControl.SkinLabel skinLabel1;
        public System.Windows.Forms.TextBox GoodsNo;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        public System.Windows.Forms.TextBox GoodsName;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        public System.Windows.Forms.TextBox Spec;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        public System.Windows.Forms.TextBox Unit;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        public System.Windows.Forms.TextBox Manu;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        public System.Windows.Forms.TextBox Lot;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        public System.Windows.Forms.TextBox Bat;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private System.Windows.Forms.TextBox SDate;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private System.Windows.Forms.TextBox EDate;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private System.Windows.Forms.TextBox Cost;
        private CCWin.SkinControl.SkinLabel skinLabel11;
        public System.Windows.Forms.TextBox Qty;
        public System.Windows.Forms.TextBox GoodsId;
        private CCWin.SkinControl.SkinButton SaveOk;
    }
}
