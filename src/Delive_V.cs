/*
 * Lists delivery documents for the current company and lets the user act on them from a toolbar
 * built at load time. Load creates toolbar buttons from permission rows and fills the status and
 * date-field combo boxes. Browse turns the search boxes into a WHERE clause, showIdRow binds the
 * matching headers to ShowId, and showmx loads the lines of the current header into ShowDtl, with
 * sum and sumDtl writing totals to labels. Button clicks are routed by button Name to Edit, Del,
 * Audit, des or Cold. Audit and des change Status in Bu_BuyId, then call Browse again to refresh
 * both grids.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.Model;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class Delive_V : Form
    {
        
        /// <summary>
        /// InitializeComponent must run first, because Load and every handler read the grids, combo
        /// boxes and toolbar it creates.
        /// </summary>
        public Delive_V()
        {
            InitializeComponent();
        }

        private void PurIn_Load(object sender, EventArgs e)
        {
            DataTable dt=null;
            // Both dates default to today, so the first search covers a single day.
            SoStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The admin login gets its button rows from ShowAllBtn and every other login gets them
            // from ShowBtn; both branches build identical buttons.
            if (Common.LoginUser == "admin")
            {
                dt = Common.ShowAllBtn(this.Name);
                if (dt.Rows.Count > 0)
                {
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        ToolStripButton tsb1 = new ToolStripButton();
                        tsb1.Text = dt.Rows[r]["ButtonName"].ToString();
                        // The button Name comes from BtnCode, and Button_Click matches on that
                        // Name, so a BtnCode must equal one of the strings tested there
                        // (case-sensitive, e.g. "Audit", "Cold") for the button to do anything.
                        tsb1.Name = dt.Rows[r]["BtnCode"].ToString();
                        // The Icon column names a project resource; ResourceManager.GetObject
                        // returns null for an unknown name, which leaves the button without an
                        // image.
                        tsb1.Image = (Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[r]["Icon"].ToString());
                        tsb1.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb1);
                    }
                }
            }
            else
            {
                dt = Common.ShowBtn(this.Name);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ToolStripButton tsb2 = new ToolStripButton();
                        tsb2.Text = dt.Rows[i]["ButtonName"].ToString();
                        tsb2.Name = dt.Rows[i]["BtnCode"].ToString();
                        tsb2.Image = (Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[i]["Icon"].ToString());
                        tsb2.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb2);
                    }
                }
            }
            // Status choices come from type rows with Tyty 20, showing Tyname and carrying other1
            // as the value.
            DataTable stautdt = Common.ShowType(" Where Tyty=20");
            SoStaut.DisplayMember = "Tyname";
            SoStaut.ValueMember = "other1";
            SoStaut.DataSource = stautdt;

            // The value of this combo box (other2) is pasted into Browse's SQL as the column the
            // date range applies to, so other2 must hold a column name of V_Bu_BuyId.
            DataTable Chkdt = Common.ShowType(" Where Tyty=53");
            ChkDate.DisplayMember = "Tyname";
            ChkDate.ValueMember = "other2";
            ChkDate.DataSource = Chkdt;
        }

        //工具栏按钮
        private void Button_Click(object sender, EventArgs e)
        {
            // The cast holds because Load attaches this handler only to ToolStripButtons.
            ToolStripButton item = (ToolStripButton)sender;
            // An "add" button is accepted but does nothing.
            if (item.Name == "add")
            {
            }
            else if (item.Name == "edit") //修改
            {
                Edit();
            }
            else if (item.Name == "del") //删除
            {
                Del();
            }
            else if (item.Name == "setPrice") //调价
            {
                return;  //暂停使用
            }
            else if (item.Name == "browse") //查询
            {
                Browse();
            }
            else if (item.Name == "Audit") //审核
            {
                // Audit, des and Cold read ShowId.CurrentRow, so they run only when the header
                // grid has rows.
                if (ShowId.Rows.Count > 0)
                {
                    Audit();
                }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                } 
             }
            else if (item.Name == "des") //作废
            {
                if (ShowId.Rows.Count > 0)
                {
                    des();
                }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                }
            }
            else if (item.Name == "Cold") //收货联打
            {
                if (ShowId.Rows.Count > 0)
                {
                    Cold();
                }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                }
            }

        }

        //修改
        private void Edit() 
        {
            // Editing needs the lines of the current header to be shown, since they are copied
            // into the edit form.
            if (ShowDtl.Rows.Count < 1)
            {
                MessageBox.Show("当前明细未显示，无法编辑！","提示");
                return;
            }
            else
            {
                // Only headers whose displayed status is "确定" can be edited; any other status is
                // reported as already received.
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString() != "确定")
                {
                    MessageBox.Show("此单已收货，无法编辑！", "提示");
                    return;
                }
                else
                {
                    // The edit form is filled from the current header row and opened modelessly,
                    // so this grid is not refreshed when it closes.
                    DeliveEdit child = new DeliveEdit();
                    child.sid = Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value);
                    child.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
                    child.InvNo.Text = ShowId.CurrentRow.Cells["InvNo"].Value.ToString();
                    child.InvName.Text = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
                    child.LibName.Text = ShowId.CurrentRow.Cells["LibName"].Value.ToString();
                    child.Buyer.Text = ShowId.CurrentRow.Cells["Buyer"].Value.ToString();
                    child.AddDate.Text = ShowId.CurrentRow.Cells["AddDate"].Value.ToString();
                    // GoDate is set to today's long date only when the cell value is null;
                    // otherwise the edit form keeps its own value.
                    if (ShowId.CurrentRow.Cells["GoDate"].Value == null)
                    {
                        child.GoDate.Text = System.DateTime.Now.ToLongDateString();

                    }
                    // Each shown line becomes one row in the edit form's Dtl grid; note that
                    // ShowDtl's "Tax" column feeds the child's "GoodsTax" column.
                    for (int i = 0; i < ShowDtl.RowCount; i++)
                    {
                        int rowcount = child.Dtl.Rows.Add();
                        child.Dtl.Rows[rowcount].Cells["GoodsNo"].Value = ShowDtl.Rows[i].Cells["GoodsNo"].Value;
                        child.Dtl.Rows[rowcount].Cells["GoodsName"].Value = ShowDtl.Rows[i].Cells["GoodsName"].Value;
                        child.Dtl.Rows[rowcount].Cells["Spec"].Value = ShowDtl.Rows[i].Cells["Spec"].Value;
                        child.Dtl.Rows[rowcount].Cells["Unit"].Value = ShowDtl.Rows[i].Cells["Unit"].Value;
                        child.Dtl.Rows[rowcount].Cells["Manu"].Value = ShowDtl.Rows[i].Cells["Manu"].Value;
                        child.Dtl.Rows[rowcount].Cells["CostPrice"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value;
                        child.Dtl.Rows[rowcount].Cells["SalePrice"].Value = ShowDtl.Rows[i].Cells["SalePrice"].Value;
                        child.Dtl.Rows[rowcount].Cells["BuyQyt"].Value = ShowDtl.Rows[i].Cells["BuyQyt"].Value;
                        child.Dtl.Rows[rowcount].Cells["GoodsTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value;
                        child.Dtl.Rows[rowcount].Cells["CostMoney"].Value = ShowDtl.Rows[i].Cells["CostMoney"].Value;
                        child.Dtl.Rows[rowcount].Cells["SaleMoney"].Value = ShowDtl.Rows[i].Cells["SaleMoney"].Value;
                        child.Dtl.Rows[rowcount].Cells["GoodsId"].Value = ShowDtl.Rows[i].Cells["GoodsId"].Value;
                        child.Dtl.Rows[rowcount].Cells["OkQty"].Value = ShowDtl.Rows[i].Cells["OkQty"].Value;
                        // An empty or null Price falls back to CostPrice: a line with CostPrice
                        // 12.5 and no Price opens with Price 12.5.
                        if (ShowDtl.Rows[i].Cells["Price"].Value == null || ShowDtl.Rows[i].Cells["Price"].Value.ToString() == "")
                        {
                            child.Dtl.Rows[rowcount].Cells["Price"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value;
                        }
                        else
                        {
                            child.Dtl.Rows[rowcount].Cells["Price"].Value = ShowDtl.Rows[i].Cells["Price"].Value;
                        } 
                        child.Dtl.Rows[rowcount].Cells["OkMoney"].Value = ShowDtl.Rows[i].Cells["OkMoney"].Value;
                        child.Dtl.Rows[rowcount].Cells["LotCode"].Value = ShowDtl.Rows[i].Cells["LotCode"].Value;
                        child.Dtl.Rows[rowcount].Cells["StartDate"].Value = ShowDtl.Rows[i].Cells["StartDate"].Value;
                        child.Dtl.Rows[rowcount].Cells["Location"].Value = ShowDtl.Rows[i].Cells["Location"].Value;
                        child.Dtl.Rows[rowcount].Cells["EndDate"].Value = ShowDtl.Rows[i].Cells["EndDate"].Value; 
                        child.Dtl.Rows[rowcount].Cells["DtlState"].Value = ShowDtl.Rows[i].Cells["DtlState"].Value;
                        child.Dtl.Rows[rowcount].Cells["DtlSid"].Value = ShowDtl.Rows[i].Cells["DtlSid"].Value; 
                    }
                    child.Show();
                } 

            }
        }

        //查询
        private void Browse()
        {
            // Every search is limited to the logged-in company and Status above 1; single quotes
            // in user text are doubled so "O'Neil" is sent as O''Neil and stays inside the SQL
            // literal.
            string strWhere = "1=1 AND CompanyId=" + Common.GetComId() + " AND Status>1 AND gyssoco LIKE '%" + SoIvn.Text.Replace("'", "''") + "%'";
            // The date column comes from ChkDate and the dates are sent as yyyy-MM-dd text;
            // BETWEEN includes both ends. The goods filter keeps only documents with a line whose
            // socode matches, and an empty text box becomes LIKE '%%'.
            strWhere += " AND " + ChkDate.SelectedValue + " between '" + SoStartDate.Text + "' AND '" + SoEndDate.Text + "' AND BuyNo Like '%" + SoNo.Text.Replace("'", "''") +
            "%' AND BuyNo IN(select buyno from V_Bu_Buy where socode like '%" + SoGoodsInfo.Text.Replace("'", "''") + "%' group by buyno)";
            // sum reads the rows that showIdRow has just bound, so it must run after it.
            showIdRow(strWhere);
            sum();
        }

        //删除 
        private void Del() 
        {
            // EditedFormattedValue is used so a checkbox the user is still editing is counted; k
            // counts checked rows whose status is "草稿".
            int k = 0;
            for (int row = 0; row < ShowId.Rows.Count; row++)
            {
                if (ShowId.Rows[row].Cells["ck"].EditedFormattedValue.ToString() == "True" && ShowId.Rows[row].Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                {
                    k = k + 1;
                }
            }
            if (k == 0)
            {
                MessageBox.Show("请选择草稿状态的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Deletion cannot be undone, so the user confirms first.
                DialogResult dr = MessageBox.Show("确定删除吗？删除后不能恢复！", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    BLL.Bu_BuyId BLL = new BLL.Bu_BuyId();
                    BLL.Bu_Buy BBLL = new BLL.Bu_Buy();
                    List<DataGridViewRow> list = new List<DataGridViewRow>();
                    // The second pass deletes every checked row: the header by the value in column
                    // index 1, then its lines by BuyNo. Because Sid is read by position,
                    // reordering the grid columns changes what gets deleted.
                    foreach (DataGridViewRow row in ShowId.Rows)
                    {
                        if (row.Cells["ck"].EditedFormattedValue.ToString() == "True")
                        {
                            list.Add(row);
                            int sid = Convert.ToInt32(row.Cells[1].Value);
                            BLL.Delete(sid);
                            BBLL.DeleteNo(row.Cells["BuyNo"].Value.ToString());
                        }
                    }
                    // Rows are removed after the loop, since removing them while enumerating
                    // ShowId.Rows would change the collection being iterated.
                    foreach (DataGridViewRow delrow in list)
                    {
                        ShowId.Rows.Remove(delrow);
                    }

                    Common.InsertLog("订单删除", this.Text, "");
                }
            }
        }

        //审核
        private void Audit()
        {
            if (ShowId.Rows.Count > 0)
            {
                // Only a header whose trimmed status is "确定" can be received; the others get an
                // informational message.
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "确定")
                {
                    // Records the login as OkFlag2, today's date as Other3 and sets Status to 4,
                    // matched by BuyNo, so every header with that number is updated.
                    string strPur = "UPDATE Bu_BuyId SET OkFlag2='" + Convert.ToString(Common.LoginUser).Replace("'", "''") + "',Other3='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "',Status=4 WHERE BuyNo ='" + ShowId.CurrentRow.Cells["BuyNo"].Value.ToString().Replace("'", "''") + "'";
                    int n = DbHelper.ExecuteSql(strPur);
                    // A positive count means at least one header changed; Browse then reloads, and
                    // because it keeps Status above 1 the received document stays listed.
                    if (n > 0)
                    {
                        Common.InsertLog("收货", "采购订单转收货", "");
                        MessageBox.Show("订单已收货！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Browse();
                    }
                    else
                    {
                        MessageBox.Show("审核失败，请检查单据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("此单无需审核！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请选定单据后操作！", "提示");
            }
        }

        //作废
        private void des()
        {

            // Voiding asks for confirmation first; after OK it also needs the document lines to be
            // shown, and with no lines nothing happens and no message appears.
            DialogResult dr = MessageBox.Show("确定要作废吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                if (ShowDtl.Rows.Count > 0)
                {
                    if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已收货")
                    {
                        // Sets Status to 3 and records the login in OkFlag1 and today in OkDate,
                        // matched by Sid so only this header changes.
                        string strdes = "UPDATE Bu_BuyId SET Status=3, OkFlag1='" + Convert.ToString(Common.LoginUser).Replace("'", "''") + "',OkDate='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE Sid=" + Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value);
                        int m = DbHelper.ExecuteSql(strdes);
                        // When no row is updated there is no message and no refresh.
                        if (m > 0)
                        {
                            MessageBox.Show("作废成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Browse();
                        } 
                    }
                    else
                    {
                        MessageBox.Show("不是【已收货】状态单据，无法作废", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } 
                }
            }
            else
            {
                MessageBox.Show("请选定单据后操作！", "提示");
            }
           
        }

        private void Cold()
        {
            // The receipt dialog opens only for "已收货" documents; it receives the number, InvName,
            // GoDate and Sid, and is modal so this form waits until it closes.
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已收货")
            {
                Col child = new Col();
                child.BuNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
                child.IvnCom = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
                child.PurDate = ShowId.CurrentRow.Cells["GoDate"].Value.ToString();
                child.sid =Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value);
                child.ShowDialog();
            }
            else
            {
                MessageBox.Show("此单状态无法操作", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        //单据
        private void showIdRow(string strWhere)
        {
            // strWhere is followed directly by "Order by"; Browse's clause ends in ")", so the SQL
            // stays valid without a space. Newest Sid comes first.
            string strSql = "SELECT * FROM  V_Bu_BuyId WHERE " + strWhere + "Order by Sid desc";
            DataSet ds = DbHelper.Query(strSql);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                // AutoGenerateColumns is off, so only the designer columns show, each bound to the
                // field named here. Several grid names differ from the data fields: Status shows
                // stname, LibName shows StoreName, SumCost shows CostMoney. Other methods read
                // cells by grid name.
                foreach (DataRow dr in dt.Rows)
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
                    ShowId.Columns["LibName"].DataPropertyName = "StoreName";
                    ShowId.Columns["Status"].DataPropertyName = "stname";
                    ShowId.Columns["BuyId"].DataPropertyName = "BuyId";
                    ShowId.Columns["AddName"].DataPropertyName = "StaffName";
                    ShowId.Columns["OkFlag1"].DataPropertyName = "OkFlag1";
                    ShowId.Columns["GoDate"].DataPropertyName = "GoDate";
                    ShowId.Columns["BeName"].DataPropertyName = "BeName";
                    ShowId.Columns["PayMoney"].DataPropertyName = "PayMoney";
                    ShowId.Columns["SumCost"].DataPropertyName = "CostMoney";
                    ShowId.Columns["finalType"].DataPropertyName = "finalType";
                    ShowId.Columns["OtherMoney"].DataPropertyName = "OtherMoney";
                    ShowId.Columns["DeliveMoney"].DataPropertyName = "DeliveMoney";
                    ShowId.Columns["InvId"].DataPropertyName = "InvId";
                    this.ShowId.AutoGenerateColumns = false;
                    ShowId.DataSource = dt;
                }
                // After binding, the current row is the first row, so its lines are shown until
                // the user clicks another row.
                showmx();
            }
            else
            {
                // With no match, the binding is dropped and both grids are emptied, so no lines
                // from an earlier search remain; sum then shows zero.
                ShowId.DataSource = null;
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

        /// <summary>
        /// Any cell click reloads the lines for whichever header row is now current.
        /// </summary>
        private void ShowId_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            showmx();
        }

        //明细
        private void showmx()
        {
            // With no current row, ?. yields null and Convert.ToString gives an empty string, so
            // the query asks for BuyNo '' instead of failing.
            string strSql = "SELECT * FROM V_Bu_Buy WHERE BuyNo='" + Convert.ToString(ShowId.CurrentRow?.Cells["BuyNo"].Value).Replace("'", "''") + "'";
            DataSet ds = DbHelper.Query(strSql);
            DataTable dt = ds.Tables[0];
            // The grid is emptied first: the loop below binds it only when the document has lines.
            ShowDtl.DataSource = null;
            foreach (DataRow dr in dt.Rows)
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
                ShowDtl.Columns["OkQty"].DataPropertyName = "OkQty";
                ShowDtl.Columns["Price"].DataPropertyName = "Price";
                ShowDtl.Columns["OkMoney"].DataPropertyName = "OkMoney";
                ShowDtl.Columns["LotCode"].DataPropertyName = "LotCode";
                ShowDtl.Columns["StartDate"].DataPropertyName = "StartDate";
                ShowDtl.Columns["EndDate"].DataPropertyName = "EndDate";
                ShowDtl.Columns["DtlState"].DataPropertyName = "DtlState";
                ShowDtl.Columns["DtlSid"].DataPropertyName = "Sid";
                this.ShowDtl.AutoGenerateColumns = false;
                ShowDtl.DataSource = dt;
            }
            // The line totals are recomputed after every reload, including when no lines were
            // found.
            sumDtl();
        }

        private void sum()
        {
            if (ShowId.Rows.Count > 0)
            {
                // Adds DeliveMoney over all header rows: rows of 100 and 50.5 show "150.5". The
                // leading spaces position the text inside the label.
                Decimal totalmoney = 0;
                totalmoney = 0;

                for (int j = 0; j < ShowId.Rows.Count; j++)
                {
                    totalmoney = totalmoney + Convert.ToDecimal(ShowId.Rows[j].Cells["DeliveMoney"].Value);

                }

                sumId.Text = "                                      收货金额合计：" + totalmoney.ToString();

            }
            else
            {
                sumId.Text = "                                      收货金额合计：0.00；   ";
            }
        }

        private void sumDtl()
        {
            // The check is on header rows; with no headers the label shows zeros.
            if (ShowId.Rows.Count > 0)
            {
                Decimal Costmoney = 0;
                Costmoney = 0;
                Decimal totalmoney = 0;
                totalmoney = 0;

                for (int i = 0; i < ShowDtl.Rows.Count; i++)
                {
                    // Prefixing "0" lets empty and null cells convert: null becomes "0" = 0, and
                    // 12.5 becomes "012.5" = 12.5.
                    Costmoney = Costmoney + Convert.ToDecimal("0" + ShowDtl.Rows[i].Cells["CostMoney"].Value);
                    totalmoney = totalmoney + Convert.ToDecimal("0" + ShowDtl.Rows[i].Cells["OkMoney"].Value);
                }

                SumDtl.Text = "        订单金额合计：" + Costmoney.ToString() + ";   收货金额合计：" + totalmoney.ToString();

            }
            else
            {
                SumDtl.Text = "        订单金额合计：0.00;   收货金额合计：0.00";
            }
        }

        /// <summary>
        /// Today's shortcut: sets both dates to today and searches.
        /// </summary>
        private void skinLabel8_Click(object sender, EventArgs e)
        {

            SoStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel6_Click(object sender, EventArgs e)
        {

            // From seven days back through today; BETWEEN is inclusive, so on the 15th the range
            // is the 8th to the 15th, eight dates.
            SoStartDate.Text = System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel7_Click(object sender, EventArgs e)
        {
            System.DateTime today = System.DateTime.Now;
            // Month to date: on the 20th the range runs from the 1st of this month through today.
            System.DateTime firstDay = new DateTime(today.Year, today.Month, 1);
            SoStartDate.Text = firstDay.ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel9_Click(object sender, EventArgs e)
        {
            // Going back one month first makes January roll to December of the previous year; run
            // on 10 March, the range is 1 February to the last day of February, leap years
            // included.
            System.DateTime today = System.DateTime.Now.AddMonths(-1);

            // 上月的第一天

            System.DateTime firstDay = new DateTime(today.Year, today.Month, 1);

            // 上月的最后一天

            System.DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);
            SoStartDate.Text = firstDay.ToString("yyyy-MM-dd");
            SoEndDate.Text = lastDay.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
    }
    
}
