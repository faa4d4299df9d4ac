/*
 * Edits one stock-count sheet: header fields (number, count type, state, store, date, operator)
 * above a grid with one row per product. Pressing Enter in a product code cell, clicking its
 * search button or double-clicking a cell looks the code up; one match fills the row, several open
 * the ShowGoods picker with this form as owner. Pressing Enter in the counted-quantity column
 * computes the difference and amounts, stores that row at once through InsertConut and moves to a
 * new row. Save_Click calls DeleteNo on header and details for the number, then rewrites every
 * filled row and a header holding the totals gathered in CostSum and SaleSum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class PandianEdit : Form
    {
        /// <summary>
        /// Number of an existing sheet, set by the caller before the form loads; when null,
        /// PandianEdit_Load makes a new number instead.
        /// </summary>
        public string ChkNo;
        /// <summary>
        /// Running totals of the CostMoney and SaleMoney cells, reset and filled by InsertDtl and
        /// then copied into the header by Save_Click, so they only hold meaningful values right
        /// after InsertDtl runs.
        /// </summary>
        public decimal CostSum = 0;
        public decimal SaleSum = 0;

        public PandianEdit()
        {
            InitializeComponent();
        }
        private void PandianDtl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Removing every child control first means at most one search button sits on the grid,
            // and clicking any other cell takes it away.
            this.PandianDtl.Controls.Clear();

            // Column 1 is GoodsNo in the column order set up for the grid, so only product code
            // cells get the button.
            if (e.ColumnIndex.Equals(1))
            {
                System.Windows.Forms.Button btn = new Button();
               
                btn.Image = imageList1.Images[0];
                btn.Visible = true;
                btn.AutoSize = true;
                // Width is the cell height plus 4 and height is the cell height minus 4; for a
                // 23-pixel row that gives a 27 by 19 button, pinned to the cell's right edge
                // below.
                btn.Width = PandianDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height + 4;
                btn.Height = PandianDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 4;
                // The button runs the same lookup as the hidden toolbar button and a double-click,
                // always acting on the grid's current row.
                btn.Click += new EventHandler(Btn_Click);
                this.PandianDtl.Controls.Add(btn);
                btn.Location = new Point(PandianDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Right - btn.Width, PandianDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top);
                
            }

        }
        private void Btn_Click(object sender, EventArgs e)
        {
            // With no code typed the picker opens unfiltered; otherwise the number of matches
            // decides between an error, filling the row directly or opening the picker prefilled.
            if (PandianDtl.CurrentRow.Cells["GoodsNo"].Value == null)
            {
                ShowGoods select = new ShowGoods(); //查询库存明细
                select.Owner = this;
                select.ShowDialog();
                select.Dispose();
            }
            else if (PandianDtl.CurrentRow.Cells["GoodsNo"].Value !=null)
            {
                // GoodsCount runs its query again for each branch test, so a code with two matches
                // is queried twice before the picker opens.
                if (GoodsCount(PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                {
                    MessageBox.Show("未查询到此商品！", "提示");
                    
                }
                else if (GoodsCount(PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                {
                    this.Insert();
                }
                else
                {
                    ShowGoods select = new ShowGoods(); //查询库存明细
                    // Passing the typed code into the picker's search box makes it start from the
                    // same partial-match list GoodsCount counted.
                    select.SoTxt.Text = PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                    select.Owner = this;
                    select.ShowDialog();
                    select.Dispose();
                }
            }

        }
        /// <summary>
        /// 给列赋值查询条件
        /// </summary>
        private void Insert()
        {
            // Must only run after GoodsCount has found exactly one match: it uses the same filter
            // and reads row 0 of the result without checking the row count.
            string GoodsInfo = this.PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
            // The code is matched as a substring of socode, with single quotes doubled so the text
            // stays inside the SQL literal; "12" therefore also matches any code containing 12.
            DataSet ds = Common.GetGoodsLibSum("goodsstate in (1,5)  AND CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + GoodsInfo.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];
                //从临时表赋值给dataGridView
            this.PandianDtl.CurrentRow.Cells["GoodsNo"].Value = dt.Rows[0]["GoodsNo"].ToString();
            this.PandianDtl.CurrentRow.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"].ToString();
            this.PandianDtl.CurrentRow.Cells["Spec"].Value = dt.Rows[0]["Spec"].ToString();
            this.PandianDtl.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();//单位 
            this.PandianDtl.CurrentRow.Cells["Manu"].Value = dt.Rows[0]["Manu"].ToString();
            this.PandianDtl.CurrentRow.Cells["GoodsTax"].Value = dt.Rows[0]["GoodsTax"].ToString();
            // Book quantity comes from the GoodsNunber column of the lookup result.
            this.PandianDtl.CurrentRow.Cells["Qty"].Value = dt.Rows[0]["GoodsNunber"].ToString();
            this.PandianDtl.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
            this.PandianDtl.CurrentRow.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"].ToString();
            // ReQty is usually still empty here, and Convert.ToDecimal turns a null cell into 0,
            // so both amounts start at 0 until a count is entered.
            this.PandianDtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["CostPrice"].Value);
            this.PandianDtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["SalePrice"].Value);
            this.PandianDtl.CurrentRow.Cells["GoodsId"].Value = dt.Rows[0]["GoodsId"].ToString();
            // Moving the current cell to ReQty puts the user straight onto the count entry for
            // this product.
            this.PandianDtl.CurrentCell = this.PandianDtl.CurrentRow.Cells["ReQty"];

        }
        /// <summary>
        /// Returns how many rows the lookup finds for a partial code, using the same filter as
        /// Insert; Btn_Click and the Enter key use it to choose between an error, Insert and the
        /// picker.
        /// </summary>
        private int GoodsCount(string GoodsInfo)
        {
            DataSet ds = Common.GetGoodsLibSum("goodsstate in (1,5)  AND CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + GoodsInfo.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];
            return dt.Rows.Count;
        }
        private void PandianEdit_Load(object sender, EventArgs e)
        {
            // An existing number is shown as given and one blank row is added for input; the
            // header combo boxes are left as they are.
            if (ChkNo != null)
            {
                BuNo.Text = ChkNo;
                int rowIndex = this.PandianDtl.Rows.Add();
                this.PandianDtl.CurrentCell=this.PandianDtl.Rows[rowIndex].Cells["GoodsNo"];
                this.PandianDtl.BeginEdit(false);
            }
            else
            {
                // A new number is PD followed by the current time as two-digit year through six
                // fractional-second digits, for example PD plus eighteen digits.
                BuNo.Text = "PD" + System.DateTime.Now.ToString("yyMMddHHmmssffffff");
                // Defaults to the second count type, the first state and the only listed store,
                // with the logged-in user as operator.
                this.PandianType.SelectedIndex = 1;
                this.PandianStaut.SelectedIndex = 0;
                this.LibName.SelectedIndex = 0;
                this.AddName.Text = Common.LoginUser;
                int rowIndex = this.PandianDtl.Rows.Add();
                this.PandianDtl.CurrentCell = this.PandianDtl.Rows[0].Cells["GoodsNo"];
                this.PandianDtl.BeginEdit(false);
            }

        }

        private void PandianDtl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell runs the same lookup as the search button on the current
            // row.
            Btn_Click(sender, e);
        }
        private void ckall_CheckedChanged(object sender, EventArgs e)
        {
            if (ckall.Checked)
            {
                int rowCount = this.PandianDtl.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    // Cell 0 is the ck checkbox column; every row is set to match the select-all
                    // box, and rows already in that state are skipped.
                    DataGridViewCheckBoxCell Row = (DataGridViewCheckBoxCell)this.PandianDtl.Rows[i].Cells[0];
                    bool flag = Convert.ToBoolean(Row.Value);
                    if (!flag)
                    {
                        Row.Value = true;
                    }
                    else
                        continue;
                }
            }
            else
            {
                int rowCount = this.PandianDtl.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    DataGridViewCheckBoxCell Row = (DataGridViewCheckBoxCell)this.PandianDtl.Rows[i].Cells[0];
                    bool flag = Convert.ToBoolean(Row.Value);
                    if (flag)
                    {
                        Row.Value = false;
                    }
                    else
                        continue;
                }
            }
        }

        /// <summary>
        /// Intercepts Enter before the grid handles it, so Enter drives lookup and count entry
        /// instead of only moving down a row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)

            {

                case Keys.Enter:
                    {
                        // Ending the edit first commits the typed text into the cell value so the
                        // checks below see it.
                        this.PandianDtl.EndEdit();
                        // Compares cell references, so this branch is taken only when the focused
                        // cell is this row's GoodsNo cell and it holds a code.
                        if (this.PandianDtl.CurrentCell == this.PandianDtl.Rows[this.PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"] && PandianDtl.CurrentRow.Cells["GoodsNo"].Value != null)

                        {
                            if (GoodsCount(PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                            {
                                MessageBox.Show("未查询到此商品！", "提示");

                            }
                            else if (GoodsCount(PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                            {
                                this.Insert();
                            }
                            else
                            {
                                ShowGoods select = new ShowGoods(); //查询库存明细
                                select.SoTxt.Text = PandianDtl.Rows[PandianDtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                                select.Owner = this;
                                select.ShowDialog();
                                select.Dispose();
                            }
                        }
                        else if (this.PandianDtl.CurrentCell.ColumnIndex == 10)
                        {
                            this.PandianDtl.EndEdit();
                            // A row with no product picked has nothing to count.
                            if (PandianDtl.CurrentRow.Cells["GoodsName"].Value == null)
                            {
                                MessageBox.Show("请先选择商品！");
                                return false;
                            }
                            // A count that is empty or fails Common.NumVol is rejected before any
                            // arithmetic, and returning false leaves the key unhandled without
                            // storing anything.
                            if (PandianDtl.CurrentRow.Cells["ReQty"].Value == null || !Common.NumVol(PandianDtl.CurrentRow.Cells["ReQty"].Value.ToString()))
                            {
                                MessageBox.Show("请输入正确的数值！");
                                return false;
                            }

                            // Difference is counted minus book: book 10 and counted 8 give -2;
                            // with cost price 3.5 the cost amount is 8 × 3.5 = 28.
                            this.PandianDtl.CurrentRow.Cells["SubQty"].Value = (Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) - Convert.ToDecimal( this.PandianDtl.CurrentRow.Cells["Qty"].Value)).ToString();
                            this.PandianDtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["CostPrice"].Value);
                            this.PandianDtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["SalePrice"].Value);
                            // Stores this row in the database now, before a new row is added, so a
                            // row confirmed with Enter is kept even if Save is never pressed.
                            InsertConut();
                            
                            int rowIndex = this.PandianDtl.Rows.Add();
                            // Focus goes to the product code cell of the row just below the
                            // current one, which is the new row when the last row was being
                            // counted.
                            this.PandianDtl.CurrentCell = this.PandianDtl.Rows[this.PandianDtl.CurrentCell.RowIndex+1].Cells["GoodsNo"];
                        }
                        else
                        {
                            // Enter anywhere else, including an empty code cell, opens the
                            // unfiltered picker.
                            ShowGoods select = new ShowGoods(); //查询库存明细
                            select.Owner = this;
                            select.ShowDialog();
                            select.Dispose();
                        }
                        // Returning true consumes Enter so the grid does not also move the
                        // selection.
                        return true;
                    }
                default:
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 根据是否存在单据执行不同的操作
        /// </summary>
        private void InsertConut()
        {
            // Writes the current row as soon as its count is confirmed: a header model from the
            // form fields and a detail model from the row's cells.
            GALSALOR.Model.Bu_CheckId check = new Model.Bu_CheckId();
            GALSALOR.BLL.Bu_CheckId bll = new BLL.Bu_CheckId();
            GALSALOR.Model.Bu_Check model = new Model.Bu_Check();
            GALSALOR.BLL.Bu_Check dll = new BLL.Bu_Check();

            check.ChkNo = BuNo.Text;
            check.AddName = Common.LoginUser;
            check.AddDate = Convert.ToDateTime(this.PandianDate.Text);
            check.BuType = PandianType.SelectedIndex;
            check.LibName = LibName.Text;
            check.State = PandianStaut.SelectedIndex;
            check.CompanyId = Convert.ToInt16(Common.GetComId());
            //Bu_CheckDtl
            model.ChkNo = BuNo.Text;
            // Reads the cells with ToString without null checks, so every product cell must
            // already be filled by Insert or the picker.
            model.GoodsNo = this.PandianDtl.CurrentRow.Cells["GoodsNo"].Value.ToString();
            model.GoodsName = this.PandianDtl.CurrentRow.Cells["GoodsName"].Value.ToString();
            model.GoodsType = this.PandianDtl.CurrentRow.Cells["Spec"].Value.ToString();
            model.CostPrice = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["CostPrice"].Value);
            model.Price = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["SalePrice"].Value);
            model.GoodsSid = Convert.ToInt32(this.PandianDtl.CurrentRow.Cells["GoodsId"].Value);
            model.BuQty = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["Qty"].Value);
            model.OkQty = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value);
            model.AccepQty = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["SubQty"].Value);
            model.GoodsTax = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["GoodsTax"].Value);
            // The amounts are recomputed from ReQty and the prices rather than read from the
            // CostMoney and SaleMoney cells; the header written here carries no totals.
            model.CostMoney = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["CostPrice"].Value);
            model.SaleMoney = Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["ReQty"].Value) * Convert.ToDecimal(this.PandianDtl.CurrentRow.Cells["SalePrice"].Value);
            // The header is written only when none exists yet for this number. Later confirmed
            // rows only add detail lines to it; a product confirmed again replaces its line.
            if (bll.ExistsNo(BuNo.Text))
            {
                DbHelper.ExecuteSql("delete from Bu_Check where ChkNo=@ChkNo and GoodsSid=@GoodsSid", new SqlParameter("@ChkNo", model.ChkNo), new SqlParameter("@GoodsSid", model.GoodsSid));
                dll.Add(model);
            }
            else
            {
                bll.Add(check);
                dll.Add(model);
            }
        }

        private void DelDtl_Click(object sender, EventArgs e)
        {
            // Checked rows are gathered first and removed afterwards, because removing rows while
            // enumerating the Rows collection would change it mid-loop.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in this.PandianDtl.Rows)
            {
                // EditedFormattedValue also counts a checkbox whose click is still being edited
                // and not yet committed to Value.
                if (row.Cells["ck"].EditedFormattedValue.ToString() == "True")
                {
                    rows.Add(row);
                }
            }
            foreach (DataGridViewRow row in rows)
            {
                this.PandianDtl.Rows.Remove(row);
            }
            // When every row is deleted a blank row is added and put into edit mode, so the grid
            // always offers a row for input.
            if (this.PandianDtl.Rows.Count < 1)
            {
                int rowIndex = this.PandianDtl.Rows.Add();
                this.PandianDtl.CurrentCell = this.PandianDtl.Rows[0].Cells["GoodsNo"];
                this.PandianDtl.BeginEdit(false);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (PandianDtl.Rows.Count > 0)
            {
                //删除原有明细单
                GALSALOR.Model.Bu_CheckId check = new Model.Bu_CheckId();
                GALSALOR.BLL.Bu_CheckId bll = new BLL.Bu_CheckId();
                GALSALOR.BLL.Bu_Check dll = new BLL.Bu_Check();
                // Any stored header or detail for this number, including rows written earlier by
                // InsertConut, is deleted so the save rewrites the sheet as a whole.
                if (bll.ExistsNo(BuNo.Text) || dll.ExistsNo(BuNo.Text))
                {
                    bll.DeleteNo(BuNo.Text);
                    dll.DeleteNo(BuNo.Text);
                }
                check.ChkNo = BuNo.Text;
                check.AddName = Common.LoginUser;
                check.AddDate = Convert.ToDateTime(this.PandianDate.Text);
                check.BuType = PandianType.SelectedIndex;
                check.LibName = LibName.Text;
                check.State = PandianStaut.SelectedIndex;
                check.CompanyId = Common.GetComId();
                // InsertDtl must run before the totals are copied, since it resets and fills
                // CostSum and SaleSum; the header is added last with those sums.
                InsertDtl();
                check.SaleMoney = SaleSum;
                check.CostMoney = CostSum;
                bll.Add(check);
                // The count shown is taken after InsertDtl has dropped rows without a product, so
                // it counts only the rows written.
                MessageBox.Show("保存成功：" + PandianDtl.RowCount.ToString() + "行");
            }
            else
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
            }
        }
        /// <summary>
        /// 新增明细
        /// </summary>
        private void InsertDtl()
        {
            GALSALOR.Model.Bu_Check model = new Model.Bu_Check();
            GALSALOR.BLL.Bu_Check dll = new BLL.Bu_Check();
            // Totals are reset so a second save does not add onto the first.
            CostSum = 0;
            SaleSum = 0;
            for (int i = 0; i < this.PandianDtl.Rows.Count; i++)
            {
                // Rows lacking a code or a product name are removed from the grid rather than
                // saved; i is stepped back so the row that moves into slot i is checked next, e.g.
                // rows A, blank, B: the blank at 1 goes and B is read at 1.
                if (PandianDtl.Rows[i].Cells["GoodsNo"].Value == null || PandianDtl.Rows[i].Cells["GoodsName"].Value == null)
                {
                    PandianDtl.Rows.RemoveAt(i);
                    i--;
                }
                else
                {
                    model.ChkNo = BuNo.Text;
                    model.GoodsNo = this.PandianDtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                    model.GoodsName = this.PandianDtl.Rows[i].Cells["GoodsName"].Value.ToString();
                    model.GoodsType = this.PandianDtl.Rows[i].Cells["Spec"].Value.ToString();
                    model.CostPrice = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["CostPrice"].Value);
                    model.Price = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["SalePrice"].Value);
                    model.GoodsSid = Convert.ToInt32(this.PandianDtl.Rows[i].Cells["GoodsId"].Value);
                    model.BuQty = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["Qty"].Value);
                    model.OkQty = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["ReQty"].Value);
                    model.AccepQty = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["SubQty"].Value);
                    // Unlike InsertConut, the amounts here are taken from the grid cells as last
                    // computed.
                    model.CostMoney = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["CostMoney"].Value);
                    model.SaleMoney = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["SaleMoney"].Value);
                    model.GoodsTax = Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["GoodsTax"].Value);
                    CostSum += Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["CostMoney"].Value);
                    SaleSum += Convert.ToDecimal(this.PandianDtl.Rows[i].Cells["SaleMoney"].Value);
                    dll.Add(model);
                }
            }
        }

        private void PandianPrint_Click(object sender, EventArgs e)
        {
        }

        private void imp_Click(object sender, EventArgs e)
        {
        }

        private void Exp_Click(object sender, EventArgs e)
        {
        }

        private void PandianDtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only for rows that already hold a product, checking that the typed code still
            // belongs to the product id stored in the row.
            if (PandianDtl.CurrentRow.Cells["GoodsNo"].Value != null && PandianDtl.CurrentRow.Cells["GoodsName"].Value != null)
            {
                string objStr = PandianDtl.CurrentRow.Cells["GoodsNo"].Value.ToString();
                // Exact code match for the company; when no product matches, Convert.ToInt32 turns
                // the null result into 0, which differs from any real id.
                object result = DbHelper.GetSingle("Select Sid from Base_Goods where CompanyId=" + Common.GetComId().ToString() + " AND GoodsNo='" + objStr.Replace("'", "''") + "'");
                if (Convert.ToInt32(result) != Convert.ToInt32(PandianDtl.CurrentRow.Cells["GoodsId"].Value))
                {
                    MessageBox.Show("输入数据不匹配！");
                    // Clearing the code and name marks the row as having no product, so Enter on
                    // the count asks for a product first and InsertDtl drops the row on save.
                    PandianDtl.CurrentRow.Cells["GoodsNo"].Value = null;
                    PandianDtl.CurrentRow.Cells["GoodsName"].Value = null;
                    PandianDtl.CurrentRow.Cells["Spec"].Value = null;
                    PandianDtl.CurrentRow.Cells["Unit"].Value = null;
                    PandianDtl.CurrentRow.Cells["Manu"].Value = null;
                    PandianDtl.CurrentRow.Cells["GoodsTax"].Value = null;
                    PandianDtl.CurrentRow.Cells["Qty"].Value = null;
                    PandianDtl.CurrentRow.Cells["SalePrice"].Value = null;
                    PandianDtl.CurrentRow.Cells["GoodsId"].Value = null;
                }
            }
        }
        /// <summary>
        /// 关闭前提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PandianEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only asks for confirmation: OK lets the form close and Cancel keeps it open,
            // without checking whether anything was saved.
            DialogResult dr = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                e.Cancel = false;
            }
            else if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }
}
