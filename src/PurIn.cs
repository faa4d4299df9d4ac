/*
 * Lists purchase orders for the current company and lets the user search, add, edit, delete, audit
 * and void them. On load the form builds its toolbar from button rows read for this form's Name,
 * and every button is routed through Button_Click by its Name. Browse builds a WHERE clause from
 * the search boxes, showid binds the header grid ShowId to the V_Bu_BuyId view, and shomx binds
 * the detail grid ShowDtl to the V_Bu_Buy lines of the current header row. sum and sumDtl then
 * write the totals labels. Edit, Audit and des all act on ShowId.CurrentRow, so the selected row
 * is the state they share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALSALOR.BLL;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class PurIn : Form
    {
        #region
        /// <summary>
        /// The form's controls are created by InitializeComponent and are only reachable after it
        /// runs.
        /// </summary>
        public PurIn()
        {
            InitializeComponent();
        }
        #endregion

        #region 页面加载
        /// <summary>
        /// Sets both search dates to today, builds the toolbar, and fills the status and buyer
        /// drop-downs. No grid data is loaded until a search runs.
        /// </summary>
        private void PurIn_Load(object sender, EventArgs e)
        {
            DataTable Table = null;

            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // The admin account gets every button defined for this form from ShowAllBtn. Other
            // users get the rows from ShowBtn. Both branches build buttons the same way.
            if (Common.LoginUser == "admin")
            {
                Table = Common.ShowAllBtn(Name);

                if (Table.Rows.Count > 0)
                {
                    for (int i = 0; i < Table.Rows.Count; i++)
                    {
                        // Each button's Name comes from BtnCode, and that is the value
                        // Button_Click matches on. Its image is looked up in the project resources
                        // under the name in the Icon column.
                        ToolStripButton tsb = new ToolStripButton();
                        tsb.Text = Table.Rows[i]["ButtonName"].ToString();
                        tsb.Name = Table.Rows[i]["BtnCode"].ToString();
                        tsb.Image = (System.Drawing.Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(Table.Rows[i]["Icon"].ToString());
                        tsb.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb);
                    }
                }
            }
            else
            {
                Table = Common.ShowBtn(Name);

                if (Table.Rows.Count > 0)
                {
                    for (int i = 0; i < Table.Rows.Count; i++)
                    {
                        ToolStripButton tsb = new ToolStripButton();
                        tsb.Text = Table.Rows[i]["ButtonName"].ToString();
                        tsb.Name = Table.Rows[i]["BtnCode"].ToString();
                        tsb.Image = (System.Drawing.Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(Table.Rows[i]["Icon"].ToString());
                        tsb.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb);
                    }
                }
            }
            // SoState's value comes from the other1 column. Browse puts that value straight into
            // the Status filter, where a value of 0 means any status.
            DataTable TAC = Common.ShowType(" Where Tyty=20");

            SoState.DisplayMember = "Tyname";
            SoState.ValueMember = "other1";
            SoState.DataSource = TAC;

            // The buyer list is limited to staff with AuditState 1 in the current company. Its
            // value is StaffId and its text is StaffName.
            DataTable SB = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 0);//采购员

            SoBuyer.DisplayMember = "StaffName";
            SoBuyer.ValueMember = "StaffId";
            SoBuyer.DataSource = SB;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Runs every generated toolbar button by matching its Name against fixed codes. Codes not
        /// listed here do nothing.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {

            ToolStripButton tsb = (ToolStripButton)sender;
            if (tsb.Name == "add")	
            {
                // Opens a blank PurInEdit without waiting for it to close. This list is not
                // refreshed until the user runs a search again.
                PurInEdit wzd = new PurInEdit();
                wzd.Show();
            }
            else if (tsb.Name == "edit")
            {
                Edit();
            }
            else if (tsb.Name == "del")
            {
                Del();
            }
            else if (tsb.Name == "setPrice")
            {
            }
            else if (tsb.Name == "browse")	
            {
                Browse();
            }
            else if (tsb.Name == "Audit")	
            {
                Audit();
            }
            else if (tsb.Name == "des")	
            {
                // Voiding is only offered when the grid has rows. The confirmation and the update
                // happen in des.
                if (ShowId.Rows.Count > 0)//页面验证
                {
                    des();
                }
                else
                {
                    MessageBox.Show("请选定单据后操作！", "系统提示");
                }
            }
        }
        #endregion

        #region 编辑
        /// <summary>
        /// Opens PurInEdit loaded with the selected order, but only for orders whose status text is
        /// 草稿 (draft). Header values come from ShowId.CurrentRow, and the lines are copied from the
        /// currently bound ShowDtl.
        /// </summary>
        private void Edit()
        {
            if (ShowId.CurrentRow == null)
            {
                MessageBox.Show("请选定单据后操作！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() != "草稿")
            {
                MessageBox.Show("此单不是草稿状态，无法编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            PurInEdit wzd = new PurInEdit();
            // The editor receives the header through its fields and text boxes. The BuyNo it is
            // given identifies which order is being edited.
            wzd.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
            wzd.InvNo.Text = ShowId.CurrentRow.Cells["InvNo"].Value.ToString();
            wzd.Ivname.Text = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
            wzd.ISid.Text = ShowId.CurrentRow.Cells["InvId"].Value.ToString();
            wzd.jsfs = ShowId.CurrentRow.Cells["finalType"].Value.ToString();
            wzd.AddDate.Value = Convert.ToDateTime(ShowId.CurrentRow.Cells["AddDate"].Value);
            wzd.ddlx = ShowId.CurrentRow.Cells["BuType"].Value.ToString();
            wzd.cgy = ShowId.CurrentRow.Cells["Buyer"].Value.ToString();

            wzd.ckmd = "";
            // ShowDtl holds the lines of the current row because shomx rebinds it on every header
            // click. Each visible line is added as a new row in the editor's Dtl grid. The detail
            // column Tax is copied into GoodsTax, and Tyname into Typename.
            for (int i = 0; i < ShowDtl.RowCount; i++)
            {
                int SIG = wzd.Dtl.Rows.Add();
                wzd.Dtl.Rows[SIG].Cells["GoodsNo"].Value = ShowDtl.Rows[i].Cells["GoodsNo"].Value;
                wzd.Dtl.Rows[SIG].Cells["GoodsName"].Value = ShowDtl.Rows[i].Cells["GoodsName"].Value;
                wzd.Dtl.Rows[SIG].Cells["Spec"].Value = ShowDtl.Rows[i].Cells["Spec"].Value;
                wzd.Dtl.Rows[SIG].Cells["Unit"].Value = ShowDtl.Rows[i].Cells["Unit"].Value;
                wzd.Dtl.Rows[SIG].Cells["Manu"].Value = ShowDtl.Rows[i].Cells["Manu"].Value;
                wzd.Dtl.Rows[SIG].Cells["GoodsTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value;
                wzd.Dtl.Rows[SIG].Cells["CostPrice"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value;
                wzd.Dtl.Rows[SIG].Cells["Approve"].Value = ShowDtl.Rows[i].Cells["Approve"].Value;
                wzd.Dtl.Rows[SIG].Cells["SalePrice"].Value = ShowDtl.Rows[i].Cells["SalePrice"].Value;
                wzd.Dtl.Rows[SIG].Cells["BuyQyt"].Value = ShowDtl.Rows[i].Cells["BuyQyt"].Value;
                wzd.Dtl.Rows[SIG].Cells["GoodsTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value;
                wzd.Dtl.Rows[SIG].Cells["CostMoney"].Value = ShowDtl.Rows[i].Cells["CostMoney"].Value;
                wzd.Dtl.Rows[SIG].Cells["SaleMoney"].Value = ShowDtl.Rows[i].Cells["SaleMoney"].Value;
                wzd.Dtl.Rows[SIG].Cells["GoodsId"].Value = ShowDtl.Rows[i].Cells["GoodsId"].Value;
                wzd.Dtl.Rows[SIG].Cells["Location"].Value = ShowDtl.Rows[i].Cells["Location"].Value;
                wzd.Dtl.Rows[SIG].Cells["Typename"].Value = ShowDtl.Rows[i].Cells["Tyname"].Value;
            }
            wzd.Show();
        }
        #endregion

        #region 浏览
        /// <summary>
        /// Builds the filter from the search controls and reloads both grids and totals. Text
        /// inputs go through SqlText. For example, with status value 2 the CASE gives Status=2, and
        /// with 0 it gives Status=Status, which leaves status unfiltered.
        /// </summary>
        private void Browse()
        {
            string strWhere = "1=1 AND CompanyId=" + Common.GetComId() + " AND Status=(CASE WHEN " + SoState.SelectedValue + "=0 THEN Status ELSE " + SoState.SelectedValue + " end) AND gyssoco LIKE '%" + SqlText(SoIvn.Text) + "%'";
            // Both dates are compared as yyyy-MM-dd strings with BETWEEN, so both ends are
            // included. The IN subquery keeps only orders that have at least one line in V_Bu_Buy
            // whose socode contains the goods search text.
            strWhere += " AND AddDate between '" + SoStartDate.Text + "' AND '" + SoEndDate.Text + "' AND BuyNo Like '%" + SqlText(SoNo.Text) + "%' AND BuyNo IN(select buyno from V_Bu_Buy where socode like '%" + SqlText(SoGoodsInfo.Text) + "%' group by buyno)";

            showid(strWhere);
            sum();
        }
        #endregion

        #region 删除
        /// <summary>
        /// Deletes the checked orders that are in draft status. It reads EditedFormattedValue so
        /// that a checkbox ticked but not yet committed still counts.
        /// </summary>
        private void Del()
        {
            int err = 0;
            for (int i = 0; i < ShowId.Rows.Count; i++)
            {
                if (ShowId.Rows[i].Cells["ck"].EditedFormattedValue.ToString() == "True" && ShowId.Rows[i].Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                {
                    err++;
                }
            }

            // If no checked row is a draft, the user is told and nothing is deleted, even when
            // non-draft rows are checked.
            if (err == 0)
            {
                MessageBox.Show("请选择草稿状态的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定删除吗？删除后不能恢复！", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    Bu_BuyId bubyd = new Bu_BuyId();

                    Bu_Buy bubyd1 = new Bu_Buy();
                    List<DataGridViewRow> rowsToDelete = new List<DataGridViewRow>();
                    // Cell 1 is read as the integer key passed to Bu_BuyId.Delete. Cell 2 is
                    // passed to Bu_Buy.DeleteNo, which removes the detail lines by that text.
                    foreach (DataGridViewRow item in ShowId.Rows)
                    {
                        if (item.Cells["ck"].EditedFormattedValue.ToString() == "True" && item.Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                        {
                            rowsToDelete.Add(item);
                            //选中的行主码
                            int id = Convert.ToInt32(item.Cells[1].Value);
                            bubyd.Delete(id);
                            //删除从表数据
                            bubyd1.DeleteNo(item.Cells[2].Value.ToString());
                        }
                    }
                    // Grid rows are removed only after the loop. Deleting the bound DataRow
                    // changes ShowId.Rows, so doing it inside the loop would alter the collection
                    // being enumerated.
                    foreach (DataGridViewRow row in rowsToDelete)
                    {
                        ((DataRowView)row.DataBoundItem).Delete();
                    }
                    // A single log entry is written per delete action, however many orders were
                    // removed.
                    Common.InsertLog("订单删除", this.Text, "");
                }
                else
                {
                    return;
                }
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// Audits the selected order only if its trimmed status text is 草稿. It sets Status=2 and
        /// records the login user and today's date, matching the order by BuyNo.
        /// </summary>
        private void Audit()//审核
        {
            if (ShowId.Rows.Count > 0)//页面验证
            {
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "草稿")
                {
                    string sql = " UPDATE Bu_BuyId SET OkFlag1='" + SqlText(Common.LoginUser) + "',OkDate='" + DateTime.Now.ToString("yyyy-MM-dd") + "',Status=2 WHERE BuyNo ='" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'";
                    // ExecuteSql returns the affected row count. Zero means no Bu_BuyId row had
                    // that BuyNo, which is reported as a failure.
                    int Rows = DbHelper.ExecuteSql(sql);
                    if (Rows > 0)
                    {
                        Common.InsertLog("审核", "采购订单", "");
                        MessageBox.Show("审核好了！", "提示", MessageBoxButtons.OK);
                        // Reruns the current search so that the grid shows the new status and the
                        // totals are recalculated.
                        Browse();
                    }
                    else
                    {
                        MessageBox.Show("审核失败，请检查单据！", "提示");
                    }
                }
                else
                {
                    MessageBox.Show("此单不是草稿状态，无法审核！", "提示");
                }
            }
            else
            {
                MessageBox.Show("请选定单据后操作！", "提示");
            }
        }
        #endregion

        #region 作废
        /// <summary>
        /// After confirmation, sets Status=3 on the current row's order, matched by Sid. It records
        /// the user and date in the same columns that auditing uses. The list is not reloaded here,
        /// so the grid keeps showing the old status until the next search.
        /// </summary>
        private void des()
        {
            DialogResult dr = MessageBox.Show("确定要作废吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                string sql = "UPDATE Bu_BuyId SET Status=3, OkFlag1='" + SqlText(Common.LoginUser) + "',OkDate='" + DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE Sid=" + Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value);
                DbHelper.ExecuteSql(sql);
            }
            else if (dr == DialogResult.Cancel)
            {
                return;
            }
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Runs the header query and binds ShowId to the result. It then loads the details of
        /// whichever row is current. If nothing matches, it empties both grids row by row.
        /// </summary>
        private void showid(string strWhere)
        {
            // strWhere is joined directly before Order by, so the clause passed in must be
            // complete SQL. Results are sorted newest Sid first.
            DataSet ds = DbHelper.Query(@"SELECT * FROM  V_Bu_BuyId WHERE " + strWhere + "Order by Sid desc");
            DataTable Tab = ds.Tables[0];
            if (Tab.Rows.Count > 0)
            {
                // The same column mappings and binding run once for each result row. Because they
                // are the same every time, the outcome is the same as running them once. The view
                // columns Tyname, stname, StaffName and CostMoney feed the grid columns BuType,
                // Status, AddName and SumCost.
                foreach (DataRow dr in Tab.Rows)
                {
                    ShowId.Columns["Sid"].DataPropertyName = "Sid";
                    ShowId.Columns["BuyNo"].DataPropertyName = "BuyNo";
                    ShowId.Columns["AddDate"].DataPropertyName = "AddDate";
                    ShowId.Columns["InvNo"].DataPropertyName = "InvNo";
                    ShowId.Columns["InvName"].DataPropertyName = "InvName";
                    ShowId.Columns["BuType"].DataPropertyName = "Tyname";
                    ShowId.Columns["BuyCode"].DataPropertyName = "BuyCode";
                    ShowId.Columns["BuyName"].DataPropertyName = "BuyName";
                    ShowId.Columns["Buyer"].DataPropertyName = "Buyer";
                    ShowId.Columns["LibName"].DataPropertyName = "LibName";
                    ShowId.Columns["Status"].DataPropertyName = "stname";
                    ShowId.Columns["BuyId"].DataPropertyName = "BuyId";
                    ShowId.Columns["AddName"].DataPropertyName = "StaffName";
                    ShowId.Columns["OkFlag1"].DataPropertyName = "OkFlag1";
                    ShowId.Columns["OkDate"].DataPropertyName = "OkDate";
                    ShowId.Columns["PayMoney"].DataPropertyName = "PayMoney";
                    ShowId.Columns["SumCost"].DataPropertyName = "CostMoney";
                    ShowId.Columns["finalType"].DataPropertyName = "finalType";
                    ShowId.Columns["OtherMoney"].DataPropertyName = "OtherMoney";
                    ShowId.Columns["LibId"].DataPropertyName = "LibId";
                    ShowId.Columns["NOTE"].DataPropertyName = "NOTE";
                    ShowId.Columns["InvId"].DataPropertyName = "InvId";
                    ShowId.AutoGenerateColumns = false;//false表示直接使用自己定义好的列
                    ShowId.DataSource = Tab;
                }
                // After binding, the first row is current, so its lines appear without a click.
                shomx();
            }
            else
            {
                while (ShowId.Rows.Count != 0)
                {
                    ShowId.Rows.RemoveAt(0);
                }
                while (ShowDtl.Rows.Count != 0)
                {
                    ShowDtl.Rows.RemoveAt(0);
                }
            }
        }
        #endregion

        #region 主表单击事件
        /// <summary>
        /// Any click on a header cell, including the checkbox column, reloads the detail grid for
        /// the row that is now current.
        /// </summary>
        private void ShowId_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            shomx();//显示明细
        }
        #endregion

        #region 加载明细
        /// <summary>
        /// Queries V_Bu_Buy for the current header row's BuyNo and binds ShowDtl to it, then
        /// updates the detail totals. The ?. operator lets this run with no current row.
        /// Convert.ToString then turns the null into an empty string.
        /// </summary>
        private void shomx()
        {
            DataSet ds = DbHelper.Query(@"SELECT * FROM V_Bu_Buy WHERE BuyNo='" + SqlText(Convert.ToString(ShowId.CurrentRow?.Cells["BuyNo"].Value)) + "'");
            DataTable Tab = ds.Tables[0];
            // The grid is emptied first: the loop below binds it only when the document has lines.
            ShowDtl.DataSource = null;
            foreach (DataRow dr in Tab.Rows)
            {
                ShowDtl.Columns["GoodsNo"].DataPropertyName = "GoodsNo";
                ShowDtl.Columns["GoodsName"].DataPropertyName = "GoodsName";
                ShowDtl.Columns["Spec"].DataPropertyName = "GoodsType";
                ShowDtl.Columns["Unit"].DataPropertyName = "Unit";
                ShowDtl.Columns["Manu"].DataPropertyName = "Manu";
                ShowDtl.Columns["CostPrice"].DataPropertyName = "CostPrice";
                ShowDtl.Columns["SalePrice"].DataPropertyName = "SalePrice";
                ShowDtl.Columns["BuyQyt"].DataPropertyName = "BuyQyt";
                ShowDtl.Columns["CostMoney"].DataPropertyName = "CostMoney";
                ShowDtl.Columns["Location"].DataPropertyName = "Location";
                ShowDtl.Columns["SaleMoney"].DataPropertyName = "SaleMoney";
                ShowDtl.Columns["Tax"].DataPropertyName = "Tax";
                ShowDtl.Columns["GoodsId"].DataPropertyName = "GoodsSid";
                ShowDtl.Columns["tyname"].DataPropertyName = "Tyname";
                ShowDtl.Columns["Approve"].DataPropertyName = "Approve";
                ShowDtl.AutoGenerateColumns = false;//false表示直接使用自己定义好的列
                ShowDtl.DataSource = Tab;
            }
            sumDtl();
        }
        #endregion

        #region 合计主表
        /// <summary>
        /// Adds up PayMoney, SumCost and OtherMoney over all rows in ShowId. For example, rows with
        /// PayMoney 100 and 50.5 give 150.5 in the first total. With no rows, a fixed text with
        /// 0.00 totals is shown.
        /// </summary>
        private void sum()
        {
            if (ShowId.Rows.Count > 0)
            {
                decimal sum2 = 0;
                decimal sum3 = 0;
                decimal sum4 = 0;
                for (int i = 0; i < ShowId.Rows.Count; i++)
                {
                    sum2 += Convert.ToDecimal(ShowId.Rows[i].Cells["PayMoney"].Value);
                    sum3 += Convert.ToDecimal(ShowId.Rows[i].Cells["SumCost"].Value);
                    sum4 += Convert.ToDecimal(ShowId.Rows[i].Cells["OtherMoney"].Value);
                }
                // The sums are turned into text with the decimal's default format, so the number
                // of decimal places follows the data rather than being fixed at two.
                sumId.Text = "                                      订单金额合计：" + sum2 + ";   除税金额合计：" + sum3 + ";   零售金额合计：" + sum4 + "";
            }
            else
            {
                sumId.Text = "                                      订单金额合计：0.00；   除税金额合计：0.00;   零售金额合计：0.00";
            }
        }
        #endregion

        #region 合计明细
        /// <summary>
        /// Totals CostMoney and SaleMoney over the lines in ShowDtl. The guard checks ShowId rather
        /// than ShowDtl. So an order with no lines shows sums of 0 built by the loop, not the fixed
        /// 0.00 text.
        /// </summary>
        private void sumDtl()
        {
            if (ShowId.Rows.Count > 0)
            {
                decimal sum2 = 0;
                decimal sum3 = 0;

                for (int i = 0; i < ShowDtl.Rows.Count; i++)
                {
                    sum2 += Convert.ToDecimal(ShowDtl.Rows[i].Cells["CostMoney"].Value);
                    sum3 += Convert.ToDecimal(ShowDtl.Rows[i].Cells["SaleMoney"].Value);
                }
                SumDtl.Text = "        此单订单金额合计：" + sum2 + ";   零售金额合计：" + sum3 + "";
            }
            else
            {
                SumDtl.Text = "        此单订单金额合计：0.00;   零售金额合计：0.00";
            }
        }
        #endregion
        #region 搜索日期
        /// <summary>
        /// Each date shortcut sets both date boxes, reruns the search, and moves focus to the goods
        /// search box.
        /// </summary>
        private void skinLabel8_Click(object sender, EventArgs e)//今天
        {
            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel6_Click(object sender, EventArgs e)//最近一周
        {
            // AddDays(-7) combined with the inclusive BETWEEN covers eight calendar days, counting
            // today.
            SoStartDate.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel7_Click(object sender, EventArgs e)//本月
        {
            var dtNow = DateTime.Now;
            SoStartDate.Text = new DateTime(dtNow.Year, dtNow.Month, 1).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        /// <summary>
        /// In January, AddMonths(-1) moves to December of the previous year, and the Year is taken
        /// from that result. For example, in March, dtFirst is 1 February. One month later minus
        /// one day is the last day of February, which is 28 or 29 depending on the year.
        /// </summary>
        private void skinLabel9_Click(object sender, EventArgs e)//上月
        {
            var dtNow = DateTime.Now.AddMonths(-1);
            var dtFirst = new DateTime(dtNow.Year, dtNow.Month, 1);
            var daysInMonth = dtFirst.AddMonths(1).AddDays(-1);
            SoStartDate.Text = dtFirst.ToString("yyyy-MM-dd");
            SoEndDate.Text = daysInMonth.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        #endregion

        #region SQL文本
        /// <summary>
        /// Returns an empty string for null. Otherwise it doubles each single quote so that the
        /// text stays inside the SQL quotes it is placed in. For example, "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
