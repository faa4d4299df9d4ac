/*
 * Edits a purchase order: a header of supplier, date, warehouse, buyer, settlement and order type,
 * above a grid of goods lines. Load fills the order number and the lookup lists, and picking a
 * supplier through showIvn adds a grid row and opens its GoodsNo cell. Ending an edit in GoodsNo
 * looks the code up and fills the row, either directly through Insert or through the ShowGoods
 * picker. Ending an edit in quantity or price recomputes the row's amounts and moves the cursor
 * on. Save first deletes any stored order under this number, then writes every line and a header
 * whose PayMoney is the sum of the line amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class PurInEdit : Form
    {
        /// <summary>
        /// Set by the caller before the form loads: a non-null value is shown as the order number,
        /// and null makes Load generate a new one.
        /// </summary>
        public string BuyNo;
        /// <summary>
        /// Set by the caller before loading. Load copies jsfs into FinalType, cgy into Buyer, ddlx
        /// into PurType and ckmd into LibName as their text.
        /// </summary>
        public string jsfs, cgy, ddlx, ckmd;
        public PurInEdit()
        {
            InitializeComponent();
        }
        //提示文字
        private void textBox2_MouseHover(object sender, EventArgs e)
        {
            // Attaches a balloon tip to Ivname that appears after 500 ms and stays for 5000 ms; a
            // new ToolTip object is built on each hover.
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 500;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
            tp.SetToolTip(Ivname, "剩余应付款金额");
        }
        //加载
        private void PurInEdit_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.sysico;
            if (BuyNo != null)
            {
                BuNo.Text = BuyNo;
            }
            else
            {
                // A new number is today's date as yyyyMMdd followed by the next value of sequence
                // Seq_Bu_BuyId, so sequence value 42 gives the eight date digits then 42.
                BuNo.Text = System.DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_BuyId").ToString();
            }

            // Types with Tyty 17 fill the settlement list, showing Tyname with other1 as the
            // value.
            System.Data.DataTable dt = Common.ShowType(" Where Tyty=17");
            FinalType.DisplayMember = "Tyname";
            FinalType.ValueMember = "other1";
            // DisplayMember and ValueMember are set before DataSource so the first binding already
            // uses them.
            FinalType.DataSource = dt;

            // Only staff with AuditState 1 in the current company are offered as buyers.
            System.Data.DataTable st = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 1);
            Buyer.DisplayMember = "StaffName";
            Buyer.ValueMember = "StaffId";
            Buyer.DataSource = st;

            System.Data.DataTable dtty = Common.ShowType(" Where Tyty=37");
            PurType.DisplayMember = "Tyname";
            PurType.ValueMember = "other1";
            PurType.DataSource = dtty;
            // Setting Text after binding selects the list item with that text when one exists;
            // LibName has no data source here, so it only receives the text.
            this.FinalType.Text = jsfs;
            LibName.Text = ckmd;
            Buyer.Text = cgy;
            PurType.Text = ddlx;


        }
        //添加明细
        private void Insert()
        {
            // Takes the trimmed code from the current row and searches goods in state 1 or 5 of
            // this company whose socode contains it, with single quotes doubled. Dtl_CellEndEdit
            // calls this only when GoodsCount found exactly one match, so Rows[0] is that goods
            // row.
            string sp = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
            DataSet ds = Common.GetGoods("goodsstate in (1,5)  AND CompanyId=" + Common.GetComId() + " And socode like '%" + sp.Replace("'", "''") + "%'");
            System.Data.DataTable dt = ds.Tables[0];
            Dtl.CurrentRow.Cells["GoodsNo"].Value = dt.Rows[0]["GoodsNo"].ToString();
            Dtl.CurrentRow.Cells["GoodsName"].Value = dt.Rows[0]["GoodsName"].ToString();
            Dtl.CurrentRow.Cells["Spec"].Value = dt.Rows[0]["Spec"].ToString();
            Dtl.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
            Dtl.CurrentRow.Cells["Manu"].Value = dt.Rows[0]["Manu"].ToString();
            Dtl.CurrentRow.Cells["GoodsTax"].Value = dt.Rows[0]["GoodsTax"].ToString();
            Dtl.CurrentRow.Cells["Approve"].Value = dt.Rows[0]["Approve"].ToString();
            Dtl.CurrentRow.Cells["Location"].Value = dt.Rows[0]["Location"].ToString();
            Dtl.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
            Dtl.CurrentRow.Cells["SalePrice"].Value = dt.Rows[0]["SalePrice"].ToString();
            // Amounts are quantity times price, e.g. quantity 3 at cost 2.5 gives 7.5;
            // Convert.ToDecimal turns a null cell into 0, so a row with no quantity yet gets 0.
            Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
            Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
            Dtl.CurrentRow.Cells["Typename"].Value = dt.Rows[0]["Typename"].ToString();
            Dtl.CurrentRow.Cells["GoodsId"].Value = dt.Rows[0]["Sid"].ToString();
            // Moves the cursor to the quantity cell so the user types the quantity next.
            Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
        }

        //统计商品数量
        private int GoodsCount(string GoodsInfo)
        {
            // Uses the same filter as Insert so the count matches what Insert will find. A null
            // code makes the pattern '%%', which counts every goods row in state 1 or 5 of the
            // company.
            DataSet ds = Common.GetGoods("goodsstate in (1,5) AND CompanyId=" + Common.GetComId() + " And socode like '%" + (GoodsInfo == null ? GoodsInfo : GoodsInfo.Replace("'", "''")) + "%'");
            DataTable dt = ds.Tables[0];
            int num = dt.Rows.Count;
            return num;
        }
        #region 按钮事件
        //保存
        private void Save_Click(object sender, EventArgs e)
        {
            // Running total of the lines' CostMoney, stored later as the header's PayMoney.
            decimal sums;
            sums = 0;
            if (Dtl.Rows.Count > 0)
            {
                Model.Bu_BuyId buyid = new Model.Bu_BuyId();
                BLL.Bu_BuyId buyids = new BLL.Bu_BuyId();
                BLL.Bu_Buy buys = new BLL.Bu_Buy();
                for (int i = 0; i < Dtl.Rows.Count; i++)
                {

                    // A row is dropped when its code or name is null or empty. Removing it shifts
                    // the later rows up by one, so i steps back to look at the row that moved into
                    // this index. Without that, the row after each removed one would be skipped.
                    // A kept row whose quantity or price is not a number stops the save before
                    // anything stored is deleted.
                    if ((Dtl.Rows[i].Cells["GoodsNo"].Value == null || Dtl.Rows[i].Cells["GoodsNo"].Value.ToString() == "" || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsNo"].Value.ToString())) || (Dtl.Rows[i].Cells["GoodsName"].Value == null || Dtl.Rows[i].Cells["GoodsName"].Value.ToString() == "") || string.IsNullOrEmpty(Dtl.Rows[i].Cells["GoodsName"].Value.ToString()))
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
                // When every row was dropped as blank, a fresh empty row is added so the grid is
                // editable again.
                if (Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    Dtl.Rows.Add();
                    return;
                }

                buyid.BuyNo = BuNo.Text;
                buyid.AddName = Common.LoginUser;
                // Reads the date back from the picker's short-format text.
                buyid.AddDate = Convert.ToDateTime(AddDate.Text);
                // ISid.Text holds the supplier id written by showIvn.
                buyid.InvId = Convert.ToInt32(ISid.Text);
                // The header's BuyId is the deptId of the logged-in user's first info row.
                buyid.BuyId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                buyid.FinalType = FinalType.Text;
                buyid.Buyer = Buyer.Text;
                buyid.BuType = 2;
                buyid.InvNo = InvNo.Text;
                buyid.Status = 1;
                buyid.CompanyId = Common.GetComId();
                // Saving replaces the order. The header and the lines with this number are deleted,
                // even when only one of them exists, so a second save does not double the lines.
                // This comes after the rows and header are read, so a save that stops keeps the
                // stored order.
                if (buyids.ExistsNo(BuNo.Text) || buys.ExistsNo(BuNo.Text))
                {
                    buyids.DeleteNo(BuNo.Text);
                    buys.DeleteNo(BuNo.Text);
                }

                // One model object is refilled for each grid row before it is passed to buys.Add.
                Model.Bu_Buy buy = new Model.Bu_Buy();
                for (int j = 0; j < Dtl.Rows.Count; j++)
                {
                    buy.BuyNo = BuNo.Text;
                    buy.GoodsNo = Dtl.Rows[j].Cells["GoodsNo"].Value.ToString();
                    buy.GoodsName = Dtl.Rows[j].Cells["GoodsName"].Value.ToString();
                    buy.GoodsType = Dtl.Rows[j].Cells["Spec"].Value.ToString();
                    buy.CostPrice = Convert.ToDecimal(Dtl.Rows[j].Cells["CostPrice"].Value);
                    buy.SalePrice = Convert.ToDecimal(Dtl.Rows[j].Cells["SalePrice"].Value);
                    buy.BuyQyt = Convert.ToDecimal(Dtl.Rows[j].Cells["BuyQyt"].Value);
                    buy.CostMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    buy.SaleMoney = Convert.ToDecimal(Dtl.Rows[j].Cells["SaleMoney"].Value);
                    buy.GoodsTax = Convert.ToDecimal(Dtl.Rows[j].Cells["GoodsTax"].Value);
                    buy.GoodsSid = Convert.ToInt32(Dtl.Rows[j].Cells["GoodsId"].Value);

                    // E.g. lines of 7.5 and 12 make sums 19.5.
                    sums += Convert.ToDecimal(Dtl.Rows[j].Cells["CostMoney"].Value);
                    buys.Add(buy);
                }
                buyid.PayMoney = sums;
                // The header is added after all its lines.
                buyids.Add(buyid);
                //保存继续
                DialogResult dr = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Close();
                }
                else if (dr == DialogResult.No)
                {
                    // Rebinds the settlement and buyer lists, which also resets their selection.
                    // Warehouse, order type, supplier and date keep their values.
                    System.Data.DataTable dt = Common.ShowType(" Where Tyty=17");
                    FinalType.DisplayMember = "Tyname";
                    FinalType.ValueMember = "other1";
                    FinalType.DataSource = dt;

                    System.Data.DataTable st = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 1);
                    Buyer.DisplayMember = "StaffName";
                    Buyer.ValueMember = "StaffId";
                    Buyer.DataSource = st;
                    // Numbers made here are "BU" plus the time down to six fractional-second
                    // digits, a different format from the one Load generates.
                    BuNo.Text = "BU" + System.DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                    Dtl.Rows.Clear();

                }
                else if (dr == DialogResult.Cancel)
                {

                }


            }
            else
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
            }
        }
        //打印
        private void PandianPrint_Click(object sender, EventArgs e)
        {
            if (Dtl.Focus())
            {
                MessageBox.Show("打开了");
            }
            else
            {
                MessageBox.Show("meiyo");
            }
        }
        //删除明细
        private void DelDtl_Click(object sender, EventArgs e)
        {
            // Selected rows are gathered first and removed afterwards, because removing rows
            // inside the foreach would change the collection being enumerated.
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            foreach (DataGridViewRow dr in Dtl.Rows)
            {
                // EditedFormattedValue also sees a tick that is still being edited and not yet
                // committed to Value.
                if (dr.Cells["ck"].EditedFormattedValue.ToString() == "True")//此行已选中
                {
                    list.Add(dr);
                }
            }

            foreach (DataGridViewRow xc in list)
            {
                this.Dtl.Rows.Remove(xc);
            }
            if (this.Dtl.Rows.Count < 1)
            {
                // An emptied grid gets one blank row, with editing opened in its GoodsNo cell.
                int newRowIndex = this.Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[0].Cells["GoodsNo"];
                Dtl.BeginEdit(false);
            }
        }
        //导出
        private void Exp_Click(object sender, EventArgs e)
        {
        }
        #endregion

        //键盘事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape asks for confirmation and closes only on OK; in both cases the key is still
            // passed to the base handler.
            if (keyData == Keys.Escape)
            {
                DialogResult MsgJpkz_info = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (MsgJpkz_info == System.Windows.Forms.DialogResult.OK)
                {
                    this.Close();
                }
                else if (MsgJpkz_info == System.Windows.Forms.DialogResult.Cancel)
                {
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //Dtl
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The branch is chosen by the current cell's column. For GoodsNo: no match shows a
            // message and, when the row already holds a goods id, puts that goods' code back; one
            // match fills the row through Insert; several matches open the picker.
            if (Dtl.CurrentCell == Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"])
            {
                if (Dtl.CurrentRow.Cells["GoodsNo"].Value != null)
                {
                    if (GoodsCount(Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                    {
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
                        Insert();
                    }
                    else
                    {
                        // The picker is seeded with the typed code. After it closes, its chosen
                        // values fill the row, and the cursor moves to quantity only when a code
                        // was picked.
                        ShowGoods showsp = new ShowGoods();
                        showsp.sotxt = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                        showsp.ShowDialog();
                        Dtl.CurrentRow.Cells["GoodsNo"].Value = showsp.spbm;
                        Dtl.CurrentRow.Cells["GoodsName"].Value = showsp.spmc;
                        Dtl.CurrentRow.Cells["Spec"].Value = showsp.spgg;
                        Dtl.CurrentRow.Cells["Unit"].Value = showsp.spdw;
                        Dtl.CurrentRow.Cells["Manu"].Value = showsp.sccj;
                        Dtl.CurrentRow.Cells["GoodsTax"].Value = showsp.jxsl;//进项税率
                        Dtl.CurrentRow.Cells["Approve"].Value = showsp.pzwh;
                        Dtl.CurrentRow.Cells["Location"].Value = showsp.spcd;
                        Dtl.CurrentRow.Cells["CostPrice"].Value = showsp.jhj;
                        Dtl.CurrentRow.Cells["SalePrice"].Value = showsp.lsj;
                        Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                        Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                        Dtl.CurrentRow.Cells["Typename"].Value = showsp.splb;
                        Dtl.CurrentRow.Cells["GoodsId"].Value = showsp.spid;
                        if (showsp.spbm == null)
                        { }
                        else
                        {
                            Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuyQyt"];
                        }
                    }
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "BuyQyt")//计算金额
            {
                
                // Commits the pending edit before the quantity value is read.
                Dtl.EndEdit();
                if (Dtl.CurrentRow.Cells["BuyQyt"].Value == null || string.IsNullOrEmpty(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()) || Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString() == "")
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    if (Common.NumVol(Dtl.CurrentRow.Cells["BuyQyt"].Value.ToString()) == false)
                    {
                        MessageBox.Show("请输入正确的数值！");
                    }
                    else
                    {
                        // A valid quantity recomputes both amounts and opens the cost price cell,
                        // so entry runs code, then quantity, then price.
                        Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                        Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                        Dtl.CurrentCell = Dtl.CurrentRow.Cells["CostPrice"];
                        Dtl.BeginEdit(false);
                    }
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "CostPrice")//计算金额
            {

                if (Common.NumVol(Dtl.CurrentRow.Cells["CostPrice"].Value.ToString()) == false)
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuyQyt"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    // After a valid price a new row is appended and the cursor moves to GoodsNo of
                    // the row below the current one, which is the new row when the last row was
                    // being edited.
                    int t = Dtl.Rows.Add();
                    Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
            }
        }

        private void InvNo_DoubleClick(object sender, EventArgs e)
        {
            showIvn();

        }
        //供应商信息
        private void showIvn()
        {
            // Opens the supplier picker seeded with the typed code. Its code, name and id go into
            // InvNo, Ivname and ISid, and a new grid row is then added with its GoodsNo cell in
            // edit mode. Each call adds one row.
            ShowIvs ivs = new ShowIvs();
            ivs.sotxt = InvNo.Text;
            ivs.ShowDialog();
            InvNo.Text = ivs.ivno;
            Ivname.Text = ivs.ivmc;
            ISid.Text = Convert.ToString(ivs.iSid);
            int t = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[t].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }
        /// <summary>
        /// The search button opens the same supplier picker.
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            showIvn();
        }

        private void InvNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the supplier code box opens the picker as well.
            if (e.KeyCode == Keys.Return)
            {
                showIvn();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Counts entries in V_InLibList for this company and the current row's goods id. With
            // no current row the count is 0, and a row with no goods id is looked up as id 0.
            object num = Dtl.CurrentRow == null ? (object)0 : DbHelper.GetSingle("select count(*) from V_InLibList Where Companyid=" + Common.GetComId() + " And Sid=" + Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value));
            if (Dtl.Rows.Count > 0 && Convert.ToInt16(num) > 0)
            {
                // History opens only when that count is positive. It receives winname "HisPur" and
                // the current row's goods code as its search text.
                History hs = new History();
                hs.winname = "HisPur";
                hs.sotxt = Dtl.CurrentRow.Cells["GoodsNo"].Value.ToString();
                hs.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选定商品后查询", "系统提示");
            }
        }
    }
}
