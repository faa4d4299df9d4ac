namespace GALSALOR
{
    partial class AddStockInitial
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
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.BuDate = new System.Windows.Forms.DateTimePicker();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinToolStrip1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dtl)).BeginInit();
            this.SuspendLayout();
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Base = System.Drawing.Color.Gainsboro;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Size = new System.Drawing.Size(1100, 31);
            this.skinToolStrip1.TabIndex = 1;
            // 
            // Save
            // 
            this.Save.Image = global::GALSALOR.Properties.Resources.save1;
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(74, 28);
            this.Save.Text = "保存";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.BuDate);
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel1.Location = new System.Drawing.Point(0, 31);
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.Size = new System.Drawing.Size(1100, 45);
            this.skinPanel1.TabIndex = 2;
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(17, 10);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(82, 24);
            this.skinLabel1.Text = "期初日期";
            // 
            // BuDate
            // 
            this.BuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BuDate.Location = new System.Drawing.Point(109, 8);
            this.BuDate.Name = "BuDate";
            this.BuDate.Size = new System.Drawing.Size(150, 28);
            this.BuDate.TabIndex = 0;
            // 
            // Dtl
            // 
            this.Dtl.AllowUserToAddRows = false;
            this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsNo,
            this.GoodsName,
            this.Spec,
            this.Unit,
            this.Manu,
            this.LotCode,
            this.StartDate,
            this.EndDate,
            this.Qty,
            this.CostPrice,
            this.SalePrice,
            this.GoodsId});
            this.Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dtl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.Location = new System.Drawing.Point(0, 76);
            this.Dtl.Name = "Dtl";
            this.Dtl.RowTemplate.Height = 23;
            this.Dtl.Size = new System.Drawing.Size(1100, 424);
            this.Dtl.TabIndex = 0;
            this.Dtl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dtl_CellEndEdit);
            // 
            // GoodsNo
            // 
            this.GoodsNo.HeaderText = "商品编号";
            this.GoodsNo.Name = "GoodsNo";
            // 
            // GoodsName
            // 
            this.GoodsName.HeaderText = "品名";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Width = 180;
            // 
            // Spec
            // 
            this.Spec.HeaderText = "规格";
            this.Spec.Name = "Spec";
            this.Spec.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Manu
            // 
            this.Manu.HeaderText = "生产厂家";
            this.Manu.Name = "Manu";
            this.Manu.ReadOnly = true;
            this.Manu.Width = 150;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "有效期";
            this.EndDate.Name = "EndDate";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.Name = "Qty";
            this.Qty.Width = 80;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "成本价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.Width = 80;
            // 
            // SalePrice
            // 
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 80;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品ID";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.Visible = false;
            // 
            // AddStockInitial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 500);
            this.Controls.Add(this.Dtl);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "AddStockInitial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期初库存录入";
            this.Load += new System.EventHandler(this.AddStockInitial_Load);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton Save;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private System.Windows.Forms.DateTimePicker BuDate;
        private CCWin.SkinControl.SkinDataGridView Dtl;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
    }
}
