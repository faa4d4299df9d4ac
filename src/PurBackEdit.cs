/*
 * Edits a purchase-return document made of header fields (supplier, date, buyer, settlement type,
 * number) and a grid of goods lines. A goods line is found by typing a search fragment into its
 * code cell: the end-edit handler counts matching stock batches, then reports none, fills the row
 * directly through Insert, or opens a picker dialog. Editing the quantity recomputes the line
 * amounts and appends a new row. Save drops blank rows and checks the numbers, then deletes
 * anything stored under the same number. It writes each line, then a header carrying summed
 * totals, and finally offers to close, start a new document or stay. The supplier comes from a
 * picker dialog, which also adds a blank row and puts the cursor in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.BLL;
using GALSALOR.Model;
namespace GALSALOR
{
    /// <summary>
    /// A form holding one return document at a time; the document number in BuNo is the key that
    /// Save replaces under.
    /// </summary>
    public class PurBackEdit : Form
    {
        /// <summary>
        /// When set before the form loads, the form shows this number and keeps the settlement
        /// and buyer texts the opener set.
        /// </summary>
        public string BuyNo;
        public PurBackEdit()
        {
            // Must run before anything touches the controls, because every control and grid column
            // used below is created there.
            InitializeComponent();
        }
        //提示剩余应付款金额
        private void syyfk_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates a fresh ToolTip and attaches the same text to the read-only syyfk
            // box, shown as a balloon after 500 ms and kept for 5 seconds.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.IsBalloon = true;
            toolTip1.SetToolTip(syyfk, "剩余应付款金额");
        }
        private void PurBackEdit_Load(object sender, EventArgs e)
        {
            // The texts are captured before the lists are bound, because binding a DataSource
            // selects the first item and replaces the combo text; they are restored below when an
            // existing number was passed in.
            string jsfs = FinalType.Text, cgy = Buyer.Text;
            //类型
            DataTable dtType = Common.ShowType(" Where Tyty=17");
            this.FinalType.DisplayMember = "Tyname";
            this.FinalType.ValueMember = "other1";
            // The hidden value of each settlement entry is its other1 column, which Save converts
            // to an int for the header.
            this.FinalType.DataSource = dtType;
            //采购员
            DataTable dtSta = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 1);
            this.Buyer.DisplayMember = "StaffName";
            this.Buyer.ValueMember = "StaffId";
            this.Buyer.DataSource = dtSta;
            if (BuyNo != null)
            {
                BuNo.Text = BuyNo;
                FinalType.Text = jsfs;
                Buyer.Text = cgy;
            }
            else
            {
                //生成单号
                BuNo.Text = DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_BuyLibId").ToString();
            }
        }
        /// <summary>
        /// Fills the current row from the first stock row matching the typed code; it is called
        /// only after GoodsCount found exactly one match. Company 101 matches batches of any
        /// quantity, other companies only Qty&gt;0, and the goodsstate filter that GoodsCount uses
        /// is not applied here.
        /// </summary>
        private void Insert()
        {
            // Single quotes are doubled so the fragment can sit inside the quoted LIKE pattern.
            string s1 = this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim().Replace("'", "''");
            DataSet ds;
            if (Common.GetComId() == 101)
            {
                ds = Common.GetGoodsLibDtl(" CompanyId=" + Common.GetComId() + " And socode like '%" + s1 + "%'");
            }
            else
            {
                ds = Common.GetGoodsLibDtl(" Qty>0  AND CompanyId=" + Common.GetComId() + " And socode like '%" + s1 + "%'");
            }
            DataTable dt = ds.Tables[0];
            Dtl.CurrentRow.Cells["GoodsNo"].Value = dt.Rows[0]["GoodsNo"].ToString();
            Dtl.CurrentRow.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"].ToString();
            Dtl.CurrentRow.Cells["Spec"].Value = dt.Rows[0]["Spec"].ToString();
            Dtl.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
            Dtl.CurrentRow.Cells["Manu"].Value = dt.Rows[0]["Manu"].ToString();
            Dtl.CurrentRow.Cells["InTax"].Value = dt.Rows[0]["InTax"].ToString();
            Dtl.CurrentRow.Cells["Approve"].Value = dt.Rows[0]["Approve"].ToString();
            Dtl.CurrentRow.Cells["location"].Value = dt.Rows[0]["Location"].ToString();
            // The return quantity starts as the batch's whole stock quantity until the user edits
            // it.
            Dtl.CurrentRow.Cells["BuyQyt"].Value = dt.Rows[0]["Qty"].ToString();
            Dtl.CurrentRow.Cells["LotCode"].Value = dt.Rows[0]["LotCode"].ToString();
            Dtl.CurrentRow.Cells["StartDate"].Value = dt.Rows[0]["StarDate"].ToString();
            Dtl.CurrentRow.Cells["EndDate"].Value = dt.Rows[0]["EndDate"].ToString();
            Dtl.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
            Dtl.CurrentRow.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"].ToString();
            // Line amounts are quantity times price, e.g. 4 × 2.50 = 10.00 for cost, and the same
            // with the sale price.
            Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
            Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
            Dtl.CurrentRow.Cells["GoodsId"].Value = dt.Rows[0]["GoodsId"].ToString();
            Dtl.CurrentRow.Cells["BtNo"].Value = dt.Rows[0]["BtNo"].ToString();
            // Moving the cursor to the quantity cell means the next end-edit takes the quantity
            // branch of Dtl_CellEndEdit.
            Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
        }
        /// <summary>
        /// Counts stock batches (with stock left) of goods in state 1 or 5 for this company whose
        /// search code contains the fragment.
        /// The caller uses the count to choose between "not found", a direct fill and the picker
        /// dialog.
        /// </summary>
        private int GoodsCount(string GoodsInfo)
        {
            DataSet ds = Common.GetGoodsLibDtl("goodsstate in (1,5) AND Qty>0 AND CompanyId=" + Common.GetComId() + " And socode like '%" + GoodsInfo.Replace("'", "''") + "%'");
            DataTable dt = ds.Tables[0];
            return dt.Rows.Count;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Three totals are built over the kept lines: PayMoney sums CostMoney, OtherMoney sums
            // SaleMoney, and CostMoney sums each line's cost divided by one plus its tax rate.
            decimal PayMoney;
            PayMoney = 0;
            decimal OtherMoney;
            OtherMoney = 0;
            decimal CostMoney;
            CostMoney = 0;
            // The grid has AllowUserToAddRows off, so this count includes only rows the code
            // added.
            if (Dtl.Rows.Count > 0)
            {
                #region Bu_BuyLibId 头信息
                Model.Bu_BuyLibId BuBuyInfo = new Model.Bu_BuyLibId();
                BLL.Bu_BuyLibId BuyInfoBLL = new BLL.Bu_BuyLibId();
                BLL.Bu_BuyLib BuyDtlBLL = new BLL.Bu_BuyLib();
                #endregion

                #region 删除商品名称为空的行
                // Rows missing a code or a name are dropped, and i is stepped back because removal
                // shifts the next row into slot i. A kept row whose quantity or price is not a
                // number, or a grid left with no rows, stops the save before anything stored is
                // deleted.
                for (int i = 0; i < Dtl.Rows.Count; i++)
                {
                    if (Dtl.Rows[i].Cells["GoodsNo"].Value == null || Dtl.Rows[i].Cells["GoodsNo"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsNo"].Value.ToString())
                        || Dtl.Rows[i].Cells["GoodsName"].Value == null || Dtl.Rows[i].Cells["GoodsName"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsName"].Value.ToString()))
                    {
                        DataGridViewRow row = Dtl.Rows[i];
                        Dtl.Rows.Remove(row);
                        i--;
                    }
                    else if (!Common.NumVol(Dtl.Rows[i].Cells["BuyQyt"].Value?.ToString()) || !Common.NumVol(Dtl.Rows[i].Cells["CostPrice"].Value?.ToString()))
                    {
                        MessageBox.Show("请输入正确的数值！");
                        return;
                    }
                }
                if (Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    // An empty row is put back so the user has a row to type into.
                    Dtl.Rows.Add();
                    return;
                }
                #endregion

                BuBuyInfo.BuyNo = BuNo.Text;
                BuBuyInfo.AddName = Common.LoginUser;
                // The picker's text is parsed with the current culture's date format.
                BuBuyInfo.AddDate = Convert.ToDateTime(AddDate.Text);
                // ISid is filled only by showIvn, so a supplier must have been picked before
                // saving; its text is parsed as an int.
                BuBuyInfo.InvId = Convert.ToInt32(ISid.Text);
                // The department id comes from the first row of the logged-in user's info.
                BuBuyInfo.BuyId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                // SelectedValue is the other1 column bound in the Load handler.
                BuBuyInfo.FinalType = Convert.ToInt32(FinalType.SelectedValue);
                BuBuyInfo.Buyer = Buyer.Text;
                BuBuyInfo.BuType = 3;
                BuBuyInfo.InvNo = InvNo.Text;
                BuBuyInfo.Status = 1;
                BuBuyInfo.CompanyId = Common.GetComId();
                // Saving is a replace: any header or lines already stored under this number are
                // deleted once the rows and header are read, so saving twice does not duplicate
                // lines and a save that stops keeps the stored return.
                if (BuyInfoBLL.ExistsNo(BuNo.Text) || BuyDtlBLL.ExistsNo(BuNo.Text))
                {
                    BuyInfoBLL.DeleteNo(BuNo.Text);
                    BuyDtlBLL.DeleteNo(BuNo.Text);
                }
                #region Bu_BuyLib 明细信息
                DateTime time = DateTime.Now;
                string timestr = time.ToString("yyMMddHHmmssffffff");
                // One model object is reused for every line; all its fields are set again for each
                // row before Add.
                Model.Bu_BuyLib BuBuyDtlInfo = new Model.Bu_BuyLib();
                for (int j = 0; j < Dtl.Rows.Count; j++)
                {
                    BuBuyDtlInfo.BuyNo = BuNo.Text;
                    // Code and name are non-null here because the pruning loop removed rows where
                    // either was missing.
                    BuBuyDtlInfo.GoodsNo = Dtl.Rows[j].Cells["GoodsNo"].Value.ToString();
                    BuBuyDtlInfo.GoodsName = Dtl.Rows[j].Cells["GoodsName"].Value.ToString();
                    BuBuyDtlInfo.GoodsType = Dtl.Rows[j].Cells["Spec"].Value.ToString();
                    BuBuyDtlInfo.CostPrice = Convert.ToDecimal(Dtl.Rows[j].Cells["CostPrice"].Value);
                    BuBuyDtlInfo.Price = Convert.ToDecimal(Dtl.Rows[j].Cells["SalePrice"].Value);
                    BuBuyDtlInfo.BuyQyt = Convert.ToDecimal(Dtl.Rows[j].Cells["BuyQyt"].Value);
                    // No code in this form writes InQty, and Convert.ToDecimal turns a null cell
                    // into 0.
                    BuBuyDtlInfo.InQty = Convert.ToDecimal(Dtl.Rows[j].Cells["InQty"].Value);
                    BuBuyDtlInfo.CostMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    BuBuyDtlInfo.SaleMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["SaleMoney"].Value);
                    BuBuyDtlInfo.GoodsTax = Convert.ToDecimal(Dtl.Rows[j].Cells["InTax"].Value);
                    BuBuyDtlInfo.GoodsSid = Convert.ToInt32(Dtl.Rows[j].Cells["GoodsId"].Value);
                    BuBuyDtlInfo.Other3 = timestr;
                    // A missing lot code is stored as an empty string.
                    if (Dtl.Rows[j].Cells["LotCode"].Value == null)
                    {
                        BuBuyDtlInfo.LotCode = "";
                    }
                    else
                    {
                        BuBuyDtlInfo.LotCode = Dtl.Rows[j].Cells["LotCode"].Value.ToString();
                    }
                    // A missing production date defaults to today at midnight: the day is
                    // formatted without time and parsed back.
                    if (Dtl.Rows[j].Cells["StartDate"].Value == null)
                    {
                        time = DateTime.Now;
                        BuBuyDtlInfo.StartDate = Convert.ToDateTime(time.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        BuBuyDtlInfo.StartDate = Convert.ToDateTime(Dtl.Rows[j].Cells["StartDate"].Value);
                    }
                    // A missing expiry date defaults to today plus 36 months, e.g. the 10th of a
                    // month becomes the 10th of that month three years later.
                    if (Dtl.Rows[j].Cells["EndDate"].Value == null)
                    {
                        time = DateTime.Now;
                        time = time.AddMonths(36);
                        BuBuyDtlInfo.EndDate = Convert.ToDateTime(time.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        BuBuyDtlInfo.EndDate = Convert.ToDateTime(Dtl.Rows[j].Cells["EndDate"].Value);
                    }
                    // Other3 ends up holding the row's stock batch number, which is what ties this
                    // return line to the batch it came from.
                    BuBuyDtlInfo.Other3 = Dtl.Rows[j].Cells["BtNo"].Value.ToString();  //作为退货             
                    PayMoney += Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    OtherMoney += Convert.ToDecimal(Dtl.Rows[j].Cells["SaleMoney"].Value);
                    // Pre-tax cost of the line, e.g. CostMoney 113 with InTax 0.13 gives 113 /
                    // 1.13 = 100.
                    CostMoney += Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value) / (1 + Convert.ToDecimal(Dtl.Rows[j].Cells["InTax"].Value));
                    // Lines are written first and the header last, so the header totals cover
                    // every line written.
                    BuyDtlBLL.Add(BuBuyDtlInfo);
                }
                BuBuyInfo.PayMoney = PayMoney;
                BuBuyInfo.OtherMoney = OtherMoney;
                BuBuyInfo.CostMoney = CostMoney;
                #endregion
                BuyInfoBLL.Add(BuBuyInfo);
                // Yes closes the form. No resets it for a new document. Cancel leaves everything
                // as it is, so saving again replaces this same number.
                DialogResult dr = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                {
                    // The lists are bound again, as in the Load handler, before the next document.
                    DataTable dtType = Common.ShowType(" Where Tyty=17");
                    this.FinalType.DisplayMember = "Tyname";
                    this.FinalType.ValueMember = "other1";
                    this.FinalType.DataSource = dtType;
                    //采购员
                    DataTable dtSta = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 1);
                    this.Buyer.DisplayMember = "StaffName";
                    this.Buyer.ValueMember = "StaffId";
                    this.Buyer.DataSource = dtSta;
                    //生成单号
                    BuNo.Text = "BU" + DateTime.Now.ToString("yyyyMMddHHmmssffffff"); ;
                    // Only the grid is emptied; supplier, date and the other header fields carry
                    // over to the next document.
                    Dtl.Rows.Clear();
                }
                else if (dr == System.Windows.Forms.DialogResult.Cancel)
                {
                }
            }
            else
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
                return;
            }
        }
        private void PandianPrint_Click(object sender, EventArgs e)
        {
        }
        private void DelDtl_Click(object sender, EventArgs e)
        {
            // Rows to delete are collected first, because removing rows while enumerating Dtl.Rows
            // would change the collection during the foreach.
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                // EditedFormattedValue also sees a tick the user has made but not yet committed.
                object value = row.Cells["ck"].EditedFormattedValue.ToString();
                if (value.ToString() == "True")
                {
                    list.Add(row);
                }
            }
            foreach (DataGridViewRow row in list)
            {
                Dtl.Rows.Remove(row);
            }
            //保证还有一行
            if (Dtl.Rows.Count < 1)
            {
                // The grid always keeps at least one row, and editing starts in its code cell.
                int n = Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[0].Cells["GoodsNo"];
                Dtl.BeginEdit(false);
            }
        }
        private void Exp_Click(object sender, EventArgs e)
        {
            // Only an InvNo of at least three '|'-separated parts shows its third part.
            string[] Iv = InvNo.Text.Split('|');
            if (Iv.Length > 2)
            {
                // For example, "A|B| C " shows "C".
                MessageBox.Show(Iv[2].Trim().ToString());
            }
        }
        /// <summary>
        /// Runs one of two branches, depending on which cell finished editing: a non-empty goods
        /// code cell starts a stock lookup, and the quantity column recomputes amounts and adds a
        /// row.
        /// </summary>
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The current cell is compared with the code cell of its own row, so only edits of
            // GoodsNo enter the lookup.
            if (Dtl.CurrentCell == Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"] && Dtl.CurrentRow.Cells["GoodsNo"].Value != null)
            {
                // With no match, a row that already holds a GoodsId from an earlier lookup gets
                // that goods' code back; a row without one keeps the typed text.
                if (GoodsCount(Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                {
                    MessageBox.Show("未查询到此商品！", "提示");
                    if (Dtl.CurrentRow.Cells["GoodsId"].Value == null)
                    {
                        return;
                    }
                    else
                    {
                        Dtl.CurrentRow.Cells["GoodsNo"].Value = Common.GetGoodsNo(Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value));
                        return;
                    }
                }
                else if (GoodsCount(Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                {
                    // Exactly one match fills the row directly; GoodsCount runs a second time for
                    // this test.
                    Insert();
                }
                else
                {
                    // Several matches open the picker, pre-filled with the typed fragment. Its
                    // fields are copied into the row even when nothing was picked; the focus moves
                    // to quantity only if a code came back.
                    ShowGoodsLibDtl frm = new ShowGoodsLibDtl();
                    frm.SoTxt.Text = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                    frm.ShowDialog();
                    Dtl.CurrentRow.Cells["GoodsNo"].Value = frm.spbm;
                    Dtl.CurrentRow.Cells["GoodsName"].Value = frm.spmc;
                    Dtl.CurrentRow.Cells["Spec"].Value = frm.spgg;
                    Dtl.CurrentRow.Cells["Unit"].Value = frm.spdw;
                    Dtl.CurrentRow.Cells["Manu"].Value = frm.sccj;
                    Dtl.CurrentRow.Cells["InTax"].Value = frm.jxsl;
                    Dtl.CurrentRow.Cells["Approve"].Value = frm.pzwh;
                    Dtl.CurrentRow.Cells["Location"].Value = frm.spcd;
                    Dtl.CurrentRow.Cells["BuyQyt"].Value = frm.spsl;
                    Dtl.CurrentRow.Cells["LotCode"].Value = frm.spph;
                    Dtl.CurrentRow.Cells["StartDate"].Value = frm.scrq;
                    Dtl.CurrentRow.Cells["EndDate"].Value = frm.yxq;
                    Dtl.CurrentRow.Cells["CostPrice"].Value = frm.jhj;
                    Dtl.CurrentRow.Cells["SalePrice"].Value = frm.lsj;
                    // Amounts are recomputed as in Insert, from the quantity and prices the picker
                    // returned.
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    Dtl.CurrentRow.Cells["Typename"].Value = frm.splb;
         
                    Dtl.CurrentRow.Cells["GoodsId"].Value = frm.spid;
                    Dtl.CurrentRow.Cells["BtNo"].Value = frm.pch;
                    if (frm.spbm == null)
                    {
                        return;
                    }
                    else
                    {
                        Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
                        return;
                    }
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "BuyQyt")
            {
                // EndEdit commits the typed value so the cell's Value below is the new quantity.
                this.Dtl.EndEdit();
                // An empty or non-numeric quantity only shows a message; the amounts keep their
                // old values and no row is added.
                if (Dtl.CurrentRow.Cells["BuyQyt"].Value == null || string.IsNullOrEmpty(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()) || Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString() == "")
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else if (!Common.NumVol(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()))
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    // e.g. quantity 3 at cost 12.5 gives 37.5.
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    // Rows.Add appends at the end, while the focus moves to the code cell of the
                    // row just below the edited one; that is the new row only when the edited row
                    // was the last.
                    int n = Dtl.Rows.Add();
                    Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
            }
        }
        /// <summary>
        /// Return, the search button and a double click on InvNo all open the same supplier picker.
        /// </summary>
        private void InvNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                showIvn();
            }
        }
        private void skinButton1_Click(object sender, EventArgs e)
        {
            showIvn();
        }
        /// <summary>
        /// Opens the supplier picker with the current InvNo text as the search and copies back its
        /// code, name and id.
        /// </summary>
        private void showIvn()
        {
            ShowIvs frm = new ShowIvs();
            frm.sotxt = InvNo.Text;
            frm.ShowDialog();
            InvNo.Text = frm.ivno;
            Ivname.Text = frm.ivmc;
            // The hidden ISid label holds the supplier id that Save parses into the header.
            ISid.Text =Convert.ToString( frm.iSid);
            //然后光标定位至明细
            int n = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[n].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }
        private void InvNo_DoubleClick(object sender, EventArgs e)
        {
            showIvn();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates the controls and wires their events. The grid column names set here are the keys
        /// every Cells["..."] lookup uses, and AllowUserToAddRows is off, so grid rows come only
        /// from Rows.Add in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurBackEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.DelDtl = new System.Windows.Forms.ToolStripButton();
            this.Btn = new System.Windows.Forms.ToolStripButton();
            this.imp = new System.Windows.Forms.ToolStripButton();
            this.Exp = new System.Windows.Forms.ToolStripButton();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.ISid = new System.Windows.Forms.Label();
            this.syyfk = new CCWin.SkinControl.SkinTextBox();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.InvNo = new System.Windows.Forms.TextBox();
            this.Ivname = new System.Windows.Forms.TextBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.BuNo = new System.Windows.Forms.TextBox();
            this.AddDate = new System.Windows.Forms.DateTimePicker();
            this.Buyer = new CCWin.SkinControl.SkinComboBox();
            this.FinalType = new CCWin.SkinControl.SkinComboBox();
            this.Status = new CCWin.SkinControl.SkinComboBox();
            this.LibName = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.Dtl = new CCWin.SkinControl.SkinDataGridView();
            this.ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyQyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Save,
            this.Print,
            this.DelDtl,
            this.Btn,
            this.imp,
            this.Exp});
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1393, 38);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 1;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Save
            // 
            this.Save.Image = global::GALSALOR.Properties.Resources.save1;
            this.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(74, 33);
            this.Save.Text = "保存";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.Image = global::GALSALOR.Properties.Resources.print;
            this.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(74, 33);
            this.Print.Text = "打印";
            this.Print.Click += new System.EventHandler(this.PandianPrint_Click);
            // 
            // DelDtl
            // 
            this.DelDtl.Image = global::GALSALOR.Properties.Resources.cancel;
            this.DelDtl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelDtl.Name = "DelDtl";
            this.DelDtl.Size = new System.Drawing.Size(110, 33);
            this.DelDtl.Text = "删除明细";
            this.DelDtl.Click += new System.EventHandler(this.DelDtl_Click);
            // 
            // Btn
            // 
            this.Btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn.Image = global::GALSALOR.Properties.Resources.browse;
            this.Btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn.Name = "Btn";
            this.Btn.Size = new System.Drawing.Size(34, 28);
            this.Btn.Text = "toolStripButton1";
            this.Btn.Visible = false;
            // 
            // imp
            // 
            this.imp.Image = global::GALSALOR.Properties.Resources.imp;
            this.imp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imp.Name = "imp";
            this.imp.Size = new System.Drawing.Size(74, 33);
            this.imp.Text = "导入";
            // 
            // Exp
            // 
            this.Exp.Image = global::GALSALOR.Properties.Resources.down;
            this.Exp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exp.Name = "Exp";
            this.Exp.Size = new System.Drawing.Size(74, 33);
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
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 38);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.Controls.Add(this.ISid);
            this.skinSplitContainer1.Panel1.Controls.Add(this.syyfk);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinButton1);
            this.skinSplitContainer1.Panel1.Controls.Add(this.InvNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Ivname);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel7);
            this.skinSplitContainer1.Panel1.Controls.Add(this.BuNo);
            this.skinSplitContainer1.Panel1.Controls.Add(this.AddDate);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Buyer);
            this.skinSplitContainer1.Panel1.Controls.Add(this.FinalType);
            this.skinSplitContainer1.Panel1.Controls.Add(this.Status);
            this.skinSplitContainer1.Panel1.Controls.Add(this.LibName);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel5);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel8);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel4);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel2);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinLabel1);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.Dtl);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1393, 451);
            this.skinSplitContainer1.SplitterDistance = 77;
            this.skinSplitContainer1.TabIndex = 0;
            // 
            // ISid
            // 
            this.ISid.AutoSize = true;
            this.ISid.Location = new System.Drawing.Point(695, 13);
            this.ISid.Name = "ISid";
            this.ISid.Size = new System.Drawing.Size(0, 18);
            this.ISid.TabIndex = 36;
            this.ISid.Visible = false;
            // 
            // syyfk
            // 
            this.syyfk.BackColor = System.Drawing.Color.Transparent;
            this.syyfk.DownBack = null;
            this.syyfk.Icon = null;
            this.syyfk.IconIsButton = false;
            this.syyfk.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.syyfk.IsPasswordChat = '\0';
            this.syyfk.IsSystemPasswordChar = false;
            this.syyfk.Lines = new string[0];
            this.syyfk.Location = new System.Drawing.Point(564, 7);
            this.syyfk.Margin = new System.Windows.Forms.Padding(0);
            this.syyfk.MaxLength = 32767;
            this.syyfk.MinimumSize = new System.Drawing.Size(28, 28);
            this.syyfk.MouseBack = null;
            this.syyfk.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.syyfk.Multiline = true;
            this.syyfk.Name = "syyfk";
            this.syyfk.NormlBack = null;
            this.syyfk.Padding = new System.Windows.Forms.Padding(5);
            this.syyfk.ReadOnly = true;
            this.syyfk.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.syyfk.Size = new System.Drawing.Size(116, 30);
            // 
            // 
            // 
            this.syyfk.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.syyfk.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syyfk.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.syyfk.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.syyfk.SkinTxt.Multiline = true;
            this.syyfk.SkinTxt.Name = "BaseText";
            this.syyfk.SkinTxt.ReadOnly = true;
            this.syyfk.SkinTxt.Size = new System.Drawing.Size(106, 20);
            this.syyfk.SkinTxt.TabIndex = 0;
            this.syyfk.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.syyfk.SkinTxt.WaterText = "";
            this.syyfk.TabIndex = 35;
            this.syyfk.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.syyfk.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.syyfk.WaterText = "";
            this.syyfk.WordWrap = true;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Image = global::GALSALOR.Properties.Resources.so;
            this.skinButton1.ImageSize = new System.Drawing.Size(25, 25);
            this.skinButton1.Location = new System.Drawing.Point(212, 6);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(38, 32);
            this.skinButton1.TabIndex = 34;
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // InvNo
            // 
            this.InvNo.Location = new System.Drawing.Point(81, 8);
            this.InvNo.Name = "InvNo";
            this.InvNo.Size = new System.Drawing.Size(131, 28);
            this.InvNo.TabIndex = 33;
            this.InvNo.DoubleClick += new System.EventHandler(this.InvNo_DoubleClick);
            this.InvNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvNo_KeyDown);
            // 
            // Ivname
            // 
            this.Ivname.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ivname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ivname.Location = new System.Drawing.Point(250, 7);
            this.Ivname.Name = "Ivname";
            this.Ivname.ReadOnly = true;
            this.Ivname.Size = new System.Drawing.Size(311, 31);
            this.Ivname.TabIndex = 32;
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.Location = new System.Drawing.Point(12, 10);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(64, 24);
            this.skinLabel7.TabIndex = 31;
            this.skinLabel7.Text = "供应商";
            // 
            // BuNo
            // 
            this.BuNo.Location = new System.Drawing.Point(899, 8);
            this.BuNo.Name = "BuNo";
            this.BuNo.ReadOnly = true;
            this.BuNo.Size = new System.Drawing.Size(240, 28);
            this.BuNo.TabIndex = 9;
            // 
            // AddDate
            // 
            this.AddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AddDate.Location = new System.Drawing.Point(81, 42);
            this.AddDate.Name = "AddDate";
            this.AddDate.Size = new System.Drawing.Size(131, 28);
            this.AddDate.TabIndex = 5;
            // 
            // Buyer
            // 
            this.Buyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Buyer.FormattingEnabled = true;
            this.Buyer.Location = new System.Drawing.Point(564, 42);
            this.Buyer.Name = "Buyer";
            this.Buyer.Size = new System.Drawing.Size(116, 29);
            this.Buyer.TabIndex = 3;
            this.Buyer.WaterText = "";
            // 
            // FinalType
            // 
            this.FinalType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FinalType.FormattingEnabled = true;
            this.FinalType.Location = new System.Drawing.Point(1018, 42);
            this.FinalType.Name = "FinalType";
            this.FinalType.Size = new System.Drawing.Size(121, 29);
            this.FinalType.TabIndex = 1;
            this.FinalType.WaterText = "";
            // 
            // Status
            // 
            this.Status.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Status.FormattingEnabled = true;
            this.Status.Location = new System.Drawing.Point(799, 42);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(121, 29);
            this.Status.TabIndex = 4;
            this.Status.WaterText = "";
            // 
            // LibName
            // 
            this.LibName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LibName.FormattingEnabled = true;
            this.LibName.Location = new System.Drawing.Point(315, 42);
            this.LibName.Name = "LibName";
            this.LibName.Size = new System.Drawing.Size(121, 29);
            this.LibName.TabIndex = 2;
            this.LibName.WaterText = "";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(483, 44);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(64, 24);
            this.skinLabel6.TabIndex = 13;
            this.skinLabel6.Text = "采购员";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(222, 44);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(82, 24);
            this.skinLabel5.TabIndex = 12;
            this.skinLabel5.Text = "退货仓库";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.Location = new System.Drawing.Point(926, 44);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(82, 24);
            this.skinLabel8.TabIndex = 10;
            this.skinLabel8.Text = "结算方式";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(707, 44);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(82, 24);
            this.skinLabel4.TabIndex = 14;
            this.skinLabel4.Text = "退货类型";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(30, 44);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(46, 24);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(802, 10);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(82, 24);
            this.skinLabel1.TabIndex = 8;
            this.skinLabel1.Text = "退货单号";
            // 
            // Dtl
            // 
            this.Dtl.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.Dtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Dtl.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Dtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dtl.ColumnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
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
            this.BuyQyt,
            this.CostPrice,
            this.LotCode,
            this.StartDate,
            this.EndDate,
            this.location,
            this.SalePrice,
            this.CostMoney,
            this.SaleMoney,
            this.InQty,
            this.Approve,
            this.Typename,
            this.InTax,
            this.GoodsId,
            this.BtNo});
            this.Dtl.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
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
            this.Dtl.RowHeadersWidth = 62;
            this.Dtl.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Dtl.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Dtl.RowTemplate.Height = 23;
            this.Dtl.Size = new System.Drawing.Size(1393, 370);
            this.Dtl.TabIndex = 0;
            this.Dtl.TitleBack = null;
            this.Dtl.TitleBackColorBegin = System.Drawing.Color.White;
            this.Dtl.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            this.Dtl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dtl_CellEndEdit);
            // 
            // ck
            // 
            this.ck.HeaderText = "选择";
            this.ck.MinimumWidth = 8;
            this.ck.Name = "ck";
            this.ck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ck.Width = 40;
            // 
            // GoodsNo
            // 
            this.GoodsNo.HeaderText = "商品编号";
            this.GoodsNo.MinimumWidth = 8;
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.Width = 150;
            // 
            // GoodsName
            // 
            this.GoodsName.HeaderText = "品名";
            this.GoodsName.MinimumWidth = 8;
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Width = 180;
            // 
            // Spec
            // 
            this.Spec.HeaderText = "规格";
            this.Spec.MinimumWidth = 8;
            this.Spec.Name = "Spec";
            this.Spec.ReadOnly = true;
            this.Spec.Width = 110;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 8;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 80;
            // 
            // Manu
            // 
            this.Manu.HeaderText = "生产厂家";
            this.Manu.MinimumWidth = 8;
            this.Manu.Name = "Manu";
            this.Manu.ReadOnly = true;
            this.Manu.Width = 150;
            // 
            // BuyQyt
            // 
            this.BuyQyt.HeaderText = "退货数量";
            this.BuyQyt.MinimumWidth = 8;
            this.BuyQyt.Name = "BuyQyt";
            this.BuyQyt.Width = 88;
            // 
            // CostPrice
            // 
            this.CostPrice.HeaderText = "进货价";
            this.CostPrice.MinimumWidth = 8;
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.Width = 80;
            // 
            // LotCode
            // 
            this.LotCode.HeaderText = "批号";
            this.LotCode.MinimumWidth = 8;
            this.LotCode.Name = "LotCode";
            this.LotCode.Width = 150;
            // 
            // StartDate
            // 
            dataGridViewCellStyle5.Format = "d";
            this.StartDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.StartDate.HeaderText = "生产日期";
            this.StartDate.MinimumWidth = 8;
            this.StartDate.Name = "StartDate";
            this.StartDate.Width = 150;
            // 
            // EndDate
            // 
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.EndDate.HeaderText = "有效期至";
            this.EndDate.MinimumWidth = 8;
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 150;
            // 
            // location
            // 
            this.location.HeaderText = "产地";
            this.location.MinimumWidth = 8;
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Width = 80;
            // 
            // SalePrice
            // 
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.MinimumWidth = 8;
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 80;
            // 
            // CostMoney
            // 
            this.CostMoney.HeaderText = "退货金额";
            this.CostMoney.MinimumWidth = 8;
            this.CostMoney.Name = "CostMoney";
            this.CostMoney.ReadOnly = true;
            this.CostMoney.Width = 88;
            // 
            // SaleMoney
            // 
            this.SaleMoney.HeaderText = "零售金额";
            this.SaleMoney.MinimumWidth = 8;
            this.SaleMoney.Name = "SaleMoney";
            this.SaleMoney.ReadOnly = true;
            this.SaleMoney.Width = 88;
            // 
            // InQty
            // 
            this.InQty.HeaderText = "订货数量";
            this.InQty.MinimumWidth = 8;
            this.InQty.Name = "InQty";
            this.InQty.ReadOnly = true;
            this.InQty.Width = 88;
            // 
            // Approve
            // 
            this.Approve.HeaderText = "批准文号";
            this.Approve.MinimumWidth = 8;
            this.Approve.Name = "Approve";
            this.Approve.ReadOnly = true;
            this.Approve.Width = 150;
            // 
            // Typename
            // 
            this.Typename.HeaderText = "类别";
            this.Typename.MinimumWidth = 8;
            this.Typename.Name = "Typename";
            this.Typename.ReadOnly = true;
            this.Typename.Width = 150;
            // 
            // InTax
            // 
            this.InTax.HeaderText = "税率";
            this.InTax.MinimumWidth = 8;
            this.InTax.Name = "InTax";
            this.InTax.ReadOnly = true;
            this.InTax.Width = 150;
            // 
            // GoodsId
            // 
            this.GoodsId.HeaderText = "商品标识";
            this.GoodsId.MinimumWidth = 8;
            this.GoodsId.Name = "GoodsId";
            this.GoodsId.ReadOnly = true;
            this.GoodsId.Width = 88;
            // 
            // BtNo
            // 
            this.BtNo.HeaderText = "批次号";
            this.BtNo.MinimumWidth = 8;
            this.BtNo.Name = "BtNo";
            this.BtNo.ReadOnly = true;
            this.BtNo.Width = 150;
            // 
            // PurBackEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1393, 489);
            this.Controls.Add(this.skinSplitContainer1);
            this.Controls.Add(this.skinToolStrip1);
            this.Name = "PurBackEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购退货单编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PurBackEdit_Load);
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
        private System.Windows.Forms.ToolStripButton Btn;
        private System.Windows.Forms.ToolStripButton imp;
        private System.Windows.Forms.ToolStripButton Exp;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        /// <summary>
        /// Public so an opener can preset the buyer text that the Load handler keeps when BuyNo is
        /// set.
        /// </summary>
        public CCWin.SkinControl.SkinComboBox Buyer;
        public CCWin.SkinControl.SkinComboBox Status;
        public CCWin.SkinControl.SkinComboBox LibName;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        /// <summary>
        /// The goods lines grid; every handler reads and writes its cells by column name.
        /// </summary>
        public CCWin.SkinControl.SkinDataGridView Dtl;
        /// <summary>
        /// Public so an opener can preset the settlement text kept by the Load handler.
        /// </summary>
        public CCWin.SkinControl.SkinComboBox FinalType;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        public System.Windows.Forms.DateTimePicker AddDate;
        /// <summary>
        /// Read-only; its text is the document number that Save deletes under and writes with.
        /// </summary>
        public System.Windows.Forms.TextBox BuNo;
        /// <summary>
        /// Hidden label whose text is the supplier id set by showIvn.
        /// </summary>
        public System.Windows.Forms.Label ISid;
        private CCWin.SkinControl.SkinTextBox syyfk;
        private CCWin.SkinControl.SkinButton skinButton1;
        public System.Windows.Forms.TextBox InvNo;
        public System.Windows.Forms.TextBox Ivname;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manu;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyQyt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LotCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn InQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approve;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typename;
        private System.Windows.Forms.DataGridViewTextBoxColumn InTax;
        /// <summary>
        /// Holds the stock lookup's GoodsId; a failed lookup uses it to restore the previous code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsId;
        /// <summary>
        /// Batch number of the chosen stock row; Save stores it in each line's Other3.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BtNo;
    }
}
