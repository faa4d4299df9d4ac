namespace GALSALOR
{
    partial class PurInEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurInEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.PandianPrint = new System.Windows.Forms.ToolStripButton();
            this.DelDtl = new System.Windows.Forms.ToolStripButton();
            this.Btn = new System.Windows.Forms.ToolStripButton();
            this.imp = new System.Windows.Forms.ToolStripButton();
            this.Exp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.ISid = new System.Windows.Forms.Label();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.InvNo = new System.Windows.Forms.TextBox();
            this.BuNo = new System.Windows.Forms.TextBox();
            this.Ivname = new System.Windows.Forms.TextBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.AddDate = new System.Windows.Forms.DateTimePicker();
            this.Buyer = new CCWin.SkinControl.SkinComboBox();
            this.FinalType = new CCWin.SkinControl.SkinComboBox();
            this.PurType = new CCWin.SkinControl.SkinComboBox();
            this.LibName = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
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
            this.BuyQyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save,
            this.PandianPrint,
            this.DelDtl,
            this.Btn,
            this.imp,
            this.Exp,
            this.toolStripButton1});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1121, 31);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 1;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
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
            // PandianPrint
            // 
            this.PandianPrint.Image = global::GALSALOR.Properties.Resources.print;
            this.PandianPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PandianPrint.Name = "PandianPrint";
            this.PandianPrint.Size = new System.Drawing.Size(74, 28);
            this.PandianPrint.Text = "打印";
            this.PandianPrint.Click += new System.EventHandler(this.PandianPrint_Click);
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
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::GALSALOR.Properties.Resources.car;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(110, 28);
            this.toolStripButton1.Text = "历史购进";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            this.skinSplitContainer1.Panel1.Controls.Add(this.ISid);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinButton1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.InvNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.BuNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Ivname);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel7);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Buyer);
            this.skinSplitContainer1.Panel1.Controls.Add(this.FinalType);
            this.skinSplitContainer1.Panel1.Controls.Add(this.PurType);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel8);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.Dtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1121, 419);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // ISid
            // 
            this.ISid.AutoSize = true;
            this.ISid.Location = new System.Drawing.Point(938, 45);
            this.ISid.Name = "ISid";
            this.ISid.Size = new System.Drawing.Size(62, 18);
            this.ISid.TabIndex = 25;
            this.ISid.Text = "label1";
            this.ISid.Visible = false;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Image = global::GALSALOR.Properties.Resources.so;
            this.skinButton1.ImageSize = new System.Drawing.Size(25, 25);
            this.skinButton1.Location = new System.Drawing.Point(229, 4);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(38, 32);
            this.skinButton1.TabIndex = 24;
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // InvNo
            // 
            this.InvNo.Location = new System.Drawing.Point(98, 5);
            this.InvNo.Name = "InvNo";
            this.InvNo.Size = new System.Drawing.Size(131, 28);
            this.InvNo.TabIndex = 15;
            this.InvNo.DoubleClick += new System.EventHandler(this.InvNo_DoubleClick);
            this.InvNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvNo_KeyDown);
            // 
            // BuNo
            // 
            this.BuNo.Location = new System.Drawing.Point(666, 6);
            this.BuNo.Name = "BuNo";
            this.BuNo.ReadOnly = true;
            this.BuNo.Size = new System.Drawing.Size(240, 28);
            this.BuNo.TabIndex = 9;
            // 
            // Ivname
            // 
            this.Ivname.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ivname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ivname.Location = new System.Drawing.Point(267, 5);
            this.Ivname.Name = "Ivname";
            this.Ivname.ReadOnly = true;
            this.Ivname.Size = new System.Drawing.Size(313, 31);
            this.Ivname.TabIndex = 7;
            this.Ivname.MouseHover += new System.EventHandler(this.textBox2_MouseHover);
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.Location = new System.Drawing.Point(29, 8);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(64, 24);
            this.skinLabel7.TabIndex = 6;
            this.skinLabel7.Text = "供应商";
            // 
            // AddDate
            // 
            this.AddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AddDate.Location = new System.Drawing.Point(98, 42);
            this.AddDate.Name = "AddDate";
            this.AddDate.Size = new System.Drawing.Size(131, 28);
            this.AddDate.TabIndex = 5;
            // 
            // Buyer
            // 
            this.Buyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Buyer.FormattingEnabled = true;
            this.Buyer.Location = new System.Drawing.Point(559, 42);
            this.Buyer.Name = "Buyer";
            this.Buyer.Size = new System.Drawing.Size(121, 29);
            this.Buyer.TabIndex = 3;
            this.Buyer.WaterText = "";
            // 
            // FinalType
            // 
            this.FinalType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FinalType.FormattingEnabled = true;
            this.FinalType.Location = new System.Drawing.Point(999, 6);
            this.FinalType.Name = "FinalType";
            this.FinalType.Size = new System.Drawing.Size(121, 29);
            this.FinalType.TabIndex = 1;
            this.FinalType.WaterText = "";
            // 
            // PurType
            // 
            this.PurType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PurType.FormattingEnabled = true;
            this.PurType.Location = new System.Drawing.Point(799, 42);
            this.PurType.Name = "PurType";
            this.PurType.Size = new System.Drawing.Size(121, 29);
            this.PurType.TabIndex = 4;
            this.PurType.WaterText = "";
            // 
            // LibName
            // 
            this.LibName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LibName.FormattingEnabled = true;
            this.LibName.Location = new System.Drawing.Point(339, 42);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(121, 29);
            this.LibName.TabIndex = 2;
            this.LibName.WaterText = "";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(467, 44);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(64, 24);
            this.skinLabel6.TabIndex = 13;
            this.skinLabel6.Text = "采购员";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(246, 44);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(82, 24);
            this.skinLabel5.TabIndex = 12;
            this.skinLabel5.Text = "存货仓库";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.Location = new System.Drawing.Point(907, 8);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(82, 24);
            this.skinLabel8.TabIndex = 10;
            this.skinLabel8.Text = "结算方式";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(707, 44);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(82, 24);
            this.skinLabel4.TabIndex = 14;
            this.skinLabel4.Text = "订单类型";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(11, 44);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(82, 24);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "订单日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(585, 8);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(64, 24);
            this.skinLabel1.TabIndex = 8;
            this.skinLabel1.Text = "订单号";
            // 
            // Dtl
            // 
            this.Dtl.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.Dtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dtl.ColumnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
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
            this.BuyQyt,
            this.CostPrice,
            this.Location,
            this.SalePrice,
            this.CostMoney,
            this.SaleMoney,
            this.Approve,
            this.Typename,
            this.GoodsTax,
            this.GoodsId});
            this.Dtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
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
            this.Dtl.Size = new System.Drawing.Size(1121, 338);
            this.Dtl.TabIndex = 0;
            this.Dtl.TitleBack = null;
            this.Dtl.TitleBackColorBegin = System.Drawing.Color.White;
            this.Dtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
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
            // BuyQyt
            // 
            this.BuyQyt.HeaderText = "订货数量";
            this.BuyQyt.Name = "BuyQyt";
            this.BuyQyt.Width = 88;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "单价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.Width = 80;
            // 
            // Location
            // 
            this.Location.HeaderText = "产地";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Width = 80;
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
            // Approve
            // 
            this.Approve.HeaderText = "批准文号";
            this.Approve.Name = "Approve";
            this.Approve.ReadOnly = true;
            // 
            // Typename
            // 
            this.Typename.HeaderText = "类别";
            this.Typename.Name = "Typename";
            this.Typename.ReadOnly = true;
            // 
            // GoodsTax
            // 
            this.GoodsTax.HeaderText = "税率";
            this.GoodsTax.Name = "GoodsTax";
            this.GoodsTax.ReadOnly = true;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Width = 88;
            // 
            // PurInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 450);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.KeyPreview = true;
            this.Name = "PurInEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购订单编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PurInEdit_Load);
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
        private System.Windows.Forms.ToolStripButton PandianPrint;
        private System.Windows.Forms.ToolStripButton DelDtl;
        private System.Windows.Forms.ToolStripButton Btn;
        private System.Windows.Forms.ToolStripButton imp;
        private System.Windows.Forms.ToolStripButton Exp;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        public CCWin.SkinControl.SkinComboBox Buyer;
        public CCWin.SkinControl.SkinComboBox PurType;
        public CCWin.SkinControl.SkinComboBox LibName;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        public CCWin.SkinControl.SkinDataGridView Dtl;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        public CCWin.SkinControl.SkinComboBox FinalType;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        public System.Windows.Forms.DateTimePicker AddDate;
        public System.Windows.Forms.TextBox BuNo;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinButton skinButton1;
        public System.Windows.Forms.TextBox Ivname;
        public System.Windows.Forms.TextBox InvNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyQyt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approve;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typename;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        public System.Windows.Forms.Label ISid;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
