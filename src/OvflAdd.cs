/*
 * Lets a user enter a 报溢单: a header with number, date and maker, and a grid of goods lines. Ending
 * an edit in the grid runs Dtl_CellEndEdit, which looks a typed goods code up through GoodsCount
 * and Insert, or through a GoodsView picker when several goods match. It then moves the cursor
 * through quantity, lot code, production date and expiry date, and appends the next row. Quantity
 * and price edits set each row's CostMoney and SaleMoney to quantity times price. Save_Click drops
 * incomplete rows, deletes any stored document with the same number, then writes every line and
 * finally the header with summed totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
namespace GALSALOR
{
    public partial class OvflAdd : Form
    {
        #region 共用参数
        /// <summary>
        /// Number of an existing document, set by the caller before the form loads; when it is
        /// null, OvflAdd_Load generates a fresh number and fills in the maker's name instead.
        /// </summary>
        public string BuyNo;
        public string jsfs;
        public string cgy;
        public int OvType;
        public string ckmd;
        #endregion

        public OvflAdd()
        {
            InitializeComponent();
        }

        #region 提示效果
        private void textBox2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 500;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
        }

        #endregion

        #region 加载事件
        /// <summary>
        /// Load order matters: the document number is fixed first, then the warehouse list is
        /// bound, and last one blank row is added with its GoodsNo cell in edit mode so the user
        /// can start typing a code at once.
        /// </summary>
        private void OvflAdd_Load(object sender, EventArgs e)
        {
            this.Icon = GALSALOR.Properties.Resources.sysico;
            // For an existing number only OvfNo is filled; AddName keeps whatever the caller put
            // there.
            if (BuyNo != null)
            {
                this.OvfNo.Text = BuyNo;
            }
            else
            {
                // A new number is today's date as yyyyMMdd followed by the next value from the
                // Seq_Bu_OvflId sequence.
                this.OvfNo.Text = DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_OvflId");
                AddName.Text = Common.ShowUserStaff(Common.LoginUser);
            }
            // Shows each department's Agency text while the combo's SelectedValue carries its Id.
            this.LibName.DataSource = Common.ShowDept();
            this.LibName.DisplayMember = "Agency";
            this.LibName.ValueMember = "Id";
            int rowIndex = this.Dtl.Rows.Add();
            this.Dtl.CurrentCell= this.Dtl.Rows[rowIndex].Cells["GoodsNo"];
            this.Dtl.BeginEdit(false);
        }
        #endregion

        #region 查询商品
        /// <summary>
        /// Fills the current row from the first goods record that matches the typed code.
        /// Dtl_CellEndEdit calls it only after GoodsCount has returned exactly 1, so Rows[0]
        /// exists. The query must stay identical to the one in GoodsCount, or the count and the row
        /// taken could disagree.
        /// </summary>
        private void Insert()
        {
            string goodsCode = this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
            // Matches goods of the logged-in company whose socode contains the typed text
            // anywhere; single quotes are doubled so the text stays inside the SQL string literal.
            DataSet dsGoods = Common.GetGoods("goodsstate in (1,5)  AND CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + goodsCode.Replace("'", "''") + "%'");
            DataTable dtgoods;
            dtgoods = dsGoods.Tables[0];
            // Replaces the partial code the user typed with the matched goods' full GoodsNo.
            this.Dtl.CurrentRow.Cells["GoodsNo"].Value = dtgoods.Rows[0]["GoodsNo"].ToString();
            this.Dtl.CurrentRow.Cells["GoodsName"].Value = dtgoods.Rows[0]["GoodsName"].ToString();
            this.Dtl.CurrentRow.Cells["Spec"].Value = dtgoods.Rows[0]["Spec"].ToString();
            this.Dtl.CurrentRow.Cells["Unit"].Value = dtgoods.Rows[0]["Unit"].ToString();
            this.Dtl.CurrentRow.Cells["Manu"].Value = dtgoods.Rows[0]["Manu"].ToString();
            this.Dtl.CurrentRow.Cells["GoodsTax"].Value = dtgoods.Rows[0]["GoodsTax"].ToString();
            this.Dtl.CurrentRow.Cells["Approve"].Value = dtgoods.Rows[0]["Approve"].ToString();
            this.Dtl.CurrentRow.Cells["Location"].Value = dtgoods.Rows[0]["Location"].ToString();
            this.Dtl.CurrentRow.Cells["CostPrice"].Value = dtgoods.Rows[0]["CostPrice"].ToString();
            this.Dtl.CurrentRow.Cells["SalePrice"].Value = dtgoods.Rows[0]["SalePrice"].ToString();
            // These amounts use the quantity already in the row and the looked-up prices. An empty
            // cell converts to 0.
            this.Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value);
            this.Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value);
            this.Dtl.CurrentRow.Cells["Typename"].Value = dtgoods.Rows[0]["Typename"].ToString();
            // The goods' Sid is stored in the hidden-purpose GoodsId column; Save_Click saves it
            // as GoodsSid, and later edits read it to restore a code or derive an expiry date.
            this.Dtl.CurrentRow.Cells["GoodsId"].Value = dtgoods.Rows[0]["Sid"].ToString();
            // Moves the cursor to the quantity cell but does not open it for editing.
            this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["BuQty"];
        }

        /// <summary>
        /// Returns how many goods match the typed text, using the same filter as Insert;
        /// Dtl_CellEndEdit branches on 0, 1 or more.
        /// </summary>
        private int GoodsCount(string GoodsInfo)
        {
            DataSet dsGoods = Common.GetGoods("goodsstate in (1,5) AND CompanyId=" + Common.GetComId().ToString() + " And socode like '%" + GoodsInfo.Replace("'", "''") + "%'");
            DataTable dtgoods;
            dtgoods = dsGoods.Tables[0];
            return dtgoods.Rows.Count;
        }
        #endregion

        #region 保存报溢单
        /// <summary>
        /// Saves the whole grid as one document. Incomplete rows are removed first. Any stored
        /// header or lines with the same number are deleted. Then each row is written as a line,
        /// and the header is written last with cost and sale totals summed over the rows.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            decimal cmoney = 0;
            decimal smoney = 0;
            if (this.Dtl.Rows.Count > 0)
            {
                Model.Bu_OvflId Bm = new Model.Bu_OvflId();
                BLL.Bu_OvflId Esln = new BLL.Bu_OvflId();
                BLL.Bu_Ovfl invd = new BLL.Bu_Ovfl();
                // Removes every row whose GoodsNo or GoodsName is null or empty. After a removal,
                // k-- keeps the index on the row that slid into place. For rows A, blank, B: at
                // k=1 the blank row goes, k drops to 0, the loop raises it to 1, and B is checked.
                for (int k = 0; k < this.Dtl.Rows.Count; k++)
                {
                    if (this.Dtl.Rows[k].Cells["GoodsNo"].Value == null || this.Dtl.Rows[k].Cells["GoodsNo"].Value.ToString() == "" || string.IsNullOrEmpty(this.Dtl.Rows[k].Cells["GoodsNo"].Value.ToString()) || this.Dtl.Rows[k].Cells["GoodsName"].Value == null || this.Dtl.Rows[k].Cells["GoodsName"].Value.ToString() == "" || string.IsNullOrEmpty(this.Dtl.Rows[k].Cells["GoodsName"].Value.ToString()))
                    {
                        DataGridViewRow dr = this.Dtl.Rows[k];
                        this.Dtl.Rows.Remove(dr);
                        k--;
                    }
                }
                // When every row was removed, a blank row is put back so the grid stays usable,
                // and nothing is saved.
                if (this.Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    this.Dtl.Rows.Add();
                    return;
                }
                // Saving a number that is already stored overwrites it: both header and lines are
                // deleted before being written again, so re-saving does not duplicate lines.
                if (Esln.ExistsNo(OvfNo.Text) || invd.ExistsNo(OvfNo.Text))
                {
                    Esln.DeleteNo(OvfNo.Text);
                    invd.DeleteNo(OvfNo.Text);
                }
                Bm.OvfNo = OvfNo.Text;
                // The maker stored is the login user, not the text shown in AddName.
                Bm.AddName = Common.LoginUser;
                Bm.AddDate = Convert.ToDateTime(AddDate.Text); ;
                // The warehouse stored is the logged-in user's deptId; the LibName combo's
                // selection is not read here.
                Bm.LibId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                Bm.Status = 1;
                Bm.CompanyId = Common.GetComId();
                Bm.BuType = 7;
                // One line object is refilled for every row and passed to invd.Add each time.
                Model.Bu_Ovfl selectedOrderLine = new Model.Bu_Ovfl();
                for (int i = 0; i < this.Dtl.Rows.Count; i++)
                {
                    selectedOrderLine.OvfNo = OvfNo.Text;
                    selectedOrderLine.GoodsNo = this.Dtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                    selectedOrderLine.GoodsType = this.Dtl.Rows[i].Cells["Spec"].Value.ToString();
                    selectedOrderLine.CostPrice = Convert.ToDecimal(this.Dtl.Rows[i].Cells["CostPrice"].Value);
                    selectedOrderLine.Price = Convert.ToDecimal(this.Dtl.Rows[i].Cells["SalePrice"].Value);
                    // Convert.ToDecimal turns a null cell into 0, but throws on text that is not a
                    // number; Convert.ToDateTime turns a null date cell into DateTime.MinValue.
                    selectedOrderLine.BuQty = Convert.ToDecimal(this.Dtl.Rows[i].Cells["BuQty"].Value);
                    selectedOrderLine.CostMoney = Convert.ToDecimal(this.Dtl.Rows[i].Cells["CostMoney"].Value);
                    selectedOrderLine.SaleMoney = Convert.ToDecimal(this.Dtl.Rows[i].Cells["SaleMoney"].Value);
                    selectedOrderLine.GoodsTax = Convert.ToDecimal(this.Dtl.Rows[i].Cells["GoodsTax"].Value);
                    selectedOrderLine.GoodsSid = Convert.ToInt32(this.Dtl.Rows[i].Cells["GoodsId"].Value);
                    selectedOrderLine.LotCode = Convert.ToString(this.Dtl.Rows[i].Cells["LotCode"].Value);
                    selectedOrderLine.StartDate = Convert.ToDateTime(this.Dtl.Rows[i].Cells["StartDate"].Value);
                    selectedOrderLine.EndDate = Convert.ToDateTime(this.Dtl.Rows[i].Cells["EndDate"].Value);
                    // Running totals for the header: rows with CostMoney 12.5 and 7.5 give cmoney
                    // 20.
                    cmoney += Convert.ToDecimal(this.Dtl.Rows[i].Cells["CostMoney"].Value);
                    smoney += Convert.ToDecimal(this.Dtl.Rows[i].Cells["SaleMoney"].Value);
                    invd.Add(selectedOrderLine);
                }
                Bm.CostMoney = cmoney;
                Bm.SaleMoney = smoney;
                Esln.Add(Bm);
                // Yes closes the form. No starts a new empty document in the same window. Cancel
                // leaves the saved grid on screen.
                DialogResult dialogResult = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.Close();
                }
                else if (dialogResult == DialogResult.No)
                {
                    // The next document's number is "BU" followed by the current time down to
                    // fractions of a second, not the sequence used on load.
                    OvfNo.Text = "BU" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                    // Clearing and adding one blank row resets the grid for the next entry.
                    this.Dtl.Rows.Clear();
                    this.Dtl.Rows.Add();
                }
                else if (dialogResult == DialogResult.Cancel)
                { }
            }
            else
            {
                MessageBox.Show("当前没有内容保存！", "系统提示");
            }

        }
        #endregion

        #region 打印报溢单
        private void PandianPrint_Click(object sender, EventArgs e)
        {
            if (this.Dtl.Focus())
            {
                MessageBox.Show("打开了");
            }
            else
            {
                MessageBox.Show("meiyo");
            }

        }
        #endregion

        #region  删除明细
        /// <summary>
        /// Deletes every row whose 选择 box is ticked. Rows are first collected and then removed in a
        /// second loop, because removing rows from Dtl.Rows while enumerating it would change the
        /// collection being iterated.
        /// </summary>
        private void DelDtl_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> willRemovingRows = new List<DataGridViewRow>();
            //将该删除的行加入到准备删除的集合中
            foreach (DataGridViewRow dr in this.Dtl.Rows)
            {
                // EditedFormattedValue reflects a tick still being edited, so a box ticked just
                // before clicking the button counts too.
                if (dr.Cells["ck"].EditedFormattedValue.ToString() == "True")
                {
                    willRemovingRows.Add(dr);
                }
            }
            //逐行删除
            foreach (DataGridViewRow dr in willRemovingRows)
            {
                     this.Dtl.Rows.Remove(dr);           
            }

            // If nothing is left, one blank row is added and its GoodsNo cell opened, matching the
            // state after load.
            if (this.Dtl.Rows.Count < 1)
            {
                int rowIndex = this.Dtl.Rows.Add();
                this.Dtl.CurrentCell = this.Dtl.Rows[0].Cells["GoodsNo"];
                this.Dtl.BeginEdit(false);
            }
        }
        #endregion

        #region 导出
        private void Exp_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 快捷键
        /// <summary> 
        /// 执行对话框的快捷键，在这里是为ESC设置退出功能 
        /// </summary> 
        /// <param name="msg">Windows Message</param> 
        /// <param name="keyData">按下的键</param> 
        /// <returns>如果已经执行快捷键则返回真</returns> 
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape asks for confirmation and closes on OK. The key is always passed on to the
            // base handler, so the return value never reports it as handled.
            if (keyData == Keys.Escape)
            {
                DialogResult dr = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    this.Close(); //关闭窗口          
                }
                else if (dr == DialogResult.Cancel)
                {

                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 表格中的事件
        /// <summary>
        /// Acts on the cell that just finished editing, by column. For GoodsNo it looks the goods
        /// up. For quantity and cost price it validates the value and recomputes both amounts. For
        /// lot code and dates it moves the cursor on; a valid expiry date appends a new row. The
        /// result is a keyboard flow across each line and down to the next.
        /// </summary>
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs the lookup only when the edited cell is the row's GoodsNo cell and something
            // was typed; an empty code does nothing.
            if (this.Dtl.CurrentCell == this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"] && this.Dtl.CurrentRow.Cells["GoodsNo"].Value != null)
            {
                // GoodsCount is queried again in the else-if below, so each edit with one or more
                // matches runs the lookup twice.
                if (GoodsCount(this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) < 1)
                {
                    MessageBox.Show("未查询到此商品！", "提示");
                    // With no match, a row that already holds a goods keeps it: its code is
                    // restored from the stored GoodsId. A new row keeps the unmatched text.
                    if (this.Dtl.CurrentRow.Cells["GoodsId"].Value == null)
                    { }
                    else
                    {
                        this.Dtl.CurrentRow.Cells["GoodsNo"].Value = Common.GetGoodsNo(Convert.ToInt32(this.Dtl.CurrentRow.Cells["GoodsId"].Value));
                    }
                }
                else if (GoodsCount(this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim()) == 1)
                {
                    Insert();
                }
                else
                {
                    // Several matches open the GoodsView picker prefilled with the typed text. Its
                    // fields are copied into the row whatever the user did; the cursor moves to
                    // quantity only when spbm is not null.
                    GoodsView fm = new GoodsView();
                    fm.SoTxt.Text = this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                    fm.ShowDialog();
                    this.Dtl.CurrentRow.Cells["GoodsNo"].Value = fm.spbm;
                    this.Dtl.CurrentRow.Cells["GoodsName"].Value = fm.spmc;
                    this.Dtl.CurrentRow.Cells["Spec"].Value = fm.spgg;
                    this.Dtl.CurrentRow.Cells["Unit"].Value = fm.spdw;
                    this.Dtl.CurrentRow.Cells["Manu"].Value = fm.sccj;
                    this.Dtl.CurrentRow.Cells["GoodsTax"].Value = fm.jxsl;
                    this.Dtl.CurrentRow.Cells["Approve"].Value = fm.pzwh;
                    this.Dtl.CurrentRow.Cells["Location"].Value = fm.spcd;
                    this.Dtl.CurrentRow.Cells["CostPrice"].Value = fm.jhj;
                    this.Dtl.CurrentRow.Cells["SalePrice"].Value = fm.lsj;
                    this.Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value);
                    this.Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value);
                    this.Dtl.CurrentRow.Cells["Typename"].Value = fm.splb; ;
                    this.Dtl.CurrentRow.Cells["GoodsId"].Value = fm.spid;
                    if (fm.spbm == null)
                    { }
                    else 
                    {
                        this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["BuQty"];
                    }
                }
            }
            else if (this.Dtl.Columns[this.Dtl.CurrentCell.ColumnIndex].Name == "BuQty")
            {
                // Commits the edit so the cell's Value holds the typed quantity before it is
                // checked.
                this.Dtl.EndEdit();
                if (this.Dtl.CurrentRow.Cells["BuQty"].Value == null || string.IsNullOrEmpty(this.Dtl.CurrentRow.Cells["BuQty"].Value.ToString()) || this.Dtl.CurrentRow.Cells["BuQty"].Value.ToString() == "")
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else if (!Common.NumVol(this.Dtl.CurrentRow.Cells["BuQty"].Value.ToString()))
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    // Amounts are quantity times price: BuQty 3 with CostPrice 2.5 and SalePrice 4
                    // gives CostMoney 7.5 and SaleMoney 12.
                    this.Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value);
                    this.Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value);
                    this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["LotCode"];
                    this.Dtl.BeginEdit(false);
                }
            }
            else if (this.Dtl.Columns[this.Dtl.CurrentCell.ColumnIndex].Name == "CostPrice")
            {
                // The cell's Value is read without a null check, unlike the quantity branch.
                if (!Common.NumVol(this.Dtl.CurrentRow.Cells["CostPrice"].Value.ToString()))
                {
                    MessageBox.Show("请输入正确的数值！");
                }
                else
                {
                    this.Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["CostPrice"].Value);
                    this.Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(this.Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(this.Dtl.CurrentRow.Cells["SalePrice"].Value);
                    this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["LotCode"];
                    this.Dtl.BeginEdit(false);
                }
            }
            else if (this.Dtl.Columns[this.Dtl.CurrentCell.ColumnIndex].Name == "LotCode")
            {
                this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["StartDate"];
                this.Dtl.BeginEdit(false);
            }
            else if (this.Dtl.Columns[this.Dtl.CurrentCell.ColumnIndex].Name == "StartDate")
            {
                if (this.Dtl.CurrentRow.Cells["StartDate"].Value == null)
                {
                    MessageBox.Show("请输入生产日期！", "系统提示", MessageBoxButtons.OK);
                }
                else if (Common.IsToDate(this.Dtl.CurrentRow.Cells["StartDate"].Value.ToString()) != "1")
                {
                    this.Dtl.CurrentRow.Cells["StartDate"].Value = Common.IsToDate(this.Dtl.CurrentRow.Cells["StartDate"].Value.ToString());
                    this.Dtl.CurrentRow.Cells["EndDate"].Value = Common.ShowEndDate(Convert.ToInt32(this.Dtl.CurrentRow.Cells["GoodsId"].Value), this.Dtl.CurrentRow.Cells["StartDate"].Value.ToString());
                    this.Dtl.CurrentCell = this.Dtl.CurrentRow.Cells["EndDate"];
                    this.Dtl.BeginEdit(false);
                }
            }
            else if (this.Dtl.Columns[this.Dtl.CurrentCell.ColumnIndex].Name == "EndDate")
            {
                if (this.Dtl.CurrentRow.Cells["EndDate"].Value == null)
                {
                    MessageBox.Show("请输入有效日期！", "系统提示", MessageBoxButtons.OK);
                }
                else if (Common.IsToDate(this.Dtl.CurrentRow.Cells["EndDate"].Value.ToString()) != "1")
                {
                    this.Dtl.CurrentRow.Cells["EndDate"].Value = Common.IsToDate(this.Dtl.CurrentRow.Cells["EndDate"].Value.ToString());
                    // An expiry date that was converted, or that already reads as a date, ends the
                    // line: a new row is appended. The cursor goes to the goods code of the row
                    // directly below.
                    int rowIndex = this.Dtl.Rows.Add();
                    // RowIndex + 1 is the appended row only when the edited row is the last one;
                    // from an earlier row the cursor goes to the next existing row instead.
                    this.Dtl.CurrentCell = this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
                else if (!Common.IsDate(this.Dtl.CurrentRow.Cells["EndDate"].Value.ToString()))
                {
                    MessageBox.Show("请输入正确的有效日期！", "系统提示", MessageBoxButtons.OK);
                }
                else
                {
                    int rowIndex = this.Dtl.Rows.Add();
                    this.Dtl.CurrentCell = this.Dtl.Rows[this.Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
            }
        }
        #endregion

        #region 添加行
        private void InvNo_DoubleClick(object sender, EventArgs e)
        {
            showIvn();
        }
        /// <summary>
        /// Opens the ShowIvs dialog modally, then always appends a blank row and opens its GoodsNo
        /// cell, whatever the dialog returned.
        /// </summary>
        private void showIvn() 
        {
            ShowIvs fm = new ShowIvs();
            fm.ShowDialog();
            int rowIndex = this.Dtl.Rows.Add();
            this.Dtl.CurrentCell = this.Dtl.Rows[rowIndex].Cells["GoodsNo"];
            this.Dtl.BeginEdit(false);
        }
        private void skinButton1_Click(object sender, EventArgs e)
        {
            showIvn();
        }
        #endregion

        #region 回车弹出窗口

        /// <summary>
        /// Return in the field opens the same dialog as a double-click or skinButton1.
        /// </summary>
        private void InvNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                showIvn();
            }
        }
        #endregion
    }
}
