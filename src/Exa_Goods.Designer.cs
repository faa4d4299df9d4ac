namespace GALSALOR
{
    partial class Exa_Goods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Exa_Goods));
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.EndDate = new System.Windows.Forms.DateTimePicker();
            this.InStan = new System.Windows.Forms.ComboBox();
            this.DevStan = new System.Windows.Forms.ComboBox();
            this.SaveStan = new System.Windows.Forms.ComboBox();
            this.Dur = new System.Windows.Forms.ComboBox();
            this.GoodsState = new System.Windows.Forms.ComboBox();
            this.SaleType = new System.Windows.Forms.ComboBox();
            this.QsStand = new System.Windows.Forms.ComboBox();
            this.Drug = new System.Windows.Forms.ComboBox();
            this.Tax = new System.Windows.Forms.ComboBox();
            this.Unit = new System.Windows.Forms.ComboBox();
            this.TypeName = new System.Windows.Forms.ComboBox();
            this.zhongyaojishu = new System.Windows.Forms.CheckBox();
            this.jifen = new System.Windows.Forms.CheckBox();
            this.dazhe = new System.Windows.Forms.CheckBox();
            this.zhengping = new System.Windows.Forms.CheckBox();
            this.other3 = new System.Windows.Forms.TextBox();
            this.AddName = new System.Windows.Forms.TextBox();
            this.UsNum = new System.Windows.Forms.TextBox();
            this.Warning = new System.Windows.Forms.TextBox();
            this.PackVol = new System.Windows.Forms.TextBox();
            this.Pack = new System.Windows.Forms.TextBox();
            this.InBase = new System.Windows.Forms.TextBox();
            this.MidPack = new System.Windows.Forms.TextBox();
            this.SiType = new System.Windows.Forms.TextBox();
            this.Loca = new System.Windows.Forms.TextBox();
            this.OtherType = new System.Windows.Forms.TextBox();
            this.Spec = new System.Windows.Forms.TextBox();
            this.SoCode = new System.Windows.Forms.TextBox();
            this.other1 = new System.Windows.Forms.TextBox();
            this.NOTE = new System.Windows.Forms.TextBox();
            this.LibNo = new System.Windows.Forms.TextBox();
            this.IsoNo = new System.Windows.Forms.TextBox();
            this.StantNo = new System.Windows.Forms.TextBox();
            this.LocaCode = new System.Windows.Forms.TextBox();
            this.AssPrice = new System.Windows.Forms.TextBox();
            this.SalePrice = new System.Windows.Forms.TextBox();
            this.CostPrice = new System.Windows.Forms.TextBox();
            this.Yxq = new System.Windows.Forms.TextBox();
            this.DruAttri = new System.Windows.Forms.TextBox();
            this.ConPrice = new System.Windows.Forms.TextBox();
            this.SaveIf = new System.Windows.Forms.TextBox();
            this.UsVirtue = new System.Windows.Forms.TextBox();
            this.RegNo = new System.Windows.Forms.TextBox();
            this.RxType = new System.Windows.Forms.TextBox();
            this.Approve = new System.Windows.Forms.TextBox();
            this.Maintain = new System.Windows.Forms.TextBox();
            this.BandCode = new System.Windows.Forms.TextBox();
            this.Logo = new System.Windows.Forms.TextBox();
            this.Chemistry = new System.Windows.Forms.TextBox();
            this.MercNo = new System.Windows.Forms.TextBox();
            this.GeName = new System.Windows.Forms.TextBox();
            this.Manu = new System.Windows.Forms.TextBox();
            this.GoodsName = new System.Windows.Forms.TextBox();
            this.GoodsNo = new System.Windows.Forms.TextBox();
            this.skinLabel49 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.skinLabel26 = new System.Windows.Forms.Label();
            this.skinLabel13 = new System.Windows.Forms.Label();
            this.skinLabel25 = new System.Windows.Forms.Label();
            this.skinLabel12 = new System.Windows.Forms.Label();
            this.skinLabel47 = new System.Windows.Forms.Label();
            this.skinLabel24 = new System.Windows.Forms.Label();
            this.skinLabel11 = new System.Windows.Forms.Label();
            this.skinLabel36 = new System.Windows.Forms.Label();
            this.skinLabel44 = new System.Windows.Forms.Label();
            this.skinLabel46 = new System.Windows.Forms.Label();
            this.skinLabel23 = new System.Windows.Forms.Label();
            this.skinLabel10 = new System.Windows.Forms.Label();
            this.skinLabel35 = new System.Windows.Forms.Label();
            this.skinLabel45 = new System.Windows.Forms.Label();
            this.skinLabel22 = new System.Windows.Forms.Label();
            this.skinLabel9 = new System.Windows.Forms.Label();
            this.skinLabel34 = new System.Windows.Forms.Label();
            this.skinLabel21 = new System.Windows.Forms.Label();
            this.skinLabel8 = new System.Windows.Forms.Label();
            this.skinLabel43 = new System.Windows.Forms.Label();
            this.skinLabel33 = new System.Windows.Forms.Label();
            this.skinLabel20 = new System.Windows.Forms.Label();
            this.skinLabel7 = new System.Windows.Forms.Label();
            this.skinLabel42 = new System.Windows.Forms.Label();
            this.skinLabel32 = new System.Windows.Forms.Label();
            this.skinLabel19 = new System.Windows.Forms.Label();
            this.skinLabel6 = new System.Windows.Forms.Label();
            this.skinLabel31 = new System.Windows.Forms.Label();
            this.skinLabel41 = new System.Windows.Forms.Label();
            this.skinLabel30 = new System.Windows.Forms.Label();
            this.skinLabel40 = new System.Windows.Forms.Label();
            this.skinLabel18 = new System.Windows.Forms.Label();
            this.skinLabel17 = new System.Windows.Forms.Label();
            this.skinLabel29 = new System.Windows.Forms.Label();
            this.skinLabel39 = new System.Windows.Forms.Label();
            this.skinLabel5 = new System.Windows.Forms.Label();
            this.skinLabel16 = new System.Windows.Forms.Label();
            this.skinLabel28 = new System.Windows.Forms.Label();
            this.skinLabel38 = new System.Windows.Forms.Label();
            this.skinLabel4 = new System.Windows.Forms.Label();
            this.skinLabel15 = new System.Windows.Forms.Label();
            this.skinLabel27 = new System.Windows.Forms.Label();
            this.skinLabel37 = new System.Windows.Forms.Label();
            this.skinLabel3 = new System.Windows.Forms.Label();
            this.skinLabel14 = new System.Windows.Forms.Label();
            this.skinLabel2 = new System.Windows.Forms.Label();
            this.skinLabel1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.skinToolStrip1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.Color.White;
            this.skinToolStrip1.BackgroundImage = global::GALSALOR.Properties.Resources.jb;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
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
            this.Save});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.skinToolStrip1.Size = new System.Drawing.Size(1028, 31);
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
            this.Save.Size = new System.Drawing.Size(107, 28);
            this.Save.Text = "保存(&F2)";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.EndDate);
            this.skinPanel1.Controls.Add(this.InStan);
            this.skinPanel1.Controls.Add(this.DevStan);
            this.skinPanel1.Controls.Add(this.SaveStan);
            this.skinPanel1.Controls.Add(this.Dur);
            this.skinPanel1.Controls.Add(this.GoodsState);
            this.skinPanel1.Controls.Add(this.SaleType);
            this.skinPanel1.Controls.Add(this.QsStand);
            this.skinPanel1.Controls.Add(this.Drug);
            this.skinPanel1.Controls.Add(this.Tax);
            this.skinPanel1.Controls.Add(this.Unit);
            this.skinPanel1.Controls.Add(this.TypeName);
            this.skinPanel1.Controls.Add(this.zhongyaojishu);
            this.skinPanel1.Controls.Add(this.jifen);
            this.skinPanel1.Controls.Add(this.dazhe);
            this.skinPanel1.Controls.Add(this.zhengping);
            this.skinPanel1.Controls.Add(this.other3);
            this.skinPanel1.Controls.Add(this.AddName);
            this.skinPanel1.Controls.Add(this.UsNum);
            this.skinPanel1.Controls.Add(this.Warning);
            this.skinPanel1.Controls.Add(this.PackVol);
            this.skinPanel1.Controls.Add(this.Pack);
            this.skinPanel1.Controls.Add(this.InBase);
            this.skinPanel1.Controls.Add(this.MidPack);
            this.skinPanel1.Controls.Add(this.SiType);
            this.skinPanel1.Controls.Add(this.Loca);
            this.skinPanel1.Controls.Add(this.OtherType);
            this.skinPanel1.Controls.Add(this.Spec);
            this.skinPanel1.Controls.Add(this.SoCode);
            this.skinPanel1.Controls.Add(this.other1);
            this.skinPanel1.Controls.Add(this.NOTE);
            this.skinPanel1.Controls.Add(this.LibNo);
            this.skinPanel1.Controls.Add(this.IsoNo);
            this.skinPanel1.Controls.Add(this.StantNo);
            this.skinPanel1.Controls.Add(this.LocaCode);
            this.skinPanel1.Controls.Add(this.AssPrice);
            this.skinPanel1.Controls.Add(this.SalePrice);
            this.skinPanel1.Controls.Add(this.CostPrice);
            this.skinPanel1.Controls.Add(this.Yxq);
            this.skinPanel1.Controls.Add(this.DruAttri);
            this.skinPanel1.Controls.Add(this.ConPrice);
            this.skinPanel1.Controls.Add(this.SaveIf);
            this.skinPanel1.Controls.Add(this.UsVirtue);
            this.skinPanel1.Controls.Add(this.RegNo);
            this.skinPanel1.Controls.Add(this.RxType);
            this.skinPanel1.Controls.Add(this.Approve);
            this.skinPanel1.Controls.Add(this.Maintain);
            this.skinPanel1.Controls.Add(this.BandCode);
            this.skinPanel1.Controls.Add(this.Logo);
            this.skinPanel1.Controls.Add(this.Chemistry);
            this.skinPanel1.Controls.Add(this.MercNo);
            this.skinPanel1.Controls.Add(this.GeName);
            this.skinPanel1.Controls.Add(this.Manu);
            this.skinPanel1.Controls.Add(this.GoodsName);
            this.skinPanel1.Controls.Add(this.GoodsNo);
            this.skinPanel1.Controls.Add(this.skinLabel49);
            this.skinPanel1.Controls.Add(this.label3);
            this.skinPanel1.Controls.Add(this.label2);
            this.skinPanel1.Controls.Add(this.label1);
            this.skinPanel1.Controls.Add(this.label4);
            this.skinPanel1.Controls.Add(this.skinLabel26);
            this.skinPanel1.Controls.Add(this.skinLabel13);
            this.skinPanel1.Controls.Add(this.skinLabel25);
            this.skinPanel1.Controls.Add(this.skinLabel12);
            this.skinPanel1.Controls.Add(this.skinLabel47);
            this.skinPanel1.Controls.Add(this.skinLabel24);
            this.skinPanel1.Controls.Add(this.skinLabel11);
            this.skinPanel1.Controls.Add(this.skinLabel36);
            this.skinPanel1.Controls.Add(this.skinLabel44);
            this.skinPanel1.Controls.Add(this.skinLabel46);
            this.skinPanel1.Controls.Add(this.skinLabel23);
            this.skinPanel1.Controls.Add(this.skinLabel10);
            this.skinPanel1.Controls.Add(this.skinLabel35);
            this.skinPanel1.Controls.Add(this.skinLabel45);
            this.skinPanel1.Controls.Add(this.skinLabel22);
            this.skinPanel1.Controls.Add(this.skinLabel9);
            this.skinPanel1.Controls.Add(this.skinLabel34);
            this.skinPanel1.Controls.Add(this.skinLabel21);
            this.skinPanel1.Controls.Add(this.skinLabel8);
            this.skinPanel1.Controls.Add(this.skinLabel43);
            this.skinPanel1.Controls.Add(this.skinLabel33);
            this.skinPanel1.Controls.Add(this.skinLabel20);
            this.skinPanel1.Controls.Add(this.skinLabel7);
            this.skinPanel1.Controls.Add(this.skinLabel42);
            this.skinPanel1.Controls.Add(this.skinLabel32);
            this.skinPanel1.Controls.Add(this.skinLabel19);
            this.skinPanel1.Controls.Add(this.skinLabel6);
            this.skinPanel1.Controls.Add(this.skinLabel31);
            this.skinPanel1.Controls.Add(this.skinLabel41);
            this.skinPanel1.Controls.Add(this.skinLabel30);
            this.skinPanel1.Controls.Add(this.skinLabel40);
            this.skinPanel1.Controls.Add(this.skinLabel18);
            this.skinPanel1.Controls.Add(this.skinLabel17);
            this.skinPanel1.Controls.Add(this.skinLabel29);
            this.skinPanel1.Controls.Add(this.skinLabel39);
            this.skinPanel1.Controls.Add(this.skinLabel5);
            this.skinPanel1.Controls.Add(this.skinLabel16);
            this.skinPanel1.Controls.Add(this.skinLabel28);
            this.skinPanel1.Controls.Add(this.skinLabel38);
            this.skinPanel1.Controls.Add(this.skinLabel4);
            this.skinPanel1.Controls.Add(this.skinLabel15);
            this.skinPanel1.Controls.Add(this.skinLabel27);
            this.skinPanel1.Controls.Add(this.skinLabel37);
            this.skinPanel1.Controls.Add(this.skinLabel3);
            this.skinPanel1.Controls.Add(this.skinLabel14);
            this.skinPanel1.Controls.Add(this.skinLabel2);
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 31);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1028, 663);
            this.skinPanel1.TabIndex = 0;
            // 
            // EndDate
            // 
            this.EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EndDate.Location = new System.Drawing.Point(108, 512);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(150, 28);
            this.EndDate.TabIndex = 96;
            // 
            // InStan
            // 
            this.InStan.FormattingEnabled = true;
            this.InStan.Location = new System.Drawing.Point(107, 438);
            this.InStan.Name = "InStan";
            this.InStan.Size = new System.Drawing.Size(150, 29);
            this.InStan.TabIndex = 36;
            // 
            // DevStan
            // 
            this.DevStan.FormattingEnabled = true;
            this.DevStan.Location = new System.Drawing.Point(107, 401);
            this.DevStan.Name = "DevStan";
            this.DevStan.Size = new System.Drawing.Size(150, 29);
            this.DevStan.TabIndex = 33;
            // 
            // SaveStan
            // 
            this.SaveStan.FormattingEnabled = true;
            this.SaveStan.Location = new System.Drawing.Point(107, 290);
            this.SaveStan.Name = "SaveStan";
            this.SaveStan.Size = new System.Drawing.Size(150, 29);
            this.SaveStan.TabIndex = 24;
            // 
            // Dur
            // 
            this.Dur.FormattingEnabled = true;
            this.Dur.Location = new System.Drawing.Point(107, 253);
            this.Dur.Name = "Dur";
            this.Dur.Size = new System.Drawing.Size(150, 29);
            this.Dur.TabIndex = 21;
            this.Dur.Text = "0";
            // 
            // GoodsState
            // 
            this.GoodsState.FormattingEnabled = true;
            this.GoodsState.Location = new System.Drawing.Point(107, 217);
            this.GoodsState.Name = "GoodsState";
            this.GoodsState.Size = new System.Drawing.Size(150, 29);
            this.GoodsState.TabIndex = 18;
            // 
            // SaleType
            // 
            this.SaleType.FormattingEnabled = true;
            this.SaleType.Location = new System.Drawing.Point(107, 75);
            this.SaleType.Name = "SaleType";
            this.SaleType.Size = new System.Drawing.Size(150, 29);
            this.SaleType.TabIndex = 6;
            // 
            // QsStand
            // 
            this.QsStand.FormattingEnabled = true;
            this.QsStand.Location = new System.Drawing.Point(871, 327);
            this.QsStand.Name = "QsStand";
            this.QsStand.Size = new System.Drawing.Size(150, 29);
            this.QsStand.TabIndex = 29;
            // 
            // Drug
            // 
            this.Drug.FormattingEnabled = true;
            this.Drug.Location = new System.Drawing.Point(871, 110);
            this.Drug.Name = "Drug";
            this.Drug.Size = new System.Drawing.Size(150, 29);
            this.Drug.TabIndex = 11;
            // 
            // Tax
            // 
            this.Tax.FormattingEnabled = true;
            this.Tax.Location = new System.Drawing.Point(871, 75);
            this.Tax.Name = "Tax";
            this.Tax.Size = new System.Drawing.Size(150, 29);
            this.Tax.TabIndex = 8;
            // 
            // Unit
            // 
            this.Unit.FormattingEnabled = true;
            this.Unit.Location = new System.Drawing.Point(871, 40);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(150, 29);
            this.Unit.TabIndex = 5;
            // 
            // TypeName
            // 
            this.TypeName.FormattingEnabled = true;
            this.TypeName.Location = new System.Drawing.Point(107, 40);
            this.TypeName.Name = "TypeName";
            this.TypeName.Size = new System.Drawing.Size(150, 29);
            this.TypeName.TabIndex = 3;
            // 
            // zhongyaojishu
            // 
            this.zhongyaojishu.AutoSize = true;
            this.zhongyaojishu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zhongyaojishu.Location = new System.Drawing.Point(886, 590);
            this.zhongyaojishu.Name = "zhongyaojishu";
            this.zhongyaojishu.Size = new System.Drawing.Size(99, 25);
            this.zhongyaojishu.TabIndex = 95;
            this.zhongyaojishu.Text = "计处方";
            this.zhongyaojishu.UseVisualStyleBackColor = true;
            // 
            // jifen
            // 
            this.jifen.AutoSize = true;
            this.jifen.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jifen.Location = new System.Drawing.Point(805, 590);
            this.jifen.Name = "jifen";
            this.jifen.Size = new System.Drawing.Size(78, 25);
            this.jifen.TabIndex = 95;
            this.jifen.Text = "积分";
            this.jifen.UseVisualStyleBackColor = true;
            // 
            // dazhe
            // 
            this.dazhe.AutoSize = true;
            this.dazhe.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dazhe.Location = new System.Drawing.Point(722, 590);
            this.dazhe.Name = "dazhe";
            this.dazhe.Size = new System.Drawing.Size(78, 25);
            this.dazhe.TabIndex = 95;
            this.dazhe.Text = "打折";
            this.dazhe.UseVisualStyleBackColor = true;
            // 
            // zhengping
            // 
            this.zhengping.AutoSize = true;
            this.zhengping.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zhengping.Location = new System.Drawing.Point(640, 590);
            this.zhengping.Name = "zhengping";
            this.zhengping.Size = new System.Drawing.Size(78, 25);
            this.zhengping.TabIndex = 95;
            this.zhengping.Text = "赠品";
            this.zhengping.UseVisualStyleBackColor = true;
            // 
            // other3
            // 
            this.other3.Location = new System.Drawing.Point(871, 549);
            this.other3.Name = "other3";
            this.other3.Size = new System.Drawing.Size(150, 28);
            this.other3.TabIndex = 48;
            // 
            // AddName
            // 
            this.AddName.Location = new System.Drawing.Point(871, 512);
            this.AddName.Name = "AddName";
            this.AddName.Size = new System.Drawing.Size(150, 28);
            this.AddName.TabIndex = 45;
            // 
            // UsNum
            // 
            this.UsNum.Location = new System.Drawing.Point(871, 475);
            this.UsNum.Name = "UsNum";
            this.UsNum.Size = new System.Drawing.Size(150, 28);
            this.UsNum.TabIndex = 42;
            this.UsNum.Text = "0";
            // 
            // Warning
            // 
            this.Warning.Location = new System.Drawing.Point(871, 438);
            this.Warning.Name = "Warning";
            this.Warning.Size = new System.Drawing.Size(150, 28);
            this.Warning.TabIndex = 39;
            this.Warning.Text = "0";
            // 
            // PackVol
            // 
            this.PackVol.Location = new System.Drawing.Point(871, 401);
            this.PackVol.Name = "PackVol";
            this.PackVol.Size = new System.Drawing.Size(150, 28);
            this.PackVol.TabIndex = 35;
            // 
            // Pack
            // 
            this.Pack.Location = new System.Drawing.Point(871, 364);
            this.Pack.Name = "Pack";
            this.Pack.Size = new System.Drawing.Size(150, 28);
            this.Pack.TabIndex = 32;
            // 
            // InBase
            // 
            this.InBase.Location = new System.Drawing.Point(871, 290);
            this.InBase.Name = "InBase";
            this.InBase.Size = new System.Drawing.Size(150, 28);
            this.InBase.TabIndex = 26;
            this.InBase.Text = "0";
            // 
            // MidPack
            // 
            this.MidPack.Location = new System.Drawing.Point(871, 253);
            this.MidPack.Name = "MidPack";
            this.MidPack.Size = new System.Drawing.Size(150, 28);
            this.MidPack.TabIndex = 23;
            this.MidPack.Text = "0";
            // 
            // SiType
            // 
            this.SiType.Location = new System.Drawing.Point(871, 217);
            this.SiType.Name = "SiType";
            this.SiType.Size = new System.Drawing.Size(150, 28);
            this.SiType.TabIndex = 20;
            // 
            // Loca
            // 
            this.Loca.Location = new System.Drawing.Point(871, 181);
            this.Loca.Name = "Loca";
            this.Loca.Size = new System.Drawing.Size(150, 28);
            this.Loca.TabIndex = 17;
            // 
            // OtherType
            // 
            this.OtherType.Location = new System.Drawing.Point(871, 145);
            this.OtherType.Name = "OtherType";
            this.OtherType.Size = new System.Drawing.Size(150, 28);
            this.OtherType.TabIndex = 14;
            // 
            // Spec
            // 
            this.Spec.Location = new System.Drawing.Point(871, 5);
            this.Spec.Name = "Spec";
            this.Spec.Size = new System.Drawing.Size(150, 28);
            this.Spec.TabIndex = 2;
            // 
            // SoCode
            // 
            this.SoCode.Location = new System.Drawing.Point(368, 549);
            this.SoCode.Name = "SoCode";
            this.SoCode.Size = new System.Drawing.Size(400, 28);
            this.SoCode.TabIndex = 47;
            // 
            // other1
            // 
            this.other1.Location = new System.Drawing.Point(368, 512);
            this.other1.Name = "other1";
            this.other1.Size = new System.Drawing.Size(400, 28);
            this.other1.TabIndex = 44;
            this.other1.Text = "0";
            // 
            // NOTE
            // 
            this.NOTE.Location = new System.Drawing.Point(368, 475);
            this.NOTE.Name = "NOTE";
            this.NOTE.Size = new System.Drawing.Size(400, 28);
            this.NOTE.TabIndex = 41;
            // 
            // LibNo
            // 
            this.LibNo.Location = new System.Drawing.Point(368, 438);
            this.LibNo.Name = "LibNo";
            this.LibNo.Size = new System.Drawing.Size(400, 28);
            this.LibNo.TabIndex = 38;
            // 
            // IsoNo
            // 
            this.IsoNo.Location = new System.Drawing.Point(368, 401);
            this.IsoNo.Name = "IsoNo";
            this.IsoNo.Size = new System.Drawing.Size(400, 28);
            this.IsoNo.TabIndex = 34;
            // 
            // StantNo
            // 
            this.StantNo.Location = new System.Drawing.Point(368, 364);
            this.StantNo.Name = "StantNo";
            this.StantNo.Size = new System.Drawing.Size(400, 28);
            this.StantNo.TabIndex = 31;
            // 
            // LocaCode
            // 
            this.LocaCode.Location = new System.Drawing.Point(368, 327);
            this.LocaCode.Name = "LocaCode";
            this.LocaCode.Size = new System.Drawing.Size(400, 28);
            this.LocaCode.TabIndex = 28;
            // 
            // AssPrice
            // 
            this.AssPrice.Location = new System.Drawing.Point(513, 588);
            this.AssPrice.Name = "AssPrice";
            this.AssPrice.Size = new System.Drawing.Size(120, 28);
            this.AssPrice.TabIndex = 46;
            this.AssPrice.Text = "0";
            this.AssPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AssPrice_KeyPress);
            // 
            // SalePrice
            // 
            this.SalePrice.Location = new System.Drawing.Point(312, 588);
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.Size = new System.Drawing.Size(120, 28);
            this.SalePrice.TabIndex = 46;
            this.SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SalePrice_KeyPress);
            // 
            // CostPrice
            // 
            this.CostPrice.Location = new System.Drawing.Point(107, 588);
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.Size = new System.Drawing.Size(120, 28);
            this.CostPrice.TabIndex = 46;
            this.CostPrice.Text = "0";
            this.CostPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CostPrice_KeyPress);
            // 
            // Yxq
            // 
            this.Yxq.Location = new System.Drawing.Point(107, 549);
            this.Yxq.Name = "Yxq";
            this.Yxq.Size = new System.Drawing.Size(95, 28);
            this.Yxq.TabIndex = 46;
            this.Yxq.Text = "36";
            // 
            // DruAttri
            // 
            this.DruAttri.Location = new System.Drawing.Point(107, 475);
            this.DruAttri.Name = "DruAttri";
            this.DruAttri.Size = new System.Drawing.Size(150, 28);
            this.DruAttri.TabIndex = 40;
            // 
            // ConPrice
            // 
            this.ConPrice.Location = new System.Drawing.Point(107, 364);
            this.ConPrice.Name = "ConPrice";
            this.ConPrice.Size = new System.Drawing.Size(150, 28);
            this.ConPrice.TabIndex = 30;
            this.ConPrice.Text = "0";
            // 
            // SaveIf
            // 
            this.SaveIf.Location = new System.Drawing.Point(107, 327);
            this.SaveIf.Name = "SaveIf";
            this.SaveIf.Size = new System.Drawing.Size(150, 28);
            this.SaveIf.TabIndex = 27;
            // 
            // UsVirtue
            // 
            this.UsVirtue.Location = new System.Drawing.Point(368, 290);
            this.UsVirtue.Name = "UsVirtue";
            this.UsVirtue.Size = new System.Drawing.Size(400, 28);
            this.UsVirtue.TabIndex = 25;
            // 
            // RegNo
            // 
            this.RegNo.Location = new System.Drawing.Point(368, 253);
            this.RegNo.Name = "RegNo";
            this.RegNo.Size = new System.Drawing.Size(400, 28);
            this.RegNo.TabIndex = 22;
            // 
            // RxType
            // 
            this.RxType.Location = new System.Drawing.Point(368, 217);
            this.RxType.Name = "RxType";
            this.RxType.Size = new System.Drawing.Size(400, 28);
            this.RxType.TabIndex = 19;
            // 
            // Approve
            // 
            this.Approve.Location = new System.Drawing.Point(368, 181);
            this.Approve.Name = "Approve";
            this.Approve.Size = new System.Drawing.Size(400, 28);
            this.Approve.TabIndex = 16;
            // 
            // Maintain
            // 
            this.Maintain.Location = new System.Drawing.Point(107, 181);
            this.Maintain.Name = "Maintain";
            this.Maintain.Size = new System.Drawing.Size(150, 28);
            this.Maintain.TabIndex = 15;
            // 
            // BandCode
            // 
            this.BandCode.Location = new System.Drawing.Point(368, 145);
            this.BandCode.Name = "BandCode";
            this.BandCode.Size = new System.Drawing.Size(400, 28);
            this.BandCode.TabIndex = 13;
            // 
            // Logo
            // 
            this.Logo.Location = new System.Drawing.Point(107, 145);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(150, 28);
            this.Logo.TabIndex = 12;
            // 
            // Chemistry
            // 
            this.Chemistry.Location = new System.Drawing.Point(368, 110);
            this.Chemistry.Name = "Chemistry";
            this.Chemistry.Size = new System.Drawing.Size(400, 28);
            this.Chemistry.TabIndex = 10;
            // 
            // MercNo
            // 
            this.MercNo.Location = new System.Drawing.Point(107, 110);
            this.MercNo.Name = "MercNo";
            this.MercNo.Size = new System.Drawing.Size(150, 28);
            this.MercNo.TabIndex = 9;
            // 
            // GeName
            // 
            this.GeName.Location = new System.Drawing.Point(368, 75);
            this.GeName.Name = "GeName";
            this.GeName.Size = new System.Drawing.Size(400, 28);
            this.GeName.TabIndex = 7;
            // 
            // Manu
            // 
            this.Manu.Location = new System.Drawing.Point(368, 40);
            this.Manu.Name = "Manu";
            this.Manu.Size = new System.Drawing.Size(400, 28);
            this.Manu.TabIndex = 4;
            // 
            // GoodsName
            // 
            this.GoodsName.Location = new System.Drawing.Point(368, 5);
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.Size = new System.Drawing.Size(400, 28);
            this.GoodsName.TabIndex = 1;
            // 
            // GoodsNo
            // 
            this.GoodsNo.Location = new System.Drawing.Point(107, 5);
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.Size = new System.Drawing.Size(150, 28);
            this.GoodsNo.TabIndex = 0;
            // 
            // skinLabel49
            // 
            this.skinLabel49.AutoSize = true;
            this.skinLabel49.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel49.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel49.Location = new System.Drawing.Point(266, 553);
            this.skinLabel49.Name = "skinLabel49";
            this.skinLabel49.Size = new System.Drawing.Size(95, 21);
            this.skinLabel49.TabIndex = 81;
            this.skinLabel49.Text = "助 记 码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(440, 592);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 21);
            this.label3.TabIndex = 65;
            this.label3.Text = "会员价";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(239, 592);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 21);
            this.label2.TabIndex = 65;
            this.label2.Text = "零售价";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 592);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 65;
            this.label1.Text = "进 货 价";
            // 
            // skinLabel26
            // 
            this.skinLabel26.AutoSize = true;
            this.skinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel26.Location = new System.Drawing.Point(12, 553);
            this.skinLabel26.Name = "skinLabel26";
            this.skinLabel26.Size = new System.Drawing.Size(95, 21);
            this.skinLabel26.TabIndex = 65;
            this.skinLabel26.Text = "有 效 期";
            // 
            // skinLabel13
            // 
            this.skinLabel13.AutoSize = true;
            this.skinLabel13.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel13.Location = new System.Drawing.Point(7, 479);
            this.skinLabel13.Name = "skinLabel13";
            this.skinLabel13.Size = new System.Drawing.Size(85, 21);
            this.skinLabel13.TabIndex = 63;
            this.skinLabel13.Text = "性   状";
            // 
            // skinLabel25
            // 
            this.skinLabel25.AutoSize = true;
            this.skinLabel25.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel25.Location = new System.Drawing.Point(266, 331);
            this.skinLabel25.Name = "skinLabel25";
            this.skinLabel25.Size = new System.Drawing.Size(95, 21);
            this.skinLabel25.TabIndex = 75;
            this.skinLabel25.Text = "本 位 码";
            // 
            // skinLabel12
            // 
            this.skinLabel12.AutoSize = true;
            this.skinLabel12.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel12.Location = new System.Drawing.Point(7, 442);
            this.skinLabel12.Name = "skinLabel12";
            this.skinLabel12.Size = new System.Drawing.Size(94, 21);
            this.skinLabel12.TabIndex = 62;
            this.skinLabel12.Text = "验收标准";
            // 
            // skinLabel47
            // 
            this.skinLabel47.AutoSize = true;
            this.skinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel47.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel47.Location = new System.Drawing.Point(7, 368);
            this.skinLabel47.Name = "skinLabel47";
            this.skinLabel47.Size = new System.Drawing.Size(94, 21);
            this.skinLabel47.TabIndex = 60;
            this.skinLabel47.Text = "国家定价";
            // 
            // skinLabel24
            // 
            this.skinLabel24.AutoSize = true;
            this.skinLabel24.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel24.Location = new System.Drawing.Point(266, 479);
            this.skinLabel24.Name = "skinLabel24";
            this.skinLabel24.Size = new System.Drawing.Size(96, 21);
            this.skinLabel24.TabIndex = 79;
            this.skinLabel24.Text = "备    注";
            // 
            // skinLabel11
            // 
            this.skinLabel11.AutoSize = true;
            this.skinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel11.Location = new System.Drawing.Point(7, 405);
            this.skinLabel11.Name = "skinLabel11";
            this.skinLabel11.Size = new System.Drawing.Size(94, 21);
            this.skinLabel11.TabIndex = 61;
            this.skinLabel11.Text = "运输标准";
            // 
            // skinLabel36
            // 
            this.skinLabel36.AutoSize = true;
            this.skinLabel36.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel36.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel36.Location = new System.Drawing.Point(266, 516);
            this.skinLabel36.Name = "skinLabel36";
            this.skinLabel36.Size = new System.Drawing.Size(95, 21);
            this.skinLabel36.TabIndex = 80;
            this.skinLabel36.Text = "备 注 一";
            // 
            // skinLabel44
            // 
            this.skinLabel44.AutoSize = true;
            this.skinLabel44.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel44.Location = new System.Drawing.Point(774, 553);
            this.skinLabel44.Name = "skinLabel44";
            this.skinLabel44.Size = new System.Drawing.Size(95, 21);
            this.skinLabel44.TabIndex = 20;
            this.skinLabel44.Text = "特 别 码";
            // 
            // skinLabel46
            // 
            this.skinLabel46.AutoSize = true;
            this.skinLabel46.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel46.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel46.Location = new System.Drawing.Point(773, 516);
            this.skinLabel46.Name = "skinLabel46";
            this.skinLabel46.Size = new System.Drawing.Size(95, 21);
            this.skinLabel46.TabIndex = 18;
            this.skinLabel46.Text = "制 单 人";
            // 
            // skinLabel23
            // 
            this.skinLabel23.AutoSize = true;
            this.skinLabel23.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel23.Location = new System.Drawing.Point(266, 294);
            this.skinLabel23.Name = "skinLabel23";
            this.skinLabel23.Size = new System.Drawing.Size(94, 21);
            this.skinLabel23.TabIndex = 74;
            this.skinLabel23.Text = "用途功效";
            // 
            // skinLabel10
            // 
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel10.Location = new System.Drawing.Point(7, 294);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(94, 21);
            this.skinLabel10.TabIndex = 58;
            this.skinLabel10.Text = "储存标准";
            // 
            // skinLabel35
            // 
            this.skinLabel35.AutoSize = true;
            this.skinLabel35.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel35.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel35.Location = new System.Drawing.Point(773, 149);
            this.skinLabel35.Name = "skinLabel35";
            this.skinLabel35.Size = new System.Drawing.Size(94, 21);
            this.skinLabel35.TabIndex = 85;
            this.skinLabel35.Text = "特殊分类";
            // 
            // skinLabel45
            // 
            this.skinLabel45.AutoSize = true;
            this.skinLabel45.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel45.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel45.Location = new System.Drawing.Point(773, 479);
            this.skinLabel45.Name = "skinLabel45";
            this.skinLabel45.Size = new System.Drawing.Size(94, 21);
            this.skinLabel45.TabIndex = 94;
            this.skinLabel45.Text = "用法用量";
            // 
            // skinLabel22
            // 
            this.skinLabel22.AutoSize = true;
            this.skinLabel22.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel22.Location = new System.Drawing.Point(266, 257);
            this.skinLabel22.Name = "skinLabel22";
            this.skinLabel22.Size = new System.Drawing.Size(95, 21);
            this.skinLabel22.TabIndex = 73;
            this.skinLabel22.Text = "注 册 号";
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel9.Location = new System.Drawing.Point(7, 257);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(94, 21);
            this.skinLabel9.TabIndex = 57;
            this.skinLabel9.Text = "是否药品";
            // 
            // skinLabel34
            // 
            this.skinLabel34.AutoSize = true;
            this.skinLabel34.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel34.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel34.Location = new System.Drawing.Point(773, 442);
            this.skinLabel34.Name = "skinLabel34";
            this.skinLabel34.Size = new System.Drawing.Size(94, 21);
            this.skinLabel34.TabIndex = 93;
            this.skinLabel34.Text = "预警天数";
            // 
            // skinLabel21
            // 
            this.skinLabel21.AutoSize = true;
            this.skinLabel21.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel21.Location = new System.Drawing.Point(7, 516);
            this.skinLabel21.Name = "skinLabel21";
            this.skinLabel21.Size = new System.Drawing.Size(94, 21);
            this.skinLabel21.TabIndex = 64;
            this.skinLabel21.Text = "批文效期";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.ForeColor = System.Drawing.Color.Red;
            this.skinLabel8.Location = new System.Drawing.Point(7, 221);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(94, 21);
            this.skinLabel8.TabIndex = 56;
            this.skinLabel8.Text = "商品状态";
            // 
            // skinLabel43
            // 
            this.skinLabel43.AutoSize = true;
            this.skinLabel43.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel43.Location = new System.Drawing.Point(266, 405);
            this.skinLabel43.Name = "skinLabel43";
            this.skinLabel43.Size = new System.Drawing.Size(85, 21);
            this.skinLabel43.TabIndex = 77;
            this.skinLabel43.Text = "认   证";
            // 
            // skinLabel33
            // 
            this.skinLabel33.AutoSize = true;
            this.skinLabel33.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel33.Location = new System.Drawing.Point(773, 405);
            this.skinLabel33.Name = "skinLabel33";
            this.skinLabel33.Size = new System.Drawing.Size(94, 21);
            this.skinLabel33.TabIndex = 92;
            this.skinLabel33.Text = "包装体积";
            // 
            // skinLabel20
            // 
            this.skinLabel20.AutoSize = true;
            this.skinLabel20.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel20.Location = new System.Drawing.Point(266, 221);
            this.skinLabel20.Name = "skinLabel20";
            this.skinLabel20.Size = new System.Drawing.Size(94, 21);
            this.skinLabel20.TabIndex = 72;
            this.skinLabel20.Text = "处方类别";
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.Location = new System.Drawing.Point(7, 185);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(94, 21);
            this.skinLabel7.TabIndex = 55;
            this.skinLabel7.Text = "养护标准";
            // 
            // skinLabel42
            // 
            this.skinLabel42.AutoSize = true;
            this.skinLabel42.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel42.ForeColor = System.Drawing.Color.Black;
            this.skinLabel42.Location = new System.Drawing.Point(773, 368);
            this.skinLabel42.Name = "skinLabel42";
            this.skinLabel42.Size = new System.Drawing.Size(95, 21);
            this.skinLabel42.TabIndex = 91;
            this.skinLabel42.Text = "大 包 装";
            // 
            // skinLabel32
            // 
            this.skinLabel32.AutoSize = true;
            this.skinLabel32.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel32.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel32.Location = new System.Drawing.Point(773, 331);
            this.skinLabel32.Name = "skinLabel32";
            this.skinLabel32.Size = new System.Drawing.Size(94, 21);
            this.skinLabel32.TabIndex = 90;
            this.skinLabel32.Text = "质量标准";
            // 
            // skinLabel19
            // 
            this.skinLabel19.AutoSize = true;
            this.skinLabel19.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel19.Location = new System.Drawing.Point(266, 185);
            this.skinLabel19.Name = "skinLabel19";
            this.skinLabel19.Size = new System.Drawing.Size(94, 21);
            this.skinLabel19.TabIndex = 71;
            this.skinLabel19.Text = "批准文号";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(7, 149);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(95, 21);
            this.skinLabel6.TabIndex = 54;
            this.skinLabel6.Text = "商 标 号";
            // 
            // skinLabel31
            // 
            this.skinLabel31.AutoSize = true;
            this.skinLabel31.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel31.Location = new System.Drawing.Point(773, 294);
            this.skinLabel31.Name = "skinLabel31";
            this.skinLabel31.Size = new System.Drawing.Size(94, 21);
            this.skinLabel31.TabIndex = 89;
            this.skinLabel31.Text = "补货系数";
            // 
            // skinLabel41
            // 
            this.skinLabel41.AutoSize = true;
            this.skinLabel41.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel41.Location = new System.Drawing.Point(266, 442);
            this.skinLabel41.Name = "skinLabel41";
            this.skinLabel41.Size = new System.Drawing.Size(95, 21);
            this.skinLabel41.TabIndex = 78;
            this.skinLabel41.Text = "库 区 号";
            // 
            // skinLabel30
            // 
            this.skinLabel30.AutoSize = true;
            this.skinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel30.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel30.Location = new System.Drawing.Point(773, 257);
            this.skinLabel30.Name = "skinLabel30";
            this.skinLabel30.Size = new System.Drawing.Size(95, 21);
            this.skinLabel30.TabIndex = 88;
            this.skinLabel30.Text = "包 装 数";
            // 
            // skinLabel40
            // 
            this.skinLabel40.AutoSize = true;
            this.skinLabel40.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel40.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel40.Location = new System.Drawing.Point(266, 368);
            this.skinLabel40.Name = "skinLabel40";
            this.skinLabel40.Size = new System.Drawing.Size(95, 21);
            this.skinLabel40.TabIndex = 76;
            this.skinLabel40.Text = "标 准 号";
            // 
            // skinLabel18
            // 
            this.skinLabel18.AutoSize = true;
            this.skinLabel18.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel18.Location = new System.Drawing.Point(266, 149);
            this.skinLabel18.Name = "skinLabel18";
            this.skinLabel18.Size = new System.Drawing.Size(94, 21);
            this.skinLabel18.TabIndex = 70;
            this.skinLabel18.Text = "商品条码";
            // 
            // skinLabel17
            // 
            this.skinLabel17.AutoSize = true;
            this.skinLabel17.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel17.Location = new System.Drawing.Point(266, 114);
            this.skinLabel17.Name = "skinLabel17";
            this.skinLabel17.Size = new System.Drawing.Size(95, 21);
            this.skinLabel17.TabIndex = 69;
            this.skinLabel17.Text = "化 学 名";
            // 
            // skinLabel29
            // 
            this.skinLabel29.AutoSize = true;
            this.skinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel29.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel29.Location = new System.Drawing.Point(773, 114);
            this.skinLabel29.Name = "skinLabel29";
            this.skinLabel29.Size = new System.Drawing.Size(85, 21);
            this.skinLabel29.TabIndex = 84;
            this.skinLabel29.Text = "剂   型";
            // 
            // skinLabel39
            // 
            this.skinLabel39.AutoSize = true;
            this.skinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel39.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel39.Location = new System.Drawing.Point(773, 185);
            this.skinLabel39.Name = "skinLabel39";
            this.skinLabel39.Size = new System.Drawing.Size(96, 21);
            this.skinLabel39.TabIndex = 86;
            this.skinLabel39.Text = "产    地";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(7, 331);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(94, 21);
            this.skinLabel5.TabIndex = 59;
            this.skinLabel5.Text = "储存条件";
            // 
            // skinLabel16
            // 
            this.skinLabel16.AutoSize = true;
            this.skinLabel16.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel16.Location = new System.Drawing.Point(266, 79);
            this.skinLabel16.Name = "skinLabel16";
            this.skinLabel16.Size = new System.Drawing.Size(95, 21);
            this.skinLabel16.TabIndex = 68;
            this.skinLabel16.Text = "通 用 名";
            // 
            // skinLabel28
            // 
            this.skinLabel28.AutoSize = true;
            this.skinLabel28.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel28.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel28.Location = new System.Drawing.Point(773, 221);
            this.skinLabel28.Name = "skinLabel28";
            this.skinLabel28.Size = new System.Drawing.Size(94, 21);
            this.skinLabel28.TabIndex = 87;
            this.skinLabel28.Text = "医保类别";
            // 
            // skinLabel38
            // 
            this.skinLabel38.AutoSize = true;
            this.skinLabel38.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel38.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel38.Location = new System.Drawing.Point(773, 79);
            this.skinLabel38.Name = "skinLabel38";
            this.skinLabel38.Size = new System.Drawing.Size(85, 21);
            this.skinLabel38.TabIndex = 83;
            this.skinLabel38.Text = "税   率";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(7, 114);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(85, 21);
            this.skinLabel4.TabIndex = 53;
            this.skinLabel4.Text = "货   号";
            // 
            // skinLabel15
            // 
            this.skinLabel15.AutoSize = true;
            this.skinLabel15.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel15.ForeColor = System.Drawing.Color.Red;
            this.skinLabel15.Location = new System.Drawing.Point(266, 44);
            this.skinLabel15.Name = "skinLabel15";
            this.skinLabel15.Size = new System.Drawing.Size(94, 21);
            this.skinLabel15.TabIndex = 67;
            this.skinLabel15.Text = "生产厂家";
            // 
            // skinLabel27
            // 
            this.skinLabel27.AutoSize = true;
            this.skinLabel27.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel27.ForeColor = System.Drawing.Color.Red;
            this.skinLabel27.Location = new System.Drawing.Point(773, 9);
            this.skinLabel27.Name = "skinLabel27";
            this.skinLabel27.Size = new System.Drawing.Size(85, 21);
            this.skinLabel27.TabIndex = 50;
            this.skinLabel27.Text = "规  格*";
            // 
            // skinLabel37
            // 
            this.skinLabel37.AutoSize = true;
            this.skinLabel37.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel37.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel37.ForeColor = System.Drawing.Color.Red;
            this.skinLabel37.Location = new System.Drawing.Point(773, 44);
            this.skinLabel37.Name = "skinLabel37";
            this.skinLabel37.Size = new System.Drawing.Size(85, 21);
            this.skinLabel37.TabIndex = 82;
            this.skinLabel37.Text = "单  位*";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(7, 79);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(94, 21);
            this.skinLabel3.TabIndex = 52;
            this.skinLabel3.Text = "销售方式";
            // 
            // skinLabel14
            // 
            this.skinLabel14.AutoSize = true;
            this.skinLabel14.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel14.ForeColor = System.Drawing.Color.Red;
            this.skinLabel14.Location = new System.Drawing.Point(266, 9);
            this.skinLabel14.Name = "skinLabel14";
            this.skinLabel14.Size = new System.Drawing.Size(105, 21);
            this.skinLabel14.TabIndex = 66;
            this.skinLabel14.Text = "商品名称*";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.ForeColor = System.Drawing.Color.Red;
            this.skinLabel2.Location = new System.Drawing.Point(7, 44);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(96, 21);
            this.skinLabel2.TabIndex = 51;
            this.skinLabel2.Text = "类   别*";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = System.Drawing.Color.Red;
            this.skinLabel1.Location = new System.Drawing.Point(7, 9);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(105, 21);
            this.skinLabel1.TabIndex = 49;
            this.skinLabel1.Text = "商品编号*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(221, 553);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 21);
            this.label4.TabIndex = 65;
            this.label4.Text = "月";
            // 
            // Exa_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 694);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "Exa_Goods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品明细编辑";
            this.Load += new System.EventHandler(this.Exa_Goods_Load);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.ToolStripButton Save;
        private System.Windows.Forms.Label skinLabel1;
        private System.Windows.Forms.Label skinLabel49;
        private System.Windows.Forms.Label skinLabel26;
        private System.Windows.Forms.Label skinLabel13;
        private System.Windows.Forms.Label skinLabel25;
        private System.Windows.Forms.Label skinLabel12;
        private System.Windows.Forms.Label skinLabel47;
        private System.Windows.Forms.Label skinLabel24;
        private System.Windows.Forms.Label skinLabel11;
        private System.Windows.Forms.Label skinLabel36;
        private System.Windows.Forms.Label skinLabel46;
        private System.Windows.Forms.Label skinLabel23;
        private System.Windows.Forms.Label skinLabel10;
        private System.Windows.Forms.Label skinLabel35;
        private System.Windows.Forms.Label skinLabel45;
        private System.Windows.Forms.Label skinLabel22;
        private System.Windows.Forms.Label skinLabel9;
        private System.Windows.Forms.Label skinLabel34;
        private System.Windows.Forms.Label skinLabel21;
        private System.Windows.Forms.Label skinLabel8;
        private System.Windows.Forms.Label skinLabel43;
        private System.Windows.Forms.Label skinLabel33;
        private System.Windows.Forms.Label skinLabel20;
        private System.Windows.Forms.Label skinLabel7;
        private System.Windows.Forms.Label skinLabel42;
        private System.Windows.Forms.Label skinLabel32;
        private System.Windows.Forms.Label skinLabel19;
        private System.Windows.Forms.Label skinLabel6;
        private System.Windows.Forms.Label skinLabel31;
        private System.Windows.Forms.Label skinLabel41;
        private System.Windows.Forms.Label skinLabel30;
        private System.Windows.Forms.Label skinLabel40;
        private System.Windows.Forms.Label skinLabel18;
        private System.Windows.Forms.Label skinLabel17;
        private System.Windows.Forms.Label skinLabel29;
        private System.Windows.Forms.Label skinLabel39;
        private System.Windows.Forms.Label skinLabel5;
        private System.Windows.Forms.Label skinLabel16;
        private System.Windows.Forms.Label skinLabel28;
        private System.Windows.Forms.Label skinLabel38;
        private System.Windows.Forms.Label skinLabel4;
        private System.Windows.Forms.Label skinLabel15;
        private System.Windows.Forms.Label skinLabel27;
        private System.Windows.Forms.Label skinLabel37;
        private System.Windows.Forms.Label skinLabel3;
        private System.Windows.Forms.Label skinLabel14;
        private System.Windows.Forms.Label skinLabel2;
        private System.Windows.Forms.Label skinLabel44;
        private System.Windows.Forms.TextBox other3;
        private System.Windows.Forms.TextBox AddName;
        private System.Windows.Forms.TextBox UsNum;
        private System.Windows.Forms.TextBox Warning;
        private System.Windows.Forms.TextBox PackVol;
        private System.Windows.Forms.TextBox Pack;
        private System.Windows.Forms.TextBox InBase;
        private System.Windows.Forms.TextBox MidPack;
        private System.Windows.Forms.TextBox SiType;
        private System.Windows.Forms.TextBox Loca;
        private System.Windows.Forms.TextBox OtherType;
        private System.Windows.Forms.TextBox SoCode;
        private System.Windows.Forms.TextBox other1;
        private System.Windows.Forms.TextBox NOTE;
        private System.Windows.Forms.TextBox LibNo;
        private System.Windows.Forms.TextBox IsoNo;
        private System.Windows.Forms.TextBox StantNo;
        private System.Windows.Forms.TextBox LocaCode;
        private System.Windows.Forms.TextBox Yxq;
        private System.Windows.Forms.TextBox DruAttri;
        private System.Windows.Forms.TextBox ConPrice;
        private System.Windows.Forms.TextBox SaveIf;
        private System.Windows.Forms.TextBox UsVirtue;
        private System.Windows.Forms.TextBox RegNo;
        private System.Windows.Forms.TextBox RxType;
        private System.Windows.Forms.TextBox Approve;
        private System.Windows.Forms.TextBox Maintain;
        private System.Windows.Forms.TextBox BandCode;
        private System.Windows.Forms.TextBox Logo;
        private System.Windows.Forms.TextBox Chemistry;
        private System.Windows.Forms.TextBox MercNo;
        private System.Windows.Forms.TextBox GeName;
        private System.Windows.Forms.TextBox CostPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AssPrice;
        private System.Windows.Forms.TextBox SalePrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox zhongyaojishu;
        private System.Windows.Forms.CheckBox jifen;
        private System.Windows.Forms.CheckBox dazhe;
        private System.Windows.Forms.CheckBox zhengping;
        private System.Windows.Forms.ComboBox SaleType;
        private System.Windows.Forms.ComboBox Drug;
        private System.Windows.Forms.ComboBox Tax;
        private System.Windows.Forms.ComboBox GoodsState;
        private System.Windows.Forms.ComboBox Dur;
        private System.Windows.Forms.ComboBox InStan;
        private System.Windows.Forms.ComboBox DevStan;
        private System.Windows.Forms.ComboBox SaveStan;
        private System.Windows.Forms.ComboBox QsStand;
        private System.Windows.Forms.DateTimePicker EndDate;
        public System.Windows.Forms.TextBox Spec;
        public System.Windows.Forms.TextBox Manu;
        public System.Windows.Forms.TextBox GoodsName;
        public System.Windows.Forms.TextBox GoodsNo;
        private System.Windows.Forms.ComboBox Unit;
        private System.Windows.Forms.ComboBox TypeName;
        private System.Windows.Forms.Label label4;
    }
}
