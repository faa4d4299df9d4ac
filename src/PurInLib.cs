/*
 * Lists receiving documents in an upper grid, with the lines of the current document in a lower
 * grid, and lets the user create, edit, delete, audit and void them. On Load the form builds its
 * toolbar from a button table and binds the status and buyer filter combos. Each toolbar button is
 * routed by its Name through Button_Click. Browse turns the filter controls into a WHERE clause;
 * showid binds the headers and calls showMx for the current document's lines. sum and sumDtl write
 * totals into the two status strips, and the date shortcut labels set a range and then call
 * Browse.
 */
using CCWin;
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
    public partial class PurInLib : Form
    {
        public PurInLib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the form's Load event. It queries no documents, so both grids stay empty until
        /// Browse runs from a toolbar button or a date shortcut.
        /// </summary>
        private void PurInLib_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The text uses the same yyyy-MM-dd form as the pickers' CustomFormat. Browse later
            // copies the pickers' Text straight into the SQL date range, so both ends default to
            // today.
            SoStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            //工具栏按钮权限控制
            if (Common.LoginUser == "admin")
            {
                // The admin login gets every button listed for this form's Name, while other users
                // get the rows from Common.ShowBtn. Each row must carry ButtonName, BtnCode and
                // Icon columns.
                dt = Common.ShowAllBtn(this.Name);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ToolStripButton btnCode = new ToolStripButton();
                        btnCode.Text = dt.Rows[i]["ButtonName"].ToString();
                        // Button_Click compares this Name with exact, case-sensitive literals such
                        // as "add" and "Audit". A BtnCode spelled any other way yields a button
                        // that does nothing.
                        btnCode.Name = dt.Rows[i]["BtnCode"].ToString();
                        // Icon is a resource key. ResourceManager.GetObject returns null for an
                        // unknown key, which leaves the button without an image.
                        btnCode.Image = (Image)(GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[i]["Icon"].ToString()));
                        btnCode.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(btnCode);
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
                        ToolStripButton btnCode = new ToolStripButton();
                        btnCode.Text = dt.Rows[i]["ButtonName"].ToString();
                        btnCode.Name = dt.Rows[i]["BtnCode"].ToString();
                        btnCode.Image = (Image)(GALSALOR.Properties.Resources.ResourceManager.GetObject(dt.Rows[i]["Icon"].ToString()));
                        btnCode.Click += new EventHandler(Button_Click);
                        Btn.Items.Add(btnCode);
                    }
                }
            }

            // The ValueMember other1 is what Browse reads as SelectedValue. A value of 0 there
            // disables the status filter.
            DataTable type = Common.ShowType(" Where Tyty=20");
            SoStaut.DisplayMember = type.Columns["Tyname"].ToString();
            SoStaut.ValueMember = type.Columns["other1"].ToString();
            SoStaut.DataSource = type;

            // Lists staff with AuditState 1 in the current company. Browse treats a selected value
            // of "0" as no buyer filter; otherwise it filters on the displayed name, not on
            // StaffId.
            DataTable sta = Common.ShowSta(" AuditState = 1 And CompanyId = " + (Common.GetComId()).ToString(), 0);
            SoBuyer.DisplayMember = sta.Columns["StaffName"].ToString();
            SoBuyer.ValueMember = sta.Columns["StaffId"].ToString();
            SoBuyer.DataSource = sta;
        }
        //工具按钮单击事件
        private void Button_Click(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to the ToolStripButtons created
            // in PurInLib_Load.
            ToolStripButton btn = (ToolStripButton)sender;
            if (btn.Name == "add")
            {
                // The edit form opens non-modally with no data. This list is not refreshed when it
                // closes, so new documents appear only after the next Browse.
                PurInLibEdit f = new PurInLibEdit();
                f.Show();
            }
            else if (btn.Name == "edit")
            {
                Edit();
            }
            else if (btn.Name == "del")
            {
                Del();
            }
            else if (btn.Name == "setPrice")
            {

            }
            else if (btn.Name == "browse")
            {
                Browse();
            }
            else if (btn.Name == "Audit")
            {
                Audit();
            }
            else if (btn.Name == "des")
            {
                // Only checks that the list has rows; des itself acts on ShowId.CurrentRow.
                if (ShowId.Rows.Count > 0)
                {
                    des();
                }
                else
                {
                    MessageBox.Show("请选定单据后操作！", "系统提示");
                }
            }


        }
        //编辑单据
        private void Edit()
        {
            // ShowDtl holds rows only after showMx has loaded a document. The lines copied below
            // are therefore those of the document last loaded through showid or a cell click.
            if (ShowDtl.Rows.Count < 1)
            {
                MessageBox.Show("当前明细未显示，无法编辑！", "提示");
                return;
            }
            else
            {
                // The Status cell shows the view's stname text, and only documents whose status
                // reads "草稿" (draft) may be edited.
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString() == "草稿")
                {
                    PurInLibEdit f = new PurInLibEdit();
                    f.BuyNo = ShowId.CurrentRow.Cells["BuyNo"].Value.ToString();
                    f.InvNo.Text = ShowId.CurrentRow.Cells["InvNo"].Value.ToString();
                    f.Ivname.Text = ShowId.CurrentRow.Cells["InvName"].Value.ToString();
                    f.ISid.Text = ShowId.CurrentRow.Cells["InvId"].Value.ToString();
                    f.FinalType.Text = ShowId.CurrentRow.Cells["finalType"].Value.ToString();
                    f.Status.Text = ShowId.CurrentRow.Cells["BuType"].Value.ToString();
                    // AddDate comes from the bound cell, so it converts the stored value rather
                    // than parsing grid text.
                    f.AddDate.Value = Convert.ToDateTime(ShowId.CurrentRow.Cells["AddDate"].Value);
                    f.Buyer.Text = ShowId.CurrentRow.Cells["Buyer"].Value.ToString();


                    // Copies each detail row into the edit form's Dtl grid. Tax lands in that
                    // grid's GoodsTax column, and the InQty and Loca columns are not carried over.
                    // Database nulls arrive as DBNull, whose ToString is an empty string.
                    for (int i = 0; i < ShowDtl.RowCount; i++)
                    {
                        int index = f.Dtl.Rows.Add();
                        f.Dtl.Rows[index].Cells["GoodsNo"].Value = ShowDtl.Rows[i].Cells["GoodsNo"].Value.ToString();
                        f.Dtl.Rows[index].Cells["GoodsName"].Value = ShowDtl.Rows[i].Cells["GoodsName"].Value.ToString();
                        f.Dtl.Rows[index].Cells["Spec"].Value = ShowDtl.Rows[i].Cells["Spec"].Value.ToString();
                        f.Dtl.Rows[index].Cells["Unit"].Value = ShowDtl.Rows[i].Cells["Unit"].Value.ToString();
                        f.Dtl.Rows[index].Cells["Manu"].Value = ShowDtl.Rows[i].Cells["Manu"].Value.ToString();
                        f.Dtl.Rows[index].Cells["CostPrice"].Value = ShowDtl.Rows[i].Cells["CostPrice"].Value.ToString();
                        f.Dtl.Rows[index].Cells["SalePrice"].Value = ShowDtl.Rows[i].Cells["SalePrice"].Value.ToString();
                        f.Dtl.Rows[index].Cells["BuyQyt"].Value = ShowDtl.Rows[i].Cells["BuyQyt"].Value.ToString();
                        f.Dtl.Rows[index].Cells["GoodsTax"].Value = ShowDtl.Rows[i].Cells["Tax"].Value.ToString();
                        f.Dtl.Rows[index].Cells["CostMoney"].Value = ShowDtl.Rows[i].Cells["CostMoney"].Value.ToString();
                        f.Dtl.Rows[index].Cells["SaleMoney"].Value = ShowDtl.Rows[i].Cells["SaleMoney"].Value.ToString();
                        f.Dtl.Rows[index].Cells["GoodsId"].Value = ShowDtl.Rows[i].Cells["GoodsId"].Value.ToString();
                        f.Dtl.Rows[index].Cells["LotCode"].Value = ShowDtl.Rows[i].Cells["LotCode"].Value.ToString();
                        f.Dtl.Rows[index].Cells["EndDate"].Value = ShowDtl.Rows[i].Cells["EndDate"].Value.ToString();
                        f.Dtl.Rows[index].Cells["StartDate"].Value = ShowDtl.Rows[i].Cells["StartDate"].Value.ToString();

                    }
                    f.Show();
                }
                else
                {
                    MessageBox.Show("此单不是草稿状态，无法编辑！","提示");
                }

            }            
        }
        //表头查询
        private void Browse()
        {
            // The CASE keeps every status when the selected value is 0. For example, value 2 gives
            // Status=(CASE WHEN 2=0 THEN Status ELSE 2 END), which reduces to Status=2. An empty
            // supplier box gives LIKE '%%', which matches any non-null gyssoco.
            string strWhere = "BuType=2 AND CompanyId=" + Common.GetComId().ToString() + " AND Status=(CASE WHEN " + SoStaut.SelectedValue?.ToString() + "=0 THEN Status ELSE " + SoStaut.SelectedValue?.ToString() + " END) AND gyssoco LIKE '%" + SqlText(SoIvn.Text) + "%'";
            // The buyer must match exactly (全部 takes any), while number, supplier and goods are substring
            // matches. The goods text filters through the line view, so a receipt is kept when any
            // one of its lines matches.
            strWhere += " AND AddDate between '" + SoStartDate.Text + "' AND '" + SoEndDate.Text + "' AND BuyNo Like '%" + SqlText(SoNo.Text) + "%' " + (SoBuyer.SelectedValue?.ToString() == "0" ? "" : "AND Buyer='" + SqlText(SoBuyer.Text) + "' ") + "AND BuyNo IN(select buyno from V_Bu_BuyLib where socode like '%" + SqlText(SoGoodsInfo.Text) + "%' group by buyno)";

            // sum must follow showid because it totals the rows that showid has just bound.
            showid(strWhere);
            sum();
        }
        //删除
        private void Del()
        {
            // The first pass only counts checked draft rows so the user gets a message when there
            // are none. EditedFormattedValue is read so that a checkbox ticked but not yet
            // committed still counts.
            int num = 0;
            for (int i = 0; i < ShowId.Rows.Count; i++)
            {
                if (ShowId.Rows[i].Cells["ck"].EditedFormattedValue.ToString() == "True" && ShowId.Rows[i].Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                {
                    num++;
                }
            }
            if (num == 0)
            {
                MessageBox.Show("请选择草稿状态的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定删除吗？删除后不能恢复！", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    Bu_BuyLibId id = new Bu_BuyLibId();
                    Bu_BuyLib bll = new Bu_BuyLib();
                    // Rows are collected and removed from the bound table after the loop, because
                    // deleting them inside the foreach over ShowId.Rows would change that
                    // collection during enumeration.
                    List<DataGridViewRow> rowList = new List<DataGridViewRow>();
                    foreach (DataGridViewRow dataRow in ShowId.Rows)
                    {
                        if (dataRow.Cells["ck"].EditedFormattedValue.ToString() == "True" && dataRow.Cells["Status"].EditedFormattedValue.ToString() == "草稿")
                        {
                            rowList.Add(dataRow);
                            // Cells[1] and Cells[2] are Sid and BuyNo only because of the
                            // designer's column order (ck, Sid, BuyNo). Reordering the columns
                            // changes which values reach Delete and DeleteNo.
                            int sid = Convert.ToInt32(dataRow.Cells[1].Value);
                            id.Delete(sid);
                            bll.DeleteNo(dataRow.Cells[2].Value.ToString());

                        }
                    }
                    foreach (DataGridViewRow dataRow in rowList)
                    {
                        ((DataRowView)dataRow.DataBoundItem).Delete();
                    }
                    // One log entry is written per confirmed batch, however many documents were
                    // removed. The header totals are not recomputed here.
                    Common.InsertLog("入库单据删除", this.Text, "");
                }
            }
        }
        //审核
        private void Audit()
        {
            // Audit acts on ShowId.CurrentRow only, and the ck checkboxes are ignored.
            if (ShowId.Rows.Count > 0)
            {
                if (ShowId.CurrentRow.Cells["Status"].Value.ToString().Trim() == "草稿")
                {
                    // Sets the auditor, today's date and Status=2 on every header row with this
                    // BuyNo. ExecuteSql's result is the affected-row count, so 0 means no document
                    // matched.
                    int i = DbHelper.ExecuteSql("UPDATE Bu_BuyLibId SET OkFlag1='" + SqlText(Common.LoginUser) + "',OkDate='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "',Status=2 WHERE BuyNo ='" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");
                    if (i > 0)
                    {
                        // The AvgCost procedure runs only after the update has touched at least
                        // one row, and its returned value is ignored.
                        DbHelper.GetSingle("EXEC AvgCost '" + SqlText(ShowId.CurrentRow.Cells["BuyNo"].Value.ToString()) + "'");
                        Common.InsertLog("审核", "采购入库", "");
                        MessageBox.Show("审核好了！", "提示", MessageBoxButtons.OK);
                        // Re-running the query shows the new status and totals, and reloads the
                        // lines through showid.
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
        //作废
        private void des()
        {
            // Voiding writes Status=3 and records the user and date in the same OkFlag1 and OkDate
            // columns that Audit uses. The row is found by Sid, and the grid keeps its old status
            // text until the next Browse.
            DialogResult dr = MessageBox.Show("确定要作废吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                DbHelper.ExecuteSql("UPDATE Bu_BuyLibId SET Status=3, OkFlag1='" + SqlText(Common.LoginUser) + "',OkDate='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE Sid=" + Convert.ToInt32(ShowId.CurrentRow.Cells["Sid"].Value).ToString());
            }
        }
        private void showid(string strWhere)
        {
            // The clause from Browse ends in ')', so the text still parses even though nothing
            // separates it from Order by. Sid desc lists the newest documents first.
            DataSet ds = DbHelper.Query("SELECT * FROM  V_Bu_BuyLibId WHERE " + strWhere + "Order by Sid desc");

            DataTable dtList1 = ds.Tables[0];
            if (dtList1.Rows.Count > 0)
            {
                // The same column-to-field mapping is assigned on every pass, so the result equals
                // doing it once. Several grid columns read differently named fields: BuType reads
                // BuTyname, Status reads stname, AddName reads StaffName and SumCost reads
                // CostMoney.
                foreach (DataRow row in dtList1.Rows)
                {
                    this.ShowId.Columns["Sid"].DataPropertyName = "Sid";
                    this.ShowId.Columns["BuyNo"].DataPropertyName = "BuyNo";
                    this.ShowId.Columns["AddDate"].DataPropertyName = "AddDate";
                    this.ShowId.Columns["InvNo"].DataPropertyName = "InvNo";
                    this.ShowId.Columns["InvName"].DataPropertyName = "InvName";
                    this.ShowId.Columns["BuType"].DataPropertyName = "BuTyname";
                    this.ShowId.Columns["BuyCode"].DataPropertyName = "BuyCode";
                    this.ShowId.Columns["BuyName"].DataPropertyName = "BuyName";
                    this.ShowId.Columns["Buyer"].DataPropertyName = "Buyer";
                    this.ShowId.Columns["LibName"].DataPropertyName = "LibName";
                    this.ShowId.Columns["Status"].DataPropertyName = "stname";
                    this.ShowId.Columns["BuyId"].DataPropertyName = "BuyId";

                    this.ShowId.Columns["AddName"].DataPropertyName = "StaffName";
                    this.ShowId.Columns["OkFlag1"].DataPropertyName = "OkFlag1";
                    this.ShowId.Columns["OkDate"].DataPropertyName = "OkDate";
                    this.ShowId.Columns["PayMoney"].DataPropertyName = "PayMoney";
                    this.ShowId.Columns["SumCost"].DataPropertyName = "CostMoney";
                    this.ShowId.Columns["finalType"].DataPropertyName = "finalType";
                    this.ShowId.Columns["OtherMoney"].DataPropertyName = "OtherMoney";
                    this.ShowId.Columns["LibId"].DataPropertyName = "LibId";
                    this.ShowId.Columns["NOTE"].DataPropertyName = "NOTE";

                    this.ShowId.Columns["InvId"].DataPropertyName = "InvId";


                    // Turning AutoGenerateColumns off before setting DataSource keeps the grid to
                    // the designer's columns, with no extra column for each field in the view.
                    this.ShowId.AutoGenerateColumns = false;
                    this.ShowId.DataSource = dtList1;

                }
                // Loads the lines for whichever row binding has made current, which is normally
                // the first and newest document.
                showMx();
            }
            else
            {
                // With no matches the grids are emptied row by row instead of rebound. showMx does
                // not run here, so SumDtl keeps its previous text while Browse still refreshes
                // sum.
                while (this.ShowId.Rows.Count != 0)
                {
                    this.ShowId.Rows.RemoveAt(0);
                }
                while (this.ShowDtl.Rows.Count != 0)
                {
                    this.ShowDtl.Rows.RemoveAt(0);
                }
            }
        }
        //单击换行时，明细跟着显示
        private void ShowId_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Fires for any cell click, including header cells, and reloads the lines of
            // ShowId.CurrentRow.
            showMx();


        }
        private void showMx()
        {
            // No current row (a header click on an empty list) or a null receipt number gives an
            // empty string, so the query runs and matches nothing rather than failing.
            DataSet ds = DbHelper.Query("SELECT * FROM V_Bu_BuyLib WHERE BuyNo='" + SqlText(ShowId.CurrentRow?.Cells["BuyNo"].Value?.ToString()) + "'");


            DataTable dtList1 = ds.Tables[0];
            // The grid is emptied first: the loop below binds it only when the document has lines.
            this.ShowDtl.DataSource = null;
            // The loop body runs only when the document has lines, so DataSource stays null for a
            // document without lines. Some columns read renamed fields: SalePrice reads Price,
            // Loca reads Location and GoodsId reads GoodsSid.
            foreach (DataRow dr in dtList1.Rows)
            {

                this.ShowDtl.Columns["GoodsNo"].DataPropertyName = "GoodsNo";
                this.ShowDtl.Columns["GoodsName"].DataPropertyName = "GoodsName";
                this.ShowDtl.Columns["Spec"].DataPropertyName = "Spec";
                this.ShowDtl.Columns["Unit"].DataPropertyName = "Unit";
                this.ShowDtl.Columns["Manu"].DataPropertyName = "Manu";
                this.ShowDtl.Columns["CostPrice"].DataPropertyName = "CostPrice";
                this.ShowDtl.Columns["SalePrice"].DataPropertyName = "Price";
                this.ShowDtl.Columns["BuyQyt"].DataPropertyName = "BuyQyt";
                this.ShowDtl.Columns["CostMoney"].DataPropertyName = "CostMoney";
                this.ShowDtl.Columns["LotCode"].DataPropertyName = "LotCode";
                this.ShowDtl.Columns["StartDate"].DataPropertyName = "StartDate";
                this.ShowDtl.Columns["EndDate"].DataPropertyName = "EndDate";
                this.ShowDtl.Columns["Loca"].DataPropertyName = "Location";
                this.ShowDtl.Columns["InQty"].DataPropertyName = "InQty";
                this.ShowDtl.Columns["SaleMoney"].DataPropertyName = "SaleMoney";
                this.ShowDtl.Columns["Tax"].DataPropertyName = "Tax"; this.ShowDtl.Columns["GoodsId"].DataPropertyName = "GoodsSid";
                this.ShowDtl.AutoGenerateColumns = false;
                this.ShowDtl.DataSource = dtList1;

            }
            // Runs even when no lines were bound, in which case the detail totals come out as 0.
            sumDtl();
        }
        //表头合计
        private void sum()
        {
            // Adds up the three money columns over the bound rows. Decimal addition keeps the
            // scale, so rows of 100.50 and 20 make "120.50". The empty-list branch prints a fixed
            // zero text instead.
            if (ShowId.Rows.Count > 0)
            {
                decimal Numbers = 0;
                decimal in1 = 0;
                decimal in2 = 0;
                for (int i = 0; i < ShowId.Rows.Count; i++)
                {
                    Numbers = Numbers + Convert.ToDecimal(ShowId.Rows[i].Cells["PayMoney"].Value);
                    in1 = in1 + Convert.ToDecimal(ShowId.Rows[i].Cells["SumCost"].Value);
                    in2 = in2 + Convert.ToDecimal(ShowId.Rows[i].Cells["OtherMoney"].Value);
                }
                //结果赋值至表头合计文本框
                this.sumId.Text = "                                      入库金额合计：" + Numbers.ToString() + ";   除税金额合计：" + in1.ToString() + ";   零售金额合计：" + in2.ToString() + "";
            }
            else
            {
                this.sumId.Text = "                                      入库金额合计：0.00；   除税金额合计：0.00;   零售金额合计：0.00";
            }
        }
        //明细合计
        private void sumDtl()
        {
            // The guard tests the header grid, not ShowDtl. When there are headers but no lines,
            // the loop adds nothing and prints "0", not the "0.00" of the else branch.
            if (ShowId.Rows.Count > 0)
            {
                decimal Numbers = 0;
                decimal in1 = 0;
                for (int i = 0; i < ShowDtl.Rows.Count; i++)
                {
                    Numbers = Numbers + Convert.ToDecimal(ShowDtl.Rows[i].Cells["CostMoney"].Value);
                    in1 = in1 + Convert.ToDecimal(ShowDtl.Rows[i].Cells["SaleMoney"].Value);
                }
                this.SumDtl.Text = "        此单入库金额合计：" + Numbers.ToString() + ";   零售金额合计：" + in1.ToString() + "";
            }
            else
            {
                this.SumDtl.Text = "        此单入库金额合计：0.00;   零售金额合计：0.00";
            }
        }



        /// <summary>
        /// "今天" (today): both ends are set to today, then the list is queried and the focus moves
        /// to the goods search box.
        /// </summary>
        private void skinLabel8_Click(object sender, EventArgs e)
        {
            SoStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        /// <summary>
        /// AddDays(-7) with an inclusive BETWEEN covers eight calendar dates. For example, on the
        /// 15th the range runs from the 8th to the 15th.
        /// </summary>
        private void skinLabel6_Click(object sender, EventArgs e)
        {
            SoStartDate.Text = System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        /// <summary>
        /// Runs from the first day of the current month to today.
        /// </summary>
        private void skinLabel7_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            SoStartDate.Text = (new DateTime(now.Year, now.Month, 1)).ToString("yyyy-MM-dd");
            SoEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        private void skinLabel9_Click(object sender, EventArgs e)
        {
            // The previous calendar month. For example, on 15 March, time is 15 February, firstday
            // is 1 February, and lastday is 1 March minus one day, which is 28 or 29 February. In
            // January, AddMonths moves back to December of the prior year.
            var time = DateTime.Now.AddMonths(-1);
            var firstday =new DateTime( time.Year, time.Month, 1);
            var lastday = firstday.AddMonths(1).AddDays(-1);
            SoStartDate.Text = firstday.ToString("yyyy-MM-dd");
            SoEndDate.Text = lastday.ToString("yyyy-MM-dd");
            Browse();
            SoGoodsInfo.Focus();
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string text)
        {
            // Doubles each single quote so that the text stays inside its SQL literal: a'b becomes
            // a''b, and null becomes an empty string. The LIKE wildcards % and _ pass through
            // unchanged.
            return text == null ? "" : text.Replace("'", "''");
        }
    }
}
