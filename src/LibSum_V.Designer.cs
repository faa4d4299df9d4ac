using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace GALSALOR
{
	public partial class LibSum_V
	{
		private SkinToolStrip Btn;

		private StatusStrip statusStrip1;

		private SkinPanel skinPanel1;

		private SkinPanel skinPanel2;

		private IContainer components = null;

		private SkinDataGridView Dtl;

		private SkinLabel skinLabel1;

		private ToolStripStatusLabel SumDtl;

		private TextBox SoTxt;

		private SkinLabel skinLabel2;

		private DateTimePicker SoDate;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LibSum_V));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Btn = new CCWin.SkinControl.SkinToolStrip();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.SumDtl = new System.Windows.Forms.ToolStripStatusLabel();
			this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
			this.SoTxt = new System.Windows.Forms.TextBox();
			this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
			this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
			this.Dtl = new CCWin.SkinControl.SkinDataGridView();
			this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
			this.SoDate = new System.Windows.Forms.DateTimePicker();
			this.statusStrip1.SuspendLayout();
			this.skinPanel1.SuspendLayout();
			this.skinPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Dtl)).BeginInit();
			base.SuspendLayout();
			this.Btn.Arrow = System.Drawing.Color.Black;
			this.Btn.Back = System.Drawing.Color.White;
			this.Btn.BackgroundImage = GALSALOR.Properties.Resources.jb;
			this.Btn.BackRadius = 4;
			this.Btn.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
			this.Btn.Base = System.Drawing.Color.Transparent;
			this.Btn.BaseFore = System.Drawing.Color.Black;
			this.Btn.BaseForeAnamorphosis = false;
			this.Btn.BaseForeAnamorphosisBorder = 4;
			this.Btn.BaseForeAnamorphosisColor = System.Drawing.Color.White;
			this.Btn.BaseForeOffset = new System.Drawing.Point(0, 0);
			this.Btn.BaseHoverFore = System.Drawing.Color.White;
			this.Btn.BaseItemAnamorphosis = true;
			this.Btn.BaseItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.BaseItemBorderShow = true;
			this.Btn.BaseItemDown = (System.Drawing.Image)resources.GetObject("Btn.BaseItemDown");
			this.Btn.BaseItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.BaseItemMouse = (System.Drawing.Image)resources.GetObject("Btn.BaseItemMouse");
			this.Btn.BaseItemNorml = null;
			this.Btn.BaseItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.BaseItemRadius = 4;
			this.Btn.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.Btn.BaseItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.BindTabControl = null;
			this.Btn.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.Btn.Fore = System.Drawing.Color.Black;
			this.Btn.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
			this.Btn.HoverFore = System.Drawing.Color.White;
			this.Btn.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.Btn.ItemAnamorphosis = true;
			this.Btn.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.ItemBorderShow = true;
			this.Btn.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.Btn.ItemRadius = 4;
			this.Btn.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.Btn.Location = new System.Drawing.Point(0, 0);
			this.Btn.Name = "Btn";
			this.Btn.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.Btn.Size = new System.Drawing.Size(973, 25);
			this.Btn.SkinAllColor = true;
			this.Btn.TabIndex = 1;
			this.Btn.Text = "skinToolStrip1";
			this.Btn.TitleAnamorphosis = true;
			this.Btn.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.Btn.TitleRadius = 4;
			this.Btn.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.SumDtl
			});
			this.statusStrip1.Location = new System.Drawing.Point(0, 421);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(973, 29);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			this.SumDtl.Name = "SumDtl";
			this.SumDtl.Size = new System.Drawing.Size(21, 24);
			this.SumDtl.Text = "0";
			this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
			this.skinPanel1.Controls.Add(this.SoDate);
			this.skinPanel1.Controls.Add(this.skinLabel2);
			this.skinPanel1.Controls.Add(this.SoTxt);
			this.skinPanel1.Controls.Add(this.skinLabel1);
			this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.skinPanel1.DownBack = null;
			this.skinPanel1.Location = new System.Drawing.Point(0, 25);
			this.skinPanel1.MouseBack = null;
			this.skinPanel1.Name = "skinPanel1";
			this.skinPanel1.NormlBack = null;
			this.skinPanel1.Size = new System.Drawing.Size(973, 45);
			this.skinPanel1.TabIndex = 0;
			this.SoTxt.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.SoTxt.Location = new System.Drawing.Point(126, 8);
			this.SoTxt.Name = "SoTxt";
			this.SoTxt.Size = new System.Drawing.Size(358, 31);
			this.SoTxt.TabIndex = 0;
			this.SoTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SoTxt_KeyDown);
			this.skinLabel1.AutoSize = true;
			this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel1.BorderColor = System.Drawing.Color.White;
			this.skinLabel1.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.skinLabel1.Location = new System.Drawing.Point(4, 13);
			this.skinLabel1.Name = "skinLabel1";
			this.skinLabel1.Size = new System.Drawing.Size(115, 21);
			this.skinLabel1.TabIndex = 1;
			this.skinLabel1.Text = "商品信息：";
			this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
			this.skinPanel2.Controls.Add(this.Dtl);
			this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinPanel2.DownBack = null;
			this.skinPanel2.Location = new System.Drawing.Point(0, 70);
			this.skinPanel2.MouseBack = null;
			this.skinPanel2.Name = "skinPanel2";
			this.skinPanel2.NormlBack = null;
			this.skinPanel2.Size = new System.Drawing.Size(973, 351);
			this.skinPanel2.TabIndex = 3;
			this.Dtl.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
			this.Dtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
			this.Dtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Dtl.ColumnFont = null;
			this.Dtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Dtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Dtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Dtl.DefaultCellStyle = dataGridViewCellStyle3;
			this.Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dtl.EnableHeadersVisualStyles = false;
			this.Dtl.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.Dtl.HeadFont = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Dtl.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
			this.Dtl.Location = new System.Drawing.Point(0, 0);
			this.Dtl.Name = "Dtl";
			this.Dtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.Dtl.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.Dtl.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.Dtl.RowTemplate.Height = 23;
			this.Dtl.Size = new System.Drawing.Size(973, 351);
			this.Dtl.TabIndex = 0;
			this.Dtl.TitleBack = null;
			this.Dtl.TitleBackColorBegin = System.Drawing.Color.White;
			this.Dtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
			this.skinLabel2.AutoSize = true;
			this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel2.BorderColor = System.Drawing.Color.White;
			this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.skinLabel2.Location = new System.Drawing.Point(491, 11);
			this.skinLabel2.Name = "skinLabel2";
			this.skinLabel2.Size = new System.Drawing.Size(82, 24);
			this.skinLabel2.TabIndex = 2;
			this.skinLabel2.Text = "库存日期";
			this.SoDate.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.SoDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.SoDate.Location = new System.Drawing.Point(582, 6);
			this.SoDate.Name = "SoDate";
			this.SoDate.Size = new System.Drawing.Size(161, 31);
			this.SoDate.TabIndex = 3;
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 18f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(973, 450);
			base.Controls.Add(this.skinPanel2);
			base.Controls.Add(this.skinPanel1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.Btn);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "LibSum_V";
			this.Text = "LibSum_V";
			base.Load += new System.EventHandler(this.LibSum_V_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.skinPanel1.ResumeLayout(false);
			this.skinPanel1.PerformLayout();
			this.skinPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dtl)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
