namespace GALSALOR
{
    partial class DeliveEdit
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
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.BuNo = new System.Windows.Forms.TextBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.InvNo = new System.Windows.Forms.TextBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.InvName = new System.Windows.Forms.TextBox();
            this.LibName = new System.Windows.Forms.TextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.AddDate = new System.Windows.Forms.TextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.Buyer = new System.Windows.Forms.TextBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.GoDate = new System.Windows.Forms.DateTimePicker();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.BeName = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyQyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DtlState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DtlSid = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Save});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Size = new System.Drawing.Size(1121, 31);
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
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.WhiteSmoke;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Gainsboro;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 31);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.skinSplitContainer1.Panel1.Controls.Add(this.BuNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.InvNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.InvName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel3);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Buyer);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.GoDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.BeName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel7);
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
            // BuNo
            // 
            this.BuNo.ReadOnly = true;
            this.BuNo.Location = new System.Drawing.Point(98, 6);
            this.BuNo.Name = "BuNo";
            this.BuNo.Size = new System.Drawing.Size(180, 28);
            this.BuNo.TabIndex = 2;
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Location = new System.Drawing.Point(290, 9);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Text = "供应商";
            // 
            // InvNo
            // 
            this.InvNo.ReadOnly = true;
            this.InvNo.Location = new System.Drawing.Point(372, 6);
            this.InvNo.Name = "InvNo";
            this.InvNo.Size = new System.Drawing.Size(100, 28);
            this.InvNo.TabIndex = 3;
            // 
            // InvName
            // 
            this.InvName.ReadOnly = true;
            this.InvName.Location = new System.Drawing.Point(474, 6);
            this.InvName.Name = "InvName";
            this.InvName.Size = new System.Drawing.Size(260, 28);
            this.InvName.TabIndex = 4;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Location = new System.Drawing.Point(746, 9);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Text = "存货仓库";
            // 
            // LibName
            // 
            this.LibName.ReadOnly = true;
            this.LibName.Location = new System.Drawing.Point(828, 6);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(130, 28);
            this.LibName.TabIndex = 5;
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.Location = new System.Drawing.Point(16, 45);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Text = "订单日期";
            // 
            // AddDate
            // 
            this.AddDate.ReadOnly = true;
            this.AddDate.Location = new System.Drawing.Point(98, 42);
            this.AddDate.Name = "AddDate";
            this.AddDate.Size = new System.Drawing.Size(180, 28);
            this.AddDate.TabIndex = 6;
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Location = new System.Drawing.Point(290, 45);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Text = "采购员";
            // 
            // Buyer
            // 
            this.Buyer.ReadOnly = true;
            this.Buyer.Location = new System.Drawing.Point(372, 42);
            this.Buyer.Name = "Buyer";
            this.Buyer.Size = new System.Drawing.Size(100, 28);
            this.Buyer.TabIndex = 7;
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.Location = new System.Drawing.Point(496, 45);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Text = "收货日期";
            // 
            // GoDate
            // 
            this.GoDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.GoDate.Location = new System.Drawing.Point(578, 42);
            this.GoDate.Name = "GoDate";
            this.GoDate.Size = new System.Drawing.Size(140, 28);
            this.GoDate.TabIndex = 8;
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.Location = new System.Drawing.Point(746, 45);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Text = "收货员";
            // 
            // BeName
            // 
            this.BeName.FormattingEnabled = true;
            this.BeName.Location = new System.Drawing.Point(828, 42);
            this.BeName.Name = "BeName";
            this.BeName.Size = new System.Drawing.Size(130, 28);
            this.BeName.TabIndex = 9;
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
            this.BuyQyt,
            this.OkQty,
            this.Price,
            this.OkMoney,
            this.LotCode,
            this.StartDate,
            this.EndDate,
            this.Location,
            this.CostPrice,
            this.SalePrice,
            this.CostMoney,
            this.SaleMoney,
            this.GoodsTax,
            this.GoodsId,
            this.DtlState,
            this.DtlSid});
            this.Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dtl.EnableHeadersVisualStyles = false;
            this.Dtl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.Location = new System.Drawing.Point(0, 0);
            this.Dtl.Name = "Dtl";
            this.Dtl.RowTemplate.Height = 23;
            this.Dtl.Size = new System.Drawing.Size(1121, 338);
            this.Dtl.TabIndex = 0;
            this.Dtl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dtl_CellEndEdit);
            // 
            // GoodsNo
            // 
            this.GoodsNo.HeaderText = "商品编号";
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.ReadOnly = true;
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
            this.Spec.Width = 110;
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
            // BuyQyt
            // 
            this.BuyQyt.HeaderText = "订单数量";
            this.BuyQyt.Name = "BuyQyt";
            this.BuyQyt.ReadOnly = true;
            this.BuyQyt.Width = 80;
            // 
            // OkQty
            // 
            this.OkQty.HeaderText = "收货数量";
            this.OkQty.Name = "OkQty";
            this.OkQty.Width = 80;
            // 
            // Price
            // 
            this.Price.HeaderText = "收货单价";
            this.Price.Name = "Price";
            this.Price.Width = 80;
            // 
            // OkMoney
            // 
            this.OkMoney.HeaderText = "收货金额";
            this.OkMoney.Name = "OkMoney";
            this.OkMoney.ReadOnly = true;
            this.OkMoney.Width = 88;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            this.LotCode.Width = 100;
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.Width = 100;
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "有效期";
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 100;
            // 
            // Location
            // 
            this.Location.HeaderText = "产地";
            this.Location.Name = "Location";
            this.Location.Width = 80;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "订货单价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.CostPrice.Width = 80;
            // 
            // SalePrice
            // 
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 80;
            // 
            // CostMoney
            // 
            this.CostMoney.HeaderText = "订单金额";
            this.CostMoney.Name = "CostMoney";
            this.CostMoney.ReadOnly = true;
            this.CostMoney.Width = 88;
            // 
            // SaleMoney
            // 
            this.SaleMoney.HeaderText = "零售金额";
            this.SaleMoney.Name = "SaleMoney";
            this.SaleMoney.ReadOnly = true;
            this.SaleMoney.Width = 88;
            // 
            // GoodsTax
            // 
            this.GoodsTax.HeaderText = "税率";
            this.GoodsTax.Name = "GoodsTax";
            this.GoodsTax.ReadOnly = true;
            this.GoodsTax.Width = 60;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Width = 80;
            // 
            // DtlState
            // 
            this.DtlState.HeaderText = "明细状态";
            this.DtlState.Name = "DtlState";
            this.DtlState.ReadOnly = true;
            this.DtlState.Width = 80;
            // 
            // DtlSid
            // 
            this.DtlSid.HeaderText = "明细标识";
            this.DtlSid.Name = "DtlSid";
            this.DtlSid.ReadOnly = true;
            this.DtlSid.Width = 80;
            // 
            // DeliveEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 450);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "DeliveEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购收货";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DeliveEdit_Load);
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
        private System.Windows.Forms.ToolStripButton Save;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private System.Windows.Forms.TextBox BuNo;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        public System.Windows.Forms.TextBox InvNo;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        public System.Windows.Forms.TextBox InvName;
        public System.Windows.Forms.TextBox LibName;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        public System.Windows.Forms.TextBox AddDate;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        public System.Windows.Forms.TextBox Buyer;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        public System.Windows.Forms.DateTimePicker GoDate;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinComboBox BeName;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        public CCWin.SkinControl.SkinDataGridView Dtl;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyQyt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DtlState;
        private System.Windows.Forms.DataGridViewTextBoxColumn DtlSid;
    }
}

