/*
 * Lists purchase-return documents and lets the user act on them from a toolbar that is built at
 * load time from button rows returned for this form. Browse turns the filter controls into a WHERE
 * clause. showid binds the matching headers to ShowId and then calls shomx, which loads the lines
 * of ShowId's current row into ShowDtl; sum and sumDtl write totals into labels. Edit, Del, Audit,
 * des, printR and the export all read ShowId's current or checked rows and the ShowDtl lines.
 * Because shomx reads ShowId.CurrentRow and the totals read the grids, headers must be bound
 * before lines are loaded or totals computed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.BLL;

using CCWin;
using CCWin.SkinControl;
using GALSALOR.DAL;

namespace GALSALOR
{
    public partial class PurBack_V : Form
    {
        public PurBack_V()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets both date boxes to today, builds the toolbar, then fills the status and buyer combo
        /// boxes. The first Browse after opening therefore covers only today.
        /// </summary>
        private void PurBack_V_Load(object sender, EventArgs e)
        {
            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            //按钮加载
            DataTable dt =new DataTable();
            // The two branches differ only in which Common query supplies the rows. Both expect
            // the columns ButtonName, BtnCode and Icon. BtnCode becomes the button Name that
            // Button_Click matches on.
            if (Common.LoginUser == "admin")
            {
                dt = Common.ShowAllBtn(this.Name);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ToolStripButton tsb = new ToolStripButton();
                        tsb.Text = dt.Rows[i]["ButtonName"].ToString();
                        tsb.Name = dt.Rows[i]["BtnCode"].ToString();
                        // GetObject returns null for an unknown resource key, and "as Image" gives
                        // null for a non-image, so such a button shows only its text.
                        tsb.Image = GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[i]["Icon"].ToString()) as Image;
                        tsb.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb);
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
                        ToolStripButton tsb = new ToolStripButton();
                        tsb.Text = dt.Rows[i]["ButtonName"].ToString();
                        tsb.Name = dt.Rows[i]["BtnCode"].ToString();
                        tsb.Image = GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[i]["Icon"].ToString()) as Image;
                        tsb.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(tsb);
                    }
                }
            }

            // The combo's ValueMember is other1. Browse splices that value straight into its SQL,
            // and a value of 0 there matches every status.
            DataTable StaTable = Common.ShowType(" Where Tyty=20");//状态加载
            SoStaut.DisplayMember = "Tyname";
            SoStaut.ValueMember = "other1";
            SoStaut.DataSource = StaTable;

            // Only staff rows with AuditState = 1 belonging to the current company id are offered
            // as buyers.
            DataTable SmanTable = Common.ShowSta(" AuditState = 1 And CompanyId = " + Common.GetComId(), 0);
            SoBuyer.DisplayMember = "StaffName";
            SoBuyer.ValueMember = "StaffId";
            SoBuyer.DataSource = SmanTable;
        }
        /// <summary>
        /// Dispatches on the button Name, which is the BtnCode loaded at startup. The string
        /// comparisons are case-sensitive ("Audit" is capitalised, the others are not), and a code
        /// that matches no branch does nothing.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            if (tsb.Name == "add")
            {
                // Opens an empty edit form without waiting for it to close, so this list is not
                // refreshed when it closes.
                PurBackEdit PRE = new PurBackEdit();
                PRE.Show();
            }
            else if (tsb.Name == "edit")
            {
                Edit();
            }
            else if (tsb.Name == "del")
            {
                Del();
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
                des();
            }
            else if (tsb.Name == "print")
            {
                // Header values come from ShowId's current row and lines from ShowDtl. They agree
                // because shomx loads ShowDtl by that row's BuyNo.
                if (ShowDtl.Rows.Count > 0)
                {
                    printR(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString(), ShowId.CurrentRow.Cells["AddDate"].Value.ToString(), ShowId.CurrentRow.Cells["InvNo"].Value.ToString(), ShowId.CurrentRow.Cells["InvName"].Value.ToString(), ShowId.CurrentRow.Cells["AddName"].Value.ToString(), ShowId.CurrentRow.Cells["Buyer"].Value.ToString(), ShowId.CurrentRow.Cells["note"].Value.ToString(), ShowDtl);
                }

            }
            else if (tsb.Name == "down")
            {
                // Exports the detail grid exactly as shown; with no lines the user is told to
                // select a document first.
                if (ShowDtl.Rows.Count > 0)
                {
                    ExpFile.ExpExcel(ShowDtl);
                }
                else
                {
                    MessageBox.Show("请选定单据后操作！", "系统提示");
                }
            }
            else
            {

            }
        }

        //开始打印单据
        private void printR(string Saleno, string AddDate, string IvsNo, string IvsNanme, string AddName, string Saler, string note, CCWin.SkinControl.SkinDataGridView Sdg)
        {
            //以下是打印配置表

            DataSet setPrint = new DataSet();
            // Flattens the document into one table named "thd" with one row per line. Every row
            // repeats the header fields and the grand total, and the FastReport template reads
            // these column names.
            DataTable PrintP = new DataTable();
            PrintP.TableName = ("thd");
            setPrint.Tables.Add(PrintP);
            // Rows.Add maps its values to columns by position, so this column order must match the
            // argument order in the Rows.Add call below.
            PrintP.Columns.Add("tile");
            PrintP.Columns.Add("Saleno");
            PrintP.Columns.Add("adddate");
            PrintP.Columns.Add("IvsNo");
            PrintP.Columns.Add("IvsNanme");
            PrintP.Columns.Add("addname");
            PrintP.Columns.Add("Saler");
            PrintP.Columns.Add("note");
            PrintP.Columns.Add("goodsid");
            PrintP.Columns.Add("goodsno");
            PrintP.Columns.Add("goodsname");
            PrintP.Columns.Add("goodstype");
            PrintP.Columns.Add("goodsunit");
            PrintP.Columns.Add("goodsfac");
            PrintP.Columns.Add("costprie");
            PrintP.Columns.Add("saleprie");
            PrintP.Columns.Add("qty");
            PrintP.Columns.Add("salemoney");
            PrintP.Columns.Add("costmoney");
            PrintP.Columns.Add("lotcode");
            PrintP.Columns.Add("yxq");
            PrintP.Columns.Add("scrq");
            PrintP.Columns.Add("other");
            PrintP.Columns.Add("tolmoney");
            PrintP.Columns.Add("dxmoney");
            // The total is summed over all lines before any row is added, so every row carries the
            // same value. For example, lines of 10.50 and 4.25 give 14.75 on both rows, and
            // MoneyTo.MoneyToCn turns it into the text for dxmoney. A null cell adds 0.
            decimal hjje;
            hjje = 0;
            for (int X = 0; X < ShowDtl.Rows.Count; X++)
            {
                hjje += Convert.ToDecimal(ShowDtl.Rows[X].Cells["CostMoney"].Value);
            }
            for (int i = 0; i < ShowDtl.Rows.Count; i++)
            {
                DataGridViewRow row = ShowDtl.Rows[i];
                // Common.UserInfo() is queried once per line and its first row supplies the title.
                // decimal.Round(x, 2) rounds a midpoint to even, so 2.345 becomes 2.34 and 2.355
                // becomes 2.36.
                PrintP.Rows.Add(
                Common.UserInfo().Rows[0]["CompayName"],
                Saleno, AddDate, IvsNo, IvsNanme, AddName, Saler, note, row.Cells["GoodsId"].Value.ToString(),
                 row.Cells["GoodsNo"].Value.ToString(),
                 row.Cells["GoodsName"].Value.ToString(),
                 row.Cells["Spec"].Value.ToString(),
                 row.Cells["Unit"].Value.ToString(),
                 row.Cells["Manu"].Value.ToString(),
                decimal.Round(decimal.Parse(row.Cells["CostPrice"].Value.ToString()), 2),
               decimal.Round(decimal.Parse(row.Cells["SalePrice"].Value.ToString()), 2),
               decimal.Round(decimal.Parse(row.Cells["BuyQyt"].Value.ToString()), 2),
               decimal.Round(decimal.Parse(row.Cells["SaleMoney"].Value.ToString()), 2),
               decimal.Round(decimal.Parse(row.Cells["CostMoney"].Value.ToString()), 2),
                row.Cells["LotCode"].Value.ToString(),
                 row.Cells["EndDate"].Value.ToString(),
                row.Cells["StartDate"].Value.ToString(),
                "11",
                hjje,
            MoneyTo.MoneyToCn(hjje.ToString())
                );
            }
            // The template path comes from Common.PrintFiles("PurBack"). The "thd" source must be
            // enabled after RegisterData or the report gets no rows. Show displays the report, and
            // the report object is then disposed.
            FastReport.Report rpt = new FastReport.Report();
            rpt.Load(Common.PrintFiles("PurBack"));
            rpt.RegisterData(setPrint);
            rpt.GetDataSource("thd").Enabled = true;
            rpt.Show();
            rpt.Dispose();


        }
        #region 修改采购退货单
        /// <summary>
        /// Editing is allowed only when lines are shown and the current header's status text is 草稿.
        /// The current header and every shown line are copied into a new PurBackEdit form before it
        /// is shown.
        /// </summary>
        private void Edit()
        {

            if (ShowDtl.Rows.Count < 1)
            {
                MessageBox.Show("当前明细未显示，无法编辑！", "提示");
                return;
            }

            // The Status column is bound to the view's stname field, so this compares display
            // text, not a status number.
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString() != "草稿")
            {
                MessageBox.Show("此单不是草稿状态，无法编辑！", "提示");
                return;
            }
            PurBackEdit PR = new PurBackEdit();
            PR.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
            PR.InvNo.Text = ShowId.CurrentRow.Cells["InvNo"].Value.ToString();
            PR.Ivname.Text = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
            PR.FinalType.Text = ShowId.CurrentRow.Cells["finalType"].Value.ToString();
            PR.AddDate.Value = Convert.ToDateTime(ShowId.CurrentRow.Cells["AddDate"].Value);
            PR.Buyer.Text = ShowId.CurrentRow.Cells["Buyer"].Value.ToString();
            PR.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
            PR.ISid.Text = ShowId.CurrentRow.Cells["InvId"].Value.ToString();
            // Rows.Add() returns the index of the new row; dyid is used to address its cells.
            for (int i = 0; i < ShowDtl.RowCount; i++)
            {
                int dyid = PR.Dtl.Rows.Add();
                PR.Dtl.Rows[dyid].Cells["GoodsNo"].Value = ShowDtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["GoodsName"].Value = ShowDtl.Rows[i].Cells["GoodsName"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["Spec"].Value = ShowDtl.Rows[i].Cells["Spec"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["Unit"].Value = ShowDtl.Rows[i].Cells["Unit"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["Manu"].Value = ShowDtl.Rows[i].Cells["Manu"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["CostPrice"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["SalePrice"].Value = ShowDtl.Rows[i].Cells["SalePrice"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["BuyQyt"].Value = ShowDtl.Rows[i].Cells["BuyQyt"].Value.ToString();
                // The source column Tax feeds a column named InTax in the edit grid; the other
                // columns keep the same name on both sides.
                PR.Dtl.Rows[dyid].Cells["InTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["CostMoney"].Value = ShowDtl.Rows[i].Cells["CostMoney"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["SaleMoney"].Value = ShowDtl.Rows[i].Cells["SaleMoney"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["GoodsId"].Value = ShowDtl.Rows[i].Cells["GoodsId"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["LotCode"].Value = ShowDtl.Rows[i].Cells["LotCode"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["EndDate"].Value = ShowDtl.Rows[i].Cells["EndDate"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["StartDate"].Value = ShowDtl.Rows[i].Cells["StartDate"].Value.ToString();
                PR.Dtl.Rows[dyid].Cells["BtNo"].Value = ShowDtl.Rows[i].Cells["BtNo"].Value.ToString();
            }


            PR.Show();

        }
        #endregion

        #region 采购退货单据查询
        /// <summary>
        /// The status filter uses CASE. A selected value of 0 yields Status = Status, keeping every
        /// row whose Status is not NULL; a selected value of 2 yields Status = 2. Single quotes in
        /// text inputs are doubled before splicing.
        /// </summary>
        private void Browse()
        {
            //左边表头语句
            string strSql = "BuType=3 AND CompanyId=" + Common.GetComId()+ " AND Status=(CASE WHEN " + SoStaut.SelectedValue + "=0 THEN Status ELSE " + SoStaut.SelectedValue + " end) AND gyssoco LIKE '%" + SoIvn.Text.Replace("'", "''") + "%'";
            // The goods filter keeps headers whose BuyNo has at least one line whose socode
            // contains the text. The clause ends with ")", which showid relies on when it appends
            // "Order by".
            strSql += " AND AddDate between '" + SoStartDate.Text + "' AND '" + SoEndDate.Text + "' AND BuyNo Like '%" + SoNo.Text.Replace("'", "''") + "%' AND BuyNo IN(select buyno from V_Bu_BuyLib where socode like '%" + SoGoodsInfo.Text.Replace("'", "''") + "%' group by buyno)"; 
            // sum reads the freshly bound ShowId rows, so it must run after showid.
            showid(strSql);
            sum();
        }
        #endregion

        #region 删除采购退货单据，必须是草稿状态的单据才能删除

        /// <summary>
        /// Counts checked rows whose status text is 草稿; with none it stops before asking for
        /// confirmation. EditedFormattedValue also counts a tick that has not yet been committed to
        /// the cell.
        /// </summary>
        private void Del()
        {
            int i = 0;
            for (int j = 0; j < ShowId.Rows.Count; j++)
            {
                if (ShowId.Rows[j].Cells["ck"].EditedFormattedValue.ToString() == "True" && ShowId.Rows[j].Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                {
                    i = i + 1;
                   
                }
            }
            if (i == 0)
            {
                MessageBox.Show("请选择草稿状态的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult dr = MessageBox.Show("确定删除吗？删除后不能恢复！", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
           
            if (dr == DialogResult.OK)
            {
                Bu_BuyLibId bll = new Bu_BuyLibId();
                Bu_BuyLib bl = new Bu_BuyLib();
                // Rows are only collected during the foreach and removed from the bound table
                // afterwards, because deleting while enumerating ShowId.Rows would change the
                // collection being walked.
                List<DataGridViewRow> RowToDeleteList = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in ShowId.Rows)
                {
                    if (row.Cells["ck"].EditedFormattedValue.ToString() == "True" && row.Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                    {

                        RowToDeleteList.Add(row);
                        // Cells are read by index (1 for the header id, 2 for the document
                        // number), so reordering the grid's designer columns changes which values
                        // are deleted.
                        int Sid = Convert.ToInt32(row.Cells[1].Value);
                        bll.Delete(Sid);
                        bl.DeleteNo(row.Cells[2].Value.ToString());//明细表按单据NO删除明细
                    
                    }
                }
                // DataRowView.Delete marks the bound DataRow deleted, which drops it from the
                // grid; the database rows were already deleted by the calls above.
                foreach (var item in RowToDeleteList)//依次从列表移除
                {
                    ((DataRowView)item.DataBoundItem).Delete();
                }
                Common.InsertLog("入库单据删除", this.Text, "");
              
                
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// Only a current row whose trimmed status text is 草稿 can be audited. The update stamps the
        /// login user, today's date and Status = 2 on every header with that BuyNo.
        /// </summary>
        private void Audit()
        {
            if (ShowId.CurrentRow == null)
            {
                MessageBox.Show("请选定单据后操作！", "提示");
                return;
            }
            if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "草稿")
            {
                int buy = DbHelper.ExecuteSql("UPDATE Bu_BuyLibId SET OkFlag1='" + Convert.ToString(Common.LoginUser).Replace("'", "''") + "',OkDate='" + DateTime.Now.ToString("yyyy-MM-dd") + "',Status=2 WHERE BuyNo ='" + ShowId.CurrentRow.Cells["BuyNo"].Value.ToString().Replace("'", "''") + "'");
                // Zero affected rows means no header matched, so AvgCost is skipped and a failure
                // message is shown.
                if (buy > 0)
                {

                    //审核完成更新成本
                    DbHelper.GetSingle("EXEC AvgCost '" + ShowId.CurrentRow.Cells["BuyNo"].Value.ToString().Replace("'", "''") + "'");

                    Common.InsertLog("审核", "采购退货", "");
                    
                    MessageBox.Show("审核好了！", "提示", MessageBoxButtons.OK);
                    // Re-running Browse refreshes both grids so the new status text shows.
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
                return;
            }

        }
        #endregion

        #region 作废
        /// <summary>
        /// Asks for confirmation first, then sets Status = 3 with the login user and today's date
        /// on the current header, matched by Sid. It checks no status and does not refresh the
        /// grid, so the old status text stays visible until the next Browse.
        /// </summary>
        private void des()
        {
            DialogResult dr = MessageBox.Show("确定要作废吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                if (ShowId.CurrentRow == null)
                {
                    return;
                }
                int r = DbHelper.ExecuteSql("UPDATE Bu_BuyLibId SET Status=3, OkFlag1='" + Convert.ToString(Common.LoginUser).Replace("'", "''") + "',OkDate='" + DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE Sid=" + Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value) + "");
                if (r > 0)
                {
                }
                else
                {
                }
            }
            else if (dr == DialogResult.Cancel)
            {
            }

        }
        #endregion

        #region 单据头部加载
        /// <summary>
        /// strWhere is joined directly to "Order by" with no space, so callers must end it with a
        /// token such as ")" or a quote; Browse's clause ends with ")". Results come highest Sid
        /// first.
        /// </summary>
        private void showid(string strWhere)
        {
            DataSet dt = DbHelper.Query("SELECT * FROM  V_Bu_BuyLibId WHERE " + strWhere+"Order by Sid desc");
            DataTable aa = dt.Tables[0];
            if (aa.Rows.Count > 0)
            {
                // The mappings tie designer columns to view fields, for example Status to stname
                // and AddName to StaffName. They must be set before DataSource, and
                // AutoGenerateColumns = false keeps only the designer columns. Each pass sets the
                // same values, so the end state equals one pass.
                foreach (DataRow row in aa.Rows)
                {
                    ShowId.Columns["Sid"].DataPropertyName = "Sid";
                    ShowId.Columns["BuyNo"].DataPropertyName = "BuyNo";
                    ShowId.Columns["AddDate"].DataPropertyName = "AddDate";
                    ShowId.Columns["InvNo"].DataPropertyName = "InvNo";
                    ShowId.Columns["InvName"].DataPropertyName = "InvName";
                    ShowId.Columns["BuType"].DataPropertyName = "BuTyname";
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
                    ShowId.AutoGenerateColumns = false;
                    ShowId.DataSource = aa;
                }
                // Called after binding, so shomx loads the lines for the row that is current after
                // binding.
                shomx();


            }
            else 
            {
                // With no matches both grids are emptied, so no header or lines from an earlier
                // search remain; sum then shows the zero text.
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

        #region 头部绑定明细
        /// <summary>
        /// Any cell click reloads the lines for whichever row is current, keeping ShowDtl in step
        /// with ShowId.
        /// </summary>
        private void ShowId_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            shomx();
        }
        #endregion

        #region 加载明细語句
        private void shomx()
        {
            // The "?." means a grid with no current row produces an empty BuyNo filter instead of
            // an exception.
            DataSet dt = DbHelper.Query("SELECT * FROM V_Bu_BuyLib WHERE BuyNo='" + Convert.ToString(ShowId.CurrentRow?.Cells["BuyNo"].Value).Replace("'", "''") + "'");
            DataTable aa = dt.Tables[0];

            // The grid is emptied first: the loop below binds it only when the document has lines.
            ShowDtl.DataSource = null;
            // Some grid columns read differently named fields (SalePrice from Price, GoodsId from
            // GoodsSid, BtNo from Other3, Loca from Location). Edit and printR read the grid by
            // column name.
            foreach (DataRow row in aa.Rows)
            {
                ShowDtl.Columns["GoodsNo"].DataPropertyName = "GoodsNo";
                ShowDtl.Columns["GoodsName"].DataPropertyName = "GoodsName";
                ShowDtl.Columns["Spec"].DataPropertyName = "Spec";
                ShowDtl.Columns["Unit"].DataPropertyName = "Unit";
                ShowDtl.Columns["Manu"].DataPropertyName = "Manu";
                ShowDtl.Columns["CostPrice"].DataPropertyName = "CostPrice";
                ShowDtl.Columns["SalePrice"].DataPropertyName = "Price";
                ShowDtl.Columns["BuyQyt"].DataPropertyName = "BuyQyt";
                ShowDtl.Columns["CostMoney"].DataPropertyName = "CostMoney";
                ShowDtl.Columns["LotCode"].DataPropertyName = "LotCode";
                ShowDtl.Columns["StartDate"].DataPropertyName = "StartDate";
                ShowDtl.Columns["EndDate"].DataPropertyName = "EndDate";
                ShowDtl.Columns["BtNo"].DataPropertyName = "Other3";
                ShowDtl.Columns["Loca"].DataPropertyName = "Location";
                ShowDtl.Columns["InQty"].DataPropertyName = "InQty";
                ShowDtl.Columns["SaleMoney"].DataPropertyName = "SaleMoney";
                ShowDtl.Columns["Tax"].DataPropertyName = "Tax";
                ShowDtl.Columns["GoodsId"].DataPropertyName = "GoodsSid";
                ShowDtl.AutoGenerateColumns = false;
                ShowDtl.DataSource = aa;
            }
            // The line totals are recomputed after every load, including when no lines were found.
            sumDtl();


        }
        #endregion

        #region  合计方法
        /// <summary>
        /// Sums three header columns across all shown headers; SumCost is bound to CostMoney. A
        /// null cell counts as 0, so PayMoney values 100 and 50.5 give 150.5. decimal.ToString
        /// keeps the stored scale, so 150.50 stays 150.50.
        /// </summary>
        private void sum() 
        {
            if (ShowId.Rows.Count > 0)
            {
                decimal PMONEY, PHSMONEY, BZMONEY;
                PMONEY = 0;
                PHSMONEY = 0;
                BZMONEY = 0;
                for (int i = 0; i < ShowId.Rows.Count; i++) 
                {
                    PMONEY = PMONEY + Convert.ToDecimal(ShowId.Rows[i].Cells["PayMoney"].Value);
                    PHSMONEY = PHSMONEY + Convert.ToDecimal(ShowId.Rows[i].Cells["SumCost"].Value);
                    BZMONEY = BZMONEY + Convert.ToDecimal(ShowId.Rows[i].Cells["OtherMoney"].Value);

                
                }
                sumId.Text = "                                      入库金额合计："+PMONEY.ToString() + ";   除税金额合计：" + PHSMONEY.ToString() + ";   零售金额合计：" + BZMONEY.ToString();

            }
            else
            {
                sumId.Text = "                                      入库金额合计：0.00；   除税金额合计：0.00;   零售金额合计：0.00";
            }
        }
        /// <summary>
        /// The guard tests the header grid, not the line grid. With headers but no lines the loop
        /// adds nothing and both sums show 0 rather than the 0.00 text.
        /// </summary>
        private void sumDtl()
        {
            if (ShowId.Rows.Count > 0)
            {
                decimal PMONEY, PHSMONEY;
                PMONEY = 0;
                PHSMONEY = 0;
                for (int i = 0; i < ShowDtl.Rows.Count; i++)
                {
                    PMONEY = PMONEY + Convert.ToDecimal(ShowDtl.Rows[i].Cells["CostMoney"].Value);
                    PHSMONEY = PHSMONEY + Convert.ToDecimal(ShowDtl.Rows[i].Cells["SaleMoney"].Value);
                 

                }
                SumDtl.Text = "        此单入库金额合计：" + PMONEY.ToString() + ";   零售金额合计：" + PHSMONEY.ToString();

            }
            else
            {
                SumDtl.Text = "        此单入库金额合计：0.00;   零售金额合计：0.00";
            }
        }

       
        #endregion

        #region 日期查询时间设置
        /// <summary>
        /// Sets both ends to today, re-runs the search and moves focus to the goods box.
        /// </summary>
        private void skinLabel8_Click(object sender, EventArgs e)  //取当天时间
        {
            SoStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        /// <summary>
        /// The range starts seven days before today, so run on the 10th of a month it spans the 3rd
        /// to the 10th.
        /// </summary>
        private void skinLabel6_Click(object sender, EventArgs e)  //取一周时间
        {
            SoStartDate.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        /// <summary>
        /// Starts on the 1st of the current month and ends today.
        /// </summary>
        private void skinLabel7_Click(object sender, EventArgs e) //取当月时间
        {
            SoStartDate.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            SoEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        /// <summary>
        /// Moving back one month may clamp the day (the 31st of March becomes the last day of
        /// February), but only year and month are used. From March this gives 1 February to the day
        /// before 1 March; from January it gives December of the previous year.
        /// </summary>
        private void skinLabel9_Click(object sender, EventArgs e) //取上月时间
        {
            DateTime now = DateTime.Now.AddMonths(-1);
            DateTime firstTime, endTime;
            firstTime = new DateTime(now.Year, now.Month, 1);
            endTime = firstTime.AddMonths(1).AddDays(-1);

            SoStartDate.Text = firstTime.ToString("yyyy-MM-dd");
            SoEndDate.Text = endTime.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }
        #endregion

    }
}
