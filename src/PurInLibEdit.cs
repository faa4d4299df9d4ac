/*
 * Edits a purchase receipt: a header (receipt number, supplier, settlement type, buyer) and grid
 * rows of goods, which Save_Click writes through the BLL classes. Goods are entered by typing a
 * code and pressing Enter. ProcessCmdKey takes the Enter key and counts matching goods. It fills
 * the row at once for one match, or opens ShowGoods for several, then moves the cursor through
 * quantity, price, lot and date cells and recomputes the row's money. The bg flag, set in
 * Dtl_CellBeginEdit and cleared in Dtl_CellEndEdit, lets that Enter handling run while a cell
 * editor has focus. Save_Click drops blank rows, deletes whatever is stored under the number, then
 * writes each row and the header with totals.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALSALOR.BLL;
using GALSALOR.Model;
using GALSALOR.DAL;

//采购单编辑操作

namespace GALSALOR
{
    public partial class PurInLibEdit : Form
    {
        /// <summary>
        /// When set before the form loads, the form keeps this receipt number instead of generating
        /// one, and starts with a fresh row focused on its goods code.
        /// </summary>
        public string BuyNo;
        /// <summary>
        /// True from the moment a grid cell enters edit mode until the edit ends. During editing
        /// the cell's editing control holds focus, so Dtl.Focused alone would miss Enter presses
        /// there.
        /// </summary>
        private bool bg = false;
        
        public PurInLibEdit()
        { 
            InitializeComponent(); 
        }

        private void textBox2_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is built on every hover and attached to the syyfk control; the delays
            // are in milliseconds, so the balloon appears after half a second and stays for five.
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 500;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.ShowAlways = true;
            ToolTip1.IsBalloon = true;

            ToolTip1.SetToolTip(this.syyfk, "剩余应付款金额");
        }

        //加载操作
        private void PurInLibEdit_Load(object sender, EventArgs e)
        {
            // The combo texts are captured before the combos are bound, because binding a data
            // source changes their selection and so their text. They are written back below only
            // when a receipt number was supplied.
            string jsfs = FinalType.Text, cgy = Buyer.Text;
            //结算方式
            DataTable dt = Common.ShowType(" Where Tyty=17");
            // Settlement types come from the type table filtered on Tyty=17; the selected value is
            // the other1 column, which Save_Click converts to an int for FinalType.
            FinalType.DisplayMember = "Tyname";
            FinalType.ValueMember = "other1";
            FinalType.DataSource = dt;

            // Buyers are the audited staff of the current company, shown by name; Save_Click
            // stores the displayed name, not the StaffId value.
            DataTable dtb = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId() + "", 1);
            Buyer.DisplayMember = "StaffName";
            Buyer.ValueMember = "StaffId";
            Buyer.DataSource = dtb;
            if (BuyNo != null)
            {
                BuNo.Text = BuyNo;
                FinalType.Text = jsfs;
                Buyer.Text = cgy;

                // Focus moves to the goods code cell of the row just below the current cell, so
                // typing can start at once in the added row.
                Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
            }
            else
            {
                // A new number is eight digits of year, month and day followed by the next value
                // of the Seq_Bu_BuyLibId sequence.
                BuNo.Text = DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_BuyLibId");
            }
        }

        //把数据插入到表格中
        private void Insert()
        {
            // Precondition: a current cell exists and its row's goods code is not null, which
            // ProcessCmdKey checks before calling here.
            String paramsGoodsNo = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
            // The filter must match the one in GoodsCount, so that a count of exactly one means
            // Rows[0] here is that single product. Single quotes in the typed code are doubled to
            // keep it inside the LIKE literal.
            DataSet ds = Common.GetGoods("goodsstate in (1,5)  AND CompanyId=" + Common.GetComId() + " And socode like '%" + paramsGoodsNo.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];

            this.Dtl.CurrentRow.Cells["GoodsNo"].Value = dt.Rows[0]["GoodsNo"].ToString();
            this.Dtl.CurrentRow.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"].ToString();
            this.Dtl.CurrentRow.Cells["Spec"].Value = dt.Rows[0]["Spec"].ToString();
            this.Dtl.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
            this.Dtl.CurrentRow.Cells["Manu"].Value = dt.Rows[0]["Manu"].ToString();
            this.Dtl.CurrentRow.Cells["GoodsTax"].Value = dt.Rows[0]["GoodsTax"].ToString();
            this.Dtl.CurrentRow.Cells["Approve"].Value = dt.Rows[0]["Approve"].ToString();
            this.Dtl.CurrentRow.Cells["Location"].Value = dt.Rows[0]["Location"].ToString();
            // The product's Price column fills the cost price, and its SalePrice fills the sale
            // price.
            this.Dtl.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["Price"].ToString();
            this.Dtl.CurrentRow.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"].ToString();
            // Row money is quantity times unit price, with a null quantity counting as zero. For
            // example, quantity 3 at cost price 2.50 gives CostMoney 7.50.
            this.Dtl.CurrentRow.Cells["CostMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value));
            this.Dtl.CurrentRow.Cells["SaleMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value));
            this.Dtl.CurrentRow.Cells["Typename"].Value = dt.Rows[0]["Typename"].ToString();
            this.Dtl.CurrentRow.Cells["GoodsId"].Value = dt.Rows[0]["Sid"].ToString();
            // Focus moves to the quantity cell so the user can type how many were bought.
            this.Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
        }

        //输入代码后 找出来的商品有几项
        private int GoodsCount(String GoodsInfo)
        {
            // Returns how many goods of the current company match the typed code anywhere in
            // socode. ProcessCmdKey branches on zero, one or more.
            DataSet ds = Common.GetGoods("goodsstate in (1,5) AND CompanyId=" + Common.GetComId() + " And socode like '%" + GoodsInfo.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];
            return dt.Rows.Count;
        }

        //保存操作
        private void Save_Click(object sender, EventArgs e)
        {
            // Running totals over all saved rows: paymoney and costmoney sum cost money, and
            // othermoney sums sale money.
            decimal paymoney = 0, othermoney = 0,costmoney = 0;
            if (Dtl.Rows.Count > 0)
            {
                Model.Bu_BuyLibId bll = new Model.Bu_BuyLibId();
                BLL.Bu_BuyLibId bllbll = new BLL.Bu_BuyLibId();
                BLL.Bu_BuyLib bllb = new BLL.Bu_BuyLib();
                // Rows with no goods code or name are removed. The index steps back after each
                // removal because the next row shifts into position i. A non-numeric quantity or
                // cost price stops the save before anything is written, though the blank rows
                // already removed stay removed.
                for(int i=0;i<Dtl.Rows.Count;i++)
                {
                    if (Dtl.Rows[i].Cells["GoodsNo"].Value == null || Dtl.Rows[i].Cells["GoodsNo"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsNo"].Value.ToString()) || Dtl.Rows[i].Cells["GoodsName"].Value == null || Dtl.Rows[i].Cells["GoodsName"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsName"].Value.ToString()))
                    {
                        DataGridViewRow dgr = Dtl.Rows[i];
                        Dtl.Rows.Remove(dgr);
                        i--;
                    } 
                    else if (!Common.NumVol(Dtl.Rows[i].Cells["BuyQyt"].Value?.ToString()) || !Common.NumVol(Dtl.Rows[i].Cells["CostPrice"].Value?.ToString()))
                    {
                        MessageBox.Show("请输入正确的数值！");
                        return;
                    }
                    
                }
                // If every row was blank, one empty row is put back so the grid still has a place
                // to type.
                if (Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    Dtl.Rows.Add();
                    return;
                }
                
                bll.BuyNo = BuNo.Text;
                bll.AddName = Common.LoginUser;
                bll.AddDate = Convert.ToDateTime(AddDate.Text);
                // ISid holds the supplier id chosen in the ShowIvs dialog and must contain an
                // integer; it is empty until a supplier has been picked.
                bll.InvId = Convert.ToInt32(ISid.Text);
                // The department id of the logged-in user's first info row is stored as BuyId.
                bll.BuyId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                bll.FinalType = Convert.ToInt32(FinalType.SelectedValue);
                bll.Buyer = Buyer.Text;
                bll.BuType = 2;
                bll.InvNo = InvNo.Text;
                bll.Status = 1;
                bll.CompanyId = Common.GetComId();
                // The receipt stored under this number is replaced only once the rows and header
                // are read, so a save that stops keeps it.
                if (bllbll.ExistsNo(BuNo.Text) || bllb.ExistsNo(BuNo.Text))
                {
                    // Both the header and the detail records under this number are deleted here,
                    // before the loop below converts any cell. The header is added only after
                    // every detail row.
                    bllbll.DeleteNo(BuNo.Text);
                    bllb.DeleteNo(BuNo.Text);
                }
                // One Seq_Base_Lot value is drawn per save and stored in Other3 on every row of
                // this receipt.
                string otherx = DbHelper.GetSingle("select next value for Seq_Base_Lot").ToString();
                
                for (int j = 0; j < Dtl.Rows.Count; j++)
                {
                    Model.Bu_BuyLib bbl = new Model.Bu_BuyLib();

                    bbl.BuyNo = BuNo.Text;
                    bbl.GoodsNo = Dtl.Rows[j].Cells["GoodsNo"].Value.ToString();
                    bbl.GoodsName = Dtl.Rows[j].Cells["GoodsName"].Value.ToString();
                    bbl.GoodsType = Dtl.Rows[j].Cells["Spec"].Value.ToString();
                    bbl.CostPrice = Convert.ToDecimal(Dtl.Rows[j].Cells["CostPrice"].Value);
                    bbl.Price = Convert.ToDecimal(Dtl.Rows[j].Cells["SalePrice"].Value);
                    bbl.BuyQyt = Convert.ToDecimal(Dtl.Rows[j].Cells["BuyQyt"].Value);
                    bbl.InQty = Convert.ToDecimal(Dtl.Rows[j].Cells["InQty"].Value);
                    bbl.CostMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    bbl.SaleMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["SaleMoney"].Value);
                    bbl.GoodsTax = Convert.ToDecimal(Dtl.Rows[j].Cells["GoodsTax"].Value);
                    bbl.GoodsSid = Convert.ToInt32(Dtl.Rows[j].Cells["GoodsId"].Value);
                    bbl.Other3 = otherx;
                    // A lot code left untouched is null and is saved as an empty string.
                    if (Dtl.Rows[j].Cells["LotCode"].Value == null)
                    {
                        bbl.LotCode = "";
                    }
                    else
                    {
                        bbl.LotCode = Dtl.Rows[j].Cells["LotCode"].Value.ToString();
                    }
                    // A blank production date defaults to today. Formatting to yyyy-MM-dd and
                    // parsing it back drops the time of day.
                    if (Convert.ToString(Dtl.Rows[j].Cells["StartDate"].Value) == "")
                    {
                        bbl.StartDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        bbl.StartDate = Convert.ToDateTime(Dtl.Rows[j].Cells["StartDate"].Value);
                    }

                    // A blank expiry date defaults to 36 months after today, with the time of day
                    // dropped the same way.
                    if (Convert.ToString(Dtl.Rows[j].Cells["EndDate"].Value) == "")
                    {
                        bbl.EndDate = Convert.ToDateTime(DateTime.Now.AddMonths(36).ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        bbl.EndDate = Convert.ToDateTime(Dtl.Rows[j].Cells["EndDate"].Value);
                    }
                    paymoney += Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    othermoney += Convert.ToDecimal(Dtl.Rows[j].Cells["SaleMoney"].Value);
                    // Cost money is divided by one plus the tax rate to get the amount before tax.
                    // For example, 113 with GoodsTax 0.13 adds 100 to costmoney.
                    costmoney += Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value)/(1+Convert.ToDecimal(Dtl.Rows[j].Cells["GoodsTax"].Value));
                    bllb.Add(bbl);
                }
                bll.PayMoney = paymoney;
                bll.OtherMoney = othermoney;
                bll.CostMoney = costmoney;
                // The header goes in last, carrying the three totals built from the rows.
                bllbll.Add(bll);
                DialogResult dr;
                // Yes closes the form, No clears it for another receipt, and Cancel leaves the
                // saved receipt on screen.
                dr = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (dr)
                {
                    case (DialogResult.Yes):
                        this.Close();
                        break;
                    case (DialogResult.No):
                        //结算方式
                        DataTable dt = Common.ShowType(" Where Tyty=17");
                        FinalType.DisplayMember = "Tyname";
                        FinalType.ValueMember = "other1";
                        FinalType.DataSource = dt;
                        
                        DataTable dtb = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId() + "", 1);
                        Buyer.DisplayMember = "StaffName";
                        Buyer.ValueMember = "StaffId";
                        Buyer.DataSource = dtb;

                        // This new number uses a different form from the one the Load handler
                        // makes: BU followed by the date and time down to millionths of a second.
                        BuNo.Text = "BU" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");;

                        Dtl.Rows.Clear();
                        break;
                    case (DialogResult.Cancel):
                        break;
                }
            }
            else
            {
                MessageBox.Show("当前没有内容保存！","系统提示");
            }
        }

        //盘点单打印
        private void PandianPrint_Click(object sender, EventArgs e)
        {
        }

        //删除明细
        private void DelDtl_Click(object sender, EventArgs e)
        {
            // Checked rows are collected first and removed afterwards, because removing rows while
            // enumerating Dtl.Rows would change the collection mid-loop. EditedFormattedValue also
            // counts a checkbox that was ticked but not yet committed.
            List<DataGridViewRow> drList = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                if (row.Cells["ck"].EditedFormattedValue.ToString() == "True")
                {
                    drList.Add(row);
                }
            }
            foreach (DataGridViewRow r in drList)
            {
                this.Dtl.Rows.Remove(r);
            }

            // The grid is never left empty: a fresh row is added and its goods code cell opened
            // for editing.
            if (Dtl.Rows.Count < 1)
            {
                Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[0].Cells["GoodsNo"];
                Dtl.BeginEdit(false);
            }
        }

        //导出操作
        private void Exp_Click(object sender, EventArgs e)
        {
        }

        //对应单位选择框
        private void InvNo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the supplier picker with the current text as its search. The chosen number,
            // name and id are copied back, even when empty.
            ShowIvs se = new ShowIvs();
            se.sotxt = InvNo.Text;
            se.ShowDialog();
            InvNo.Text = se.ivno;
            Ivname.Text = se.ivmc;
            ISid.Text = Convert.ToString(se.iSid);
            int a;
            // After a supplier is chosen, a new row is added and its goods code cell opened, so
            // entry goes straight to the goods.
            a = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[a].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }

        //对应单位选择框
        private void skinButton1_Click(object sender, EventArgs e)
        {
            // Does the same as InvNo_MouseDoubleClick: pick a supplier, then start a new goods
            // row.
            ShowIvs se = new ShowIvs();
            se.sotxt = InvNo.Text;
            se.ShowDialog();
            InvNo.Text = se.ivno;
            Ivname.Text = se.ivmc;
            ISid.Text = Convert.ToString(se.iSid);
            int a;
            a = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[a].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }

        //DataGridView回车事件操作
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //这句是绑定回车的。
            if (keyData == Keys.Enter && (bg == true || this.Dtl.Focused) && this.Dtl.CurrentCell != null)
            {
                //商品编码的回车事件
                if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "GoodsNo")
                {
                    // EndEdit commits the typed text into the cell's Value before it is read.
                    // Returning true from any branch consumes Enter, so the grid's own move to the
                    // next row does not happen.
                    this.Dtl.EndEdit();
                    if (this.Dtl.CurrentRow.Cells["GoodsNo"].Value == null)
                        return true;
                    if (GoodsCount(this.Dtl.CurrentRow.Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                    {
                        // When nothing matches but the row already holds a product id, the code
                        // cell is reset to that product's code instead of keeping the bad text.
                        MessageBox.Show("未查询到此商品！", "提示");
                        //如果已经有商品ID表示选取
                        if (this.Dtl.CurrentRow.Cells["GoodsId"].Value == null)
                        {
                            return true;
                        }
                        else
                        {
                            Dtl.CurrentRow.Cells["GoodsNo"].Value = Common.GetGoodsNo(Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value));
                            return true;
                        }
                    }
                    else
                        //如果只找到一个商品则直接填写
                        if (GoodsCount(this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                        {
                            //找到则选择
                            Insert();
                            // With exactly one match, Insert fills the row and moves focus to
                            // quantity.
                            return true;
                        }
                        else//如果找到超过1个
                        {
                            //打开选择商品界面
                            ShowGoods sg = new ShowGoods();
                            // With several matches, ShowGoods is searched with the typed code. Its
                            // fields are copied into the row whether or not a product was picked,
                            // and focus moves to quantity only when one was.
                            sg.sotxt = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                            sg.ShowDialog();

                            this.Dtl.CurrentRow.Cells["GoodsNo"].Value = sg.spbm;
                            this.Dtl.CurrentRow.Cells["GoodsName"].Value = sg.spmc;
                            this.Dtl.CurrentRow.Cells["Spec"].Value = sg.spgg;
                            this.Dtl.CurrentRow.Cells["Unit"].Value = sg.spdw;
                            this.Dtl.CurrentRow.Cells["Manu"].Value = sg.sccj;
                            this.Dtl.CurrentRow.Cells["GoodsTax"].Value = sg.jxsl;
                            this.Dtl.CurrentRow.Cells["Approve"].Value = sg.pzwh;
                            this.Dtl.CurrentRow.Cells["Location"].Value = sg.spcd;
                            this.Dtl.CurrentRow.Cells["CostPrice"].Value = sg.jhj;
                            this.Dtl.CurrentRow.Cells["SalePrice"].Value = sg.lsj;
                            // Money is recomputed from the quantity already in the row and the
                            // picked prices.
                            this.Dtl.CurrentRow.Cells["CostMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value));
                            this.Dtl.CurrentRow.Cells["SaleMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value));
                            this.Dtl.CurrentRow.Cells["Typename"].Value = sg.splb;
                            this.Dtl.CurrentRow.Cells["GoodsId"].Value = sg.spid;
                            if (sg.spbm == null)
                            {
                                return true;
                            }
                            else
                            {
                                this.Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
                                return true;
                            }
                        }
                }
                else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "BuyQyt")
                {
                    // Quantity must be present and pass Common.NumVol before the cursor moves on.
                    this.Dtl.EndEdit();
                    if (Dtl.CurrentRow.Cells["BuyQyt"].Value == null || Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()))
                    {
                        MessageBox.Show("请输入数值！");
                        return true;
                    }
                    if (Common.NumVol(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()) == false)
                    {
                        MessageBox.Show("请输入正确的数值！");
                        return true;
                    }
                    // SendKeys queues a Tab that is processed after this method returns, so the
                    // money cells below are updated first and the cursor then moves to the next
                    // column.
                    SendKeys.Send("{tab}");
                    // Both money cells follow the new quantity. For example, 4 units at cost 5 and
                    // sale 8 give 20 and 32.
                    this.Dtl.CurrentRow.Cells["CostMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value));
                    this.Dtl.CurrentRow.Cells["SaleMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value));
                    return true;

                } 
                else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "CostPrice")
                {
                    // Cost price is checked the same way as quantity, then the money cells are
                    // recomputed with the new price.
                    this.Dtl.EndEdit();
                    if (Dtl.CurrentRow.Cells["CostPrice"].Value == null || Dtl.CurrentRow.Cells["CostPrice"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.CurrentRow.Cells["CostPrice"].Value.ToString()))
                    {
                        MessageBox.Show("请输入数值！");
                        return true;
                    }
                    if (Common.NumVol(Dtl.CurrentRow.Cells["CostPrice"].Value.ToString()) == false)
                    {
                        MessageBox.Show("请输入正确的数值！");
                        return true;
                    }
                    SendKeys.Send("{tab}");
                    this.Dtl.CurrentRow.Cells["CostMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value));
                    this.Dtl.CurrentRow.Cells["SaleMoney"].Value = (Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value));
                    return true;

                }
                else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "LotCode")
                {
                    // The lot code needs no check; Enter just moves to the next cell.
                    SendKeys.Send("{tab}");
                    return true;
                }
                else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "StartDate")
                {
                    Dtl.EndEdit();
                    // An empty production date is filled with today. The expiry date is derived
                    // from it and the row's product id through Common.ShowEndDate.
                    if (Dtl.CurrentRow.Cells["StartDate"].Value == null)
                    {
                        Dtl.CurrentRow.Cells["StartDate"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                        Dtl.CurrentRow.Cells["EndDate"].Value = Common.ShowEndDate(Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value), Dtl.CurrentRow.Cells["StartDate"].Value.ToString());
                        SendKeys.Send("{tab}");
                        return true;
                    }
                    else
                    {
                        // When Common.IsToDate returns anything other than "1", its result
                        // replaces the typed text. When it returns "1", the text must pass
                        // Common.IsDate or the user is warned and stays on the cell.
                        if (Common.IsToDate(Dtl.CurrentRow.Cells["StartDate"].Value.ToString()) != "1")
                            Dtl.CurrentRow.Cells["StartDate"].Value = Common.IsToDate(Dtl.CurrentRow.Cells["StartDate"].Value.ToString());
                        else if (Dtl.CurrentRow.Cells["StartDate"].Value.ToString() != "" && !Common.IsDate(Dtl.CurrentRow.Cells["StartDate"].Value.ToString()))
                        {
                            MessageBox.Show("请输入正确的生产日期！", "系统提示", MessageBoxButtons.OK);
                            return true;
                        }
                        Dtl.CurrentRow.Cells["EndDate"].Value = Common.ShowEndDate(Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value), Dtl.CurrentRow.Cells["StartDate"].Value.ToString()); ;
                        SendKeys.Send("{tab}");
                        return true;
                    }
                }
                else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "EndDate")
                {
                    Dtl.EndEdit();
                    // An expiry date is required; an empty cell keeps the cursor there with a
                    // warning.
                    if (Convert.ToString(Dtl.CurrentRow.Cells["EndDate"].Value) == "")
                    {
                        MessageBox.Show("请输入有效期！", "系统提示", MessageBoxButtons.OK);
                        return true;
                    }
                    else
                    {
                        // A converted expiry date is written back, a new row is added, and focus
                        // goes to the goods code of the row just below the current one. That is
                        // the new row only when the current row was the last.
                        if (Common.IsToDate(Dtl.CurrentRow.Cells["EndDate"].Value.ToString()) != "1")
                        {
                            Dtl.CurrentRow.Cells["EndDate"].Value = Common.IsToDate(Dtl.CurrentRow.Cells["EndDate"].Value.ToString());
                            int a;
                            a = Dtl.Rows.Add();
                            Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                            return true;   
                        }
                        else if (!Common.IsDate(Dtl.CurrentRow.Cells["EndDate"].Value.ToString()))
                        {
                            MessageBox.Show("请输入正确的有效期！", "系统提示", MessageBoxButtons.OK);
                            return true;
                        }
                        else
                        {
                            int a;
                            a = Dtl.Rows.Add();
                            Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                            return true;
                        }
                    }
                }
                else
                {
                    // Enter in any other column is swallowed without moving the cursor.
                    return true;
                }
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ends the editing window that bg marks for ProcessCmdKey.
            bg = false;
        }

        private void PurInLibEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr;
            // OK lets the form close; Cancel sets e.Cancel and keeps it open. Unsaved rows are not
            // checked, only the user's answer.
            dr = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
            }
            else if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void PurInLibEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape asks the same question and closes the form only on OK.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dr;
                dr = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    this.Close();
                }
            }
        }
        
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Counts V_InLibList entries for the current row's product in this company. With no
            // current row the count is taken as zero, and a null product id converts to 0.
            object expenxObj = Dtl.CurrentRow == null ? (object)0 : DbHelper.GetSingle("select count(*) from V_InLibList Where Companyid=" + Common.GetComId() + " And Sid=" + Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value));
            if (Dtl.Rows.Count > 0 && Convert.ToInt16(expenxObj) > 0)
            {
                // The History window is opened in its HisPur mode and searched by the row's goods
                // code.
                History his = new History();
                his.winname = "HisPur";
                his.sotxt = Dtl.CurrentRow.Cells["GoodsNo"].Value.ToString();
                his.ShowDialog();
            }
            else 
            {
                MessageBox.Show("请选定商品后查询", "系统提示");
            }
        }

        private void Dtl_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Marks that a cell editor is open so ProcessCmdKey handles Enter even though the grid
            // itself is not focused.
            bg = true;
        }

        private void InvNo_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
