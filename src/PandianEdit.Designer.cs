namespace GALSALOR
{
    partial class PandianEdit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PandianEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.PandianPrint = new System.Windows.Forms.ToolStripButton();
            this.DelDtl = new System.Windows.Forms.ToolStripButton();
            this.Btn = new System.Windows.Forms.ToolStripButton();
            this.imp = new System.Windows.Forms.ToolStripButton();
            this.Exp = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.PandianDate = new System.Windows.Forms.DateTimePicker();
            this.AddName = new CCWin.SkinControl.SkinComboBox();
            this.PandianStaut = new CCWin.SkinControl.SkinComboBox();
            this.PandianType = new CCWin.SkinControl.SkinComboBox();
            this.LibName = new CCWin.SkinControl.SkinComboBox();
            this.BuNo = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.ckall = new CCWin.SkinControl.SkinCheckBox();
            this.PandianDtl = new CCWin.SkinControl.SkinDataGridView();
            this.ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Loca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.BsDtl = new System.Windows.Forms.BindingSource(this.components);
            this.skinPanel1.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PandianDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BsDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.skinToolStrip1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1337, 46);
            this.skinPanel1.TabIndex = 0;
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BackgroundImage = global::GALSALOR.Properties.Resources.jb;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Transparent;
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
            this.Exp});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1337, 31);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 0;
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
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // imp
            // 
            this.imp.Image = global::GALSALOR.Properties.Resources.imp;
            this.imp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imp.Name = "imp";
            this.imp.Size = new System.Drawing.Size(74, 28);
            this.imp.Text = "导入";
            this.imp.Click += new System.EventHandler(this.imp_Click);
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
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 46);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.Controls.Add(this.PandianDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.PandianStaut);
            this.skinSplitContainer1.Panel1.Controls.Add(this.PandianType);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.BuNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel3);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.ckall);
            this.skinSplitContainer1.Panel2.Controls.Add(this.PandianDtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1337, 404);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // PandianDate
            // 
            this.PandianDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PandianDate.Location = new System.Drawing.Point(98, 42);
            this.PandianDate.Name = "PandianDate";
            this.PandianDate.Size = new System.Drawing.Size(240, 28);
            this.PandianDate.TabIndex = 8;
            // 
            // AddName
            // 
            this.AddName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.AddName.FormattingEnabled = true;
            this.AddName.Location = new System.Drawing.Point(655, 42);
            this.AddName.Name = "AddName";
            this.AddName.Size = new System.Drawing.Size(121, 29);
            this.AddName.TabIndex = 7;
            this.AddName.WaterText = "";
            // 
            // PandianStaut
            // 
            this.PandianStaut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PandianStaut.FormattingEnabled = true;
            this.PandianStaut.Items.AddRange(new object[] {
            "草稿",
            "待审核",
            "确定",
            "作废"});
            this.PandianStaut.Location = new System.Drawing.Point(655, 5);
            this.PandianStaut.Name = "PandianStaut";
            this.PandianStaut.Size = new System.Drawing.Size(121, 29);
            this.PandianStaut.TabIndex = 7;
            this.PandianStaut.WaterText = "";
            // 
            // PandianType
            // 
            this.PandianType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PandianType.FormattingEnabled = true;
            this.PandianType.Items.AddRange(new object[] {
            "抽盘",
            "全盘",
            "动盘"});
            this.PandianType.Location = new System.Drawing.Point(432, 5);
            this.PandianType.Name = "PandianType";
            this.PandianType.Size = new System.Drawing.Size(121, 29);
            this.PandianType.TabIndex = 7;
            this.PandianType.WaterText = "";
            // 
            // LibName
            // 
            this.LibName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LibName.FormattingEnabled = true;
            this.LibName.Items.AddRange(new object[] {
            "本店"});
            this.LibName.Location = new System.Drawing.Point(432, 42);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(121, 29);
            this.LibName.TabIndex = 7;
            this.LibName.WaterText = "";
            // 
            // BuNo
            // 
            this.BuNo.BackColor = System.Drawing.Color.Transparent;
            this.BuNo.DownBack = null;
            this.BuNo.Icon = null;
            this.BuNo.IconIsButton = false;
            this.BuNo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.BuNo.IsPasswordChat = '\0';
            this.BuNo.IsSystemPasswordChar = false;
            this.BuNo.Lines = new string[0];
            this.BuNo.Location = new System.Drawing.Point(98, 4);
            this.BuNo.Margin = new System.Windows.Forms.Padding(0);
            this.BuNo.MaxLength = 32767;
            this.BuNo.MinimumSize = new System.Drawing.Size(28, 28);
            this.BuNo.MouseBack = null;
            this.BuNo.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.BuNo.Multiline = true;
            this.BuNo.Name = "BuNo";
            this.BuNo.NormlBack = null;
            this.BuNo.Padding = new System.Windows.Forms.Padding(5);
            this.BuNo.ReadOnly = false;
            this.BuNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.BuNo.Size = new System.Drawing.Size(240, 30);
            // 
            // 
            // 
            this.BuNo.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BuNo.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BuNo.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.BuNo.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.BuNo.SkinTxt.Multiline = true;
            this.BuNo.SkinTxt.Name = "BaseText";
            this.BuNo.SkinTxt.Size = new System.Drawing.Size(230, 20);
            this.BuNo.SkinTxt.TabIndex = 0;
            this.BuNo.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.BuNo.SkinTxt.WaterText = "";
            this.BuNo.TabIndex = 6;
            this.BuNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.BuNo.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.BuNo.WaterText = "";
            this.BuNo.WordWrap = true;
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(563, 44);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(64, 24);
            this.skinLabel6.TabIndex = 5;
            this.skinLabel6.Text = "操作员";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(342, 44);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(82, 24);
            this.skinLabel5.TabIndex = 4;
            this.skinLabel5.Text = "盘点仓库";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(563, 7);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(82, 24);
            this.skinLabel4.TabIndex = 3;
            this.skinLabel4.Text = "盘点状态";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(342, 7);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(82, 24);
            this.skinLabel3.TabIndex = 2;
            this.skinLabel3.Text = "盘点类型";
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
            this.skinLabel2.TabIndex = 1;
            this.skinLabel2.Text = "盘点日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(11, 7);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(82, 24);
            this.skinLabel1.TabIndex = 0;
            this.skinLabel1.Text = "盘点单号";
            // 
            // ckall
            // 
            this.ckall.AutoSize = true;
            this.ckall.BackColor = System.Drawing.Color.Transparent;
            this.ckall.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckall.DownBack = null;
            this.ckall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckall.Location = new System.Drawing.Point(64, 3);
            this.ckall.MouseBack = null;
            this.ckall.Name = "ckall";
            this.ckall.NormlBack = null;
            this.ckall.SelectedDownBack = null;
            this.ckall.SelectedMouseBack = null;
            this.ckall.SelectedNormlBack = null;
            this.ckall.Size = new System.Drawing.Size(22, 21);
            this.ckall.TabIndex = 1;
            this.ckall.UseVisualStyleBackColor = false;
            this.ckall.CheckedChanged += new System.EventHandler(this.ckall_CheckedChanged);
            // 
            // PandianDtl
            // 
            this.PandianDtl.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.PandianDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.PandianDtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PandianDtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PandianDtl.ColumnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PandianDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PandianDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.PandianDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PandianDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck,
            this.GoodsNo,
            this.GoodsName,
            this.Spec,
            this.Unit,
            this.Manu,
            this.Loca,
            this.CostPrice,
            this.SalePrice,
            this.Qty,
            this.ReQty,
            this.SubQty,
            this.CostMoney,
            this.SaleMoney,
            this.Approval,
            this.GoodsClass,
            this.GoodsTax,
            this.GoodsId});
            this.PandianDtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PandianDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.PandianDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PandianDtl.EnableHeadersVisualStyles = false;
            this.PandianDtl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PandianDtl.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PandianDtl.HeadFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PandianDtl.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.PandianDtl.Location = new System.Drawing.Point(0, 0);
            this.PandianDtl.Name = "PandianDtl";
            this.PandianDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.PandianDtl.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.PandianDtl.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.PandianDtl.RowTemplate.Height = 23;
            this.PandianDtl.Size = new System.Drawing.Size(1337, 323);
            this.PandianDtl.TabIndex = 0;
            this.PandianDtl.TitleBack = null;
            this.PandianDtl.TitleBackColorBegin = System.Drawing.Color.White;
            this.PandianDtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.PandianDtl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PandianDtl_CellClick);
            this.PandianDtl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PandianDtl_CellDoubleClick);
            this.PandianDtl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.PandianDtl_CellEndEdit);
            // 
            // ck
            // 
            this.ck.HeaderText = "";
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
            // Loca
            // 
            this.Loca.HeaderText = "产地";
            this.Loca.Name = "Loca";
            this.Loca.ReadOnly = true;
            this.Loca.Width = 80;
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
            // Qty
            // 
            this.Qty.HeaderText = "账面数量";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 88;
            // 
            // ReQty
            // 
            this.ReQty.HeaderText = "盘点数量";
            this.ReQty.Name = "ReQty";
            this.ReQty.Width = 88;
            // 
            // SubQty
            // 
            this.SubQty.HeaderText = "差异数量";
            this.SubQty.Name = "SubQty";
            this.SubQty.ReadOnly = true;
            this.SubQty.Width = 88;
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
            // Approval
            // 
            this.Approval.HeaderText = "批准文号";
            this.Approval.Name = "Approval";
            this.Approval.ReadOnly = true;
            // 
            // GoodsClass
            // 
            this.GoodsClass.HeaderText = "类别";
            this.GoodsClass.Name = "GoodsClass";
            this.GoodsClass.ReadOnly = true;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("search.png", global::GALSALOR.Properties.Resources.so);
            // 
            // OpenFile
            // 
            this.OpenFile.FileName = "openFileDialog1";
            // 
            // PandianEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 450);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PandianEdit";
            this.Text = "盘点编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PandianEdit_FormClosing);
            this.Load += new System.EventHandler(this.PandianEdit_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.PerformLayout();
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            this.skinSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PandianDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BsDtl)).EndInit();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton DelDtl;
        private System.Windows.Forms.ToolStripButton Save;
        private System.Windows.Forms.ToolStripButton PandianPrint;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinTextBox BuNo;
        private System.Windows.Forms.DateTimePicker PandianDate;
        private System.Windows.Forms.ToolStripButton Btn;
        private System.Windows.Forms.ImageList imageList1;
        public CCWin.SkinControl.SkinDataGridView PandianDtl;
        private System.Windows.Forms.BindingSource BsDtl;
        public CCWin.SkinControl.SkinComboBox AddName;
        public CCWin.SkinControl.SkinComboBox PandianStaut;
        public CCWin.SkinControl.SkinComboBox PandianType;
        public CCWin.SkinControl.SkinComboBox LibName;
        private System.Windows.Forms.ToolStripButton imp;
        private System.Windows.Forms.ToolStripButton Exp;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loca;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approval;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        private CCWin.SkinControl.SkinCheckBox ckall;
    }
}
