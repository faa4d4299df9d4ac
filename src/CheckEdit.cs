/*
 * Lets the user enter a stock-count sheet: a header with sheet number, date and staff member, plus
 * a grid of goods rows holding book quantity, counted quantity, price and money columns. Load
 * fills the header and opens an empty row for editing. Leaving a goods-code cell looks up matching
 * stock and fills the row, either directly or through a picker dialog. Entering a counted quantity
 * works out the difference and amounts, then moves to a fresh row. Save drops rows without code or
 * name, deletes any stored sheet with the same number, writes one detail record per row and then
 * the header with summed totals; ChkNo switches Load and Save between new-sheet and existing-sheet
 * handling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALSALOR.Model;

namespace GALSALOR
{
    /// <summary>
    /// 库存盘点单录入
    /// </summary>
    public partial class CheckEdit : Form
    {
        /// <summary>
        /// 盘点单号
        /// </summary>
        public String ChkNo = null;
        /// <summary>
        /// 新增盘点单
        /// </summary>
        public String add = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public CheckEdit()
        {

            InitializeComponent();
        }
        private void syyfk_MouseHover(object sender, System.EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.IsBalloon = true;
        }
        private void CheckEdit_Load(object sender, EventArgs e)
        {
            // An existing sheet number only fills the number box. In that case the staff combo is
            // not bound here, which is why Save reads its Text instead of SelectedValue.
            if (ChkNo != null)
            {
                this.AdjNo.Text = ChkNo;
            }
            else
            {
                // Binds the staff combo to staff with AuditState 1 in the current company, showing
                // StaffName and keeping StaffId as the value stored by Save.
                DataTable Buyertb = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId().ToString(), 1);
                Buyer.DisplayMember = "StaffName";
                Buyer.ValueMember = "StaffId";
                Buyer.DataSource = Buyertb;
                // A new sheet number is the date as yyyyMMdd followed by the next value of the
                // Seq_Bu_CheckId sequence.
                AdjNo.Text = DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_CheckId").ToString();
            }
            // Starts the grid with one blank row and puts the cursor in its goods-code cell in
            // edit mode, so typing can begin at once.
            int index = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[index].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }
        //补充录入
        private void Insert()
        {
            // Reads the code typed into the current row; CellEndEdit calls this only after
            // GoodsCount found exactly one match, so row 0 of the lookup below exists.
            string bmcode = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();//当前光标单元格输入编码
            // Matches the code as a substring of socode within the current company; single quotes
            // are doubled so a quote in the code stays inside the SQL literal.
            DataSet ds = Common.GetGoodsLibDtl(" CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + bmcode.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];
            Dtl.CurrentRow.Cells["GoodsNo"].Value = dt.Rows[0]["GoodsNo"].ToString();
            Dtl.CurrentRow.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"].ToString();
            Dtl.CurrentRow.Cells["Spec"].Value = dt.Rows[0]["Spec"].ToString();
            Dtl.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
            Dtl.CurrentRow.Cells["Manu"].Value = dt.Rows[0]["Manu"].ToString();
            Dtl.CurrentRow.Cells["InTax"].Value = dt.Rows[0]["InTax"].ToString();
            Dtl.CurrentRow.Cells["Approve"].Value = dt.Rows[0]["Approve"].ToString();
            Dtl.CurrentRow.Cells["location"].Value = dt.Rows[0]["location"].ToString();
            Dtl.CurrentRow.Cells["LibQty"].Value = dt.Rows[0]["Qty"].ToString();
            Dtl.CurrentRow.Cells["LotCode"].Value = dt.Rows[0]["LotCode"].ToString();
            // The source column is named StarDate while the grid column is StartDate.
            Dtl.CurrentRow.Cells["StartDate"].Value = dt.Rows[0]["StarDate"].ToString();
            Dtl.CurrentRow.Cells["EndDate"].Value = dt.Rows[0]["EndDate"].ToString();
            Dtl.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
            Dtl.CurrentRow.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"].ToString();
            // RealQty is usually still empty when a goods row is first filled; a null cell
            // converts to 0, so both amounts start at 0 and are recomputed once a quantity is
            // entered.
            Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
            Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value); ;
            Dtl.CurrentRow.Cells["GoodsId"].Value = dt.Rows[0]["GoodsId"].ToString();
            Dtl.CurrentRow.Cells["BtNo"].Value = dt.Rows[0]["BtNo"].ToString();
            // Moves the cursor to the counted-quantity cell, the next value the user has to type.
            Dtl.CurrentCell = Dtl.CurrentRow.Cells["RealQty"];
        }

        private int GoodsCount(string GoodsInfo)
        {
            // A null code is treated as empty, which makes the pattern '%%' and matches every
            // stock row of the company.
            string keyword = GoodsInfo == null ? "" : GoodsInfo.Replace("'", "''");
            DataTable dt = Common.ShowGoodsLibDtl(" CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + keyword + "%'");
            return dt.Rows.Count;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            decimal costmoney = 0;
            decimal salemoney = 0;
            if (this.Dtl.Rows.Count > 0)
            {
                GALSALOR.BLL.Bu_CheckId BuCheckidDB = new GALSALOR.BLL.Bu_CheckId();
                GALSALOR.BLL.Bu_Check BuCheckdtlDB = new GALSALOR.BLL.Bu_Check();

                for (int i = 0; i < Dtl.Rows.Count; i++)
                {
                    // A row counts as blank when either the goods code or the goods name is null
                    // or empty; such rows are dropped before anything is written.
                    if (Dtl.Rows[i].Cells["GoodsNo"].Value == null
                    || Dtl.Rows[i].Cells["GoodsNo"].Value.ToString() == ""
                    || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsNo"].Value.ToString())
                    || Dtl.Rows[i].Cells["GoodsName"].Value == null
                    || Dtl.Rows[i].Cells["GoodsName"].Value.ToString() == ""
                    || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsName"].Value.ToString()))
                    {
                        DataGridViewRow row = Dtl.Rows[i];
                        Dtl.Rows.Remove(row);//去除空格
                        // Removing row i shifts the following rows up by one, so i is stepped back
                        // to test the row that moved into slot i. For example, with rows 0 to 2
                        // and row 1 blank, the old row 2 becomes row 1 and is still checked.
                        i--;
                    }
                }
                if (Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    // Leaves one blank row in the grid so entry can continue after the message.
                    Dtl.Rows.Add();
                    return;
                }
                // Saving is an overwrite: the stored header and details with this number are
                // deleted first, so re-saving an opened sheet replaces it rather than adding
                // duplicates.
                if (BuCheckidDB.ExistsNo(this.AdjNo.Text) || BuCheckdtlDB.ExistsNo(this.AdjNo.Text))
                {
                    BuCheckidDB.DeleteNo(this.AdjNo.Text);
                    BuCheckdtlDB.DeleteNo(this.AdjNo.Text);
                }
                Bu_CheckId BuCheckId = new Bu_CheckId();
                BuCheckId.ChkNo = AdjNo.Text;
                // New sheets store the StaffId bound in Load; existing sheets, where the combo was
                // not bound, store the combo's text.
                if (ChkNo == null)
                {
                    BuCheckId.AddName = Buyer.SelectedValue.ToString();
                }
                else
                {
                    BuCheckId.AddName = Buyer.Text;
                }
                BuCheckId.AddDate = Convert.ToDateTime(AddDate.Text);
                // The count location is taken from the deptId of the logged-in user, not from the
                // LibName combo.
                BuCheckId.LibId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                BuCheckId.State = 1;
                BuCheckId.CompanyId = Common.GetComId();

                // A timestamp string for this save, assigned to Other3 on each row before the BtNo
                // value is written to the same property further down.
                string serialnum = DateTime.Now.ToString("yyMMddHHmmssffffff");
                Bu_Check BuCheck = new Bu_Check();
                for (int i = 0; i < Dtl.Rows.Count; i++)
                {
                    BuCheck.ChkNo = AdjNo.Text;
                    BuCheck.GoodsNo = Dtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                    BuCheck.CostPrice = Convert.ToDecimal(Dtl.Rows[i].Cells["CostPrice"].Value);
                    BuCheck.Price = Convert.ToDecimal(Dtl.Rows[i].Cells["SalePrice"].Value);
                    BuCheck.BuQty = Convert.ToDecimal(Dtl.Rows[i].Cells["LibQty"].Value);
                    BuCheck.OkQty = Convert.ToDecimal(Dtl.Rows[i].Cells["RealQty"].Value);
                    BuCheck.CostMoney = Convert.ToDecimal(Dtl.Rows[i].Cells["CostMoney"].Value);
                    BuCheck.SaleMoney = Convert.ToDecimal(Dtl.Rows[i].Cells["SaleMoney"].Value);
                    BuCheck.GoodsTax = Convert.ToDecimal(Dtl.Rows[i].Cells["InTax"].Value);
                    BuCheck.GoodsSid = Convert.ToInt32(Dtl.Rows[i].Cells["GoodsId"].Value);
                    BuCheck.Other3 = serialnum;

                    // Lot code falls back to an empty string when the cell was never filled.
                    if (Dtl.Rows[i].Cells["LotCode"].Value == null)
                    {
                        BuCheck.LotCode = "";
                    }
                    else
                    {
                        BuCheck.LotCode = Dtl.Rows[i].Cells["LotCode"].Value.ToString();
                    }
                    // A missing production date is stored as today's date with the time part
                    // removed.
                    if (Dtl.Rows[i].Cells["StartDate"].Value == null)
                    {
                        BuCheck.StartDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        BuCheck.StartDate = Convert.ToDateTime(Dtl.Rows[i].Cells["StartDate"].Value);
                    }
                    if (Dtl.Rows[i].Cells["EndDate"].Value == null)
                    {
                        // A missing expiry date becomes today plus 36 months, dropping the time
                        // part; for example, a save on the 15th of a month gives the 15th of the
                        // same month three years later.
                        BuCheck.EndDate = Convert.ToDateTime(DateTime.Now.AddMonths(36).ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        BuCheck.EndDate = Convert.ToDateTime(Dtl.Rows[i].Cells["EndDate"].Value);
                    }
                    BuCheck.Other3 = Dtl.Rows[i].Cells["BtNo"].Value.ToString();
                    // Header totals are the plain sums of the row amounts already computed in the
                    // grid.
                    costmoney += Convert.ToDecimal(Dtl.Rows[i].Cells["CostMoney"].Value);
                    salemoney += Convert.ToDecimal(Dtl.Rows[i].Cells["SaleMoney"].Value);
                    BuCheckdtlDB.Add(BuCheck);
                }
                BuCheckId.CostMoney = costmoney;
                BuCheckId.SaleMoney = salemoney;
                // The header is written only after every detail row has been added.
                BuCheckidDB.Add(BuCheckId);
                DialogResult pdzb;
                // Yes closes the form, which still raises the closing prompt; No prepares a blank
                // sheet; Cancel keeps the saved sheet on screen.
                pdzb = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (pdzb == DialogResult.Yes)
                {
                    this.Close();
                }
                else if (pdzb == DialogResult.No)
                {
                    // Rebinds the staff combo for the next sheet, as Load does for a new sheet.
                    DataTable Buyertb = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId().ToString(), 1);
                    Buyer.DisplayMember = "StaffName";
                    Buyer.ValueMember = "StaffId";
                    Buyer.DataSource = Buyertb;
                    // The next sheet's number is BU plus a timestamp down to fractions of a
                    // second, not the date-plus-sequence form used in Load.
                    AdjNo.Text = "BU" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                    Dtl.Rows.Clear();
                    Dtl.Rows.Add();
                }
                else if (pdzb == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void PandianPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 删除明细
        /// </summary>
        private void DelDtl_Click(object sender, EventArgs e)
        {
            //创建一个list
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            //对你DataGridView控件中的行进行遍历，找到CheckBox值为真的行
            foreach (DataGridViewRow r in Dtl.Rows)
            {
                // EditedFormattedValue also reflects a checkbox that is still being edited, so a
                // tick the user has just made is counted before it is committed.
                if (r.Cells["ck"].EditedFormattedValue.ToString() == "True")//如果单元格选中
                {
                    list.Add(r);

                }
            }

            //然后对找到的行进行删除
            foreach (var r in list)
            {
                // Rows are collected first and removed in a second pass, because removing rows
                // while enumerating Dtl.Rows would change the collection being walked.
                Dtl.Rows.Remove(r);


            }
            // When every row was deleted, a blank row is added and put into edit mode so the grid
            // never stays empty.
            if (Dtl.Rows.Count < 1)
            {
                int a = Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[0].Cells["GoodsNo"];
                Dtl.BeginEdit(false);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        void Exp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Buyer.SelectedValue.GetType().ToString());
        }
        /// <summary>
        /// 行更新
        /// </summary>
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Handles a finished edit of a non-empty goods-code cell; otherwise an edit of the
            // counted-quantity cell is handled in the second branch.
            if (Dtl.CurrentCell == Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"] && Dtl.CurrentRow.Cells["GoodsNo"].Value != null)
            {
                //检查编号是否有对应商品
                if (GoodsCount(Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                {
                    // No match: a row that already had a goods chosen gets its code restored from
                    // the stored GoodsId, while a row never filled keeps what was typed.
                    MessageBox.Show("未查询到此商品！", "提示");
                    if (Dtl.CurrentRow.Cells["GoodsId"].Value == null)
                    {
                    }
                    else
                    {
                        Dtl.CurrentRow.Cells["GoodsNo"].Value = Common.GetGoodsNo(Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value));
                    }
                }
                else if (GoodsCount(Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                {
                    // Exactly one match fills the row straight from the stock lookup.
                    Insert();
                }
                else
                {
                    // Several matches open a modal picker, pre-filled with the typed code; the row
                    // is filled from the fields the picker exposes after it closes.
                    ShowGoodsLibDtl ShowGoodsLibDtls = new ShowGoodsLibDtl();
                    ShowGoodsLibDtls.SoTxt.Text = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                    ShowGoodsLibDtls.ShowDialog();
                    Dtl.CurrentRow.Cells["GoodsNo"].Value = ShowGoodsLibDtls.spbm;
                    Dtl.CurrentRow.Cells["GoodsName"].Value = ShowGoodsLibDtls.spmc;
                    Dtl.CurrentRow.Cells["Spec"].Value = ShowGoodsLibDtls.spgg;
                    Dtl.CurrentRow.Cells["Unit"].Value = ShowGoodsLibDtls.spdw;
                    Dtl.CurrentRow.Cells["Manu"].Value = ShowGoodsLibDtls.sccj;
                    Dtl.CurrentRow.Cells["InTax"].Value = ShowGoodsLibDtls.jxsl;
                    Dtl.CurrentRow.Cells["Approve"].Value = ShowGoodsLibDtls.pzwh;
                    Dtl.CurrentRow.Cells["Location"].Value = ShowGoodsLibDtls.spcd;

                    Dtl.CurrentRow.Cells["LibQty"].Value = ShowGoodsLibDtls.spsl;
                    Dtl.CurrentRow.Cells["LotCode"].Value = ShowGoodsLibDtls.spph;
                    Dtl.CurrentRow.Cells["StartDate"].Value = ShowGoodsLibDtls.scrq;
                    Dtl.CurrentRow.Cells["EndDate"].Value = ShowGoodsLibDtls.yxq;
                    Dtl.CurrentRow.Cells["CostPrice"].Value = ShowGoodsLibDtls.jhj;
                    Dtl.CurrentRow.Cells["SalePrice"].Value = ShowGoodsLibDtls.lsj;
                    // As in Insert, the amounts use whatever counted quantity is already in the
                    // row, with an empty cell counting as 0.
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);

                    Dtl.CurrentRow.Cells["GoodsId"].Value = ShowGoodsLibDtls.spid;
                    Dtl.CurrentRow.Cells["BtNo"].Value = ShowGoodsLibDtls.pch;

                    // The cursor moves on to the quantity cell only when the picker returned a
                    // goods code.
                    if (ShowGoodsLibDtls.spbm == null)
                    {
                    }
                    else
                    {
                        Dtl.CurrentCell = Dtl.CurrentRow.Cells["RealQty"];
                    }
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "RealQty")
            {
                // Commits the edit so the RealQty cell holds the typed value before it is checked.
                Dtl.EndEdit();
                // An empty quantity only shows a message; nothing in the row is recalculated.
                if (Dtl.CurrentRow.Cells["RealQty"].Value == null || Dtl.CurrentRow.Cells["RealQty"].Value.ToString() == "")
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else if (!Common.NumVol(Dtl.CurrentRow.Cells["RealQty"].Value.ToString()) || Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) < 0)
                {
                    // The quantity must pass Common.NumVol and must not be negative.
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    // The difference is counted minus book quantity, so a loss is negative: book
                    // 10 and counted 8 give -2. Amounts are counted quantity times price, so 8 at
                    // a cost price of 2.5 gives 20.
                    Dtl.CurrentRow.Cells["SubQty"].Value = (Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) - Convert.ToDecimal(Dtl.CurrentRow.Cells["LibQty"].Value)).ToString();
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["RealQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    // Each accepted quantity appends a new blank row for the next goods code.
                    int a = Dtl.Rows.Add();
                    // Moves to the goods-code cell of the row just below the current one, which is
                    // the new row when the current row was the last.
                    Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
            }
        }

        private void CheckEdit_FormClosing(object sender, FormClosingEventArgs e)
        {   
            DialogResult TJZB;
            // Runs on every close, including the close after a successful save; OK lets the form
            // close.
            TJZB = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (TJZB == DialogResult.OK)
            {
                return;
            }
            else if (TJZB == DialogResult.Cancel)
            {
                // Cancel stops the close and keeps the form open with its contents.
                e.Cancel = true;
            }
        }
    }
}
