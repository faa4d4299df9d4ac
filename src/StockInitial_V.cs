/*
 * A WinForms view that lists and exports initial stock records. On load it fills the toolbar with
 * buttons from a permission table, using every button for "admin" and a per-user list otherwise,
 * and sends all clicks to one handler that branches on the button's Name. Browse appends company,
 * product-code and date filters to a base query stored in Sys_QuerySql under this form's Name. It
 * then binds the result to the grid, relabels the headers and shows quantity and money totals in
 * the status bar. Export writes the grid to an Excel file, and cell painting colours rows by the
 * days left before EndDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    public class StockInitial_V : Form
    {
        private CCWin.SkinControl.SkinToolStrip Btn;
        private StatusStrip statusStrip1;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinDataGridView Sdgv;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private ToolStripStatusLabel SumDtl;
        private TextBox SoTxt;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        public DateTimePicker stardate;
        public DateTimePicker enddate;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private System.ComponentModel.IContainer components = null;

        public StockInitial_V()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both branches build the same buttons and differ only in which table lists them. Each
        /// BtnCode becomes the button Name, so it must equal one of the names Button_Click tests,
        /// such as "add" or "browse". Icon is looked up by name in the resources, and the "as
        /// Image" cast leaves the button without a picture when nothing matches.
        /// </summary>
        private void LibDtl_V_Load(object sender, EventArgs e)
        {//加载时
            DataTable dt = null;
            if (Common.LoginUser == "admin")
            {
                dt = Common.ShowAllBtn(this.Name);

                if (dt.Rows.Count > 0)
                {
                    for (int n = 0; n < dt.Rows.Count; n++)
                    {
                        ToolStripButton btn = new ToolStripButton();
                        btn.Text = dt.Rows[n]["ButtonName"].ToString();
                        btn.Name = dt.Rows[n]["BtnCode"].ToString();

                        btn.Image = global::GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[n]["Icon"].ToString()) as Image;//--为按钮加上图片

                        btn.Click += new EventHandler(Button_Click);//为按钮添加事件

                        this.Btn.Items.Add(btn);//将按钮添加在工具栏上
                    }
                }
            }
            else
            {
                dt = Common.ShowBtn(this.Name);

                if (dt.Rows.Count > 0)
                {
                    for (int n = 0; n < dt.Rows.Count; n++)
                    {
                        ToolStripButton btn = new ToolStripButton();
                        btn.Text = dt.Rows[n]["ButtonName"].ToString();
                        btn.Name = dt.Rows[n]["BtnCode"].ToString();

                        btn.Image = global::GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[n]["Icon"].ToString()) as Image;//--为按钮加上图片

                        btn.Click += new EventHandler(Button_Click);//为按钮添加事件

                        this.Btn.Items.Add(btn);//将按钮添加在工具栏上
                    }
                }
            }

            this.skinPanel1.Focus();
        }
        /// <summary>
        /// Branches on the Name given in the load step; a name not listed here does nothing.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {//添加，查询，导出等按钮事件
            ToolStripButton tsb = (ToolStripButton)sender;
            if (tsb.Name == "add")
            {
                AddStockInitial Edit = new AddStockInitial();
                // Keeps the dialog 100 pixels smaller than the primary screen each way, so a
                // 1920x1080 screen gives 1820x980.
                Edit.Width = Screen.PrimaryScreen.Bounds.Width - 100;
                Edit.Height = Screen.PrimaryScreen.Bounds.Height - 100;
                Edit.ShowDialog();
            }
            else if (tsb.Name == "browse")
            {
                Browse();
            }
            else if (tsb.Name == "down")
            {
                Exp();
            }
            else if (tsb.Name == "OvLib")
            {
                // Without a selected row there is nothing to copy. Cells are read by column name,
                // so the stored query must return every column used below.
                if (Sdgv.CurrentRow == null)
                {
                    return;
                }
                OvLib Land = new OvLib();
                Land.GoodsId.Text = Sdgv.CurrentRow.Cells["GoodsId"].Value.ToString();
                Land.GoodsNo.Text = Sdgv.CurrentRow.Cells["GoodsNo"].Value.ToString();
                Land.GoodsName.Text = Sdgv.CurrentRow.Cells["GoodsName"].Value.ToString();
                Land.Spec.Text = Sdgv.CurrentRow.Cells["Spec"].Value.ToString();
                Land.Unit.Text = Sdgv.CurrentRow.Cells["Unit"].Value.ToString();
                Land.Manu.Text = Sdgv.CurrentRow.Cells["Manu"].Value.ToString();
                Land.Qty.Text = Sdgv.CurrentRow.Cells["QTY"].Value.ToString();
                Land.Lot.Text = Sdgv.CurrentRow.Cells["LotCode"].Value.ToString();
                Land.startDate = Convert.ToDateTime(Sdgv.CurrentRow.Cells["StarDate"].Value);
                Land.endDate = Convert.ToDateTime(Sdgv.CurrentRow.Cells["EndDate"].Value);
                Land.Bat.Text = Sdgv.CurrentRow.Cells["BtNo"].Value.ToString();
                Land.CostPrice = Convert.ToDecimal(Sdgv.CurrentRow.Cells["CostPrice"].Value);
                Land.ShowDialog();
            }
            else if (tsb.Name == "WinAtt")
            {
                Winatt Att = new Winatt();
                // Fills row 0 after adding a single row, so this relies on the grid starting
                // empty; it then appends one more empty row.
                int rowIndex = Att.WinAatt.Rows.Add();
                Att.WinAatt.Rows[0].Cells[0].Value = 1;
                Att.WinAatt.Rows[0].Cells[1].Value = "Windows";
                Att.WinAatt.Rows[0].Cells[2].Value = this.Name;
                Att.WinAatt.Rows[0].Cells[3].Value = this.Text;
                Att.WinAatt.Rows.Add();
                Att.ShowDialog();
            }
            else
            {
            }
        }
        private void Browse()
        {//查询
            // Single quotes in the search text are doubled so the text stays inside the LIKE
            // literal. The dates are the pickers' Short-format text, and the filter starts with
            // "and", so the stored base query must end where extra conditions can follow.
            string sortst = "ORDER BY GoodsNo";
            string sql = " and l.CompanyId = " + Common.GetComId().ToString() + " AND g.SOCODE Like '%" + SoTxt.Text.Trim().Replace("'", "''")
                + "%' and l.budate between '" + stardate.Text + "' and '" + enddate.Text + "'";
            // Fetches the base SELECT whose QueryNo equals this form's Name, "StockInitial_V".
            object objsql = DbHelper.GetSingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo='" + this.Name.ToString() + "'");
            DataSet ds = DbHelper.Query(objsql.ToString() + sql + sortst);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The grid is rebound only when rows come back; on an empty result the earlier
                // data stays on screen and only the warning appears.
                Sdgv.DataSource = dt;
                for (int i = 0; i < Sdgv.Columns.Count; i++)
                {
                    // Replaces each header with the caption Common.ShowCol returns for that column
                    // name.
                    Sdgv.Columns[i].HeaderCell.Value = Common.ShowCol(Sdgv.Columns[i].Name);
                    Sdgv.Columns[i].Name = Sdgv.Columns[i].Name;
                }
                decimal cmoney, smoney, qty;
                cmoney = 0;
                smoney = 0;
                qty = 0;
                // AllowUserToAddRows is false, so every grid row is a data row. For example, rows
                // with CostMoney 10.5 and 4.5 give cmoney 15.
                for (int i = 0; i < Sdgv.Rows.Count; i++)
                {
                    cmoney += Convert.ToDecimal(Sdgv.Rows[i].Cells["CostMoney"].Value);
                    smoney += Convert.ToDecimal(Sdgv.Rows[i].Cells["SaleMoney"].Value);
                    qty += Convert.ToDecimal(Sdgv.Rows[i].Cells["GoodsQty"].Value);
                }
                // Shows the row count, total goods quantity, retail total and cost total.
                SumDtl.Text = "结果行数：" + dt.Rows.Count.ToString() + "  商品数量： " + qty.ToString() + "；零售金额合计：" + smoney + "； 成本金额合计：" + cmoney;
            }
            else
            {
                MessageBox.Show("未查询到条件的数据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Exports only when the grid has rows. Common.DgvToTable converts what the grid shows, and
        /// that table goes to the chosen .xls or .xlsx path.
        /// </summary>
        private void Exp()
        {
            if (Sdgv.Rows.Count > 0)
            {
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = "Excel Office97-2003(*.xls)|*.xls|Excel Office2007及以上(*.xlsx)|*.xlsx";

                SaveFileDialog1.FilterIndex = 0;
                SaveFileDialog1.OverwritePrompt = true;
                SaveFileDialog1.InitialDirectory = "C:\\";
                string strFileName = null;
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFileName = SaveFileDialog1.FileName;
                    ExpExcel.TableToExcel(Common.DgvToTable(Sdgv), strFileName);
                    MessageBox.Show("导出数据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            else
            {
                MessageBox.Show("当前没有数据可以导出！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter runs the query; Shift+Enter does
        /// not.
        /// </summary>
        private void SoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                Browse();
            }
            else
            {
            }
        }

        /// <summary>
        /// CellPainting fires for every cell, so a row's colour is set again for each of its cells.
        /// Today is cut to midnight by formatting it and parsing it back, which makes the day
        /// difference count whole days.
        /// </summary>
        private void Dtl_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {//按有效期设置行颜色
            DateTime s = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));

            // RowIndex -1 is the header row, which has no EndDate.
            if (e.RowIndex > -1)
            {
                object endVal = Sdgv.Rows[e.RowIndex].Cells["EndDate"].Value;
                if (endVal == DBNull.Value || (endVal != null && endVal.ToString().Trim() == ""))
                {
                    return;
                }
                DateTime en = Convert.ToDateTime(endVal);
                TimeSpan d = en.Subtract(s);
                // An EndDate less than 30 days away, including any date already past, turns the
                // row red, and 30 to 89 days turns it yellow. For example, 45 days left gives
                // yellow, and 90 or more leaves the row's colour as it is.
                if (d.Days < 30)
                {
                    Sdgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                }
                else if (d.Days >= 30 && d.Days < 90)
                {
                    Sdgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and connects the Load, search-box KeyDown and grid
        /// CellPainting handlers. The filled panel is added before the docked top panel, status
        /// strip and toolbar so that it takes only the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockInitial_V));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.Btn = new CCWin.SkinControl.SkinToolStrip();
            this.statusStrip1 = new StatusStrip();
            this.SumDtl = new ToolStripStatusLabel();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.enddate = new DateTimePicker();
            this.stardate = new DateTimePicker();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.SoTxt = new TextBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.Sdgv = new CCWin.SkinControl.SkinDataGridView();
            this.statusStrip1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sdgv)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn
            // 
            this.Btn.Arrow = Color.Black;
            this.Btn.Back = Color.White;
            this.Btn.BackgroundImage = global::GALSALOR.Properties.Resources.jb;
            this.Btn.BackRadius = 4;
            this.Btn.BackRectangle = new Rectangle(10, 10, 10, 10);
            this.Btn.Base = Color.Transparent;
            this.Btn.BaseFore = Color.Black;
            this.Btn.BaseForeAnamorphosis = false;
            this.Btn.BaseForeAnamorphosisBorder = 4;
            this.Btn.BaseForeAnamorphosisColor = Color.White;
            this.Btn.BaseForeOffset = new Point(0, 0);
            this.Btn.BaseHoverFore = Color.White;
            this.Btn.BaseItemAnamorphosis = true;
            this.Btn.BaseItemBorder = Color.FromArgb(60, 148, 212);
            this.Btn.BaseItemBorderShow = true;
            this.Btn.BaseItemDown = ((Image)(resources.GetObject("Btn.BaseItemDown")));
            this.Btn.BaseItemHover = Color.FromArgb(60, 148, 212);
            this.Btn.BaseItemMouse = ((Image)(resources.GetObject("Btn.BaseItemMouse")));
            this.Btn.BaseItemNorml = null;
            this.Btn.BaseItemPressed = Color.FromArgb(60, 148, 212);
            this.Btn.BaseItemRadius = 4;
            this.Btn.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.BaseItemSplitter = Color.FromArgb(60, 148, 212);
            this.Btn.BindTabControl = null;
            this.Btn.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            this.Btn.Fore = Color.Black;
            this.Btn.GripMargin = new Padding(2, 2, 4, 2);
            this.Btn.HoverFore = Color.White;
            this.Btn.ImageScalingSize = new Size(24, 24);
            this.Btn.ItemAnamorphosis = true;
            this.Btn.ItemBorder = Color.FromArgb(60, 148, 212);
            this.Btn.ItemBorderShow = true;
            this.Btn.ItemHover = Color.FromArgb(60, 148, 212);
            this.Btn.ItemPressed = Color.FromArgb(60, 148, 212);
            this.Btn.ItemRadius = 4;
            this.Btn.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.Location = new Point(0, 0);
            this.Btn.Name = "Btn";
            this.Btn.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.Btn.Size = new Size(973, 25);
            this.Btn.SkinAllColor = true;
            this.Btn.TabIndex = 1;
            this.Btn.Text = "skinToolStrip1";
            this.Btn.TitleAnamorphosis = true;
            this.Btn.TitleColor = Color.FromArgb(209, 228, 236);
            this.Btn.TitleRadius = 4;
            this.Btn.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new Size(24, 24);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.SumDtl});
            this.statusStrip1.Location = new Point(0, 421);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(973, 29);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SumDtl
            // 
            this.SumDtl.Name = "SumDtl";
            this.SumDtl.Size = new Size(21, 24);
            this.SumDtl.Text = "0";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = Color.Transparent;
            this.skinPanel1.Controls.Add(this.enddate);
            this.skinPanel1.Controls.Add(this.stardate);
            this.skinPanel1.Controls.Add(this.skinLabel3);
            this.skinPanel1.Controls.Add(this.skinLabel2);
            this.skinPanel1.Controls.Add(this.SoTxt);
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = DockStyle.Top;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new Point(0, 25);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new Size(973, 45);
            this.skinPanel1.TabIndex = 0;
            // 
            // enddate
            // 
            this.enddate.Format = DateTimePickerFormat.Short;
            this.enddate.Location = new Point(651, 8);
            this.enddate.Name = "enddate";
            this.enddate.Size = new Size(150, 28);
            this.enddate.TabIndex = 6;
            // 
            // stardate
            // 
            this.stardate.Format = DateTimePickerFormat.Short;
            this.stardate.Location = new Point(461, 8);
            this.stardate.Name = "stardate";
            this.stardate.Size = new Size(150, 28);
            this.stardate.TabIndex = 6;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = Color.Transparent;
            this.skinLabel3.BorderColor = Color.White;
            this.skinLabel3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new Point(617, 10);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new Size(28, 24);
            this.skinLabel3.TabIndex = 2;
            this.skinLabel3.Text = "至";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = Color.Transparent;
            this.skinLabel2.BorderColor = Color.White;
            this.skinLabel2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new Point(374, 10);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new Size(82, 24);
            this.skinLabel2.TabIndex = 2;
            this.skinLabel2.Text = "初始日期";
            // 
            // SoTxt
            // 
            this.SoTxt.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.SoTxt.Location = new Point(126, 7);
            this.SoTxt.Name = "SoTxt";
            this.SoTxt.Size = new Size(241, 31);
            this.SoTxt.TabIndex = 0;
            this.SoTxt.KeyDown += new KeyEventHandler(this.SoTxt_KeyDown);
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = Color.Transparent;
            this.skinLabel1.BorderColor = Color.White;
            this.skinLabel1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new Point(4, 12);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new Size(115, 21);
            this.skinLabel1.TabIndex = 1;
            this.skinLabel1.Text = "商品信息：";
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = Color.Transparent;
            this.skinPanel2.Controls.Add(this.Sdgv);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.Dock = DockStyle.Fill;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new Point(0, 70);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new Size(973, 351);
            this.skinPanel2.TabIndex = 3;
            // 
            // Sdgv
            // 
            this.Sdgv.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.FromArgb(231, 246, 253);
            this.Sdgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.Sdgv.BackgroundColor = SystemColors.Window;
            this.Sdgv.BorderStyle = BorderStyle.Fixed3D;
            this.Sdgv.ColumnFont = null;
            this.Sdgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Sdgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Sdgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Sdgv.ColumnSelectForeColor = SystemColors.HighlightText;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(59, 188, 240);
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Sdgv.DefaultCellStyle = cellStyle;
            this.Sdgv.Dock = DockStyle.Fill;
            this.Sdgv.EnableHeadersVisualStyles = false;
            this.Sdgv.GridColor = SystemColors.GradientActiveCaption;
            this.Sdgv.HeadFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Sdgv.HeadSelectForeColor = SystemColors.HighlightText;
            this.Sdgv.Location = new Point(0, 0);
            this.Sdgv.Name = "Sdgv";
            this.Sdgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.Sdgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowsStyle.ForeColor = SystemColors.WindowText;
            rowsStyle.SelectionBackColor = SystemColors.Highlight;
            rowsStyle.SelectionForeColor = SystemColors.HighlightText;
            this.Sdgv.RowsDefaultCellStyle = rowsStyle;
            this.Sdgv.RowTemplate.Height = 23;
            this.Sdgv.Size = new Size(973, 351);
            this.Sdgv.TabIndex = 0;
            this.Sdgv.TitleBack = null;
            this.Sdgv.TitleBackColorBegin = Color.White;
            this.Sdgv.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
            this.Sdgv.CellPainting += new DataGridViewCellPaintingEventHandler(this.Dtl_CellPainting);
            // 
            // StockInitial_V
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(973, 450);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Btn);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "StockInitial_V";
            this.Text = "LibDtl_V";
            this.Load += new EventHandler(this.LibDtl_V_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sdgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
