/*
 * Looks up stock totals for a search text and a date, shows them in the grid, and sums them in the
 * status strip. On load, toolbar buttons are built from table rows: Common.ShowAllBtn for the
 * "admin" login and Common.ShowBtn for others. Each button's Name is its BtnCode, and Button_Click
 * routes by that name to the query or the export. Pressing Enter in the search box also runs the
 * query. The export writes out whatever the last query bound to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALSALOR.DAL;

namespace GALSALOR
{
	public partial class LibSum_V : Form
	{

		public LibSum_V()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each row must supply ButtonName, BtnCode and Icon. Icon is used as a resource name, and
		/// a name with no match gives a button without an image.
		/// </summary>
		private void LibSum_V_Load(object sender, EventArgs e)
		{
			DataTable dataTable = null;
			if (Common.LoginUser == "admin")
			{
				dataTable = Common.ShowAllBtn(this.Name);
				if (dataTable.Rows.Count > 0)
				{
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						ToolStripButton toolStripButton = new ToolStripButton();
						toolStripButton.Text = dataTable.Rows[i]["ButtonName"].ToString();
						toolStripButton.Name = dataTable.Rows[i]["BtnCode"].ToString();
						toolStripButton.Image = (Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(dataTable.Rows[i]["Icon"].ToString());
						toolStripButton.Click += Button_Click;
						this.Btn.Items.Add(toolStripButton);
					}
				}
			}
			else
			{
				dataTable = Common.ShowBtn(this.Name);
				if (dataTable.Rows.Count > 0)
				{
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						ToolStripButton toolStripButton2 = new ToolStripButton();
						toolStripButton2.Text = dataTable.Rows[j]["ButtonName"].ToString();
						toolStripButton2.Name = dataTable.Rows[j]["BtnCode"].ToString();
						toolStripButton2.Image = (Image)GALSALOR.Properties.Resources.ResourceManager.GetObject(dataTable.Rows[j]["Icon"].ToString());
						toolStripButton2.Click += Button_Click;
						this.Btn.Items.Add(toolStripButton2);
					}
				}
			}
			this.skinPanel1.Focus();
		}

		/// <summary>
		/// Only the codes "browse" and "down" do anything, so any other BtnCode gives a button
		/// whose clicks are ignored.
		/// </summary>
		private void Button_Click(object sender, EventArgs e)
		{
			ToolStripButton toolStripButton = (ToolStripButton)sender;
			if (toolStripButton.Name == "browse")
			{
				this.Browse();
			}
			else if (toolStripButton.Name == "down")
			{
				this.Exp();
			}
		}


		private void Browse()
		{
			// The date goes in as the picker's value in the unseparated yyyyMMdd layout, which does
			// not depend on the current culture. Doubled quotes keep each value as one SQL literal.
			string cons = Common.GetComId().ToString() + " , '" + this.SoTxt.Text.Trim().Replace("'", "''") + "' ,'" + this.SoDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
			// The procedure receives the company id, the trimmed search text and the date, in that
			// order.
			DataSet dataSet = DbHelper.Query("EXEC P_LibSum " + cons);
			DataTable dataTable = dataSet.Tables[0];
			// When no rows come back, the grid and the status text keep their previous contents
			// and only a message is shown.
			if (dataTable.Rows.Count > 0)
			{
				this.Dtl.DataSource = dataTable;
				for (int i = 0; i < this.Dtl.Columns.Count; i++)
				{
					this.Dtl.Columns[i].HeaderCell.Value = Common.ShowCol(this.Dtl.Columns[i].Name);
					this.Dtl.Columns[i].Name = this.Dtl.Columns[i].Name;
				}
				decimal d = default(decimal);
				decimal d2 = default(decimal);
				decimal d3 = default(decimal);
				// The result must have CostMoney, SaleMoney and QTY columns. For example, two rows
				// with sale 10 and 15 and cost 6 and 9 give a retail total of 25, a cost total of
				// 15 and a margin of 10.
				for (int j = 0; j < this.Dtl.Rows.Count; j++)
				{
					d += Convert.ToDecimal(this.Dtl.Rows[j].Cells["CostMoney"].Value);
					d2 += Convert.ToDecimal(this.Dtl.Rows[j].Cells["SaleMoney"].Value);
					d3 += Convert.ToDecimal(this.Dtl.Rows[j].Cells["QTY"].Value);
				}
				this.SumDtl.Text = string.Concat(new string[]
				{
					"结果行数：",
					dataTable.Rows.Count.ToString(),
					"  商品数量： ",
					d3.ToString(),
					"；零售金额合计：",
					d2.ToString(),
					"； 成本金额合计：",
					d.ToString(),
					"；   库存毛利金额：",
					(d2 - d).ToString()
				});
			}
			else
			{
				MessageBox.Show("未查询到条件的数据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void Exp()
		{
			// The grid is converted by Common.DgvToTable, so the file holds the currently bound
			// rows with their relabelled headers.
			if (this.Dtl.Rows.Count > 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Excel Office97-2003(*.xls)|*.xls|Excel Office2007及以上(*.xlsx)|*.xlsx";
				saveFileDialog.FilterIndex = 0;
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.InitialDirectory = "C:\\";
				string filename = null;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					filename = saveFileDialog.FileName;
					ExpExcel.TableToExcel(Common.DgvToTable(this.Dtl), filename);
					MessageBox.Show("导出数据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show("当前没有数据可以导出！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void SoTxt_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData includes modifiers, so Shift+Enter or Ctrl+Enter does not trigger a query.
			if (e.KeyData == Keys.Return)
			{
				this.Browse();
			}
		}
	}
}
