namespace GALSALOR
{
    partial class OvflSub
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvflSub));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.DelDtl = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.Type = new CCWin.SkinControl.SkinTextBox();
            this.AddName = new CCWin.SkinControl.SkinTextBox();
            this.Note = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.OvfNo = new System.Windows.Forms.TextBox();
            this.AddDate = new System.Windows.Forms.DateTimePicker();
            this.LibName = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.addid = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Print,
            this.DelDtl});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1254, 31);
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
            this.skinSplitContainer1.Panel1.Controls.Add(this.Type);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Note);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.OvfNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel3);
            this.skinSplitContainer1.Panel1.Controls.Add(this.addid);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel8);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.Dtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1254, 419);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.Transparent;
            this.Type.DownBack = null;
            this.Type.Icon = null;
            this.Type.IconIsButton = false;
            this.Type.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Type.IsPasswordChat = '\0';
            this.Type.IsSystemPasswordChar = false;
            this.Type.Lines = new string[0];
            this.Type.Location = new System.Drawing.Point(350, 7);
            this.Type.Margin = new System.Windows.Forms.Padding(0);
            this.Type.MaxLength = 32767;
            this.Type.MinimumSize = new System.Drawing.Size(28, 28);
            this.Type.MouseBack = null;
            this.Type.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Type.Multiline = true;
            this.Type.Name = "Type";
            this.Type.NormlBack = null;
            this.Type.Padding = new System.Windows.Forms.Padding(5);
            this.Type.ReadOnly = true;
            this.Type.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Type.Size = new System.Drawing.Size(121, 30);
            // 
            // 
            // 
            this.Type.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Type.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Type.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.Type.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Type.SkinTxt.Multiline = true;
            this.Type.SkinTxt.Name = "BaseText";
            this.Type.SkinTxt.ReadOnly = true;
            this.Type.SkinTxt.Size = new System.Drawing.Size(111, 20);
            this.Type.SkinTxt.TabIndex = 0;
            this.Type.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Type.SkinTxt.WaterText = "";
            this.Type.TabIndex = 17;
            this.Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Type.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Type.WaterText = "";
            this.Type.WordWrap = true;
            // 
            // AddName
            // 
            this.AddName.BackColor = System.Drawing.Color.Transparent;
            this.AddName.DownBack = null;
            this.AddName.Icon = null;
            this.AddName.IconIsButton = false;
            this.AddName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AddName.IsPasswordChat = '\0';
            this.AddName.IsSystemPasswordChar = false;
            this.AddName.Lines = new string[0];
            this.AddName.Location = new System.Drawing.Point(556, 7);
            this.AddName.Margin = new System.Windows.Forms.Padding(0);
            this.AddName.MaxLength = 32767;
            this.AddName.MinimumSize = new System.Drawing.Size(28, 28);
            this.AddName.MouseBack = null;
            this.AddName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AddName.Multiline = true;
            this.AddName.Name = "AddName";
            this.AddName.NormlBack = null;
            this.AddName.Padding = new System.Windows.Forms.Padding(5);
            this.AddName.ReadOnly = true;
            this.AddName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AddName.Size = new System.Drawing.Size(149, 30);
            // 
            // 
            // 
            this.AddName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AddName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.AddName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AddName.SkinTxt.Multiline = true;
            this.AddName.SkinTxt.Name = "BaseText";
            this.AddName.SkinTxt.ReadOnly = true;
            this.AddName.SkinTxt.Size = new System.Drawing.Size(139, 20);
            this.AddName.SkinTxt.TabIndex = 0;
            this.AddName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AddName.SkinTxt.WaterText = "";
            this.AddName.TabIndex = 16;
            this.AddName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AddName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AddName.WaterText = "";
            this.AddName.WordWrap = true;
            // 
            // Note
            // 
            this.Note.BackColor = System.Drawing.Color.Transparent;
            this.Note.DownBack = null;
            this.Note.Icon = null;
            this.Note.IconIsButton = false;
            this.Note.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Note.IsPasswordChat = '\0';
            this.Note.IsSystemPasswordChar = false;
            this.Note.Lines = new string[0];
            this.Note.Location = new System.Drawing.Point(556, 42);
            this.Note.Margin = new System.Windows.Forms.Padding(0);
            this.Note.MaxLength = 32767;
            this.Note.MinimumSize = new System.Drawing.Size(28, 28);
            this.Note.MouseBack = null;
            this.Note.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Note.Multiline = true;
            this.Note.Name = "Note";
            this.Note.NormlBack = null;
            this.Note.Padding = new System.Windows.Forms.Padding(5);
            this.Note.ReadOnly = false;
            this.Note.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Note.Size = new System.Drawing.Size(149, 30);
            // 
            // 
            // 
            this.Note.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Note.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Note.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.Note.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Note.SkinTxt.Multiline = true;
            this.Note.SkinTxt.Name = "BaseText";
            this.Note.SkinTxt.Size = new System.Drawing.Size(139, 20);
            this.Note.SkinTxt.TabIndex = 0;
            this.Note.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Note.SkinTxt.WaterText = "";
            this.Note.TabIndex = 15;
            this.Note.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Note.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Note.WaterText = "";
            this.Note.WordWrap = true;
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(502, 45);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(46, 24);
            this.skinLabel4.TabIndex = 14;
            this.skinLabel4.Text = "备注";
            // 
            // OvfNo
            // 
            this.OvfNo.Location = new System.Drawing.Point(109, 8);
            this.OvfNo.Name = "OvfNo";
            this.OvfNo.ReadOnly = true;
            this.OvfNo.Size = new System.Drawing.Size(140, 28);
            this.OvfNo.TabIndex = 9;
            // 
            // AddDate
            // 
            this.AddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AddDate.Location = new System.Drawing.Point(109, 43);
            this.AddDate.Name = "AddDate";
            this.AddDate.Size = new System.Drawing.Size(140, 28);
            this.AddDate.TabIndex = 5;
            // 
            // LibName
            // 
            this.LibName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LibName.FormattingEnabled = true;
            this.LibName.Location = new System.Drawing.Point(350, 43);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(121, 29);
            this.LibName.TabIndex = 2;
            this.LibName.WaterText = "";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(257, 45);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(82, 24);
            this.skinLabel5.TabIndex = 12;
            this.skinLabel5.Text = "存货仓库";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(257, 10);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(82, 24);
            this.skinLabel3.TabIndex = 10;
            this.skinLabel3.Text = "损溢类型";
            // 
            // addid
            // 
            this.addid.AutoSize = true;
            this.addid.BackColor = System.Drawing.Color.Transparent;
            this.addid.BorderColor = System.Drawing.Color.White;
            this.addid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addid.Location = new System.Drawing.Point(728, 10);
            this.addid.Name = "addid";
            this.addid.Size = new System.Drawing.Size(82, 24);
            this.addid.TabIndex = 10;
            this.addid.Text = "制单账号";
            this.addid.Visible = false;
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.Location = new System.Drawing.Point(484, 10);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(64, 24);
            this.skinLabel8.TabIndex = 10;
            this.skinLabel8.Text = "制单人";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(17, 45);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(82, 24);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "制单日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(17, 10);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(82, 24);
            this.skinLabel1.TabIndex = 8;
            this.skinLabel1.Text = "损溢单号";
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
            this.BuQty,
            this.CostPrice,
            this.SalePrice,
            this.LotCode,
            this.EndDate,
            this.StartDate,
            this.Location,
            this.CostMoney,
            this.SaleMoney,
            this.Approve,
            this.Typename,
            this.GoodsTax,
            this.BatNo,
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
            this.Dtl.Size = new System.Drawing.Size(1254, 338);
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
            // BuQty
            // 
            this.BuQty.HeaderText = "数量";
            this.BuQty.Name = "BuQty";
            this.BuQty.Width = 88;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "单价";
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
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            this.LotCode.ReadOnly = true;
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "有效期";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // Location
            // 
            this.Location.HeaderText = "产地";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Width = 80;
            // 
            // CostMoney
            // 
            this.CostMoney.HeaderText = "金额";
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
            // BatNo
            // 
            this.BatNo.HeaderText = "批次号";
            this.BatNo.Name = "BatNo";
            this.BatNo.ReadOnly = true;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Width = 88;
            // 
            // OvflSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 450);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.KeyPreview = true;
            this.Name = "OvflSub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报损单编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OvflSub_Load);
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
        private System.Windows.Forms.ToolStripButton Print;
        private System.Windows.Forms.ToolStripButton DelDtl;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        public CCWin.SkinControl.SkinComboBox LibName;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        public CCWin.SkinControl.SkinDataGridView Dtl;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        public System.Windows.Forms.DateTimePicker AddDate;
        public System.Windows.Forms.TextBox OvfNo;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinTextBox Note;
        public CCWin.SkinControl.SkinTextBox Type;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approve;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typename;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        public CCWin.SkinControl.SkinLabel addid;
        public CCWin.SkinControl.SkinTextBox AddName;
    }
}
