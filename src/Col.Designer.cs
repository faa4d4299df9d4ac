namespace GALSALOR
{
    partial class Col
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.BuyNo = new System.Windows.Forms.TextBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.InvName = new System.Windows.Forms.TextBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.GoDate = new System.Windows.Forms.TextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.BeName = new System.Windows.Forms.TextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dtl)).BeginInit();
            this.SuspendLayout();
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Base = System.Drawing.Color.Gainsboro;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Print});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Size = new System.Drawing.Size(1121, 31);
            this.skinToolStrip1.TabIndex = 1;
            // 
            // Print
            // 
            this.Print.Image = global::GALSALOR.Properties.Resources.print;
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(74, 28);
            this.Print.Text = "打印";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.WhiteSmoke;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Gainsboro;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 31);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.skinSplitContainer1.Panel1.Controls.Add(this.BuyNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.InvName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.GoDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel3);
            this.skinSplitContainer1.Panel1.Controls.Add(this.BeName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel2.Controls.Add(this.Dtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1121, 419);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Location = new System.Drawing.Point(16, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Text = "订单号";
            // 
            // BuyNo
            // 
            this.BuyNo.ReadOnly = true;
            this.BuyNo.Location = new System.Drawing.Point(98, 6);
            this.BuyNo.Name = "BuyNo";
            this.BuyNo.Size = new System.Drawing.Size(180, 28);
            this.BuyNo.TabIndex = 2;
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Location = new System.Drawing.Point(290, 9);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Text = "供应商";
            // 
            // InvName
            // 
            this.InvName.ReadOnly = true;
            this.InvName.Location = new System.Drawing.Point(372, 6);
            this.InvName.Name = "InvName";
            this.InvName.Size = new System.Drawing.Size(260, 28);
            this.InvName.TabIndex = 3;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Location = new System.Drawing.Point(16, 45);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Text = "收货日期";
            // 
            // GoDate
            // 
            this.GoDate.ReadOnly = true;
            this.GoDate.Location = new System.Drawing.Point(98, 42);
            this.GoDate.Name = "GoDate";
            this.GoDate.Size = new System.Drawing.Size(180, 28);
            this.GoDate.TabIndex = 4;
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.Location = new System.Drawing.Point(290, 45);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Text = "收货员";
            // 
            // BeName
            // 
            this.BeName.ReadOnly = true;
            this.BeName.Location = new System.Drawing.Point(372, 42);
            this.BeName.Name = "BeName";
            this.BeName.Size = new System.Drawing.Size(130, 28);
            this.BeName.TabIndex = 5;
            // 
            // Dtl
            // 
            this.Dtl.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.Dtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            this.Dtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsNo,
            this.GoodsName,
            this.Spec,
            this.Unit,
            this.Manu,
            this.LotCode,
            this.StartDate,
            this.EndDate,
            this.OkQty,
            this.Price,
            this.OkMoney});
            this.Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dtl.ReadOnly = true;
            this.Dtl.EnableHeadersVisualStyles = false;
            this.Dtl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.Location = new System.Drawing.Point(0, 0);
            this.Dtl.Name = "Dtl";
            this.Dtl.RowTemplate.Height = 23;
            this.Dtl.Size = new System.Drawing.Size(1121, 338);
            this.Dtl.TabIndex = 0;
            // 
            // GoodsNo
            // 
            this.GoodsNo.HeaderText = "商品编号";
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.DataPropertyName = "GoodsNo";
            // 
            // GoodsName
            // 
            this.GoodsName.HeaderText = "品名";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.Width = 160;
            // 
            // Spec
            // 
            this.Spec.HeaderText = "规格";
            this.Spec.Name = "Spec";
            this.Spec.DataPropertyName = "Spec";
            this.Spec.Width = 100;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.DataPropertyName = "Unit";
            this.Unit.Width = 60;
            // 
            // Manu
            // 
            this.Manu.HeaderText = "生产厂家";
            this.Manu.Name = "Manu";
            this.Manu.DataPropertyName = "Manu";
            this.Manu.Width = 150;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            this.LotCode.DataPropertyName = "LotCode";
            this.LotCode.Width = 90;
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.Width = 100;
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "有效期";
            this.EndDate.Name = "EndDate";
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.Width = 100;
            // 
            // OkQty
            // 
            this.OkQty.HeaderText = "收货数量";
            this.OkQty.Name = "OkQty";
            this.OkQty.DataPropertyName = "OkQty";
            this.OkQty.Width = 80;
            // 
            // Price
            // 
            this.Price.HeaderText = "收货单价";
            this.Price.Name = "Price";
            this.Price.DataPropertyName = "Price";
            this.Price.Width = 80;
            // 
            // OkMoney
            // 
            this.OkMoney.HeaderText = "收货金额";
            this.OkMoney.Name = "OkMoney";
            this.OkMoney.DataPropertyName = "OkMoney";
            this.OkMoney.Width = 88;
            // 
            // Col
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 450);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "Col";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收货联打";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.Col_Load);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.PerformLayout();
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton Print;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private System.Windows.Forms.TextBox BuyNo;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private System.Windows.Forms.TextBox InvName;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private System.Windows.Forms.TextBox GoDate;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private System.Windows.Forms.TextBox BeName;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        public CCWin.SkinControl.SkinDataGridView Dtl;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkMoney;
    }
}

