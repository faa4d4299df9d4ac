/*
 * Lists purchase documents that have reached the receiving and acceptance stages for the current
 * company. The user can filter them by text, by a chosen date column and by a date range, then
 * accept, stock in, void, edit, delete or print the selected document. Toolbar buttons are built
 * at load time from a per-form button table, and all of them go through one click handler that
 * tells them apart by button name. Browse composes a WHERE clause and showIdRow binds the header
 * grid ShowId; showmx then binds the line grid ShowDtl for ShowId's current row, and sum and
 * sumDtl write totals into two labels. Every action reads ShowId.CurrentRow and compares its
 * displayed status text, so it sees whatever the last Browse or cell click left there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using FastReport;
using System.IO;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class Accept_V : Form
    {
        public Accept_V()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// 采购订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PurIn_Load(object sender, EventArgs e)
        {
            // Both date boxes start at today, so the first Browse covers only the current day.
            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            #region 动态生成菜单栏
            DataTable table = null;
            // The admin login gets every button defined for this form; other users get the subset
            // returned by Common.ShowBtn. Both are looked up by the form's Name.
            if (Common.LoginUser == "admin")
            {
                table = Common.ShowAllBtn(Name);
                if (table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ToolStripButton BTn = new ToolStripButton();
                        BTn.Text = table.Rows[i]["ButtonName"].ToString();
                        BTn.Name = table.Rows[i]["BtnCode"].ToString();
                        // The Icon column names a resource. When no resource has that name,
                        // GetObject returns null and the button shows no image.
                        BTn.Image = Properties.Resources.ResourceManager.GetObject(table.Rows[i]["Icon"].ToString()) as System.Drawing.Image;
                        // Every generated button shares Button_Click, which tells them apart by
                        // the BtnCode stored in Name, so BtnCode values must match the names
                        // tested there.
                        BTn.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(BTn);
                    }
                }
            }
            else
            {
                table = Common.ShowBtn(Name);
                if (table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ToolStripButton BTn = new ToolStripButton();
                        BTn.Text = table.Rows[i]["ButtonName"].ToString();
                        BTn.Name = table.Rows[i]["BtnCode"].ToString();
                        BTn.Image = Properties.Resources.ResourceManager.GetObject(table.Rows[i]["Icon"].ToString()) as System.Drawing.Image;
                        BTn.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(BTn);
                    }
                }
            }
            #endregion
            #region 绑定状态下拉框
            // Status options come from type group 20, showing Tyname with other1 as the value.
            DataTable dt1 = Common.ShowType(" Where Tyty=20");
            SoStaut.DisplayMember = "Tyname";
            SoStaut.ValueMember = "other1";
            SoStaut.DataSource = dt1;
            #endregion
            #region 绑定采购员下拉款
            DataTable dt3 = Common.ShowSta(" AuditState = 1 And CompanyId = "+ Common.GetComId() + "", 0);
            SoBuyer.DisplayMember = "StaffName";
            SoBuyer.ValueMember = "StaffId";
            SoBuyer.DataSource = dt3;
            #endregion
            #region 绑定日期查询下拉框
            // The other2 value of each type-53 entry is pasted into Browse's WHERE clause as the
            // column compared with the date range, so it must name a column of V_Bu_BuyId.
            DataTable dt5 = Common.ShowType(" Where Tyty=53");
            ChkDate.DisplayMember = "Tyname";
            ChkDate.ValueMember = "other2";
            ChkDate.DataSource = dt5;
            #endregion
        }
        #region 快捷菜单按钮
        /// <summary>
        /// Dispatch is by exact, case-sensitive button name. add and setPrice do nothing here,
        /// print does nothing without a message when the grid is empty, and any other name is
        /// ignored.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            ToolStripButton Btnclick = (ToolStripButton)sender;
            if (Btnclick.Name == "add")
            {
            }
            else if (Btnclick.Name == "edit")
            {
                Edit();
            }
            else if (Btnclick.Name == "del")
            {
                Del();
            }
            else if (Btnclick.Name == "setPrice")
            {
            }

            else if (Btnclick.Name == "browse")
            {
                Browse();
            }

            else if (Btnclick.Name == "Audit")
            {
                // Audit, void and stock-in all act on ShowId.CurrentRow, so each needs at least
                // one listed document.
                if (ShowId.Rows.Count > 0)
                { Audit(); }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                }
            }
            else if (Btnclick.Name == "des")
            {
                if (ShowId.Rows.Count > 0)
                { des(); }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                }
            }
            else if (Btnclick.Name == "print" && ShowId.Rows.Count > 0)
            {
                print();
            }
            else if (Btnclick.Name == "InOk")
            {
                if (ShowId.Rows.Count > 0)
                { InOk(); }
                else
                {
                    MessageBox.Show("未查询到可操作的数据！", "系统提示");
                }
            }
            
        }
       

        /// <summary>
        /// Opens the acceptance editor only when the current document's status text is 已收货, copying
        /// its header fields and every ShowDtl line into the editor. The three named blocking
        /// statuses show a message; any other status does nothing.
        /// </summary>
        private void Edit()
        {
            // ShowDtl must already hold the current document's lines, which showmx loads after a
            // Browse or a cell click.
            if (ShowDtl.Rows.Count < 1)
            {
                MessageBox.Show("当前明细未显示，无法编辑！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() == "已验收")
            {
                MessageBox.Show("此单已验收，无法编辑！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() == "已入库")
            {
                MessageBox.Show("此单已入库，无法编辑！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() == "已作废")
            {
                MessageBox.Show("此单已作废，无法编辑！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() == "已收货")
            {
                AcceptEdit dbill = new AcceptEdit();
                dbill.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
                dbill.InvNo.Text = ShowId.CurrentRow.Cells["InvNo"].Value.ToString();
                dbill.InvName.Text = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
                dbill.LibName.Text = ShowId.CurrentRow.Cells["LibName"].Value.ToString();
                dbill.Buyer.Text = ShowId.CurrentRow.Cells["Buyer"].Value.ToString();
                dbill.GoDate.Text = ShowId.CurrentRow.Cells["GoDate"].Value.ToString();
                // When the acceptance date is missing, the editor is prefilled with the current
                // date and time.
                if (ShowId.CurrentRow.Cells["AccDate"].Value == null || ShowId.CurrentRow.Cells["AccDate"].Value.ToString() == "")
                {
                    dbill.AccDate.Text = System.DateTime.Now.ToString();
                }
                else
                {
                    dbill.AccDate.Text = ShowId.CurrentRow.Cells["AccDate"].Value.ToString();
                }
                for (int i = 0; i < ShowDtl.RowCount; i++)
                {
                    int n = dbill.Dtl.Rows.Add();
                    dbill.Dtl.Rows[n].Cells["GoodsNo"].Value = ShowDtl.Rows[i].Cells["GoodsNo"].Value;
                    dbill.Dtl.Rows[n].Cells["GoodsName"].Value = ShowDtl.Rows[i].Cells["GoodsName"].Value;
                    dbill.Dtl.Rows[n].Cells["Spec"].Value = ShowDtl.Rows[i].Cells["Spec"].Value;
                    dbill.Dtl.Rows[n].Cells["Unit"].Value = ShowDtl.Rows[i].Cells["Unit"].Value;
                    dbill.Dtl.Rows[n].Cells["Manu"].Value = ShowDtl.Rows[i].Cells["Manu"].Value;
                    dbill.Dtl.Rows[n].Cells["CostPrice"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value;
                    dbill.Dtl.Rows[n].Cells["SalePrice"].Value = ShowDtl.Rows[i].Cells["SalePrice"].Value;
                    dbill.Dtl.Rows[n].Cells["BuyQyt"].Value = ShowDtl.Rows[i].Cells["BuyQyt"].Value;
                    // The editor's GoodsTax column is fed from this grid's Tax column; every other
                    // column has the same name on both sides.
                    dbill.Dtl.Rows[n].Cells["GoodsTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value;
                    dbill.Dtl.Rows[n].Cells["CostMoney"].Value = ShowDtl.Rows[i].Cells["CostMoney"].Value;
                    dbill.Dtl.Rows[n].Cells["SaleMoney"].Value = ShowDtl.Rows[i].Cells["SaleMoney"].Value;
                    dbill.Dtl.Rows[n].Cells["GoodsId"].Value = ShowDtl.Rows[i].Cells["GoodsId"].Value;
                    dbill.Dtl.Rows[n].Cells["OkQty"].Value = ShowDtl.Rows[i].Cells["OkQty"].Value;
                    dbill.Dtl.Rows[n].Cells["Price"].Value = ShowDtl.Rows[i].Cells["Price"].Value;
                    dbill.Dtl.Rows[n].Cells["OkMoney"].Value = ShowDtl.Rows[i].Cells["OkMoney"].Value;
                    dbill.Dtl.Rows[n].Cells["LotCode"].Value = ShowDtl.Rows[i].Cells["LotCode"].Value;
                    dbill.Dtl.Rows[n].Cells["StartDate"].Value = ShowDtl.Rows[i].Cells["StartDate"].Value;
                    dbill.Dtl.Rows[n].Cells["EndDate"].Value = ShowDtl.Rows[i].Cells["EndDate"].Value;
                    dbill.Dtl.Rows[n].Cells["DtlState"].Value = ShowDtl.Rows[i].Cells["DtlState"].Value;
                    dbill.Dtl.Rows[n].Cells["DtlSid"].Value = ShowDtl.Rows[i].Cells["DtlSid"].Value;
                    // A line with a null or zero AccepQty is prefilled with its received quantity:
                    // OkQty 10 with AccepQty 0 gives AccepQty 10 in the editor.
                    if (ShowDtl.Rows[i].Cells["AccepQty"].Value == null || Convert.ToDecimal(ShowDtl.Rows[i].Cells["AccepQty"].Value) == 0)
                    {
                        dbill.Dtl.Rows[n].Cells["AccepQty"].Value = ShowDtl.Rows[i].Cells["OkQty"].Value;
                    }
                    else
                    {
                        dbill.Dtl.Rows[n].Cells["AccepQty"].Value = ShowDtl.Rows[i].Cells["AccepQty"].Value;
                    }
                    dbill.Dtl.Rows[n].Cells["QsState"].Value = ShowDtl.Rows[i].Cells["QsState"].Value;
                    dbill.Dtl.Rows[n].Cells["Location"].Value = ShowDtl.Rows[i].Cells["Location"].Value;
                }
                // Show is modeless, so this form does not wait for the editor, and nothing here
                // re-queries when the editor closes.
                dbill.Show();
            }
        }
        private void Browse()
        {
            // Only documents with a numeric Status above 3 are listed. Each free-text box is
            // matched with LIKE after SqlText doubles its quotes, so an empty box matches
            // everything.
            string strWhere = "1=1 AND CompanyId=" + Common.GetComId() + " AND Status>3 AND gyssoco LIKE '%" + SqlText(SoIvn.Text)+"%'" ;
            // ChkDate.SelectedValue is inserted as the column name, and the range compares it with
            // the yyyy-MM-dd text in the two date boxes.
            strWhere += " AND " + ChkDate.SelectedValue + " between '" + SoStartDate.Text + "' AND '" + SoEndDate.Text + "' AND BuyNo Like '%" + SqlText(SoNo.Text) +"%'";//订单单据查询
            // The goods filter goes through the line view: a document is kept when any of its
            // lines has a socode containing the text.
            strWhere += " AND BuyNo IN(select buyno from V_Bu_Buy where socode like '%" + SqlText(SoGoodsInfo.Text) + "%' group by buyno)";//查询条件
            // showIdRow binds the headers and the current row's lines. sum reads the header grid,
            // so it must run after that binding.
            showIdRow(strWhere);
            sum();
            
        }
        /// <summary>
        /// Doubles single quotes so the value stays inside a SQL string literal, for example ab'c
        /// becomes ab''c. Null becomes an empty string, which inside LIKE '%%' matches any value.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
        void print()
        {
            // The template path is built from the process's current directory, so the Report
            // folder must sit under whatever directory the program was started in.
            string FileName = Directory.GetCurrentDirectory() + "\\Report\\验收单1.frx";
            Report report = new FastReport.Report();
            report.Load(FileName);
            // The data is registered under the name ysd, which the next line looks up and enables,
            // so the template must use that same name.
            report.RegisterData(Col.SlipData(Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value), ShowId.CurrentRow.Cells["BuyNo"].Value.ToString(), "ysd"));
            report.GetDataSource("ysd").Enabled = true;
            report.Show();//显示报表
            report.Dispose();//释放报表资源
        }
        /// <summary>
        /// Stocks in an accepted document. It requires the status text 已验收 and a non-empty AccName,
        /// then sets the header Status to 6, stamps the lines and runs GspAvgCost.
        /// </summary>
        private void InOk()
        {
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已入库")
            {
                MessageBox.Show("此单已入库！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已验收" && ShowId.CurrentRow.Cells["AccName"].Value.ToString().Trim() != "")
            {
                // The format yyMMddHHmmssffffff gives an 18-digit stamp, from the two-digit year
                // down to millionths of a second. It is written to Other3 of every Bu_Buy line
                // with this BuyNo.
                string aa = System.DateTime.Now.ToString("yyMMddHHmmssffffff");
                DbHelper.ExecuteSql("UPDATE Bu_BuyId SET Status=6 WHERE BuyNo ='" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");
                DbHelper.GetSingle("update  Bu_Buy Set Other3= '" + aa + "' WHere BuyNo='" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");//验收收货数据联动
                // GspAvgCost runs after the status change and the line stamp, with the document
                // number as its only argument.
                DbHelper.GetSingle("EXEC GspAvgCost '" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");
                MessageBox.Show("验收入库完成！", "系统提示", MessageBoxButtons.OK);
                // Browse re-queries so the list shows the document's new status.
                Browse();
            }
            else
            {
                MessageBox.Show("当前单据无法入库，请检查！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Counts checked rows whose status text is 草稿; when there are none, it stops before asking
        /// for confirmation.
        /// </summary>
        private void Del()
        {
            int j = 0;
            for (int i = 0; i < ShowId.Rows.Count; i++)
            {
                // EditedFormattedValue is read so that a checkbox the user just ticked counts even
                // before the cell edit is committed.
                if (ShowId.Rows[i].Cells["ck"].EditedFormattedValue.ToString() == "True" && ShowId.Rows[i].Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                {
                    j = j + 1;
                }
            }
            if (j == 0)
            {
                MessageBox.Show("请选择草稿状态的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult dr = MessageBox.Show("确定删除吗？删除后不能恢复！", "提示:",
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                BLL.Bu_BuyId BIDll = new BLL.Bu_BuyId();
                BLL.Bu_Buy BUll = new BLL.Bu_Buy();
                // Rows to drop are collected first and removed after the loop, because removing
                // them inside the foreach would change the collection being enumerated.
                List<DataGridViewRow> rols = new List<DataGridViewRow>();
                foreach (DataGridViewRow drs in ShowId.Rows)
                {
                    if (drs.Cells["ck"].EditedFormattedValue.ToString() == "True")
                    {
                        rols.Add(drs);
                        // Each checked row is deleted twice: through Bu_BuyId by the integer in
                        // its second column, and through Bu_Buy by its BuyNo.
                        int i = Convert.ToInt32(drs.Cells[1].Value);
                        BIDll.Delete(i);
                        BUll.DeleteNo(drs.Cells["BuyNo"].Value.ToString());
                    }
                }
                foreach (DataGridViewRow row in rols)
                {                   
                    ShowId.Rows.Remove(row);
                }
                Common.InsertLog("订单删除", Text, "");
            }
        }
        /// <summary>
        /// Moves a received document to Status 5 when its status text is 已收货 and an acceptance date
        /// is present. It records the login user in OkFlag2 and today's date in Other3 of Bu_BuyId.
        /// </summary>
        private void Audit()
        {
            if (ShowId.Rows.Count > 0)
            {
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已收货" && ShowId.CurrentRow.Cells["AccDate"].Value.ToString() != "")
                {
                    int num = DbHelper.ExecuteSql("UPDATE Bu_BuyId SET OkFlag2='" + SqlText(Common.LoginUser) + "',Other3='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "',Status=5 WHERE BuyNo ='" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");
                    // The ExecuteSql result is treated as the affected row count; zero means no
                    // Bu_BuyId row has that BuyNo.
                    if (num > 0)
                    {
                        Common.InsertLog("验收", "收货单转验收单", "");
                        MessageBox.Show("验收成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Browse();
                    }
                    else
                    {
                        MessageBox.Show("确认失败，请检查单据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (ShowId.CurrentRow.Cells["AccDate"].Value.ToString() == "")
                {
                    // This branch runs whenever AccDate is empty, whatever the status, so a
                    // document with no acceptance date gets this message instead of the status
                    // message.
                    MessageBox.Show("请先验收后，再审核！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("此单不是验收草稿状态，无法审核！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("请选定单据后操作！", "提示");
            }
        }
        //单据作废
        private void des()
        {
            // Confirmation comes first. Then only a document whose status text is 已验收 is set to
            // Status 3, with the user in OkFlag1 and today's date in OkDate.
            DialogResult dr1 = MessageBox.Show("确定要作废吗?", "提示:",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr1 == DialogResult.OK)
            {
                if (ShowId.Rows.Count > 0)
                {
                    if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "已验收")
                    {
                        // This update is matched by the numeric Sid taken straight from the grid
                        // cell, so it is not quoted, unlike the BuyNo matches elsewhere.
                        int num = DbHelper.ExecuteSql("UPDATE Bu_BuyId SET Status=3, OkFlag1='" + SqlText(Common.LoginUser) + "',OkDate='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE Sid=" + ShowId.CurrentRow.Cells["Sid"].Value.ToString() + "");
                        if (num > 0)
                        {
                            MessageBox.Show("作废成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (dr1 == DialogResult.Cancel)
                    {
                    }
                }
                else
                {
                    MessageBox.Show("不是【已验收】状态单据，无法作废", "系统提示", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("请选定单据后操作！", "提示");
            }
        }
        #region 查询方法
        private void showIdRow(string strWhere)
        {
            // Rows are ordered newest Sid first. The caller's clause is followed directly by Order
            // by with no space, so it must end in a token separator, as the closing parenthesis
            // from Browse does.
            DataSet ds = DbHelper.Query("SELECT * FROM  V_Bu_BuyId WHERE " + strWhere + "Order by Sid desc");
            DataTable table = ds.Tables[0];
            if (table.Rows.Count > 0)
            {
                foreach (DataRow dr in table.Rows)
                {
                    // Columns are mapped by hand and AutoGenerateColumns is turned off, so only
                    // these view columns appear. Several are renamed, for example the view's
                    // stname feeds Status, which every status check reads, and StaffName feeds
                    // AddName.
                    ShowId.Columns["Sid"].DataPropertyName = "Sid";
                    ShowId.Columns["BuyNo"].DataPropertyName = "BuyNo";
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
                    ShowId.Columns["AccDate"].DataPropertyName = "AccDate";
                    ShowId.Columns["AccName"].DataPropertyName = "AccName";
                    ShowId.Columns["AddDate"].DataPropertyName = "AddDate";
                    ShowId.Columns["AcceptMoney"].DataPropertyName = "AcceptMoney";
                    ShowId.AutoGenerateColumns = false;
                    ShowId.DataSource = table;
                }
                // Lines are then loaded for whichever row is current after binding.
                showmx();
            }
            else
            {
                // When nothing matches, both grids are emptied row by row so the previous results
                // and their lines disappear.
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
        private void ShowId_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click reloads the lines for the newly current row.
            showmx();
        }

        private void showmx()
        {
            DataSet ds = new DataSet();
            // With no current row or a null BuyNo, the ?. chain yields null and SqlText turns it
            // into an empty string, so the query asks for BuyNo=''.
            ds = DbHelper.Query("SELECT * FROM V_Bu_Buy WHERE BuyNo='" + SqlText(ShowId.CurrentRow?.Cells["BuyNo"].Value?.ToString()) + "'");
            DataTable table = ds.Tables[0];
            // The grid is emptied first: the loop below binds it only when the document has lines.
            ShowDtl.DataSource = null;
            foreach (DataRow dr in table.Rows)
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
                // Some grid columns read differently named view columns: GoodsId comes from
                // GoodsSid, DtlSid from Sid, and Spec from GoodsType.
                ShowDtl.Columns["GoodsId"].DataPropertyName = "GoodsSid";
                ShowDtl.Columns["OkQty"].DataPropertyName = "OkQty";
                ShowDtl.Columns["Price"].DataPropertyName = "Price";
                ShowDtl.Columns["OkMoney"].DataPropertyName = "OkMoney";
                ShowDtl.Columns["LotCode"].DataPropertyName = "LotCode";
                ShowDtl.Columns["StartDate"].DataPropertyName = "StartDate";
                ShowDtl.Columns["EndDate"].DataPropertyName = "EndDate";
                ShowDtl.Columns["DtlState"].DataPropertyName = "DtlState";
                ShowDtl.Columns["DtlSid"].DataPropertyName = "Sid";
                ShowDtl.Columns["AccepQty"].DataPropertyName = "AccepQty";
                ShowDtl.Columns["QsState"].DataPropertyName = "QsState";
                ShowDtl.AutoGenerateColumns = false;
                ShowDtl.DataSource = table;
            }
            // Totals are rewritten every time the lines change, including when the document has
            // none.
            sumDtl();//合计
        }
       
        private void sum()
        {
            // AcceptMoney is summed into the acceptance figure and DeliveMoney into the received
            // figure across all header rows; Convert.ToDecimal turns a null cell into 0.
            if (ShowId.Rows.Count > 0)
            {
                decimal mon = 0;
                decimal mon2 = 0;
                decimal mon3 = 0;

                for (int i = 0; i < ShowId.Rows.Count; i++)
                {
                    mon += Convert.ToDecimal(ShowId.Rows[i].Cells["AcceptMoney"].Value);
                    mon3 += Convert.ToDecimal(ShowId.Rows[i].Cells["DeliveMoney"].Value);
                }
                // The leading spaces only position the text inside the label, and the decimals
                // print with their own scale rather than being fixed at two places.
                sumId.Text = "                                      收货金额合计：" + mon3 + ";   验收金额合计：" + mon + ";   零售金额合计：" + mon2;
            }
            else
            {
                sumId.Text = "                                      收货金额合计：0.00；    验收金额合计：0.00;   零售金额合计：0.00";
            }
        }
        private void sumDtl()
        {
            // Zeros are shown when the header grid, not the line grid, is empty.
            if (ShowId.Rows.Count > 0)
            {
                decimal mon = 0;
                decimal mon3 = 0;
                for (int i = 0; i < ShowDtl.Rows.Count; i++)
                {
                    // Acceptance money is computed per line as AccepQty times Price rather than
                    // read from a column, while the received figure sums OkMoney. For example, a
                    // line with AccepQty 3 and Price 2.5 adds 7.5.
                    mon += Convert.ToDecimal(ShowDtl.Rows[i].Cells["AccepQty"].Value) * Convert.ToDecimal(ShowDtl.Rows[i].Cells["Price"].Value);
                    mon3 += Convert.ToDecimal(ShowDtl.Rows[i].Cells["OkMoney"].Value);
                }
                SumDtl.Text = "        验收金额合计：" + mon + ";   收货金额合计：" + mon3;
            }
            else
            {
                SumDtl.Text = "        验收金额合计：0.00;   收货金额合计：0.00";
            }
        }
        #endregion
        #region 查询快捷方式
        private void skinLabel8_Click(object sender, EventArgs e)
        {
            // Today only: both ends of the range are the current date.
            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            // Focus returns to the goods box so the user can type a goods filter and search again.
            SoGoodsInfo.Focus();
        }
        private void skinLabel6_Click(object sender, EventArgs e)
        {
            // Start is seven days back and end is today, giving eight calendar days in all.
            SoStartDate.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        private void skinLabel7_Click(object sender, EventArgs e)
        {
            var now = DateTime.Now;
            // Month to date: from the first day of the current month through today.
            SoStartDate.Text = new DateTime(now.Year, now.Month, 1).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        private void skinLabel9_Click(object sender, EventArgs e)
        {
            // Previous full calendar month. Stepping one month back from now and taking its first
            // day gives the start; adding a month and subtracting a day gives its last day, which
            // works for 28-, 29-, 30- and 31-day months.
            var now = DateTime.Now.AddMonths(-1);
            var firstDay = new DateTime(now.Year, now.Month, 1);
            var lastDay = firstDay.AddMonths(1).AddDays(-1);
            SoStartDate.Text = firstDay.ToString("yyyy-MM-dd");
            SoEndDate.Text = lastDay.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        #endregion
    }
}
