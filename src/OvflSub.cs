/*
 * Edits a single loss slip: a header with the slip number, date and maker, plus a detail grid of
 * goods lines. On load the form takes or generates a slip number, binds the warehouse list and
 * opens a blank row for editing. Typing a goods code in that row triggers a count query and a
 * lookup dialog, which fill the row and move the cursor to the quantity. Entering the quantity
 * computes the amounts and appends the next blank row. Save removes incomplete rows, deletes any
 * stored slip with the same number and writes one detail record per row, then the header with the
 * summed totals; the grid rows and the OvfNo text are the state all of these share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.BLL;
using GALSALOR.Model;
using GALSALOR.DAL;
namespace GALSALOR
{
    public partial class OvflSub : Form
    {
        public OvflSub()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BuyNo, when set before the form loads, becomes the slip number instead of a generated
        /// one. The hover handler on this line only configures a balloon ToolTip with a 5000 ms
        /// display time and 500 ms show delays.
        /// </summary>
        public string BuyNo; public string jsfs; public string cgy; public int OvType; public string ckmd; private void textBox2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 500;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            tp.IsBalloon = true;
        }
        #region 初始化报损单主菜单

        private void OvflSub_Load(object sender, EventArgs e)
        {
            this.Icon = GALSALOR.Properties.Resources.sysico;
            // An existing number reuses the stored slip; only a new slip gets a generated number
            // and the current user's staff name in AddName.
            if (BuyNo != null)
            {
                OvfNo.Text = BuyNo;

            }
            else
            {
                // The number is the date as yyyyMMdd with the Seq_Bu_OvflId sequence value
                // appended without padding.
                OvfNo.Text = DateTime.Now.ToString("yyyyMMdd") + Common.SeqNo("Seq_Bu_OvflId").ToString();
                AddName.Text = Common.ShowUserStaff(Common.LoginUser);
            }

            // The combo shows each department's Agency text and carries its Id as the value.
            LibName.DataSource = Common.ShowDept();
            LibName.DisplayMember = "Agency";
            LibName.ValueMember = "Id";
             
            // A blank row with the GoodsNo cell already in edit mode lets the user type a goods
            // code as soon as the form opens.
            int row = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[row].Cells["GoodsNo"];
            Dtl.BeginEdit(false);
        }
        #endregion
        /// <summary>
        /// Counts matching stock rows by running the SQL text stored under QueryNo ShowGoodsLibDtl
        /// with a company and socode LIKE filter appended. The stored text must accept a trailing
        /// WHERE clause. Single quotes are doubled, so O'Brien is matched as O''Brien. A null code
        /// becomes an empty pattern, LIKE '%%', which matches every row of the company.
        /// </summary>
        private int GoodsCount(string SoTxt)
        {
            string wh = " Where CompanyId = " + Common.GetComId().ToString() + " And socode like '%" + (SoTxt ?? "").Replace("'", "''") + "%'";
            object count = DbHelper.GetSingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo='ShowGoodsLibDtl'");
            DataSet dt = DbHelper.Query(count.ToString() + wh);
            DataTable dtcount = dt.Tables[0];
            return dtcount.Rows.Count;
        }
        #region 保存
        private void Save_Click(object sender, EventArgs e)
        {
            decimal dtot;
            dtot = 0;
            decimal stot = 0;
            if (Dtl.Rows.Count > 0)
            {
                GALSALOR.Model.Bu_OvflId nsinfo = new GALSALOR.Model.Bu_OvflId();
                GALSALOR.BLL.Bu_OvflId nlbll = new GALSALOR.BLL.Bu_OvflId();
                GALSALOR.Model.Bu_Ovfl nsdtl;
                GALSALOR.BLL.Bu_Ovfl nllbll = new GALSALOR.BLL.Bu_Ovfl();
                #region 删除明细中的非法数据行即商品编码 商品名称为空的行  
                // A row is dropped when its goods code or goods name is empty. Decrementing j
                // after a removal re-checks index j, because the next row shifts into that slot.
                for (int j = 0; j < Dtl.Rows.Count; j++)
                {
                    if (!(Dtl.Rows[j].Cells["GoodsNo"].Value != null && Dtl.Rows[j].Cells["GoodsNo"].Value.ToString() != "" && !string.IsNullOrEmpty(Dtl.Rows[j].Cells["GoodsNo"].Value.ToString()) &&
                        Dtl.Rows[j].Cells["GoodsName"].Value != null && Dtl.Rows[j].Cells["GoodsName"].Value.ToString() != "") || string.IsNullOrEmpty(Dtl.Rows[j].Cells["GoodsName"].Value.ToString())
                        )
                    {
                        DataGridViewRow dgvr = Dtl.Rows[j];
                        Dtl.Rows.Remove(dgvr);
                        j--;
                    }
                }
                #endregion
                // If nothing is left, a blank row is put back so the grid still has a row to type
                // into.
                if (Dtl.Rows.Count < 1)
                {
                    MessageBox.Show("当前没有内容保存！", "系统提示");
                    Dtl.Rows.Add();
                    return;
                }
                #region 判断单据是否已经存在
                // If the slip number is already in either the header or the detail table, both are
                // deleted, once rows are left to save, so saving again replaces the whole slip
                // instead of adding duplicate lines.
                if (nlbll.ExistsNo(OvfNo.Text) || nllbll.ExistsNo(OvfNo.Text))
                {
                    nlbll.DeleteNo(OvfNo.Text);
                    nllbll.DeleteNo(OvfNo.Text);
                }
                #endregion

                // The warehouse is the deptId of the first row from Common.UserInfo; the LibName
                // selection is not read here. BuType is fixed at 6.
                nsinfo.OvfNo = OvfNo.Text;
                nsinfo.AddName = Common.LoginUser;
                nsinfo.AddDate = Convert.ToDateTime(AddDate.Text);
                nsinfo.LibId = Convert.ToInt32(Common.UserInfo().Rows[0]["deptId"]);
                nsinfo.Status = 1;
                nsinfo.CompanyId = Common.GetComId();
                nsinfo.BuType = 6; //单据类型 
                nsdtl = new GALSALOR.Model.Bu_Ovfl();
                // The same nsdtl object is refilled for each row before it is passed to Add.
                // Quantity and both amounts are stored negated: a quantity of 4 at a cost of 2.5
                // is saved as BuQty -4 and CostMoney -10. The negated amounts are also what dtot
                // and stot sum.
                for (int i = 0; i < Dtl.Rows.Count; i++)
                {
                    nsdtl.OvfNo = OvfNo.Text;
                    nsdtl.GoodsNo = Dtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                    nsdtl.GoodsType = Dtl.Rows[i].Cells["Spec"].Value.ToString();
                    nsdtl.CostPrice = Convert.ToDecimal(Dtl.Rows[i].Cells["CostPrice"].Value);
                    nsdtl.Price = Convert.ToDecimal(Dtl.Rows[i].Cells["SalePrice"].Value);
                    nsdtl.BuQty = -Convert.ToDecimal(Dtl.Rows[i].Cells["BuQty"].Value);
                    nsdtl.CostMoney = -Convert.ToDecimal(Dtl.Rows[i].Cells["CostMoney"].Value);
                    nsdtl.SaleMoney = -Convert.ToDecimal(Dtl.Rows[i].Cells["SaleMoney"].Value);
                    nsdtl.GoodsTax = Convert.ToDecimal(Dtl.Rows[i].Cells["GoodsTax"].Value);
                    nsdtl.GoodsSid = Convert.ToInt32(Dtl.Rows[i].Cells["GoodsId"].Value);
                    nsdtl.LotCode = Dtl.Rows[i].Cells["LotCode"].Value.ToString();
                    nsdtl.StartDate = Convert.ToDateTime(Dtl.Rows[i].Cells["StartDate"].Value);
                    nsdtl.EndDate = Convert.ToDateTime(Dtl.Rows[i].Cells["EndDate"].Value);
                    nsdtl.BatNo = Dtl.Rows[i].Cells["BatNo"].Value.ToString();
                    dtot += nsdtl.CostMoney;
                    stot += nsdtl.SaleMoney;
                    nllbll.Add(nsdtl);
                }
                nsinfo.CostMoney = dtot;
                nsinfo.SaleMoney = stot;
                // The header is written after the detail loop, because its CostMoney and SaleMoney
                // are the totals built up in that loop.
                nlbll.Add(nsinfo);

                DialogResult dr = MessageBox.Show("保存成功！【是】退出，【否】继续下一单，【取消】返回。", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Close();
                }
                else if (dr == DialogResult.No)
                {
                    // The next slip gets "BU" followed by a 20-digit timestamp
                    // (yyyyMMddHHmmssffffff), a different pattern from the number made on load.
                    // The date, maker and note fields keep their values.
                    OvfNo.Text = "BU" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                    Dtl.Rows.Clear();
                    Dtl.Rows.Add();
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
        #endregion
        #region 打印
        /// <summary>
        /// Shows one message when the grid accepts focus and a different one when it does not.
        /// </summary>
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
        #endregion
        #region 删除明细

        /// <summary>
        /// Checked rows are collected first and removed in a second loop, because removing rows
        /// while a foreach walks Dtl.Rows changes the collection during enumeration.
        /// EditedFormattedValue is read so that a tick the user has not yet committed still counts.
        /// </summary>
        private void DelDtl_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> dels = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in Dtl.Rows)
            {
                if (row.Cells["ck"].EditedFormattedValue.ToString() == "True")
                {
                    dels.Add(row);
                }
            }
            foreach (DataGridViewRow dr in dels)
            {
                Dtl.Rows.Remove(dr);
            }
            // When every row has been removed, a fresh row is started in edit mode so the grid is
            // never left without a row for input.
            if (Dtl.Rows.Count < 1)
            {
                int row = Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[0].Cells["GoodsNo"];
                Dtl.BeginEdit(false);
            }
        }
        #endregion
        private void Exp_Click(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape asks for confirmation and closes the form only on OK. Either way, the key is
            // still passed to the base handler afterwards.
            if (keyData == Keys.Escape)
            {
                DialogResult dro = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (dro == DialogResult.OK)//如果点击“确定”按钮
                {
                    this.Close(); //运行关闭窗口的代码
                }
                else if (dro == DialogResult.Cancel)
                {
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Which branch runs depends on the current cell's column: GoodsNo looks up the goods,
        /// BuQty validates the quantity and computes the amounts, and EndDate only moves on to a
        /// new row.
        /// </summary>
        private void Dtl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Dtl.CurrentCell == Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"] && Dtl.CurrentRow.Cells["GoodsNo"].Value != null)
            {
                // With no match, a row that already holds a GoodsId gets its code put back from
                // that id, so the row stays on the goods chosen before. A row without a GoodsId
                // keeps the text that was typed.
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
                    }
                }
                else
                {
                    #region 显示内容
                    // The lookup dialog opens with the typed code as its search text, and its
                    // selected fields are copied into the current row after it closes.
                    ShowGoodsLibDtl checkinqy = new ShowGoodsLibDtl();
                    checkinqy.SoTxt.Text = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
                    checkinqy.ShowDialog();
                    Dtl.CurrentRow.Cells["GoodsNo"].Value = checkinqy.spbm;
                    Dtl.CurrentRow.Cells["GoodsName"].Value = checkinqy.spmc;
                    Dtl.CurrentRow.Cells["Spec"].Value = checkinqy.spgg;
                    Dtl.CurrentRow.Cells["Unit"].Value = checkinqy.spdw;
                    Dtl.CurrentRow.Cells["Manu"].Value = checkinqy.sccj;
                    Dtl.CurrentRow.Cells["GoodsTax"].Value = checkinqy.jxsl;
                    Dtl.CurrentRow.Cells["Approve"].Value = checkinqy.pzwh;
                    Dtl.CurrentRow.Cells["Location"].Value = checkinqy.spcd;
                    Dtl.CurrentRow.Cells["LotCode"].Value = checkinqy.spph;
                    Dtl.CurrentRow.Cells["StartDate"].Value = checkinqy.scrq;
                    Dtl.CurrentRow.Cells["EndDate"].Value = checkinqy.yxq;
                    Dtl.CurrentRow.Cells["BatNo"].Value = checkinqy.pch;
                    Dtl.CurrentRow.Cells["CostPrice"].Value = checkinqy.jhj;
                    Dtl.CurrentRow.Cells["SalePrice"].Value = checkinqy.lsj;
                    // The amounts use any quantity already in the row; an empty quantity converts
                    // to 0, so both amounts start at 0.
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    Dtl.CurrentRow.Cells["Typename"].Value = checkinqy.splb;
                    Dtl.CurrentRow.Cells["GoodsId"].Value = checkinqy.spid;

                    #endregion 显示内容
                    // With no goods code back from the dialog, the method returns before moving
                    // the cursor to the quantity cell.
                    if (checkinqy.spbm == null)
                    {
                        return;
                    }
                    Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuQty"];
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "BuQty")
            {
                // EndEdit commits the typed text to the cell value before it is checked.
                Dtl.EndEdit();
                if (Dtl.CurrentRow.Cells["BuQty"].Value == null || string.IsNullOrEmpty(Dtl.CurrentRow.Cells["BuQty"].Value.ToString()) || Dtl.CurrentRow.Cells["BuQty"].Value.ToString() == "")
                {
                    MessageBox.Show("请输入正确的数值！");
                    return;
                }
                else if (!Common.NumVol(Dtl.CurrentRow.Cells["BuQty"].Value.ToString()))
                {
                    MessageBox.Show("请输入正确的数值！");
                    return;
                }
                else
                {
                    // Amounts are quantity times price: a quantity of 4 at a cost of 2.5 and a
                    // retail price of 3 gives 10 and 12. The new row is appended at the bottom,
                    // while the cursor goes to the row just below the edited one; the two are the
                    // same row only when the edited row was the last.
                    Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
                    Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
                    int row = Dtl.Rows.Add();
                    Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
                }
            }
            else if (Dtl.Columns[Dtl.CurrentCell.ColumnIndex].Name == "EndDate")
            {
                int row = Dtl.Rows.Add();
                Dtl.CurrentCell = Dtl.Rows[Dtl.CurrentCell.RowIndex + 1].Cells["GoodsNo"];
            }
        }

        #region 显示订单详细信息
        /// <summary>
        /// Fills the current row from the first row returned by the ShowGoodsLibDtl query, filtered
        /// to stock with Qty above 0. At least one match is required for Rows[0] to exist. The
        /// cursor then moves to the quantity cell.
        /// </summary>
        private void Insert()
        {
            string GoodsNo = Dtl.Rows[Dtl.CurrentCell.RowIndex].Cells["GoodsNo"].Value.ToString().Trim();
            string wh = " Where Qty > 0 AND CompanyId = " + Common.GetComId().ToString() + " And socode like '%" + GoodsNo.Replace("'", "''") + "%'";
            object count = DbHelper.GetSingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo='ShowGoodsLibDtl'");
            DataSet dt = DbHelper.Query(count.ToString() + wh);
            DataTable dtcount = dt.Tables[0];
            Dtl.CurrentRow.Cells["GoodsNo"].Value = dtcount.Rows[0]["GoodsNo"].ToString();
            Dtl.CurrentRow.Cells["GoodsName"].Value = dtcount.Rows[0]["GoodsName"].ToString();
            Dtl.CurrentRow.Cells["Spec"].Value = dtcount.Rows[0]["Spec"].ToString();
            Dtl.CurrentRow.Cells["Unit"].Value = dtcount.Rows[0]["Unit"].ToString();
            Dtl.CurrentRow.Cells["Manu"].Value = dtcount.Rows[0]["Manu"].ToString();
            Dtl.CurrentRow.Cells["GoodsTax"].Value = dtcount.Rows[0]["GoodsTax"].ToString();
            Dtl.CurrentRow.Cells["Approve"].Value = dtcount.Rows[0]["Approve"].ToString();
            Dtl.CurrentRow.Cells["Location"].Value = dtcount.Rows[0]["Location"].ToString();
            Dtl.CurrentRow.Cells["LotCode"].Value = dtcount.Rows[0]["LotCode"].ToString();
            Dtl.CurrentRow.Cells["StarDate"].Value = dtcount.Rows[0]["StarDate"].ToString();
            Dtl.CurrentRow.Cells["EndDate"].Value = dtcount.Rows[0]["EndDate"].ToString();
            Dtl.CurrentRow.Cells["BtNo"].Value = dtcount.Rows[0]["BtNo"].ToString();
            Dtl.CurrentRow.Cells["CostMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["CostPrice"].Value);
            Dtl.CurrentRow.Cells["SaleMoney"].Value = Convert.ToDecimal(Dtl.CurrentRow.Cells["BuQty"].Value) * Convert.ToDecimal(Dtl.CurrentRow.Cells["SalePrice"].Value);
            Dtl.CurrentRow.Cells["CostPrice"].Value = dtcount.Rows[0]["CostPrice"].ToString();
            Dtl.CurrentRow.Cells["SalePrice"].Value = dtcount.Rows[0]["SalePrice"].ToString();
            Dtl.CurrentRow.Cells["Typename"].Value = dtcount.Rows[0]["Typename"].ToString();
            Dtl.CurrentRow.Cells["GoodsId"].Value = dtcount.Rows[0]["Sid"].ToString();
            Dtl.CurrentCell = Dtl.CurrentRow.Cells["BuQty"];
        }
        #endregion
        private void InvNo_DoubleClick(object sender, EventArgs e)
        {
            showIvn();
        }
        /// <summary>
        /// Opens ShowIvs modally, then appends a blank row and starts editing its goods code. The
        /// double-click, button and Enter-key handlers below all route here.
        /// </summary>
        private void showIvn()
        {
            ShowIvs x = new ShowIvs();
            x.ShowDialog();
            int row = Dtl.Rows.Add();
            Dtl.CurrentCell = Dtl.Rows[row].Cells["GoodsNo"];
            Dtl.BeginEdit(false);

        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            showIvn();
        }

        private void InvNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                showIvn();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // An empty GoodsId, or no current row, gives 0, which matches nothing here, so the
            // message below is shown instead of the history.
            object count = Dtl.CurrentRow == null ? (object)0 : DbHelper.GetSingle("select count(*) from V_InLibList Where Companyid=" + Common.GetComId().ToString() + " And Sid=" + Convert.ToInt32(Dtl.CurrentRow.Cells["GoodsId"].Value).ToString());
            // The History window opens in its HisPur mode with the row's goods code as search
            // text, and only when stock-in records exist for that goods id.
            if (Dtl.Rows.Count > 0 && Convert.ToInt16(count) > 0)
            {
                History hpur = new History();
                hpur.winname = "HisPur";
                hpur.sotxt = Dtl.CurrentRow.Cells["GoodsNo"].Value.ToString();
                hpur.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选定商品后查询", "系统提示");
            }
        }
    }
}
