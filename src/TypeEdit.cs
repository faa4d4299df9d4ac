/*
 * A dialog for adding or editing one Base_Type row. The caller puts the row key in showid before
 * showing the form, and Load copies it into the read-only Id box. Save_Click inserts a new row
 * when that box is empty, or otherwise updates the row with that Tyid, then shows a message and
 * closes. Each field passes through SqlText before it is spliced into the SQL string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    public class TypeEdit : Form
    {
        /// <summary>
        /// Only TypeEdit_Load reads this, so it must be set before the form loads; null or empty
        /// selects insert mode.
        /// </summary>
        public string showid;
        public int Parid;
        private Label label1;
        private Label label5;
        private Label label6;
        private Label label7;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private ToolStripButton Save;
        private Label label;
        public CCWin.SkinControl.SkinTextBox Tyname;
        public CCWin.SkinControl.SkinTextBox Tyty;
        public CCWin.SkinControl.SkinTextBox Other1;
        public CCWin.SkinControl.SkinTextBox Id;
        private Label label2;
        public CCWin.SkinControl.SkinTextBox Other2;
        private Label label3;
        public CCWin.SkinControl.SkinTextBox BuType;
        private Label label4;
        public CCWin.SkinControl.SkinTextBox com;
        private Label label8;
        private IContainer components = null;

        public TypeEdit()
        {
            this.InitializeComponent();
        }

        private void TypeEdit_Load(object sender, EventArgs e)
        {
            this.Icon = GALSALOR.Properties.Resources.sysico;
            this.Id.Text = this.showid;
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null or empty becomes empty (an integer column passes "0", as SQL Server reads '').
        /// </summary>
        private static string SqlText(string value, string empty = "")
        {
            return string.IsNullOrEmpty(value) ? empty : value.Replace("'", "''");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Id is read-only, so its text comes only from showid, and that alone decides insert
            // versus update.
            if (this.Id.Text == null || this.Id.Text == "")
            {
                // VALUES is positional, so the table's inserted columns must run in this order:
                // Tyname, Tyty, Other1, Other2, CompanyId, BuType.
                object single = DbHelper.GetSingle("Insert Into Base_Type VALUES ('" + SqlText(this.Tyname.Text) + "','" + SqlText(this.Tyty.Text, "0") + "','" + SqlText(this.Other1.Text) + "','" + SqlText(this.Other2.Text) + "','" + SqlText(this.com.Text, "0") + "','" + SqlText(this.BuType.Text, "0") + "')");
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK);
                this.Close();
            }
            else
            {
                // With Id "12" the filter reads Where Tyid='12'; if no row matches, nothing
                // changes but the message still shows.
                DbHelper.GetSingle("Update Base_Type Set Tyname='" + SqlText(this.Tyname.Text) + "',Tyty='" + SqlText(this.Tyty.Text, "0") + "',Other1='" + SqlText(this.Other1.Text) + "',Other2='" + SqlText(this.Other2.Text) + "',CompanyId='" + SqlText(this.com.Text, "0") + "',BuType='" + SqlText(this.BuType.Text, "0") + "' Where Tyid='" + SqlText(this.Id.Text) + "'");
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK);
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Save's Click to Save_Click and the form's Load to TypeEdit_Load; tab order runs
        /// from Tyname through com, then Id.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TypeEdit));
            this.label1 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new ToolStripButton();
            this.label = new Label();
            this.Tyname = new CCWin.SkinControl.SkinTextBox();
            this.Tyty = new CCWin.SkinControl.SkinTextBox();
            this.Other1 = new CCWin.SkinControl.SkinTextBox();
            this.Id = new CCWin.SkinControl.SkinTextBox();
            this.label2 = new Label();
            this.Other2 = new CCWin.SkinControl.SkinTextBox();
            this.label3 = new Label();
            this.BuType = new CCWin.SkinControl.SkinTextBox();
            this.label4 = new Label();
            this.com = new CCWin.SkinControl.SkinTextBox();
            this.label8 = new Label();
            this.skinToolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label1.Location = new Point(56, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "分类名称";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label5.Location = new Point(32, 144);
            this.label5.Name = "label5";
            this.label5.Size = new Size(130, 24);
            this.label5.TabIndex = 16;
            this.label5.Text = "分类排序号";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label6.Location = new Point(56, 95);
            this.label6.Name = "label6";
            this.label6.Size = new Size(106, 24);
            this.label6.TabIndex = 11;
            this.label6.Text = "分类组号";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label7.Location = new Point(170, 45);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0, 24);
            this.label7.TabIndex = 15;
            this.skinToolStrip1.Arrow = Color.Black;
            this.skinToolStrip1.Back = Color.Transparent;
            this.skinToolStrip1.BackgroundImage = (Image)GALSALOR.Properties.Resources.jb;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = Color.Transparent;
            this.skinToolStrip1.BaseFore = Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = Color.White;
            this.skinToolStrip1.BaseForeOffset = new Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = true;
            this.skinToolStrip1.BaseItemBorder = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = (Image)componentResourceManager.GetObject("skinToolStrip1.BaseItemDown");
            this.skinToolStrip1.BaseItemHover = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemMouse = (Image)componentResourceManager.GetObject("skinToolStrip1.BaseItemMouse");
            this.skinToolStrip1.BaseItemNorml = (Image)null;
            this.skinToolStrip1.BaseItemPressed = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BindTabControl = (TabControl)null;
            this.skinToolStrip1.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            this.skinToolStrip1.Fore = Color.Black;
            this.skinToolStrip1.GripMargin = new Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = Color.White;
            this.skinToolStrip1.ImageScalingSize = new Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemPressed = Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new ToolStripItem[1]
            {
        (ToolStripItem) this.Save
            });
            this.skinToolStrip1.Location = new Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new Size(638, 31);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 3;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = Color.FromArgb(209, 228, 236);
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Save.Image = (Image)GALSALOR.Properties.Resources.save1;
            this.Save.ImageTransparentColor = Color.Magenta;
            this.Save.Name = "Save";
            this.Save.Size = new Size(74, 28);
            this.Save.Text = "保存";
            this.Save.Click += new EventHandler(this.Save_Click);
            this.label.AutoSize = true;
            this.label.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label.Location = new Point(104, 346);
            this.label.Name = "label";
            this.label.Size = new Size(58, 24);
            this.label.TabIndex = 18;
            this.label.Text = "ID号";
            this.Tyname.BackColor = Color.Transparent;
            this.Tyname.DownBack = (Bitmap)null;
            this.Tyname.Icon = (Image)null;
            this.Tyname.IconIsButton = false;
            this.Tyname.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Tyname.IsPasswordChat = char.MinValue;
            this.Tyname.IsSystemPasswordChar = false;
            this.Tyname.Lines = new string[0];
            this.Tyname.Location = new Point(170, 37);
            this.Tyname.Margin = new Padding(0);
            this.Tyname.MaxLength = (int)short.MaxValue;
            this.Tyname.MinimumSize = new Size(28, 28);
            this.Tyname.MouseBack = (Bitmap)null;
            this.Tyname.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Tyname.Multiline = true;
            this.Tyname.Name = "Tyname";
            this.Tyname.NormlBack = (Bitmap)null;
            this.Tyname.Padding = new Padding(5);
            this.Tyname.ReadOnly = false;
            this.Tyname.ScrollBars = ScrollBars.None;
            this.Tyname.Size = new Size(268, 40);
            this.Tyname.SkinTxt.BorderStyle = BorderStyle.None;
            this.Tyname.SkinTxt.Dock = DockStyle.Fill;
            this.Tyname.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.Tyname.SkinTxt.Location = new Point(5, 5);
            this.Tyname.SkinTxt.Multiline = true;
            this.Tyname.SkinTxt.Name = "BaseText";
            this.Tyname.SkinTxt.Size = new Size(258, 30);
            this.Tyname.SkinTxt.TabIndex = 0;
            this.Tyname.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.Tyname.SkinTxt.WaterText = "";
            this.Tyname.TabIndex = 0;
            this.Tyname.TextAlign = HorizontalAlignment.Left;
            this.Tyname.WaterColor = Color.FromArgb(127, 127, 127);
            this.Tyname.WaterText = "";
            this.Tyname.WordWrap = true;
            this.Tyty.BackColor = Color.Transparent;
            this.Tyty.DownBack = (Bitmap)null;
            this.Tyty.Icon = (Image)null;
            this.Tyty.IconIsButton = false;
            this.Tyty.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Tyty.IsPasswordChat = char.MinValue;
            this.Tyty.IsSystemPasswordChar = false;
            this.Tyty.Lines = new string[0];
            this.Tyty.Location = new Point(170, 87);
            this.Tyty.Margin = new Padding(0);
            this.Tyty.MaxLength = (int)short.MaxValue;
            this.Tyty.MinimumSize = new Size(28, 28);
            this.Tyty.MouseBack = (Bitmap)null;
            this.Tyty.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Tyty.Multiline = true;
            this.Tyty.Name = "Tyty";
            this.Tyty.NormlBack = (Bitmap)null;
            this.Tyty.Padding = new Padding(5);
            this.Tyty.ReadOnly = false;
            this.Tyty.ScrollBars = ScrollBars.None;
            this.Tyty.Size = new Size(268, 40);
            this.Tyty.SkinTxt.BorderStyle = BorderStyle.None;
            this.Tyty.SkinTxt.Dock = DockStyle.Fill;
            this.Tyty.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.Tyty.SkinTxt.Location = new Point(5, 5);
            this.Tyty.SkinTxt.Multiline = true;
            this.Tyty.SkinTxt.Name = "BaseText";
            this.Tyty.SkinTxt.Size = new Size(258, 30);
            this.Tyty.SkinTxt.TabIndex = 0;
            this.Tyty.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.Tyty.SkinTxt.WaterText = "";
            this.Tyty.TabIndex = 1;
            this.Tyty.TextAlign = HorizontalAlignment.Left;
            this.Tyty.WaterColor = Color.FromArgb(127, 127, 127);
            this.Tyty.WaterText = "";
            this.Tyty.WordWrap = true;
            this.Other1.BackColor = Color.Transparent;
            this.Other1.DownBack = (Bitmap)null;
            this.Other1.Icon = (Image)null;
            this.Other1.IconIsButton = false;
            this.Other1.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Other1.IsPasswordChat = char.MinValue;
            this.Other1.IsSystemPasswordChar = false;
            this.Other1.Lines = new string[0];
            this.Other1.Location = new Point(170, 136);
            this.Other1.Margin = new Padding(0);
            this.Other1.MaxLength = (int)short.MaxValue;
            this.Other1.MinimumSize = new Size(28, 28);
            this.Other1.MouseBack = (Bitmap)null;
            this.Other1.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Other1.Multiline = true;
            this.Other1.Name = "Other1";
            this.Other1.NormlBack = (Bitmap)null;
            this.Other1.Padding = new Padding(5);
            this.Other1.ReadOnly = false;
            this.Other1.ScrollBars = ScrollBars.None;
            this.Other1.Size = new Size(268, 40);
            this.Other1.SkinTxt.BorderStyle = BorderStyle.None;
            this.Other1.SkinTxt.Dock = DockStyle.Fill;
            this.Other1.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.Other1.SkinTxt.Location = new Point(5, 5);
            this.Other1.SkinTxt.Multiline = true;
            this.Other1.SkinTxt.Name = "BaseText";
            this.Other1.SkinTxt.Size = new Size(258, 30);
            this.Other1.SkinTxt.TabIndex = 0;
            this.Other1.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.Other1.SkinTxt.WaterText = "";
            this.Other1.TabIndex = 2;
            this.Other1.TextAlign = HorizontalAlignment.Left;
            this.Other1.WaterColor = Color.FromArgb(127, 127, 127);
            this.Other1.WaterText = "";
            this.Other1.WordWrap = true;
            this.Id.BackColor = Color.Transparent;
            this.Id.DownBack = (Bitmap)null;
            this.Id.Icon = (Image)null;
            this.Id.IconIsButton = false;
            this.Id.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Id.IsPasswordChat = char.MinValue;
            this.Id.IsSystemPasswordChar = false;
            this.Id.Lines = new string[0];
            this.Id.Location = new Point(170, 338);
            this.Id.Margin = new Padding(0);
            this.Id.MaxLength = (int)short.MaxValue;
            this.Id.MinimumSize = new Size(28, 28);
            this.Id.MouseBack = (Bitmap)null;
            this.Id.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Id.Multiline = true;
            this.Id.Name = "Id";
            this.Id.NormlBack = (Bitmap)null;
            this.Id.Padding = new Padding(5);
            this.Id.ReadOnly = true;
            this.Id.ScrollBars = ScrollBars.None;
            this.Id.Size = new Size(268, 40);
            this.Id.SkinTxt.BorderStyle = BorderStyle.None;
            this.Id.SkinTxt.Dock = DockStyle.Fill;
            this.Id.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.Id.SkinTxt.Location = new Point(5, 5);
            this.Id.SkinTxt.Multiline = true;
            this.Id.SkinTxt.Name = "BaseText";
            this.Id.SkinTxt.ReadOnly = true;
            this.Id.SkinTxt.Size = new Size(258, 30);
            this.Id.SkinTxt.TabIndex = 0;
            this.Id.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.Id.SkinTxt.WaterText = "";
            this.Id.TabIndex = 6;
            this.Id.TextAlign = HorizontalAlignment.Left;
            this.Id.WaterColor = Color.FromArgb(127, 127, 127);
            this.Id.WaterText = "";
            this.Id.WordWrap = true;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label2.Location = new Point(56, 195);
            this.label2.Name = "label2";
            this.label2.Size = new Size(106, 24);
            this.label2.TabIndex = 16;
            this.label2.Text = "分类组名";
            this.Other2.BackColor = Color.Transparent;
            this.Other2.DownBack = (Bitmap)null;
            this.Other2.Icon = (Image)null;
            this.Other2.IconIsButton = false;
            this.Other2.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Other2.IsPasswordChat = char.MinValue;
            this.Other2.IsSystemPasswordChar = false;
            this.Other2.Lines = new string[0];
            this.Other2.Location = new Point(170, 187);
            this.Other2.Margin = new Padding(0);
            this.Other2.MaxLength = (int)short.MaxValue;
            this.Other2.MinimumSize = new Size(28, 28);
            this.Other2.MouseBack = (Bitmap)null;
            this.Other2.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Other2.Multiline = true;
            this.Other2.Name = "Other2";
            this.Other2.NormlBack = (Bitmap)null;
            this.Other2.Padding = new Padding(5);
            this.Other2.ReadOnly = false;
            this.Other2.ScrollBars = ScrollBars.None;
            this.Other2.Size = new Size(268, 40);
            this.Other2.SkinTxt.BorderStyle = BorderStyle.None;
            this.Other2.SkinTxt.Dock = DockStyle.Fill;
            this.Other2.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.Other2.SkinTxt.Location = new Point(5, 5);
            this.Other2.SkinTxt.Multiline = true;
            this.Other2.SkinTxt.Name = "BaseText";
            this.Other2.SkinTxt.Size = new Size(258, 30);
            this.Other2.SkinTxt.TabIndex = 0;
            this.Other2.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.Other2.SkinTxt.WaterText = "";
            this.Other2.TabIndex = 3;
            this.Other2.TextAlign = HorizontalAlignment.Left;
            this.Other2.WaterColor = Color.FromArgb(127, 127, 127);
            this.Other2.WaterText = "";
            this.Other2.WordWrap = true;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label3.Location = new Point(8, 243);
            this.label3.Name = "label3";
            this.label3.Size = new Size(154, 24);
            this.label3.TabIndex = 16;
            this.label3.Text = "分类标准代号";
            this.BuType.BackColor = Color.Transparent;
            this.BuType.DownBack = (Bitmap)null;
            this.BuType.Icon = (Image)null;
            this.BuType.IconIsButton = false;
            this.BuType.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.BuType.IsPasswordChat = char.MinValue;
            this.BuType.IsSystemPasswordChar = false;
            this.BuType.Lines = new string[0];
            this.BuType.Location = new Point(170, 235);
            this.BuType.Margin = new Padding(0);
            this.BuType.MaxLength = (int)short.MaxValue;
            this.BuType.MinimumSize = new Size(28, 28);
            this.BuType.MouseBack = (Bitmap)null;
            this.BuType.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.BuType.Multiline = true;
            this.BuType.Name = "BuType";
            this.BuType.NormlBack = (Bitmap)null;
            this.BuType.Padding = new Padding(5);
            this.BuType.ReadOnly = false;
            this.BuType.ScrollBars = ScrollBars.None;
            this.BuType.Size = new Size(268, 40);
            this.BuType.SkinTxt.BorderStyle = BorderStyle.None;
            this.BuType.SkinTxt.Dock = DockStyle.Fill;
            this.BuType.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.BuType.SkinTxt.Location = new Point(5, 5);
            this.BuType.SkinTxt.Multiline = true;
            this.BuType.SkinTxt.Name = "BaseText";
            this.BuType.SkinTxt.Size = new Size(258, 30);
            this.BuType.SkinTxt.TabIndex = 0;
            this.BuType.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.BuType.SkinTxt.WaterText = "";
            this.BuType.TabIndex = 4;
            this.BuType.TextAlign = HorizontalAlignment.Left;
            this.BuType.WaterColor = Color.FromArgb(127, 127, 127);
            this.BuType.WaterText = "";
            this.BuType.WordWrap = true;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label4.Location = new Point(56, 291);
            this.label4.Name = "label4";
            this.label4.Size = new Size(106, 24);
            this.label4.TabIndex = 16;
            this.label4.Text = "使用单位";
            this.com.BackColor = Color.Transparent;
            this.com.DownBack = (Bitmap)null;
            this.com.Icon = (Image)null;
            this.com.IconIsButton = false;
            this.com.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.com.IsPasswordChat = char.MinValue;
            this.com.IsSystemPasswordChar = false;
            this.com.Lines = new string[0];
            this.com.Location = new Point(170, 283);
            this.com.Margin = new Padding(0);
            this.com.MaxLength = (int)short.MaxValue;
            this.com.MinimumSize = new Size(28, 28);
            this.com.MouseBack = (Bitmap)null;
            this.com.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.com.Multiline = true;
            this.com.Name = "com";
            this.com.NormlBack = (Bitmap)null;
            this.com.Padding = new Padding(5);
            this.com.ReadOnly = false;
            this.com.ScrollBars = ScrollBars.None;
            this.com.Size = new Size(268, 40);
            this.com.SkinTxt.BorderStyle = BorderStyle.None;
            this.com.SkinTxt.Dock = DockStyle.Fill;
            this.com.SkinTxt.Font = new Font("微软雅黑", 9.75f);
            this.com.SkinTxt.Location = new Point(5, 5);
            this.com.SkinTxt.Multiline = true;
            this.com.SkinTxt.Name = "BaseText";
            this.com.SkinTxt.Size = new Size(258, 30);
            this.com.SkinTxt.TabIndex = 0;
            this.com.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.com.SkinTxt.WaterText = "";
            this.com.TabIndex = 5;
            this.com.TextAlign = HorizontalAlignment.Left;
            this.com.WaterColor = Color.FromArgb(127, 127, 127);
            this.com.WaterText = "";
            this.com.WordWrap = true;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.label8.Location = new Point(451, 291);
            this.label8.Name = "label8";
            this.label8.Size = new Size(82, 24);
            this.label8.TabIndex = 16;
            this.label8.Text = "可不填";
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(638, 426);
            this.Controls.Add((Control)this.Id);
            this.Controls.Add((Control)this.com);
            this.Controls.Add((Control)this.BuType);
            this.Controls.Add((Control)this.Other2);
            this.Controls.Add((Control)this.Other1);
            this.Controls.Add((Control)this.Tyty);
            this.Controls.Add((Control)this.Tyname);
            this.Controls.Add((Control)this.skinToolStrip1);
            this.Controls.Add((Control)this.label7);
            this.Controls.Add((Control)this.label6);
            this.Controls.Add((Control)this.label8);
            this.Controls.Add((Control)this.label4);
            this.Controls.Add((Control)this.label3);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.label5);
            this.Controls.Add((Control)this.label);
            this.Controls.Add((Control)this.label1);
            this.Name = "TypeEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "类别项目编辑";
            this.Load += new EventHandler(this.TypeEdit_Load);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
