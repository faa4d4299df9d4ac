namespace GALSALOR
{
    partial class PurBack_V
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurBack_V));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn = new CCWin.SkinControl.SkinToolStrip();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.SoBuyer = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel12 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.SoIvn = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.SoStaut = new CCWin.SkinControl.SkinComboBox();
            this.SoGoodsInfo = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.SoEndDate = new System.Windows.Forms.DateTimePicker();
            this.SoStartDate = new System.Windows.Forms.DateTimePicker();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.SoNo = new CCWin.SkinControl.SkinTextBox();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sumId = new System.Windows.Forms.ToolStripStatusLabel();
            this.ShowId = new CCWin.SkinControl.SkinDataGridView();
            this.ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Buyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LibName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkFlag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OtherMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LibId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.SumDtl = new System.Windows.Forms.ToolStripStatusLabel();
            this.ShowDtl = new CCWin.SkinControl.SkinDataGridView();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyQyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Loca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowId)).BeginInit();
            this.statusStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn
            // 
            this.Btn.Arrow = System.Drawing.Color.Black;
            this.Btn.Back = System.Drawing.Color.White;
            this.Btn.BackgroundImage = global::GALSALOR.Properties.Resources.jb;
            this.Btn.BackRadius = 4;
            this.Btn.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.Btn.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Btn.BaseFore = System.Drawing.Color.Black;
            this.Btn.BaseForeAnamorphosis = false;
            this.Btn.BaseForeAnamorphosisBorder = 4;
            this.Btn.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.Btn.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.Btn.BaseHoverFore = System.Drawing.Color.White;
            this.Btn.BaseItemAnamorphosis = true;
            this.Btn.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.BaseItemBorderShow = true;
            this.Btn.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("Btn.BaseItemDown")));
            this.Btn.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("Btn.BaseItemMouse")));
            this.Btn.BaseItemNorml = null;
            this.Btn.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.BaseItemRadius = 4;
            this.Btn.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.BindTabControl = null;
            this.Btn.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Btn.Fore = System.Drawing.Color.Black;
            this.Btn.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.Btn.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Btn.HoverFore = System.Drawing.Color.White;
            this.Btn.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Btn.ItemAnamorphosis = true;
            this.Btn.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.ItemBorderShow = true;
            this.Btn.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Btn.ItemRadius = 4;
            this.Btn.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.Location = new System.Drawing.Point(0, 0);
            this.Btn.Name = "Btn";
            this.Btn.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Btn.Size = new System.Drawing.Size(1316, 25);
            this.Btn.SkinAllColor = true;
            this.Btn.TabIndex = 0;
            this.Btn.Text = "skinToolStrip1";
            this.Btn.TitleAnamorphosis = true;
            this.Btn.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Btn.TitleRadius = 4;
            this.Btn.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.SoBuyer);
            this.skinPanel1.Controls.Add(this.skinLabel12);
            this.skinPanel1.Controls.Add(this.skinLabel10);
            this.skinPanel1.Controls.Add(this.SoIvn);
            this.skinPanel1.Controls.Add(this.skinLabel9);
            this.skinPanel1.Controls.Add(this.skinLabel7);
            this.skinPanel1.Controls.Add(this.skinLabel8);
            this.skinPanel1.Controls.Add(this.skinLabel6);
            this.skinPanel1.Controls.Add(this.SoStaut);
            this.skinPanel1.Controls.Add(this.SoGoodsInfo);
            this.skinPanel1.Controls.Add(this.skinLabel3);
            this.skinPanel1.Controls.Add(this.SoEndDate);
            this.skinPanel1.Controls.Add(this.SoStartDate);
            this.skinPanel1.Controls.Add(this.skinLabel4);
            this.skinPanel1.Controls.Add(this.skinLabel5);
            this.skinPanel1.Controls.Add(this.skinLabel2);
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.Controls.Add(this.SoNo);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 25);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1316, 77);
            this.skinPanel1.TabIndex = 1;
            // 
            // SoBuyer
            // 
            this.SoBuyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SoBuyer.FormattingEnabled = true;
            this.SoBuyer.Location = new System.Drawing.Point(709, 7);
            this.SoBuyer.Name = "SoBuyer";
            this.SoBuyer.Size = new System.Drawing.Size(120, 29);
            this.SoBuyer.TabIndex = 20;
            this.SoBuyer.WaterText = "";
            // 
            // skinLabel12
            // 
            this.skinLabel12.AutoSize = true;
            this.skinLabel12.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel12.BorderColor = System.Drawing.Color.White;
            this.skinLabel12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel12.Location = new System.Drawing.Point(642, 9);
            this.skinLabel12.Name = "skinLabel12";
            this.skinLabel12.Size = new System.Drawing.Size(64, 24);
            this.skinLabel12.TabIndex = 19;
            this.skinLabel12.Text = "采购员";
            // 
            // skinLabel10
            // 
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.White;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel10.Location = new System.Drawing.Point(321, 9);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(100, 24);
            this.skinLabel10.TabIndex = 16;
            this.skinLabel10.Text = "供应商检索";
            // 
            // SoIvn
            // 
            this.SoIvn.BackColor = System.Drawing.Color.Transparent;
            this.SoIvn.DownBack = null;
            this.SoIvn.Icon = null;
            this.SoIvn.IconIsButton = false;
            this.SoIvn.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoIvn.IsPasswordChat = '\0';
            this.SoIvn.IsSystemPasswordChar = false;
            this.SoIvn.Lines = new string[0];
            this.SoIvn.Location = new System.Drawing.Point(426, 6);
            this.SoIvn.Margin = new System.Windows.Forms.Padding(0);
            this.SoIvn.MaxLength = 32767;
            this.SoIvn.MinimumSize = new System.Drawing.Size(28, 28);
            this.SoIvn.MouseBack = null;
            this.SoIvn.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoIvn.Multiline = true;
            this.SoIvn.Name = "SoIvn";
            this.SoIvn.NormlBack = null;
            this.SoIvn.Padding = new System.Windows.Forms.Padding(5);
            this.SoIvn.ReadOnly = false;
            this.SoIvn.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SoIvn.Size = new System.Drawing.Size(210, 30);
            // 
            // 
            // 
            this.SoIvn.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SoIvn.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoIvn.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SoIvn.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.SoIvn.SkinTxt.Multiline = true;
            this.SoIvn.SkinTxt.Name = "BaseText";
            this.SoIvn.SkinTxt.Size = new System.Drawing.Size(200, 20);
            this.SoIvn.SkinTxt.TabIndex = 0;
            this.SoIvn.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoIvn.SkinTxt.WaterText = "";
            this.SoIvn.TabIndex = 15;
            this.SoIvn.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.SoIvn.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoIvn.WaterText = "";
            this.SoIvn.WordWrap = true;
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.White;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel9.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skinLabel9.Location = new System.Drawing.Point(886, 44);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(48, 25);
            this.skinLabel9.TabIndex = 14;
            this.skinLabel9.Text = "上月";
            this.skinLabel9.Click += new System.EventHandler(this.skinLabel9_Click);
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skinLabel7.Location = new System.Drawing.Point(825, 44);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(48, 25);
            this.skinLabel7.TabIndex = 13;
            this.skinLabel7.Text = "本月";
            this.skinLabel7.Click += new System.EventHandler(this.skinLabel7_Click);
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skinLabel8.Location = new System.Drawing.Point(717, 44);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(48, 25);
            this.skinLabel8.TabIndex = 13;
            this.skinLabel8.Text = "今天";
            this.skinLabel8.Click += new System.EventHandler(this.skinLabel8_Click);
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skinLabel6.Location = new System.Drawing.Point(773, 44);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(48, 25);
            this.skinLabel6.TabIndex = 13;
            this.skinLabel6.Text = "一周";
            this.skinLabel6.Click += new System.EventHandler(this.skinLabel6_Click);
            // 
            // SoStaut
            // 
            this.SoStaut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SoStaut.FormattingEnabled = true;
            this.SoStaut.Location = new System.Drawing.Point(886, 7);
            this.SoStaut.Name = "SoStaut";
            this.SoStaut.Size = new System.Drawing.Size(120, 29);
            this.SoStaut.TabIndex = 4;
            this.SoStaut.WaterText = "";
            // 
            // SoGoodsInfo
            // 
            this.SoGoodsInfo.BackColor = System.Drawing.Color.Transparent;
            this.SoGoodsInfo.DownBack = null;
            this.SoGoodsInfo.Icon = null;
            this.SoGoodsInfo.IconIsButton = false;
            this.SoGoodsInfo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoGoodsInfo.IsPasswordChat = '\0';
            this.SoGoodsInfo.IsSystemPasswordChar = false;
            this.SoGoodsInfo.Lines = new string[0];
            this.SoGoodsInfo.Location = new System.Drawing.Point(103, 41);
            this.SoGoodsInfo.Margin = new System.Windows.Forms.Padding(0);
            this.SoGoodsInfo.MaxLength = 32767;
            this.SoGoodsInfo.MinimumSize = new System.Drawing.Size(28, 28);
            this.SoGoodsInfo.MouseBack = null;
            this.SoGoodsInfo.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoGoodsInfo.Multiline = true;
            this.SoGoodsInfo.Name = "SoGoodsInfo";
            this.SoGoodsInfo.NormlBack = null;
            this.SoGoodsInfo.Padding = new System.Windows.Forms.Padding(5);
            this.SoGoodsInfo.ReadOnly = false;
            this.SoGoodsInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SoGoodsInfo.Size = new System.Drawing.Size(210, 30);
            // 
            // 
            // 
            this.SoGoodsInfo.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SoGoodsInfo.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoGoodsInfo.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SoGoodsInfo.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.SoGoodsInfo.SkinTxt.Multiline = true;
            this.SoGoodsInfo.SkinTxt.Name = "BaseText";
            this.SoGoodsInfo.SkinTxt.Size = new System.Drawing.Size(200, 20);
            this.SoGoodsInfo.SkinTxt.TabIndex = 0;
            this.SoGoodsInfo.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoGoodsInfo.SkinTxt.WaterText = "";
            this.SoGoodsInfo.TabIndex = 0;
            this.SoGoodsInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.SoGoodsInfo.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoGoodsInfo.WaterText = "";
            this.SoGoodsInfo.WordWrap = true;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(13, 44);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(82, 24);
            this.skinLabel3.TabIndex = 10;
            this.skinLabel3.Text = "商品检索";
            // 
            // SoEndDate
            // 
            this.SoEndDate.CustomFormat = "yyyy-MM-dd";
            this.SoEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SoEndDate.Location = new System.Drawing.Point(560, 42);
            this.SoEndDate.Name = "SoEndDate";
            this.SoEndDate.Size = new System.Drawing.Size(146, 28);
            this.SoEndDate.TabIndex = 3;
            this.SoEndDate.Value = new System.DateTime(2018, 9, 28, 0, 0, 0, 0);
            // 
            // SoStartDate
            // 
            this.SoStartDate.CustomFormat = "yyyy-MM-dd";
            this.SoStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SoStartDate.Location = new System.Drawing.Point(374, 42);
            this.SoStartDate.Name = "SoStartDate";
            this.SoStartDate.Size = new System.Drawing.Size(146, 28);
            this.SoStartDate.TabIndex = 2;
            this.SoStartDate.Value = new System.DateTime(2018, 9, 28, 0, 0, 0, 0);
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(526, 44);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(28, 24);
            this.skinLabel4.TabIndex = 3;
            this.skinLabel4.Text = "至";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(837, 9);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(46, 24);
            this.skinLabel5.TabIndex = 3;
            this.skinLabel5.Text = "状态";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(322, 44);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(46, 24);
            this.skinLabel2.TabIndex = 3;
            this.skinLabel2.Text = "日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(13, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(82, 24);
            this.skinLabel1.TabIndex = 2;
            this.skinLabel1.Text = "入库单号";
            // 
            // SoNo
            // 
            this.SoNo.BackColor = System.Drawing.Color.Transparent;
            this.SoNo.DownBack = null;
            this.SoNo.Icon = null;
            this.SoNo.IconIsButton = false;
            this.SoNo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoNo.IsPasswordChat = '\0';
            this.SoNo.IsSystemPasswordChar = false;
            this.SoNo.Lines = new string[0];
            this.SoNo.Location = new System.Drawing.Point(103, 6);
            this.SoNo.Margin = new System.Windows.Forms.Padding(0);
            this.SoNo.MaxLength = 32767;
            this.SoNo.MinimumSize = new System.Drawing.Size(28, 28);
            this.SoNo.MouseBack = null;
            this.SoNo.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.SoNo.Multiline = true;
            this.SoNo.Name = "SoNo";
            this.SoNo.NormlBack = null;
            this.SoNo.Padding = new System.Windows.Forms.Padding(5);
            this.SoNo.ReadOnly = false;
            this.SoNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SoNo.Size = new System.Drawing.Size(210, 30);
            // 
            // 
            // 
            this.SoNo.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SoNo.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoNo.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SoNo.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.SoNo.SkinTxt.Multiline = true;
            this.SoNo.SkinTxt.Name = "BaseText";
            this.SoNo.SkinTxt.Size = new System.Drawing.Size(200, 20);
            this.SoNo.SkinTxt.TabIndex = 0;
            this.SoNo.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoNo.SkinTxt.WaterText = "";
            this.SoNo.TabIndex = 1;
            this.SoNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.SoNo.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.SoNo.WaterText = "";
            this.SoNo.WordWrap = true;
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.Gainsboro;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Gainsboro;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 102);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.ShowId);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.statusStrip2);
            this.skinSplitContainer1.Panel2.Controls.Add(this.ShowDtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1316, 400);
            this.skinSplitContainer1.SplitterDistance = 219;
            this.skinSplitContainer1.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumId});
            this.statusStrip1.Location = new System.Drawing.Point(0, 190);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1316, 29);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sumId
            // 
            this.sumId.Name = "sumId";
            this.sumId.Size = new System.Drawing.Size(21, 24);
            this.sumId.Text = "0";
            // 
            // ShowId
            // 
            this.ShowId.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowId.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ShowId.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowId.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ShowId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShowId.ColumnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowId.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ShowId.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ShowId.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowId.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ck,
            this.Sid,
            this.BuyNo,
            this.AddDate,
            this.InvNo,
            this.InvName,
            this.BuType,
            this.BuyCode,
            this.BuyName,
            this.Buyer,
            this.LibName,
            this.Status,
            this.BuyId,
            this.AddName,
            this.OkFlag1,
            this.OkDate,
            this.PayMoney,
            this.finalType,
            this.SumCost,
            this.OtherMoney,
            this.LibId,
            this.NOTE,
            this.InvId});
            this.ShowId.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ShowId.DefaultCellStyle = dataGridViewCellStyle3;
            this.ShowId.EnableHeadersVisualStyles = false;
            this.ShowId.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ShowId.HeadFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowId.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.ShowId.Location = new System.Drawing.Point(0, 0);
            this.ShowId.Name = "ShowId";
            this.ShowId.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ShowId.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ShowId.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ShowId.RowTemplate.Height = 23;
            this.ShowId.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShowId.Size = new System.Drawing.Size(1316, 187);
            this.ShowId.TabIndex = 0;
            this.ShowId.TitleBack = null;
            this.ShowId.TitleBackColorBegin = System.Drawing.Color.White;
            this.ShowId.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.ShowId.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ShowId_CellClick);
            // 
            // ck
            // 
            this.ck.HeaderText = "";
            this.ck.Name = "ck";
            this.ck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ck.Width = 30;
            // 
            // Sid
            // 
            this.Sid.HeaderText = "标识号";
            this.Sid.Name = "Sid";
            this.Sid.ReadOnly = true;
            this.Sid.Width = 80;
            // 
            // BuyNo
            // 
            this.BuyNo.HeaderText = "单据编号";
            this.BuyNo.Name = "BuyNo";
            this.BuyNo.ReadOnly = true;
            this.BuyNo.Width = 180;
            // 
            // AddDate
            // 
            this.AddDate.HeaderText = "制单日期";
            this.AddDate.Name = "AddDate";
            this.AddDate.ReadOnly = true;
            this.AddDate.Width = 120;
            // 
            // InvNo
            // 
            this.InvNo.HeaderText = "供应商编号";
            this.InvNo.Name = "InvNo";
            this.InvNo.ReadOnly = true;
            this.InvNo.Width = 120;
            // 
            // InvName
            // 
            this.InvName.HeaderText = "供应商名称";
            this.InvName.Name = "InvName";
            this.InvName.ReadOnly = true;
            this.InvName.Width = 150;
            // 
            // BuType
            // 
            this.BuType.HeaderText = "业务类型";
            this.BuType.Name = "BuType";
            this.BuType.ReadOnly = true;
            // 
            // BuyCode
            // 
            this.BuyCode.HeaderText = "出库方号";
            this.BuyCode.Name = "BuyCode";
            this.BuyCode.ReadOnly = true;
            // 
            // BuyName
            // 
            this.BuyName.HeaderText = "出库单位";
            this.BuyName.Name = "BuyName";
            this.BuyName.ReadOnly = true;
            this.BuyName.Width = 120;
            // 
            // Buyer
            // 
            this.Buyer.HeaderText = "采购员";
            this.Buyer.Name = "Buyer";
            this.Buyer.ReadOnly = true;
            // 
            // LibName
            // 
            this.LibName.HeaderText = "存货仓库";
            this.LibName.Name = "LibName";
            this.LibName.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "单据状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // BuyId
            // 
            this.BuyId.HeaderText = "出库单位ID";
            this.BuyId.Name = "BuyId";
            this.BuyId.ReadOnly = true;
            this.BuyId.Width = 120;
            // 
            // AddName
            // 
            this.AddName.HeaderText = "制单人";
            this.AddName.Name = "AddName";
            this.AddName.ReadOnly = true;
            // 
            // OkFlag1
            // 
            this.OkFlag1.HeaderText = "审核人";
            this.OkFlag1.Name = "OkFlag1";
            this.OkFlag1.ReadOnly = true;
            // 
            // OkDate
            // 
            this.OkDate.HeaderText = "审核时间";
            this.OkDate.Name = "OkDate";
            this.OkDate.ReadOnly = true;
            // 
            // PayMoney
            // 
            this.PayMoney.HeaderText = "退货金额";
            this.PayMoney.Name = "PayMoney";
            this.PayMoney.ReadOnly = true;
            // 
            // finalType
            // 
            this.finalType.HeaderText = "结算方式";
            this.finalType.Name = "finalType";
            this.finalType.ReadOnly = true;
            // 
            // SumCost
            // 
            this.SumCost.HeaderText = "除税金额";
            this.SumCost.Name = "SumCost";
            this.SumCost.ReadOnly = true;
            // 
            // OtherMoney
            // 
            this.OtherMoney.HeaderText = "零售金额";
            this.OtherMoney.Name = "OtherMoney";
            this.OtherMoney.ReadOnly = true;
            // 
            // LibId
            // 
            this.LibId.HeaderText = "仓库ID";
            this.LibId.Name = "LibId";
            this.LibId.ReadOnly = true;
            // 
            // NOTE
            // 
            this.NOTE.HeaderText = "备注";
            this.NOTE.Name = "NOTE";
            this.NOTE.ReadOnly = true;
            // 
            // InvId
            // 
            this.InvId.HeaderText = "供应商ID";
            this.InvId.Name = "InvId";
            this.InvId.ReadOnly = true;
            // 
            // statusStrip2
            // 
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SumDtl});
            this.statusStrip2.Location = new System.Drawing.Point(0, 148);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(1316, 29);
            this.statusStrip2.TabIndex = 1;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // SumDtl
            // 
            this.SumDtl.Name = "SumDtl";
            this.SumDtl.Size = new System.Drawing.Size(21, 24);
            this.SumDtl.Text = "0";
            // 
            // ShowDtl
            // 
            this.ShowDtl.AllowUserToAddRows = false;
            this.ShowDtl.AlternatingCellBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.ShowDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.ShowDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowDtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ShowDtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShowDtl.ColumnFont = null;
            this.ShowDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ShowDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ShowDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsNo,
            this.GoodsName,
            this.Spec,
            this.Unit,
            this.Manu,
            this.CostPrice,
            this.SalePrice,
            this.BuyQyt,
            this.CostMoney,
            this.LotCode,
            this.StartDate,
            this.EndDate,
            this.Loca,
            this.InQty,
            this.SaleMoney,
            this.Tax,
            this.GoodsId,
            this.BtNo});
            this.ShowDtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ShowDtl.DefaultCellStyle = dataGridViewCellStyle7;
            this.ShowDtl.EnableHeadersVisualStyles = false;
            this.ShowDtl.GridColor = System.Drawing.Color.Gainsboro;
            this.ShowDtl.HeadFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShowDtl.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.ShowDtl.Location = new System.Drawing.Point(0, 0);
            this.ShowDtl.Name = "ShowDtl";
            this.ShowDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ShowDtl.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ShowDtl.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.ShowDtl.RowTemplate.Height = 23;
            this.ShowDtl.Size = new System.Drawing.Size(1316, 145);
            this.ShowDtl.SkinGridColor = System.Drawing.Color.Gainsboro;
            this.ShowDtl.TabIndex = 0;
            this.ShowDtl.TitleBack = null;
            this.ShowDtl.TitleBackColorBegin = System.Drawing.Color.White;
            this.ShowDtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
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
            this.Spec.Width = 150;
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
            this.Manu.Width = 180;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "进货价";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // BuyQyt
            // 
            this.BuyQyt.HeaderText = "退货数量";
            this.BuyQyt.Name = "BuyQyt";
            this.BuyQyt.ReadOnly = true;
            // 
            // CostMoney
            // 
            this.CostMoney.HeaderText = "退货金额";
            this.CostMoney.Name = "CostMoney";
            this.CostMoney.ReadOnly = true;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.Name = "LotCode";
            this.LotCode.ReadOnly = true;
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "有效期至";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // Loca
            // 
            this.Loca.HeaderText = "产地";
            this.Loca.Name = "Loca";
            this.Loca.ReadOnly = true;
            // 
            // InQty
            // 
            this.InQty.HeaderText = "订货数量";
            this.InQty.Name = "InQty";
            this.InQty.ReadOnly = true;
            // 
            // SaleMoney
            // 
            this.SaleMoney.HeaderText = "零售金额";
            this.SaleMoney.Name = "SaleMoney";
            this.SaleMoney.ReadOnly = true;
            // 
            // Tax
            // 
            this.Tax.HeaderText = "税率";
            this.Tax.Name = "Tax";
            this.Tax.ReadOnly = true;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            // 
            // BtNo
            // 
            this.BtNo.HeaderText = "批次号";
            this.BtNo.Name = "BtNo";
            this.BtNo.ReadOnly = true;
            // 
            // PurBack_V
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 502);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PurBack_V";
            this.Text = "采购入库";
            this.Load += new System.EventHandler(this.PurBack_V_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.PerformLayout();
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            this.skinSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowId)).EndInit();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinToolStrip Btn;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinComboBox SoStaut;
        private CCWin.SkinControl.SkinTextBox SoGoodsInfo;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private System.Windows.Forms.DateTimePicker SoEndDate;
        private System.Windows.Forms.DateTimePicker SoStartDate;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinTextBox SoNo;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sumId;
        private CCWin.SkinControl.SkinDataGridView ShowId;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel SumDtl;
        private CCWin.SkinControl.SkinDataGridView ShowDtl;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private CCWin.SkinControl.SkinTextBox SoIvn;
        private CCWin.SkinControl.SkinComboBox SoBuyer;
        private CCWin.SkinControl.SkinLabel skinLabel12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sid;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Buyer;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkFlag1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn finalType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtherMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyQyt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loca;
        private System.Windows.Forms.DataGridViewTextBoxColumn InQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn BtNo;
    }
}
