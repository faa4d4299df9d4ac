namespace GALSALOR
{
    partial class CheckEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.DelDtl = new System.Windows.Forms.ToolStripButton();
            this.Btn = new System.Windows.Forms.ToolStripButton();
            this.imp = new System.Windows.Forms.ToolStripButton();
            this.Exp = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.AdjType = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox1 = new CCWin.SkinControl.SkinTextBox();
            this.AdjNo = new System.Windows.Forms.TextBox();
            this.AddDate = new System.Windows.Forms.DateTimePicker();
            this.Buyer = new CCWin.SkinControl.SkinComboBox();
            this.LibName = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LibQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RealQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.Color.White;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Gainsboro;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = true;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save,
            this.Print,
            this.DelDtl,
            this.Btn,
            this.imp,
            this.Exp});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1299, 31);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 1;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Save
            // 
            this.Save.Image = global::GALSALOR.Properties.Resources.save1;
            this.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(74, 28);
            this.Save.Text = "保存";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.Image = global::GALSALOR.Properties.Resources.print;
            this.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(74, 28);
            this.Print.Text = "打印";
            this.Print.Click += new System.EventHandler(this.PandianPrint_Click);
            // 
            // DelDtl
            // 
            this.DelDtl.Image = global::GALSALOR.Properties.Resources.cancel;
            this.DelDtl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelDtl.Name = "DelDtl";
            this.DelDtl.Size = new System.Drawing.Size(110, 28);
            this.DelDtl.Text = "删除明细";
            this.DelDtl.Click += new System.EventHandler(this.DelDtl_Click);
            // 
            // Btn
            // 
            this.Btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn.Image = global::GALSALOR.Properties.Resources.browse;
            this.Btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn.Name = "Btn";
            this.Btn.Size = new System.Drawing.Size(28, 28);
            this.Btn.Text = "toolStripButton1";
            this.Btn.Visible = false;
            // 
            // imp
            // 
            this.imp.Image = global::GALSALOR.Properties.Resources.imp;
            this.imp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imp.Name = "imp";
            this.imp.Size = new System.Drawing.Size(74, 28);
            this.imp.Text = "导入";
            // 
            // Exp
            // 
            this.Exp.Image = global::GALSALOR.Properties.Resources.down;
            this.Exp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exp.Name = "Exp";
            this.Exp.Size = new System.Drawing.Size(74, 28);
            this.Exp.Text = "导出";
            this.Exp.Click += new System.EventHandler(this.Exp_Click);
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.WhiteSmoke;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Gainsboro;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 31);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.Controls.Add(this.AdjType);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinTextBox1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AdjNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Buyer);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel3);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.Dtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1299, 458);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // AdjType
            // 
            this.AdjType.BackColor = System.Drawing.Color.Transparent;
            this.AdjType.DownBack = null;
            this.AdjType.Icon = null;
            this.AdjType.IconIsButton = false;
            this.AdjType.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AdjType.IsPasswordChat = '\0';
            this.AdjType.IsSystemPasswordChar = false;
            this.AdjType.Lines = new string[0];
            this.AdjType.Location = new System.Drawing.Point(363, 41);
            this.AdjType.Margin = new System.Windows.Forms.Padding(0);
            this.AdjType.MaxLength = 32767;
            this.AdjType.MinimumSize = new System.Drawing.Size(28, 28);
            this.AdjType.MouseBack = null;
            this.AdjType.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AdjType.Multiline = true;
            this.AdjType.Name = "AdjType";
            this.AdjType.NormlBack = null;
            this.AdjType.Padding = new System.Windows.Forms.Padding(5);
            this.AdjType.ReadOnly = false;
            this.AdjType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdjType.Size = new System.Drawing.Size(121, 30);
            // 
            // 
            // 
            this.AdjType.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AdjType.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdjType.SkinTxt.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AdjType.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AdjType.SkinTxt.Multiline = true;
            this.AdjType.SkinTxt.Name = "BaseText";
            this.AdjType.SkinTxt.Size = new System.Drawing.Size(111, 20);
            this.AdjType.SkinTxt.TabIndex = 0;
            this.AdjType.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.AdjType.SkinTxt.WaterText = "";
            this.AdjType.TabIndex = 15;
            this.AdjType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AdjType.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.AdjType.WaterText = "";
            this.AdjType.WordWrap = true;
            // 
            // skinTextBox1
            // 
            this.skinTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox1.DownBack = null;
            this.skinTextBox1.Icon = null;
            this.skinTextBox1.IconIsButton = false;
            this.skinTextBox1.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox1.IsPasswordChat = '\0';
            this.skinTextBox1.IsSystemPasswordChar = false;
            this.skinTextBox1.Lines = new string[0];
            this.skinTextBox1.Location = new System.Drawing.Point(574, 41);
            this.skinTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox1.MaxLength = 32767;
            this.skinTextBox1.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox1.MouseBack = null;
            this.skinTextBox1.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox1.Multiline = true;
            this.skinTextBox1.Name = "skinTextBox1";
            this.skinTextBox1.NormlBack = null;
            this.skinTextBox1.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox1.ReadOnly = false;
            this.skinTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox1.Size = new System.Drawing.Size(185, 30);
            // 
            // 
            // 
            this.skinTextBox1.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox1.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox1.SkinTxt.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTextBox1.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox1.SkinTxt.Multiline = true;
            this.skinTextBox1.SkinTxt.Name = "BaseText";
            this.skinTextBox1.SkinTxt.Size = new System.Drawing.Size(175, 20);
            this.skinTextBox1.SkinTxt.TabIndex = 0;
            this.skinTextBox1.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox1.SkinTxt.WaterText = "";
            this.skinTextBox1.TabIndex = 15;
            this.skinTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBox1.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox1.WaterText = "";
            this.skinTextBox1.WordWrap = true;
            // 
            // AdjNo
            // 
            this.AdjNo.Location = new System.Drawing.Point(72, 7);
            this.AdjNo.Name = "AdjNo";
            this.AdjNo.ReadOnly = true;
            this.AdjNo.Size = new System.Drawing.Size(186, 28);
            this.AdjNo.TabIndex = 9;
            // 
            // AddDate
            // 
            this.AddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AddDate.Location = new System.Drawing.Point(72, 42);
            this.AddDate.Name = "AddDate";
            this.AddDate.Size = new System.Drawing.Size(186, 28);
            this.AddDate.TabIndex = 5;
            // 
            // Buyer
            // 
            this.Buyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Buyer.FormattingEnabled = true;
            this.Buyer.Location = new System.Drawing.Point(574, 7);
            this.Buyer.Name = "Buyer";
            this.Buyer.Size = new System.Drawing.Size(185, 29);
            this.Buyer.TabIndex = 3;
            this.Buyer.WaterText = "";
            // 
            // LibName
            // 
            this.LibName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LibName.FormattingEnabled = true;
            this.LibName.Location = new System.Drawing.Point(363, 7);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(121, 29);
            this.LibName.TabIndex = 2;
            this.LibName.WaterText = "";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(518, 44);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(46, 24);
            this.skinLabel3.TabIndex = 13;
            this.skinLabel3.Text = "备注";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(500, 9);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(64, 24);
            this.skinLabel6.TabIndex = 13;
            this.skinLabel6.Text = "制单人";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(272, 9);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(82, 24);
            this.skinLabel5.TabIndex = 12;
            this.skinLabel5.Text = "盘点仓库";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(272, 44);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(82, 24);
            this.skinLabel4.TabIndex = 14;
            this.skinLabel4.Text = "盘点类型";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(20, 44);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(46, 24);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(20, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(46, 24);
            this.skinLabel1.TabIndex = 8;
            this.skinLabel1.Text = "单号";
            // 
            // Dtl
            // 
            this.Dtl.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.Dtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dtl.ColumnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck,
            this.GoodsNo,
            this.GoodsName,
            this.Spec,
            this.Unit,
            this.Manu,
            this.LibQty,
            this.RealQty,
            this.SubQty,
            this.LotCode,
            this.EndDate,
            this.StartDate,
            this.CostPrice,
            this.SalePrice,
            this.CostMoney,
            this.SaleMoney,
            this.location,
            this.Approve,
            this.InTax,
            this.GoodsId,
            this.BtNo});
            this.Dtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dtl.EnableHeadersVisualStyles = false;
            this.Dtl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dtl.HeadFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.Dtl.Location = new System.Drawing.Point(0, 0);
            this.Dtl.Name = "Dtl";
            this.Dtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dtl.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Dtl.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Dtl.RowTemplate.Height = 23;
            this.Dtl.Size = new System.Drawing.Size(1299, 377);
            this.Dtl.TabIndex = 0;
            this.Dtl.TitleBack = null;
            this.Dtl.TitleBackColorBegin = System.Drawing.Color.White;
            this.Dtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            this.Dtl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dtl_CellEndEdit);
            // 
            // ck
            // 
            this.ck.HeaderText = "选择";
            this.ck.Name = "ck";
            this.ck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ck.Width = 40;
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
            this.Spec.Width = 110;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 80;
            // 
            // Manu
            // 
            this.Manu.HeaderText = "生产厂家";
            this.Manu.Name = "Manu";
            this.Manu.ReadOnly = true;
            this.Manu.Width = 150;
            // 
            // LibQty
            // 
            this.LibQty.HeaderText = "账面数量";
            this.LibQty.Name = "LibQty";
            this.LibQty.ReadOnly = true;
            // 
            // RealQty
            // 
            this.RealQty.HeaderText = "盘点数量";
            this.RealQty.Name = "RealQty";
            this.RealQty.Width = 88;
            // 
            // SubQty
            // 
            this.SubQty.HeaderText = "盈亏数量";
            this.SubQty.Name = "SubQty";
            this.SubQty.ReadOnly = true;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            this.LotCode.ReadOnly = true;
            // 
            // EndDate
            // 
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.EndDate.HeaderText = "有效期至";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // StartDate
            // 
            dataGridViewCellStyle6.Format = "d";
            this.StartDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "进货价";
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
            this.CostMoney.HeaderText = "成本金额";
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
            // location
            // 
            this.location.HeaderText = "产地";
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Width = 80;
            // 
            // Approve
            // 
            this.Approve.HeaderText = "批准文号";
            this.Approve.Name = "Approve";
            this.Approve.ReadOnly = true;
            // 
            // InTax
            // 
            this.InTax.HeaderText = "税率";
            this.InTax.Name = "InTax";
            this.InTax.ReadOnly = true;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Width = 88;
            // 
            // BtNo
            // 
            this.BtNo.HeaderText = "批次号";
            this.BtNo.Name = "BtNo";
            this.BtNo.ReadOnly = true;
            // 
            // CheckEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 489);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "CheckEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点单编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckEdit_FormClosing);
            this.Load += new System.EventHandler(this.CheckEdit_Load);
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

        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton Save;
        private System.Windows.Forms.ToolStripButton Print;
        private System.Windows.Forms.ToolStripButton DelDtl;
        private System.Windows.Forms.ToolStripButton Btn;
        private System.Windows.Forms.ToolStripButton imp;
        private System.Windows.Forms.ToolStripButton Exp;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        public CCWin.SkinControl.SkinComboBox Buyer;
        public CCWin.SkinControl.SkinComboBox LibName;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        public CCWin.SkinControl.SkinDataGridView Dtl;
        public System.Windows.Forms.DateTimePicker AddDate;
        public System.Windows.Forms.TextBox AdjNo;
        private CCWin.SkinControl.SkinTextBox skinTextBox1;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        public CCWin.SkinControl.SkinTextBox AdjType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RealQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approve;
        private System.Windows.Forms.DataGridViewTextBoxColumn InTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn BtNo;
    }
}
