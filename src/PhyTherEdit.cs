/*
 * Implements a service-sale screen: it lists items of goods type 25 for the current company,
 * builds a line list from double-clicked items, and keeps a running total of money and count.
 * ShowGoods fills the Goods grid, and insrow copies the selected row into RxDtl, tagged with a
 * staff member chosen in a ChkStaff dialog; summoney then refreshes the sum and sumfr labels. The
 * member picker fills patid and patno, which Save_Click uses to pick its branch. Save_Click then
 * runs PrintRp, insXS, optionally subAss and msg, and finally Restart, which clears the shared
 * state for the next sale.
 */
using CCWin;
using CCWin.SkinControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALSALOR.BLL;
using GALSALOR.Model;
using GALSALOR.DAL;
namespace GALSALOR
{
	/// <summary>
	/// Form whose fields are filled by the member picker and read back by the save path; the public
	/// text boxes can be read by other forms.
	/// </summary>
	public class PhyTherEdit : Form
	{
		/// <summary>
		/// Member id from the picker. An empty value is turned into "0" at save time, and the value
		/// is later parsed with Convert.ToInt32 in insXS and subAss, so it must be numeric.
		/// </summary>
		public string patid;

		/// <summary>
		/// Member code from the picker. It is written as BuyCode and as AssociatorNo in the
		/// recharge row, and "0" routes a save down the non-member branch.
		/// </summary>
		public string patno;

		private SkinToolStrip skinToolStrip1;

		private ToolStripButton Save;

		private SkinPanel skinPanel1;

		private SkinSplitContainer skinSplitContainer1;

		private Label label1;

		public SkinTextBox PatName;

		private SkinButton skinButton1;

		private Label label8;

		public SkinTextBox Age;

		private Label label6;

		public SkinTextBox PatAddress;

		private Label label;

		private SkinLabel skinLabel2;

		private SkinLabel skinLabel1;

		public SkinTextBox Diagnosis;

		private Label label7;

		public SkinTextBox DiagNo;

		public SkinTextBox RxNo;

		public SkinTextBox GmDate;

		public SkinTextBox Phone;

		private Label label5;

		private SkinLabel skinLabel4;

		private SkinLabel skinLabel3;

		public SkinTextBox Weight;

		public SkinTextBox sex;

		private SkinTabControl skinTabControl1;

		private SkinTabPage HistRx1;

		private SkinTabPage HistRx2;

		private SkinDataGridView Goods;

		private SkinToolStrip skinToolStrip2;

		private ToolStripLabel toolStripLabel1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripTextBox SoTxt;

		public ImageList imageList1;

		private SkinDataGridView RxDtl;

		private ToolStripSeparator toolStripSeparator2;

		private SkinDataGridView HisRx;

		private ToolStripSeparator toolStripSeparator3;

		private SkinLabel skinLabel6;

		public SkinTextBox Freq;

		public SkinTextBox EndMoney;

		private SkinLabel skinLabel5;

		public SkinTextBox Other3;

		private Label label4;

		public SkinTextBox Other2;

		private Label label3;

		private ToolStripLabel toolStripLabel2;

		private ToolStripLabel sum;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripButton delsp;

		private ToolStripLabel toolStripLabel4;

		private ToolStripLabel sumfr;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripButton toolStripButton1;

		private DataGridViewCheckBoxColumn ck;

		private DataGridViewTextBoxColumn GoodsName;

		private DataGridViewTextBoxColumn Sepc;

		private DataGridViewTextBoxColumn Unit;

		private DataGridViewTextBoxColumn Qty;

		private DataGridViewTextBoxColumn Note;

		private DataGridViewTextBoxColumn GoodsId;

		private DataGridViewTextBoxColumn GoodsNo;

		private DataGridViewTextBoxColumn Price;

		private DataGridViewTextBoxColumn SaleMoney;

		private DataGridViewTextBoxColumn staffid;

		private DataGridViewTextBoxColumn staffname;

		private IContainer components = null;

		public PhyTherEdit()
		{
			InitializeComponent();
			base.StartPosition = FormStartPosition.CenterScreen;
			// Sizes the form to 90% of the primary working area, for example 1920x1040 becomes
			// 1728x936.
			base.Width = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.9);
			base.Height = Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.9);
		}

		private void PhyTherEdit_Load(object sender, EventArgs e)
		{
			// Timestamp sale number, for example 250102143005 for 14:30:05 on the 2nd. insXS uses
			// it as SaleNo for the header and every line, and Restart generates a new one after
			// each save.
			DiagNo.Text = DateTime.Now.ToString("yyMMddHHmmss");
			skinTabControl1.SelectedIndex = 0;
			ShowGoods();
		}

		private void ShowGoods()
		{
			// The stored query text is used as a prefix, and the WHERE clause built below is
			// appended to it directly.
			object single = DbHelper.GetSingle("SELECT SqlSen FROM Sys_QuerySql where QueryNo='Rx_Goods'");
			// Doubles apostrophes in the search text and limits results to goods type 25 and the
			// current company id.
			string str = string.Concat(new object[]
			{
				" Where SoCode like '%",
				SoTxt.Text.Replace("'", "''"),
				"%' AND GoodsType=25 AND CompanyId=",
				Common.GetComId()
			});
			DataSet dataSet = DbHelper.Query(single.ToString() + str);
			DataTable dataTable = dataSet.Tables[0];
			// With no rows, the grid keeps its previous contents and only a message is shown.
			if (dataTable.Rows.Count > 0)
			{
				Goods.DataSource = dataTable;
				for (int i = 0; i < Goods.Columns.Count; i++)
				{
					Goods.Columns[i].HeaderCell.Value = Common.ShowCol(Goods.Columns[i].Name);
					Goods.Columns[i].Name = Goods.Columns[i].Name;
				}
				return;
			}
			MessageBox.Show("未查询到数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// insrow runs once the dialog closes, whatever result the dialog returned, using the
			// stfid and stfname it holds.
			ChkStaff chkStaff = new ChkStaff();
			chkStaff.Owner = this;
			chkStaff.ShowDialog();
			this.insrow(chkStaff.stfid, chkStaff.stfname);
			chkStaff.Dispose();
		}

		/// <summary>
		/// Copies Goods.CurrentRow into a new RxDtl line. The source column Spec maps to Sepc and
		/// Sid maps to GoodsId, and Qty is fixed at 1, so SaleMoney equals the unit price.
		/// </summary>
		private void insrow(string staffid, string staffname)
		{
			int index = RxDtl.Rows.Add();
			RxDtl.Rows[index].Cells["GoodsName"].Value = Goods.CurrentRow.Cells["GoodsName"].Value;
			RxDtl.Rows[index].Cells["Sepc"].Value = Goods.CurrentRow.Cells["Spec"].Value;
			RxDtl.Rows[index].Cells["Unit"].Value = Goods.CurrentRow.Cells["Unit"].Value;
			RxDtl.Rows[index].Cells["Qty"].Value = 1;
			RxDtl.Rows[index].Cells["Price"].Value = Goods.CurrentRow.Cells["Price"].Value;
			RxDtl.Rows[index].Cells["SaleMoney"].Value = Convert.ToDecimal(Goods.CurrentRow.Cells["Price"].Value);
			RxDtl.Rows[index].Cells["GoodsId"].Value = Goods.CurrentRow.Cells["Sid"].Value;
			RxDtl.Rows[index].Cells["GoodsNo"].Value = Goods.CurrentRow.Cells["GoodsNo"].Value;
			RxDtl.Rows[index].Cells["staffid"].Value = staffid;
			RxDtl.Rows[index].Cells["staffname"].Value = staffname;
			summoney();
			RxDtl.ClearSelection();
			// AllowUserToAddRows is false, so the last row is the one just added, and the grid
			// scrolls to it and selects it.
			int num = RxDtl.Rows.Count - 1;
			RxDtl.Rows[num].Selected = true;
			RxDtl.FirstDisplayedScrollingRowIndex = num;
			RxDtl.CurrentCell = RxDtl.Rows[index].Cells[0];
		}

		/// <summary>
		/// Totals SaleMoney and Qty over all lines. For example, lines of 30 and 50 with Qty 1 each
		/// give sum "80" and sumfr "2". With zero rows the labels are left as they were.
		/// </summary>
		private void summoney()
		{
			decimal num = 0m;
			int num2 = 0;
			if (RxDtl.RowCount > 0)
			{
				for (int i = 0; i < RxDtl.RowCount; i++)
				{
					num += Convert.ToDecimal(RxDtl.Rows[i].Cells["SaleMoney"].Value);
					// Looking up a column by name in a DataGridView ignores case, so "qty" matches
					// the Qty column.
					num2 += Convert.ToInt16(RxDtl.Rows[i].Cells["qty"].Value);
				}
				sum.Text = num.ToString();
				sumfr.Text = num2.ToString();
			}
		}

		/// <summary>
		/// Copies member details from the ShowGma dialog after it closes. Its staffid and hybm
		/// become patid and patno for the save path.
		/// </summary>
		private void skinButton1_Click(object sender, EventArgs e)
		{
			ShowGma showGma = new ShowGma();
			showGma.Owner = this;
			showGma.ShowDialog();
			PatName.Text = showGma.staffname;
			sex.Text = showGma.sex;
			Age.Text = showGma.age;
			PatAddress.Text = showGma.address;
			Phone.Text = showGma.phone;
			GmDate.Text = showGma.adddate;
			Weight.Text = showGma.weight;
			patid = showGma.staffid;
			patno = showGma.hybm;
			Other2.Text = showGma.hybl;
			Other3.Text = showGma.ghxx;
			EndMoney.Text = showGma.hyye;
			Freq.Text = showGma.hycs;
			showGma.Dispose();
		}

		private void SoTxt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				ShowGoods();
			}
		}

		private void Save_Click(object sender, EventArgs e)
		{
			if (RxDtl.RowCount == 0)
			{
				MessageBox.Show("当前无可保存打印的内容!", "系统提示");
				return;
			}
			// A patid or patno of "0", or no member picked, counts as a non-member. That case is
			// printed and recorded as a sale, but no balance is deducted and nothing is logged.
			if (string.IsNullOrEmpty(patid))
			{
				patid = "0";
			}
			if (patid == "0" || patno == "0")
			{
				PrintRp();
				insXS();
				Restart();
				return;
			}
			// EndMoney and sum must parse as decimals. If the balance is short and the user
			// cancels, nothing is printed or saved and the lines stay in place.
			if (Convert.ToDecimal(EndMoney.Text) < Convert.ToDecimal(sum.Text))
			{
				DialogResult dialogResult = MessageBox.Show("当前会员余额不足，是否继续？", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.OK)
				{
					PrintRp();
					insXS();
					subAss(sum.Text, sumfr.Text);
					msg(sum.Text);
					Restart();
					return;
				}
			}
			else
			{
				// Print comes first, then the sale records, the balance and count deduction, the
				// recharge log, and finally the reset that clears patid and patno.
				PrintRp();
				insXS();
				subAss(sum.Text, sumfr.Text);
				msg(sum.Text);
				Restart();
			}
		}

		/// <summary>
		/// Subtracts the totals from the member row whose Sid is patid. For example, money "80",
		/// freq "2" and patid "15" produce AssEndMoney-80,Freq-2 WHERE Sid=15. Invariant culture
		/// keeps "." as the decimal separator. When the user accepts a short balance, the balance
		/// can drop below zero.
		/// </summary>
		private void subAss(string money, string freq)
		{
			decimal moneyValue = Convert.ToDecimal(money);
			int freqValue = Convert.ToInt32(freq);
			int patidValue = Convert.ToInt32(patid);
			string sSql = "UPDATE Base_Associator SET AssEndMoney=AssEndMoney-" + moneyValue.ToString(CultureInfo.InvariantCulture) + ",Freq=Freq-" + freqValue.ToString(CultureInfo.InvariantCulture) + " WHERE Sid=" + patidValue.ToString(CultureInfo.InvariantCulture);
			DbHelper.GetSingle(sSql);
		}

		/// <summary>
		/// Clears member state and lines and issues a new DiagNo. The sum and sumfr labels are not
		/// reset here.
		/// </summary>
		private void Restart()
		{
			patid = "";
			patno = "";
			PatName.Text = "";
			sex.Text = "";
			DiagNo.Text = DateTime.Now.ToString("yyMMddHHmmss");
			Age.Text = "";
			RxNo.Text = "";
			PatAddress.Text = "";
			Phone.Text = "";
			GmDate.Text = "";
			Weight.Text = "";
			Diagnosis.Text = "";
			EndMoney.Text = "";
			Freq.Text = "";
			Other2.Text = "";
			Other3.Text = "";
			RxDtl.Rows.Clear();
		}

		/// <summary>
		/// Writes one sale header with SaleType 4 and one sale line per RxDtl row. The same line
		/// model object is refilled and passed to Add on each pass, and the header totals are
		/// summed in the loop and set only after all lines are added.
		/// </summary>
		private void insXS()
		{
			BLL.Bu_SaleId bu_SaleId = new BLL.Bu_SaleId();
			Model.Bu_SaleId bu_SaleId2 = new Model.Bu_SaleId();
			BLL.Bu_Sale bu_Sale = new BLL.Bu_Sale();
			Model.Bu_Sale bu_Sale2 = new Model.Bu_Sale();
			bu_SaleId2.SaleNo = DiagNo.Text;
			bu_SaleId2.SaleInId = Convert.ToInt16(Common.UserInfo().Rows[0]["deptId"]);
			bu_SaleId2.BuyId = Convert.ToInt32(patid);
			bu_SaleId2.BuyCode = patno;
			bu_SaleId2.BuyName = PatName.Text;
			// Formatting to yyyy-MM-dd and parsing back drops the time, so the date is stored at
			// midnight.
			bu_SaleId2.AddDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
			bu_SaleId2.AddName = Common.LoginUser;
			bu_SaleId2.CompanyId = Common.GetComId();
			bu_SaleId2.SaleType = 4;
			decimal num = 0m;
			decimal num2 = 0m;
			for (int i = 0; i < RxDtl.RowCount; i++)
			{
				bu_Sale2.SaleNo = DiagNo.Text;
				bu_Sale2.GoodsSid = Convert.ToInt32(RxDtl.Rows[i].Cells["GoodsId"].Value);
				bu_Sale2.GoodsNo = RxDtl.Rows[i].Cells["GoodsNo"].Value.ToString();
				bu_Sale2.GoodsName = RxDtl.Rows[i].Cells["GoodsName"].Value.ToString();
				bu_Sale2.GoodsType = RxDtl.Rows[i].Cells["Sepc"].Value.ToString();
				bu_Sale2.Price = Convert.ToDecimal(RxDtl.Rows[i].Cells["Price"].Value);
				bu_Sale2.SaleMoney = Convert.ToDecimal(RxDtl.Rows[i].Cells["SaleMoney"].Value);
				bu_Sale2.Nunber = Convert.ToDecimal(RxDtl.Rows[i].Cells["Qty"].Value);
				bu_Sale2.CostPrice = Common.ShowCostPrice(Convert.ToInt32(RxDtl.Rows[i].Cells["GoodsId"].Value));
				bu_Sale2.GoodsTax = Common.ShowSaleTax(Convert.ToInt32(RxDtl.Rows[i].Cells["GoodsId"].Value));
				// SaleName receives the staff id, not the staff name.
				bu_Sale2.SaleName = RxDtl.Rows[i].Cells["staffid"].Value.ToString();
				// CostMoney per line is one unit's cost price, which matches Qty always being 1.
				bu_Sale2.CostMoney = Common.ShowCostPrice(Convert.ToInt32(RxDtl.Rows[i].Cells["GoodsId"].Value));
				num += Common.ShowCostPrice(Convert.ToInt32(RxDtl.Rows[i].Cells["GoodsId"].Value));
				num2 += Convert.ToDecimal(RxDtl.Rows[i].Cells["SaleMoney"].Value);
				bu_Sale.Add(bu_Sale2);
			}
			bu_SaleId2.SaleMoney = num2;
			bu_SaleId2.CostMoney = num;
			bu_SaleId.Add(bu_SaleId2);
		}

		/// <summary>
		/// Sends a text message through SendMsg only when the user's SendMsg flag is 1. In every
		/// case it then inserts a Bu_Recharge row with OldMoney 0, AddMoney equal to the amount,
		/// and ConvType 3.
		/// </summary>
		private void msg(string chongzhi)
		{
			if (Convert.ToInt32(Common.UserInfo().Rows[0]["SendMsg"]) == 1)
			{
				string[] array = SendMsg.msgSend(2, chongzhi, Phone.Text, Common.LoginUser, this.patno, Common.UserInfo().Rows[0]["CompayName"].ToString(), PatName.Text, "0").Split(new char[]
				{
					','
				});
			}
			decimal chongzhiValue = Convert.ToDecimal(chongzhi);
			string sSql = "INSERT INTO Bu_Recharge (CompanyId, AssociatorNo, OldMoney, AddMoney, AddName, AddDate, ConvType)\r\n                        VALUES (" + Common.GetComId() + ",'" + (this.patno ?? "").Replace("'", "''") + "',0," + chongzhiValue.ToString(CultureInfo.InvariantCulture) + ",'" + (Convert.ToString(Common.LoginUser) ?? "").Replace("'", "''") + "', '" + Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")) + "',3)";
			DbHelper.GetSingle(sSql);
		}

		/// <summary>
		/// Builds a table named "Rp" with one row per line, repeating the patient header on each
		/// row. QtyUnit joins quantity and unit, for example 1 and "次" give "1次". The table is
		/// registered with a FastReport loaded from file, and the preview is shown before disposal.
		/// </summary>
		private void PrintRp()
		{
			DataSet dataSet = new DataSet();
			DataTable dataTable = new DataTable();
			dataTable.TableName = "Rp";
			dataSet.Tables.Add(dataTable);
			dataTable.Columns.Add("AddDate");
			dataTable.Columns.Add("PatName");
			dataTable.Columns.Add("PatSex");
			dataTable.Columns.Add("PatAge");
			dataTable.Columns.Add("PatAddress");
			dataTable.Columns.Add("PatPhone");
			dataTable.Columns.Add("Diagnosis");
			dataTable.Columns.Add("DiagNo");
			dataTable.Columns.Add("RxNo");
			dataTable.Columns.Add("BuMoney");
			dataTable.Columns.Add("GoodsName");
			dataTable.Columns.Add("QtyUnit");
			dataTable.Columns.Add("RxQty");
			dataTable.Columns.Add("Dotor");
			dataTable.Columns.Add("MyTel");
			dataTable.Columns.Add("MyTitle");
			for (int i = 0; i < RxDtl.RowCount; i++)
			{
				dataTable.Rows.Add(new object[]
				{
					DateTime.Now.ToString(),
					PatName.Text,
					sex.Text,
					Age.Text,
					PatAddress.Text,
					Phone.Text,
					Diagnosis.Text,
					DiagNo.Text,
					RxNo.Text,
					sum.Text,
					RxDtl.Rows[i].Cells["GoodsName"].Value,
					RxDtl.Rows[i].Cells["Qty"].Value?.ToString() + RxDtl.Rows[i].Cells["Unit"].Value.ToString(),
					"1",
					Common.LoginUser,
					Common.UserInfo().Rows[0]["CompayTel"].ToString(),
					Common.UserInfo().Rows[0]["CompayName"].ToString()
				});
			}
			FastReport.Report report = new FastReport.Report();
			report.Load("D:\\Report\\Rp2.frx");
			report.RegisterData(dataSet);
			report.GetDataSource("Rp").Enabled = true;
			report.Show();
			report.Dispose();
		}

		/// <summary>
		/// Gathers checked rows first and removes them afterwards, since removing rows while
		/// enumerating the Rows collection would change it mid-loop. EditedFormattedValue also
		/// catches a tick that has not yet been committed.
		/// </summary>
		private void delsp_Click(object sender, EventArgs e)
		{
			List<DataGridViewRow> list = new List<DataGridViewRow>();
			foreach (DataGridViewRow dataGridViewRow in RxDtl.Rows)
			{
				if (dataGridViewRow.Cells["ck"].EditedFormattedValue.ToString() == "True")
				{
					list.Add(dataGridViewRow);
				}
			}
			foreach (DataGridViewRow value in list)
			{
				RxDtl.Rows.Remove(value);
			}
			summoney();
		}

		/// <summary>
		/// Replaces the staff on the current line only. It does nothing when there is no current
		/// row.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (RxDtl.CurrentRow == null)
			{
				return;
			}
			ChkStaff chkStaff = new ChkStaff();
			chkStaff.Owner = this;
			chkStaff.ShowDialog();
			RxDtl.CurrentRow.Cells["staffid"].Value = chkStaff.stfid;
			RxDtl.CurrentRow.Cells["staffname"].Value = chkStaff.stfname;
			chkStaff.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control and wires the Load, Save, search-key, double-click,
		/// delete and staff handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PhyTherEdit));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			this.skinToolStrip1 = new SkinToolStrip();
			this.Save = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.skinPanel1 = new SkinPanel();
			this.Other3 = new SkinTextBox();
			this.label4 = new Label();
			this.Other2 = new SkinTextBox();
			this.label3 = new Label();
			this.skinLabel6 = new SkinLabel();
			this.Freq = new SkinTextBox();
			this.EndMoney = new SkinTextBox();
			this.skinLabel5 = new SkinLabel();
			this.DiagNo = new SkinTextBox();
			this.RxNo = new SkinTextBox();
			this.GmDate = new SkinTextBox();
			this.Phone = new SkinTextBox();
			this.label5 = new Label();
			this.skinLabel2 = new SkinLabel();
			this.skinLabel4 = new SkinLabel();
			this.skinLabel3 = new SkinLabel();
			this.skinLabel1 = new SkinLabel();
			this.Diagnosis = new SkinTextBox();
			this.label7 = new Label();
			this.PatAddress = new SkinTextBox();
			this.label = new Label();
			this.Weight = new SkinTextBox();
			this.sex = new SkinTextBox();
			this.Age = new SkinTextBox();
			this.label6 = new Label();
			this.label8 = new Label();
			this.skinButton1 = new SkinButton();
			this.PatName = new SkinTextBox();
			this.label1 = new Label();
			this.skinSplitContainer1 = new SkinSplitContainer();
			this.skinTabControl1 = new SkinTabControl();
			this.HistRx1 = new SkinTabPage();
			this.RxDtl = new SkinDataGridView();
			this.HistRx2 = new SkinTabPage();
			this.HisRx = new SkinDataGridView();
			this.imageList1 = new ImageList(this.components);
			this.Goods = new SkinDataGridView();
			this.skinToolStrip2 = new SkinToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.SoTxt = new ToolStripTextBox();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripLabel2 = new ToolStripLabel();
			this.sum = new ToolStripLabel();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.toolStripLabel4 = new ToolStripLabel();
			this.sumfr = new ToolStripLabel();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.delsp = new ToolStripButton();
			this.toolStripButton1 = new ToolStripButton();
			this.ck = new DataGridViewCheckBoxColumn();
			this.GoodsName = new DataGridViewTextBoxColumn();
			this.Sepc = new DataGridViewTextBoxColumn();
			this.Unit = new DataGridViewTextBoxColumn();
			this.Qty = new DataGridViewTextBoxColumn();
			this.Note = new DataGridViewTextBoxColumn();
			this.GoodsId = new DataGridViewTextBoxColumn();
			this.GoodsNo = new DataGridViewTextBoxColumn();
			this.Price = new DataGridViewTextBoxColumn();
			this.SaleMoney = new DataGridViewTextBoxColumn();
			this.staffid = new DataGridViewTextBoxColumn();
			this.staffname = new DataGridViewTextBoxColumn();
			this.skinToolStrip1.SuspendLayout();
			this.skinPanel1.SuspendLayout();
			((ISupportInitialize)this.skinSplitContainer1).BeginInit();
			this.skinSplitContainer1.Panel1.SuspendLayout();
			this.skinSplitContainer1.Panel2.SuspendLayout();
			this.skinSplitContainer1.SuspendLayout();
			this.skinTabControl1.SuspendLayout();
			this.HistRx1.SuspendLayout();
			((ISupportInitialize)this.RxDtl).BeginInit();
			this.HistRx2.SuspendLayout();
			((ISupportInitialize)this.HisRx).BeginInit();
			((ISupportInitialize)this.Goods).BeginInit();
			this.skinToolStrip2.SuspendLayout();
			base.SuspendLayout();
			this.skinToolStrip1.Arrow = Color.Black;
			this.skinToolStrip1.Back = Color.Transparent;
			this.skinToolStrip1.BackgroundImage = GALSALOR.Properties.Resources.jb;
			this.skinToolStrip1.BackRadius = 4;
			this.skinToolStrip1.BackRectangle = new Rectangle(10, 10, 10, 10);
			this.skinToolStrip1.Base = Color.Transparent;
			this.skinToolStrip1.BaseFore = Color.Black;
			this.skinToolStrip1.BaseForeAnamorphosis = false;
			this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
			this.skinToolStrip1.BaseForeAnamorphosisColor = Color.White;
			this.skinToolStrip1.BaseForeOffset = new Point(0, 0);
			this.skinToolStrip1.BaseHoverFore = Color.White;
			this.skinToolStrip1.BaseItemAnamorphosis = true;
			this.skinToolStrip1.BaseItemBorder = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.BaseItemBorderShow = true;
			this.skinToolStrip1.BaseItemDown = (Image)componentResourceManager.GetObject("skinToolStrip1.BaseItemDown");
			this.skinToolStrip1.BaseItemHover = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.BaseItemMouse = (Image)componentResourceManager.GetObject("skinToolStrip1.BaseItemMouse");
			this.skinToolStrip1.BaseItemNorml = null;
			this.skinToolStrip1.BaseItemPressed = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.BaseItemRadius = 4;
			this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.BaseItemSplitter = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.BindTabControl = null;
			this.skinToolStrip1.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
			this.skinToolStrip1.Fore = Color.Black;
			this.skinToolStrip1.GripMargin = new Padding(2, 2, 4, 2);
			this.skinToolStrip1.HoverFore = Color.White;
			this.skinToolStrip1.ImageScalingSize = new Size(24, 24);
			this.skinToolStrip1.ItemAnamorphosis = true;
			this.skinToolStrip1.ItemBorder = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.ItemBorderShow = true;
			this.skinToolStrip1.ItemHover = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.ItemPressed = Color.FromArgb(60, 148, 212);
			this.skinToolStrip1.ItemRadius = 4;
			this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.Save,
				this.toolStripSeparator2
			});
			this.skinToolStrip1.Location = new Point(0, 0);
			this.skinToolStrip1.Name = "skinToolStrip1";
			this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.Size = new Size(1257, 31);
			this.skinToolStrip1.SkinAllColor = true;
			this.skinToolStrip1.TabIndex = 10;
			this.skinToolStrip1.Text = "skinToolStrip1";
			this.skinToolStrip1.TitleAnamorphosis = true;
			this.skinToolStrip1.TitleColor = Color.FromArgb(209, 228, 236);
			this.skinToolStrip1.TitleRadius = 4;
			this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.Save.Image = (Image)GALSALOR.Properties.Resources.save1;
			this.Save.ImageTransparentColor = Color.Magenta;
			this.Save.Name = "Save";
			this.Save.Size = new Size(110, 28);
			this.Save.Text = "保存打印";
			this.Save.Click += new EventHandler(this.Save_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 31);
			this.skinPanel1.BackColor = Color.Transparent;
			this.skinPanel1.Controls.Add(this.Other3);
			this.skinPanel1.Controls.Add(this.label4);
			this.skinPanel1.Controls.Add(this.Other2);
			this.skinPanel1.Controls.Add(this.label3);
			this.skinPanel1.Controls.Add(this.skinLabel6);
			this.skinPanel1.Controls.Add(this.Freq);
			this.skinPanel1.Controls.Add(this.EndMoney);
			this.skinPanel1.Controls.Add(this.skinLabel5);
			this.skinPanel1.Controls.Add(this.DiagNo);
			this.skinPanel1.Controls.Add(this.RxNo);
			this.skinPanel1.Controls.Add(this.GmDate);
			this.skinPanel1.Controls.Add(this.Phone);
			this.skinPanel1.Controls.Add(this.label5);
			this.skinPanel1.Controls.Add(this.skinLabel2);
			this.skinPanel1.Controls.Add(this.skinLabel4);
			this.skinPanel1.Controls.Add(this.skinLabel3);
			this.skinPanel1.Controls.Add(this.skinLabel1);
			this.skinPanel1.Controls.Add(this.Diagnosis);
			this.skinPanel1.Controls.Add(this.label7);
			this.skinPanel1.Controls.Add(this.PatAddress);
			this.skinPanel1.Controls.Add(this.label);
			this.skinPanel1.Controls.Add(this.Weight);
			this.skinPanel1.Controls.Add(this.sex);
			this.skinPanel1.Controls.Add(this.Age);
			this.skinPanel1.Controls.Add(this.label6);
			this.skinPanel1.Controls.Add(this.label8);
			this.skinPanel1.Controls.Add(this.skinButton1);
			this.skinPanel1.Controls.Add(this.PatName);
			this.skinPanel1.Controls.Add(this.label1);
			this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel1.Dock = DockStyle.Top;
			this.skinPanel1.DownBack = null;
			this.skinPanel1.Location = new Point(0, 31);
			this.skinPanel1.MouseBack = null;
			this.skinPanel1.Name = "skinPanel1";
			this.skinPanel1.NormlBack = null;
			this.skinPanel1.Size = new Size(1257, 160);
			this.skinPanel1.TabIndex = 11;
			this.Other3.BackColor = Color.Transparent;
			this.Other3.DownBack = null;
			this.Other3.Icon = null;
			this.Other3.IconIsButton = false;
			this.Other3.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Other3.IsPasswordChat = '\0';
			this.Other3.IsSystemPasswordChar = false;
			this.Other3.Lines = new string[0];
			this.Other3.Location = new System.Drawing.Point(515, 123);
			this.Other3.Margin = new Padding(0);
			this.Other3.MaxLength = 32767;
			this.Other3.MinimumSize = new Size(28, 28);
			this.Other3.MouseBack = null;
			this.Other3.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Other3.Multiline = true;
			this.Other3.Name = "Other3";
			this.Other3.NormlBack = null;
			this.Other3.Padding = new Padding(5);
			this.Other3.ReadOnly = false;
			this.Other3.ScrollBars = ScrollBars.None;
			this.Other3.Size = new Size(424, 32);
			this.Other3.SkinTxt.BorderStyle = BorderStyle.None;
			this.Other3.SkinTxt.Dock = DockStyle.Fill;
			this.Other3.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Other3.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Other3.SkinTxt.Multiline = true;
			this.Other3.SkinTxt.Name = "BaseText";
			this.Other3.SkinTxt.Size = new Size(414, 22);
			this.Other3.SkinTxt.TabIndex = 0;
			this.Other3.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Other3.SkinTxt.WaterText = "";
			this.Other3.TabIndex = 43;
			this.Other3.TextAlign = HorizontalAlignment.Left;
			this.Other3.WaterColor = Color.FromArgb(127, 127, 127);
			this.Other3.WaterText = "";
			this.Other3.WordWrap = true;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.Location = new System.Drawing.Point(392, 129);
			this.label4.Name = "label4";
			this.label4.Size = new Size(115, 21);
			this.label4.TabIndex = 44;
			this.label4.Text = "导诊检测：";
			this.Other2.BackColor = Color.Transparent;
			this.Other2.DownBack = null;
			this.Other2.Icon = null;
			this.Other2.IconIsButton = false;
			this.Other2.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Other2.IsPasswordChat = '\0';
			this.Other2.IsSystemPasswordChar = false;
			this.Other2.Lines = new string[0];
			this.Other2.Location = new System.Drawing.Point(135, 123);
			this.Other2.Margin = new Padding(0);
			this.Other2.MaxLength = 32767;
			this.Other2.MinimumSize = new Size(28, 28);
			this.Other2.MouseBack = null;
			this.Other2.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Other2.Multiline = true;
			this.Other2.Name = "Other2";
			this.Other2.NormlBack = null;
			this.Other2.Padding = new Padding(5);
			this.Other2.ReadOnly = false;
			this.Other2.ScrollBars = ScrollBars.None;
			this.Other2.Size = new Size(251, 32);
			this.Other2.SkinTxt.BorderStyle = BorderStyle.None;
			this.Other2.SkinTxt.Dock = DockStyle.Fill;
			this.Other2.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Other2.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Other2.SkinTxt.Multiline = true;
			this.Other2.SkinTxt.Name = "BaseText";
			this.Other2.SkinTxt.Size = new Size(241, 22);
			this.Other2.SkinTxt.TabIndex = 0;
			this.Other2.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Other2.SkinTxt.WaterText = "";
			this.Other2.TabIndex = 41;
			this.Other2.TextAlign = HorizontalAlignment.Left;
			this.Other2.WaterColor = Color.FromArgb(127, 127, 127);
			this.Other2.WaterText = "";
			this.Other2.WordWrap = true;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.Location = new System.Drawing.Point(-3, 129);
			this.label3.Name = "label3";
			this.label3.Size = new Size(136, 21);
			this.label3.TabIndex = 42;
			this.label3.Text = "会员其它信息";
			this.skinLabel6.AutoSize = true;
			this.skinLabel6.BackColor = Color.Transparent;
			this.skinLabel6.BorderColor = Color.White;
			this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel6.Location = new System.Drawing.Point(806, 9);
			this.skinLabel6.Name = "skinLabel6";
			this.skinLabel6.Size = new Size(46, 24);
			this.skinLabel6.TabIndex = 39;
			this.skinLabel6.Text = "次数";
			this.Freq.BackColor = Color.Transparent;
			this.Freq.DownBack = null;
			this.Freq.Icon = null;
			this.Freq.IconIsButton = false;
			this.Freq.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Freq.IsPasswordChat = '\0';
			this.Freq.IsSystemPasswordChar = false;
			this.Freq.Lines = new string[0];
			this.Freq.Location = new System.Drawing.Point(855, 5);
			this.Freq.Margin = new Padding(0);
			this.Freq.MaxLength = 32767;
			this.Freq.MinimumSize = new Size(28, 28);
			this.Freq.MouseBack = null;
			this.Freq.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Freq.Multiline = true;
			this.Freq.Name = "Freq";
			this.Freq.NormlBack = null;
			this.Freq.Padding = new Padding(5);
			this.Freq.ReadOnly = true;
			this.Freq.ScrollBars = ScrollBars.None;
			this.Freq.Size = new Size(84, 32);
			this.Freq.SkinTxt.BorderStyle = BorderStyle.None;
			this.Freq.SkinTxt.Dock = DockStyle.Fill;
			this.Freq.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Freq.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Freq.SkinTxt.Multiline = true;
			this.Freq.SkinTxt.Name = "BaseText";
			this.Freq.SkinTxt.ReadOnly = true;
			this.Freq.SkinTxt.Size = new Size(74, 22);
			this.Freq.SkinTxt.TabIndex = 0;
			this.Freq.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Freq.SkinTxt.WaterText = "";
			this.Freq.TabIndex = 38;
			this.Freq.TextAlign = HorizontalAlignment.Left;
			this.Freq.WaterColor = Color.FromArgb(127, 127, 127);
			this.Freq.WaterText = "";
			this.Freq.WordWrap = true;
			this.EndMoney.BackColor = Color.Transparent;
			this.EndMoney.DownBack = null;
			this.EndMoney.Icon = null;
			this.EndMoney.IconIsButton = false;
			this.EndMoney.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.EndMoney.IsPasswordChat = '\0';
			this.EndMoney.IsSystemPasswordChar = false;
			this.EndMoney.Lines = new string[0];
			this.EndMoney.Location = new System.Drawing.Point(718, 5);
			this.EndMoney.Margin = new Padding(0);
			this.EndMoney.MaxLength = 32767;
			this.EndMoney.MinimumSize = new Size(28, 28);
			this.EndMoney.MouseBack = null;
			this.EndMoney.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.EndMoney.Multiline = true;
			this.EndMoney.Name = "EndMoney";
			this.EndMoney.NormlBack = null;
			this.EndMoney.Padding = new Padding(5);
			this.EndMoney.ReadOnly = true;
			this.EndMoney.ScrollBars = ScrollBars.None;
			this.EndMoney.Size = new Size(85, 32);
			this.EndMoney.SkinTxt.BorderStyle = BorderStyle.None;
			this.EndMoney.SkinTxt.Dock = DockStyle.Fill;
			this.EndMoney.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.EndMoney.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.EndMoney.SkinTxt.Multiline = true;
			this.EndMoney.SkinTxt.Name = "BaseText";
			this.EndMoney.SkinTxt.ReadOnly = true;
			this.EndMoney.SkinTxt.Size = new Size(75, 22);
			this.EndMoney.SkinTxt.TabIndex = 0;
			this.EndMoney.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.EndMoney.SkinTxt.WaterText = "";
			this.EndMoney.TabIndex = 38;
			this.EndMoney.TextAlign = HorizontalAlignment.Left;
			this.EndMoney.WaterColor = Color.FromArgb(127, 127, 127);
			this.EndMoney.WaterText = "";
			this.EndMoney.WordWrap = true;
			this.skinLabel5.AutoSize = true;
			this.skinLabel5.BackColor = Color.Transparent;
			this.skinLabel5.BorderColor = Color.White;
			this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel5.Location = new System.Drawing.Point(669, 9);
			this.skinLabel5.Name = "skinLabel5";
			this.skinLabel5.Size = new Size(46, 24);
			this.skinLabel5.TabIndex = 37;
			this.skinLabel5.Text = "余额";
			this.DiagNo.BackColor = Color.Transparent;
			this.DiagNo.DownBack = null;
			this.DiagNo.Icon = null;
			this.DiagNo.IconIsButton = false;
			this.DiagNo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.DiagNo.IsPasswordChat = '\0';
			this.DiagNo.IsSystemPasswordChar = false;
			this.DiagNo.Lines = new string[0];
			this.DiagNo.Location = new System.Drawing.Point(463, 84);
			this.DiagNo.Margin = new Padding(0);
			this.DiagNo.MaxLength = 32767;
			this.DiagNo.MinimumSize = new Size(28, 28);
			this.DiagNo.MouseBack = null;
			this.DiagNo.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.DiagNo.Multiline = true;
			this.DiagNo.Name = "DiagNo";
			this.DiagNo.NormlBack = null;
			this.DiagNo.Padding = new Padding(5);
			this.DiagNo.ReadOnly = true;
			this.DiagNo.ScrollBars = ScrollBars.None;
			this.DiagNo.Size = new Size(165, 32);
			this.DiagNo.SkinTxt.BorderStyle = BorderStyle.None;
			this.DiagNo.SkinTxt.Dock = DockStyle.Fill;
			this.DiagNo.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.DiagNo.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.DiagNo.SkinTxt.Multiline = true;
			this.DiagNo.SkinTxt.Name = "BaseText";
			this.DiagNo.SkinTxt.ReadOnly = true;
			this.DiagNo.SkinTxt.Size = new Size(155, 22);
			this.DiagNo.SkinTxt.TabIndex = 0;
			this.DiagNo.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.DiagNo.SkinTxt.WaterText = "";
			this.DiagNo.TabIndex = 35;
			this.DiagNo.TextAlign = HorizontalAlignment.Left;
			this.DiagNo.WaterColor = Color.FromArgb(127, 127, 127);
			this.DiagNo.WaterText = "";
			this.DiagNo.WordWrap = true;
			this.RxNo.BackColor = Color.Transparent;
			this.RxNo.DownBack = null;
			this.RxNo.Icon = null;
			this.RxNo.IconIsButton = false;
			this.RxNo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.RxNo.IsPasswordChat = '\0';
			this.RxNo.IsSystemPasswordChar = false;
			this.RxNo.Lines = new string[0];
			this.RxNo.Location = new System.Drawing.Point(738, 84);
			this.RxNo.Margin = new Padding(0);
			this.RxNo.MaxLength = 32767;
			this.RxNo.MinimumSize = new Size(28, 28);
			this.RxNo.MouseBack = null;
			this.RxNo.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.RxNo.Multiline = true;
			this.RxNo.Name = "RxNo";
			this.RxNo.NormlBack = null;
			this.RxNo.Padding = new Padding(5);
			this.RxNo.ReadOnly = false;
			this.RxNo.ScrollBars = ScrollBars.None;
			this.RxNo.Size = new Size(201, 32);
			this.RxNo.SkinTxt.BorderStyle = BorderStyle.None;
			this.RxNo.SkinTxt.Dock = DockStyle.Fill;
			this.RxNo.SkinTxt.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.RxNo.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.RxNo.SkinTxt.Multiline = true;
			this.RxNo.SkinTxt.Name = "BaseText";
			this.RxNo.SkinTxt.Size = new Size(191, 22);
			this.RxNo.SkinTxt.TabIndex = 0;
			this.RxNo.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.RxNo.SkinTxt.WaterText = "";
			this.RxNo.TabIndex = 35;
			this.RxNo.TextAlign = HorizontalAlignment.Left;
			this.RxNo.WaterColor = Color.FromArgb(127, 127, 127);
			this.RxNo.WaterText = "";
			this.RxNo.WordWrap = true;
			this.GmDate.BackColor = Color.Transparent;
			this.GmDate.DownBack = null;
			this.GmDate.Icon = null;
			this.GmDate.IconIsButton = false;
			this.GmDate.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.GmDate.IsPasswordChat = '\0';
			this.GmDate.IsSystemPasswordChar = false;
			this.GmDate.Lines = new string[0];
			this.GmDate.Location = new System.Drawing.Point(738, 46);
			this.GmDate.Margin = new Padding(0);
			this.GmDate.MaxLength = 32767;
			this.GmDate.MinimumSize = new Size(28, 28);
			this.GmDate.MouseBack = null;
			this.GmDate.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.GmDate.Multiline = true;
			this.GmDate.Name = "GmDate";
			this.GmDate.NormlBack = null;
			this.GmDate.Padding = new Padding(5);
			this.GmDate.ReadOnly = true;
			this.GmDate.ScrollBars = ScrollBars.None;
			this.GmDate.Size = new Size(201, 32);
			this.GmDate.SkinTxt.BorderStyle = BorderStyle.None;
			this.GmDate.SkinTxt.Dock = DockStyle.Fill;
			this.GmDate.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.GmDate.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.GmDate.SkinTxt.Multiline = true;
			this.GmDate.SkinTxt.Name = "BaseText";
			this.GmDate.SkinTxt.ReadOnly = true;
			this.GmDate.SkinTxt.Size = new Size(191, 22);
			this.GmDate.SkinTxt.TabIndex = 0;
			this.GmDate.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.GmDate.SkinTxt.WaterText = "";
			this.GmDate.TabIndex = 35;
			this.GmDate.TextAlign = HorizontalAlignment.Left;
			this.GmDate.WaterColor = Color.FromArgb(127, 127, 127);
			this.GmDate.WaterText = "";
			this.GmDate.WordWrap = true;
			this.Phone.BackColor = Color.Transparent;
			this.Phone.DownBack = null;
			this.Phone.Icon = null;
			this.Phone.IconIsButton = false;
			this.Phone.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Phone.IsPasswordChat = '\0';
			this.Phone.IsSystemPasswordChar = false;
			this.Phone.Lines = new string[0];
			this.Phone.Location = new System.Drawing.Point(463, 46);
			this.Phone.Margin = new Padding(0);
			this.Phone.MaxLength = 32767;
			this.Phone.MinimumSize = new Size(28, 28);
			this.Phone.MouseBack = null;
			this.Phone.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Phone.Multiline = true;
			this.Phone.Name = "Phone";
			this.Phone.NormlBack = null;
			this.Phone.Padding = new Padding(5);
			this.Phone.ReadOnly = true;
			this.Phone.ScrollBars = ScrollBars.None;
			this.Phone.Size = new Size(165, 32);
			this.Phone.SkinTxt.BorderStyle = BorderStyle.None;
			this.Phone.SkinTxt.Dock = DockStyle.Fill;
			this.Phone.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Phone.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Phone.SkinTxt.Multiline = true;
			this.Phone.SkinTxt.Name = "BaseText";
			this.Phone.SkinTxt.ReadOnly = true;
			this.Phone.SkinTxt.Size = new Size(155, 22);
			this.Phone.SkinTxt.TabIndex = 0;
			this.Phone.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Phone.SkinTxt.WaterText = "";
			this.Phone.TabIndex = 35;
			this.Phone.TextAlign = HorizontalAlignment.Left;
			this.Phone.WaterColor = Color.FromArgb(127, 127, 127);
			this.Phone.WaterText = "";
			this.Phone.WordWrap = true;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label5.Location = new System.Drawing.Point(389, 52);
			this.label5.Name = "label5";
			this.label5.Size = new Size(73, 21);
			this.label5.TabIndex = 36;
			this.label5.Text = "电话：";
			this.skinLabel2.AutoSize = true;
			this.skinLabel2.BackColor = Color.Transparent;
			this.skinLabel2.BorderColor = Color.White;
			this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel2.Location = new System.Drawing.Point(634, 50);
			this.skinLabel2.Name = "skinLabel2";
			this.skinLabel2.Size = new Size(100, 24);
			this.skinLabel2.TabIndex = 34;
			this.skinLabel2.Text = "挂号时间：";
			this.skinLabel4.AutoSize = true;
			this.skinLabel4.BackColor = Color.Transparent;
			this.skinLabel4.BorderColor = Color.White;
			this.skinLabel4.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel4.Location = new System.Drawing.Point(648, 90);
			this.skinLabel4.Name = "skinLabel4";
			this.skinLabel4.Size = new Size(94, 21);
			this.skinLabel4.TabIndex = 33;
			this.skinLabel4.Text = "处方号：";
			this.skinLabel3.AutoSize = true;
			this.skinLabel3.BackColor = Color.Transparent;
			this.skinLabel3.BorderColor = Color.White;
			this.skinLabel3.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel3.Location = new System.Drawing.Point(389, 90);
			this.skinLabel3.Name = "skinLabel3";
			this.skinLabel3.Size = new Size(73, 21);
			this.skinLabel3.TabIndex = 33;
			this.skinLabel3.Text = "诊号：";
			this.skinLabel1.AutoSize = true;
			this.skinLabel1.BackColor = Color.Transparent;
			this.skinLabel1.BorderColor = Color.White;
			this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinLabel1.Location = new System.Drawing.Point(553, 9);
			this.skinLabel1.Name = "skinLabel1";
			this.skinLabel1.Size = new Size(46, 24);
			this.skinLabel1.TabIndex = 33;
			this.skinLabel1.Text = "体重";
			this.Diagnosis.BackColor = Color.Transparent;
			this.Diagnosis.DownBack = null;
			this.Diagnosis.Icon = null;
			this.Diagnosis.IconIsButton = false;
			this.Diagnosis.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Diagnosis.IsPasswordChat = '\0';
			this.Diagnosis.IsSystemPasswordChar = false;
			this.Diagnosis.Lines = new string[0];
			this.Diagnosis.Location = new System.Drawing.Point(135, 84);
			this.Diagnosis.Margin = new Padding(0);
			this.Diagnosis.MaxLength = 32767;
			this.Diagnosis.MinimumSize = new Size(28, 28);
			this.Diagnosis.MouseBack = null;
			this.Diagnosis.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Diagnosis.Multiline = true;
			this.Diagnosis.Name = "Diagnosis";
			this.Diagnosis.NormlBack = null;
			this.Diagnosis.Padding = new Padding(5);
			this.Diagnosis.ReadOnly = false;
			this.Diagnosis.ScrollBars = ScrollBars.None;
			this.Diagnosis.Size = new Size(251, 32);
			this.Diagnosis.SkinTxt.BorderStyle = BorderStyle.None;
			this.Diagnosis.SkinTxt.Dock = DockStyle.Fill;
			this.Diagnosis.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Diagnosis.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Diagnosis.SkinTxt.Multiline = true;
			this.Diagnosis.SkinTxt.Name = "BaseText";
			this.Diagnosis.SkinTxt.Size = new Size(241, 22);
			this.Diagnosis.SkinTxt.TabIndex = 0;
			this.Diagnosis.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Diagnosis.SkinTxt.WaterText = "";
			this.Diagnosis.TabIndex = 31;
			this.Diagnosis.TextAlign = HorizontalAlignment.Left;
			this.Diagnosis.WaterColor = Color.FromArgb(127, 127, 127);
			this.Diagnosis.WaterText = "";
			this.Diagnosis.WordWrap = true;
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label7.Location = new System.Drawing.Point(12, 90);
			this.label7.Name = "label7";
			this.label7.Size = new Size(115, 21);
			this.label7.TabIndex = 32;
			this.label7.Text = "此次诊断：";
			this.PatAddress.BackColor = Color.Transparent;
			this.PatAddress.DownBack = null;
			this.PatAddress.Icon = null;
			this.PatAddress.IconIsButton = false;
			this.PatAddress.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.PatAddress.IsPasswordChat = '\0';
			this.PatAddress.IsSystemPasswordChar = false;
			this.PatAddress.Lines = new string[0];
			this.PatAddress.Location = new System.Drawing.Point(88, 46);
			this.PatAddress.Margin = new Padding(0);
			this.PatAddress.MaxLength = 32767;
			this.PatAddress.MinimumSize = new Size(28, 28);
			this.PatAddress.MouseBack = null;
			this.PatAddress.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.PatAddress.Multiline = true;
			this.PatAddress.Name = "PatAddress";
			this.PatAddress.NormlBack = null;
			this.PatAddress.Padding = new Padding(5);
			this.PatAddress.ReadOnly = true;
			this.PatAddress.ScrollBars = ScrollBars.None;
			this.PatAddress.Size = new Size(298, 32);
			this.PatAddress.SkinTxt.BorderStyle = BorderStyle.None;
			this.PatAddress.SkinTxt.Dock = DockStyle.Fill;
			this.PatAddress.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.PatAddress.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.PatAddress.SkinTxt.Multiline = true;
			this.PatAddress.SkinTxt.Name = "BaseText";
			this.PatAddress.SkinTxt.ReadOnly = true;
			this.PatAddress.SkinTxt.Size = new Size(288, 22);
			this.PatAddress.SkinTxt.TabIndex = 0;
			this.PatAddress.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.PatAddress.SkinTxt.WaterText = "";
			this.PatAddress.TabIndex = 29;
			this.PatAddress.TextAlign = HorizontalAlignment.Left;
			this.PatAddress.WaterColor = Color.FromArgb(127, 127, 127);
			this.PatAddress.WaterText = "";
			this.PatAddress.WordWrap = true;
			this.label.AutoSize = true;
			this.label.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label.Location = new System.Drawing.Point(12, 52);
			this.label.Name = "label";
			this.label.Size = new Size(73, 21);
			this.label.TabIndex = 30;
			this.label.Text = "地址：";
			this.Weight.BackColor = Color.Transparent;
			this.Weight.DownBack = null;
			this.Weight.Icon = null;
			this.Weight.IconIsButton = false;
			this.Weight.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Weight.IsPasswordChat = '\0';
			this.Weight.IsSystemPasswordChar = false;
			this.Weight.Lines = new string[0];
			this.Weight.Location = new System.Drawing.Point(602, 5);
			this.Weight.Margin = new Padding(0);
			this.Weight.MaxLength = 32767;
			this.Weight.MinimumSize = new Size(28, 28);
			this.Weight.MouseBack = null;
			this.Weight.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Weight.Multiline = true;
			this.Weight.Name = "Weight";
			this.Weight.NormlBack = null;
			this.Weight.Padding = new Padding(5);
			this.Weight.ReadOnly = true;
			this.Weight.ScrollBars = ScrollBars.None;
			this.Weight.Size = new Size(64, 32);
			this.Weight.SkinTxt.BorderStyle = BorderStyle.None;
			this.Weight.SkinTxt.Dock = DockStyle.Fill;
			this.Weight.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Weight.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Weight.SkinTxt.Multiline = true;
			this.Weight.SkinTxt.Name = "BaseText";
			this.Weight.SkinTxt.ReadOnly = true;
			this.Weight.SkinTxt.Size = new Size(54, 22);
			this.Weight.SkinTxt.TabIndex = 0;
			this.Weight.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Weight.SkinTxt.WaterText = "";
			this.Weight.TabIndex = 26;
			this.Weight.TextAlign = HorizontalAlignment.Left;
			this.Weight.WaterColor = Color.FromArgb(127, 127, 127);
			this.Weight.WaterText = "";
			this.Weight.WordWrap = true;
			this.sex.BackColor = Color.Transparent;
			this.sex.DownBack = null;
			this.sex.Icon = null;
			this.sex.IconIsButton = false;
			this.sex.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.sex.IsPasswordChat = '\0';
			this.sex.IsSystemPasswordChar = false;
			this.sex.Lines = new string[0];
			this.sex.Location = new System.Drawing.Point(322, 6);
			this.sex.Margin = new Padding(0);
			this.sex.MaxLength = 32767;
			this.sex.MinimumSize = new Size(28, 28);
			this.sex.MouseBack = null;
			this.sex.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.sex.Multiline = true;
			this.sex.Name = "sex";
			this.sex.NormlBack = null;
			this.sex.Padding = new Padding(5);
			this.sex.ReadOnly = true;
			this.sex.ScrollBars = ScrollBars.None;
			this.sex.Size = new Size(64, 32);
			this.sex.SkinTxt.BorderStyle = BorderStyle.None;
			this.sex.SkinTxt.Dock = DockStyle.Fill;
			this.sex.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.sex.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.sex.SkinTxt.Multiline = true;
			this.sex.SkinTxt.Name = "BaseText";
			this.sex.SkinTxt.ReadOnly = true;
			this.sex.SkinTxt.Size = new Size(54, 22);
			this.sex.SkinTxt.TabIndex = 0;
			this.sex.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.sex.SkinTxt.WaterText = "";
			this.sex.TabIndex = 26;
			this.sex.TextAlign = HorizontalAlignment.Left;
			this.sex.WaterColor = Color.FromArgb(127, 127, 127);
			this.sex.WaterText = "";
			this.sex.WordWrap = true;
			this.Age.BackColor = Color.Transparent;
			this.Age.DownBack = null;
			this.Age.Icon = null;
			this.Age.IconIsButton = false;
			this.Age.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.Age.IsPasswordChat = '\0';
			this.Age.IsSystemPasswordChar = false;
			this.Age.Lines = new string[0];
			this.Age.Location = new System.Drawing.Point(463, 6);
			this.Age.Margin = new Padding(0);
			this.Age.MaxLength = 32767;
			this.Age.MinimumSize = new Size(28, 28);
			this.Age.MouseBack = null;
			this.Age.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.Age.Multiline = true;
			this.Age.Name = "Age";
			this.Age.NormlBack = null;
			this.Age.Padding = new Padding(5);
			this.Age.ReadOnly = true;
			this.Age.ScrollBars = ScrollBars.None;
			this.Age.Size = new Size(87, 32);
			this.Age.SkinTxt.BorderStyle = BorderStyle.None;
			this.Age.SkinTxt.Dock = DockStyle.Fill;
			this.Age.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Age.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.Age.SkinTxt.Multiline = true;
			this.Age.SkinTxt.Name = "BaseText";
			this.Age.SkinTxt.ReadOnly = true;
			this.Age.SkinTxt.Size = new Size(77, 22);
			this.Age.SkinTxt.TabIndex = 0;
			this.Age.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Age.SkinTxt.WaterText = "";
			this.Age.TabIndex = 26;
			this.Age.TextAlign = HorizontalAlignment.Left;
			this.Age.WaterColor = Color.FromArgb(127, 127, 127);
			this.Age.WaterText = "";
			this.Age.WordWrap = true;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label6.Location = new System.Drawing.Point(389, 12);
			this.label6.Name = "label6";
			this.label6.Size = new Size(73, 21);
			this.label6.TabIndex = 27;
			this.label6.Text = "年龄：";
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label8.Location = new System.Drawing.Point(268, 12);
			this.label8.Name = "label8";
			this.label8.Size = new Size(73, 21);
			this.label8.TabIndex = 25;
			this.label8.Text = "性别：";
			this.skinButton1.BackColor = Color.Transparent;
			this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinButton1.DownBack = null;
			this.skinButton1.Image = GALSALOR.Properties.Resources.so;
			this.skinButton1.ImageSize = new Size(25, 25);
			this.skinButton1.Location = new System.Drawing.Point(224, 5);
			this.skinButton1.MouseBack = null;
			this.skinButton1.Name = "skinButton1";
			this.skinButton1.NormlBack = null;
			this.skinButton1.Size = new Size(38, 34);
			this.skinButton1.TabIndex = 24;
			this.skinButton1.UseVisualStyleBackColor = false;
			this.skinButton1.Click += new EventHandler(this.skinButton1_Click);
			this.PatName.BackColor = Color.Transparent;
			this.PatName.DownBack = null;
			this.PatName.Icon = null;
			this.PatName.IconIsButton = false;
			this.PatName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.PatName.IsPasswordChat = '\0';
			this.PatName.IsSystemPasswordChar = false;
			this.PatName.Lines = new string[0];
			this.PatName.Location = new System.Drawing.Point(88, 6);
			this.PatName.Margin = new Padding(0);
			this.PatName.MaxLength = 32767;
			this.PatName.MinimumSize = new Size(28, 28);
			this.PatName.MouseBack = null;
			this.PatName.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.PatName.Multiline = true;
			this.PatName.Name = "PatName";
			this.PatName.NormlBack = null;
			this.PatName.Padding = new Padding(5);
			this.PatName.ReadOnly = false;
			this.PatName.ScrollBars = ScrollBars.None;
			this.PatName.Size = new Size(133, 32);
			this.PatName.SkinTxt.BorderStyle = BorderStyle.None;
			this.PatName.SkinTxt.Dock = DockStyle.Fill;
			this.PatName.SkinTxt.Font = new System.Drawing.Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.PatName.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.PatName.SkinTxt.Multiline = true;
			this.PatName.SkinTxt.Name = "BaseText";
			this.PatName.SkinTxt.Size = new Size(123, 22);
			this.PatName.SkinTxt.TabIndex = 0;
			this.PatName.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
			this.PatName.SkinTxt.WaterText = "";
			this.PatName.TabIndex = 12;
			this.PatName.TextAlign = HorizontalAlignment.Left;
			this.PatName.WaterColor = Color.FromArgb(127, 127, 127);
			this.PatName.WaterText = "";
			this.PatName.WordWrap = true;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(73, 21);
			this.label1.TabIndex = 11;
			this.label1.Text = "姓名：";
			this.skinSplitContainer1.Cursor = Cursors.Default;
			this.skinSplitContainer1.Dock = DockStyle.Fill;
			this.skinSplitContainer1.LineBack2 = Color.Silver;
			this.skinSplitContainer1.Location = new System.Drawing.Point(0, 191);
			this.skinSplitContainer1.Name = "skinSplitContainer1";
			this.skinSplitContainer1.Orientation = Orientation.Horizontal;
			this.skinSplitContainer1.Panel1.Controls.Add(this.skinTabControl1);
			this.skinSplitContainer1.Panel2.Controls.Add(this.Goods);
			this.skinSplitContainer1.Panel2.Controls.Add(this.skinToolStrip2);
			this.skinSplitContainer1.Size = new Size(1257, 370);
			this.skinSplitContainer1.SplitterDistance = 107;
			this.skinSplitContainer1.TabIndex = 12;
			this.skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
			this.skinTabControl1.CloseRect = new Rectangle(2, 2, 12, 12);
			this.skinTabControl1.Controls.Add(this.HistRx1);
			this.skinTabControl1.Controls.Add(this.HistRx2);
			this.skinTabControl1.Dock = DockStyle.Fill;
			this.skinTabControl1.HeadBack = null;
			this.skinTabControl1.ImageList = this.imageList1;
			this.skinTabControl1.ImgTxtOffset = new Point(0, 0);
			this.skinTabControl1.ItemSize = new Size(70, 36);
			this.skinTabControl1.Location = new System.Drawing.Point(0, 0);
			this.skinTabControl1.Name = "skinTabControl1";
			this.skinTabControl1.PageArrowDown = (Image)componentResourceManager.GetObject("skinTabControl1.PageArrowDown");
			this.skinTabControl1.PageArrowHover = (Image)componentResourceManager.GetObject("skinTabControl1.PageArrowHover");
			this.skinTabControl1.PageCloseHover = (Image)componentResourceManager.GetObject("skinTabControl1.PageCloseHover");
			this.skinTabControl1.PageCloseNormal = (Image)componentResourceManager.GetObject("skinTabControl1.PageCloseNormal");
			this.skinTabControl1.PageDown = (Image)componentResourceManager.GetObject("skinTabControl1.PageDown");
			this.skinTabControl1.PageHover = (Image)componentResourceManager.GetObject("skinTabControl1.PageHover");
			this.skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
			this.skinTabControl1.PageNorml = null;
			this.skinTabControl1.SelectedIndex = 0;
			this.skinTabControl1.Size = new Size(1257, 107);
			this.skinTabControl1.SizeMode = TabSizeMode.FillToRight;
			this.skinTabControl1.TabIndex = 0;
			this.HistRx1.BackColor = Color.White;
			this.HistRx1.BackgroundImageLayout = ImageLayout.None;
			this.HistRx1.Controls.Add(this.RxDtl);
			this.HistRx1.Dock = DockStyle.Fill;
			this.HistRx1.ImageIndex = 0;
			this.HistRx1.Location = new System.Drawing.Point(0, 36);
			this.HistRx1.Name = "HistRx1";
			this.HistRx1.Size = new Size(1257, 71);
			this.HistRx1.TabIndex = 0;
			this.HistRx1.TabItemImage = null;
			this.HistRx1.Text = "处方信息";
			this.RxDtl.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(231, 246, 253);
			this.RxDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.RxDtl.BackgroundColor = SystemColors.Window;
			this.RxDtl.BorderStyle = BorderStyle.Fixed3D;
			this.RxDtl.ColumnFont = null;
			this.RxDtl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.RxDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.RxDtl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.RxDtl.Columns.AddRange(new DataGridViewColumn[]
			{
				this.ck,
				this.GoodsName,
				this.Sepc,
				this.Unit,
				this.Qty,
				this.Note,
				this.GoodsId,
				this.GoodsNo,
				this.Price,
				this.SaleMoney,
				this.staffid,
				this.staffname
			});
			this.RxDtl.ColumnSelectForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle3.SelectionForeColor = Color.White;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.RxDtl.DefaultCellStyle = dataGridViewCellStyle3;
			this.RxDtl.Dock = DockStyle.Fill;
			this.RxDtl.EnableHeadersVisualStyles = false;
			this.RxDtl.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.RxDtl.GridColor = SystemColors.GradientActiveCaption;
			this.RxDtl.HeadFont = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.RxDtl.HeadSelectForeColor = SystemColors.HighlightText;
			this.RxDtl.Location = new System.Drawing.Point(0, 0);
			this.RxDtl.Name = "RxDtl";
			this.RxDtl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.RxDtl.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			this.RxDtl.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.RxDtl.RowTemplate.Height = 23;
			this.RxDtl.Size = new Size(1257, 71);
			this.RxDtl.TabIndex = 2;
			this.RxDtl.TitleBack = null;
			this.RxDtl.TitleBackColorBegin = Color.White;
			this.RxDtl.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
			this.HistRx2.BackColor = Color.White;
			this.HistRx2.Controls.Add(this.HisRx);
			this.HistRx2.Dock = DockStyle.Fill;
			this.HistRx2.ImageIndex = 1;
			this.HistRx2.Location = new System.Drawing.Point(0, 36);
			this.HistRx2.Name = "HistRx2";
			this.HistRx2.Size = new Size(1257, 71);
			this.HistRx2.TabIndex = 1;
			this.HistRx2.TabItemImage = null;
			this.HistRx2.Text = "历史处方";
			dataGridViewCellStyle5.BackColor = Color.FromArgb(231, 246, 253);
			this.HisRx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.HisRx.BackgroundColor = SystemColors.Window;
			this.HisRx.BorderStyle = BorderStyle.Fixed3D;
			this.HisRx.ColumnFont = null;
			this.HisRx.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			this.HisRx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.HisRx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HisRx.ColumnSelectForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = Color.White;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle7.SelectionForeColor = Color.White;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
			this.HisRx.DefaultCellStyle = dataGridViewCellStyle7;
			this.HisRx.Dock = DockStyle.Fill;
			this.HisRx.EnableHeadersVisualStyles = false;
			this.HisRx.GridColor = SystemColors.GradientActiveCaption;
			this.HisRx.HeadFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.HisRx.HeadSelectForeColor = SystemColors.HighlightText;
			this.HisRx.Location = new System.Drawing.Point(0, 0);
			this.HisRx.Name = "HisRx";
			this.HisRx.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.HisRx.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			this.HisRx.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.HisRx.RowTemplate.Height = 23;
			this.HisRx.Size = new Size(1257, 71);
			this.HisRx.TabIndex = 0;
			this.HisRx.TitleBack = null;
			this.HisRx.TitleBackColorBegin = Color.White;
			this.HisRx.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "20080523203946670.gif");
			this.imageList1.Images.SetKeyName(1, "20080523203950779.gif");
			dataGridViewCellStyle9.BackColor = Color.FromArgb(231, 246, 253);
			this.Goods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
			this.Goods.BackgroundColor = SystemColors.Window;
			this.Goods.BorderStyle = BorderStyle.Fixed3D;
			this.Goods.ColumnFont = null;
			this.Goods.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = Color.FromArgb(247, 246, 239);
			dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
			this.Goods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.Goods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Goods.ColumnSelectForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = Color.White;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(59, 188, 240);
			dataGridViewCellStyle11.SelectionForeColor = Color.White;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			this.Goods.DefaultCellStyle = dataGridViewCellStyle11;
			this.Goods.Dock = DockStyle.Fill;
			this.Goods.EnableHeadersVisualStyles = false;
			this.Goods.GridColor = SystemColors.GradientActiveCaption;
			this.Goods.HeadFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Goods.HeadSelectForeColor = SystemColors.HighlightText;
			this.Goods.Location = new System.Drawing.Point(0, 31);
			this.Goods.Name = "Goods";
			this.Goods.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.Goods.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
			this.Goods.RowsDefaultCellStyle = dataGridViewCellStyle12;
			this.Goods.RowTemplate.Height = 23;
			this.Goods.Size = new Size(1257, 228);
			this.Goods.TabIndex = 1;
			this.Goods.TitleBack = null;
			this.Goods.TitleBackColorBegin = Color.White;
			this.Goods.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
			this.Goods.CellDoubleClick += new DataGridViewCellEventHandler(this.Goods_CellDoubleClick);
			this.skinToolStrip2.Arrow = Color.Black;
			this.skinToolStrip2.Back = Color.Transparent;
			this.skinToolStrip2.BackgroundImage = GALSALOR.Properties.Resources.jb;
			this.skinToolStrip2.BackRadius = 4;
			this.skinToolStrip2.BackRectangle = new Rectangle(10, 10, 10, 10);
			this.skinToolStrip2.Base = Color.Transparent;
			this.skinToolStrip2.BaseFore = Color.Black;
			this.skinToolStrip2.BaseForeAnamorphosis = false;
			this.skinToolStrip2.BaseForeAnamorphosisBorder = 4;
			this.skinToolStrip2.BaseForeAnamorphosisColor = Color.White;
			this.skinToolStrip2.BaseForeOffset = new Point(0, 0);
			this.skinToolStrip2.BaseHoverFore = Color.White;
			this.skinToolStrip2.BaseItemAnamorphosis = true;
			this.skinToolStrip2.BaseItemBorder = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.BaseItemBorderShow = true;
			this.skinToolStrip2.BaseItemDown = (Image)componentResourceManager.GetObject("skinToolStrip2.BaseItemDown");
			this.skinToolStrip2.BaseItemHover = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.BaseItemMouse = (Image)componentResourceManager.GetObject("skinToolStrip2.BaseItemMouse");
			this.skinToolStrip2.BaseItemNorml = null;
			this.skinToolStrip2.BaseItemPressed = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.BaseItemRadius = 4;
			this.skinToolStrip2.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip2.BaseItemSplitter = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.BindTabControl = null;
			this.skinToolStrip2.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
			this.skinToolStrip2.Fore = Color.Black;
			this.skinToolStrip2.GripMargin = new Padding(2, 2, 4, 2);
			this.skinToolStrip2.HoverFore = Color.White;
			this.skinToolStrip2.ImageScalingSize = new Size(24, 24);
			this.skinToolStrip2.ItemAnamorphosis = true;
			this.skinToolStrip2.ItemBorder = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.ItemBorderShow = true;
			this.skinToolStrip2.ItemHover = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.ItemPressed = Color.FromArgb(60, 148, 212);
			this.skinToolStrip2.ItemRadius = 4;
			this.skinToolStrip2.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripLabel1,
				this.toolStripSeparator1,
				this.SoTxt,
				this.toolStripSeparator3,
				this.toolStripLabel2,
				this.sum,
				this.toolStripSeparator4,
				this.toolStripLabel4,
				this.sumfr,
				this.toolStripSeparator5,
				this.delsp,
				this.toolStripButton1
			});
			this.skinToolStrip2.Location = new System.Drawing.Point(0, 0);
			this.skinToolStrip2.Name = "skinToolStrip2";
			this.skinToolStrip2.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip2.Size = new Size(1257, 31);
			this.skinToolStrip2.SkinAllColor = true;
			this.skinToolStrip2.TabIndex = 0;
			this.skinToolStrip2.Text = "skinToolStrip2";
			this.skinToolStrip2.TitleAnamorphosis = true;
			this.skinToolStrip2.TitleColor = Color.FromArgb(209, 228, 236);
			this.skinToolStrip2.TitleRadius = 4;
			this.skinToolStrip2.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(118, 28);
			this.toolStripLabel1.Text = "项目信息列表";
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 31);
			this.SoTxt.Name = "SoTxt";
			this.SoTxt.Size = new Size(200, 31);
			// Mono lays a ToolStripTextBox out at its text box's preferred width, which is 0.
			this.SoTxt.Control.MinimumSize = new Size(200, 0);
			this.SoTxt.KeyDown += new KeyEventHandler(this.SoTxt_KeyDown);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 31);
			this.toolStripLabel2.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(117, 28);
			this.toolStripLabel2.Text = "合计金额：";
			this.sum.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.sum.Name = "sum";
			this.sum.Size = new Size(25, 28);
			this.sum.Text = "0";
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(6, 31);
			this.toolStripLabel4.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new Size(117, 28);
			this.toolStripLabel4.Text = "扣减次数：";
			this.sumfr.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.sumfr.Name = "sumfr";
			this.sumfr.Size = new Size(25, 28);
			this.sumfr.Text = "0";
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(6, 31);
			this.delsp.Image = GALSALOR.Properties.Resources.del;
			this.delsp.ImageTransparentColor = Color.Magenta;
			this.delsp.Name = "delsp";
			this.delsp.Size = new Size(110, 28);
			this.delsp.Text = "删除选定";
			this.delsp.Click += new EventHandler(this.delsp_Click);
			this.toolStripButton1.Image = GALSALOR.Properties.Resources.ygr;
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(92, 28);
			this.toolStripButton1.Text = "经手人";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			this.ck.HeaderText = "选定";
			this.ck.Name = "ck";
			this.ck.Resizable = DataGridViewTriState.True;
			this.ck.SortMode = DataGridViewColumnSortMode.Automatic;
			this.ck.Width = 80;
			this.GoodsName.HeaderText = "项目内容";
			this.GoodsName.Name = "GoodsName";
			this.GoodsName.ReadOnly = true;
			this.GoodsName.Width = 250;
			this.Sepc.HeaderText = "适应症状";
			this.Sepc.Name = "Sepc";
			this.Sepc.ReadOnly = true;
			this.Sepc.Width = 150;
			this.Unit.HeaderText = "单位";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 130;
			this.Qty.HeaderText = "次数";
			this.Qty.Name = "Qty";
			this.Qty.ReadOnly = true;
			this.Note.HeaderText = "备注";
			this.Note.Name = "Note";
			this.Note.Width = 150;
			this.GoodsId.HeaderText = "GoodsId";
			this.GoodsId.Name = "GoodsId";
			this.GoodsId.Visible = false;
			this.GoodsNo.HeaderText = "GoodsNo";
			this.GoodsNo.Name = "GoodsNo";
			this.GoodsNo.Visible = false;
			this.Price.HeaderText = "SalePrice";
			this.Price.Name = "Price";
			this.Price.ReadOnly = true;
			this.Price.Visible = false;
			this.SaleMoney.HeaderText = "SaleMoney";
			this.SaleMoney.Name = "SaleMoney";
			this.SaleMoney.ReadOnly = true;
			this.SaleMoney.Visible = false;
			this.staffid.HeaderText = "staffid";
			this.staffid.Name = "staffid";
			this.staffid.ReadOnly = true;
			this.staffid.Visible = false;
			this.staffname.HeaderText = "经手人";
			this.staffname.Name = "staffname";
			this.staffname.ReadOnly = true;
			this.staffname.Width = 120;
			base.AutoScaleDimensions = new SizeF(9f, 18f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1257, 561);
			base.Controls.Add(this.skinSplitContainer1);
			base.Controls.Add(this.skinPanel1);
			base.Controls.Add(this.skinToolStrip1);
			base.Name = "PhyTherEdit";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "理疗服务";
			base.Load += new EventHandler(this.PhyTherEdit_Load);
			this.skinToolStrip1.ResumeLayout(false);
			this.skinToolStrip1.PerformLayout();
			this.skinPanel1.ResumeLayout(false);
			this.skinPanel1.PerformLayout();
			this.skinSplitContainer1.Panel1.ResumeLayout(false);
			this.skinSplitContainer1.Panel2.ResumeLayout(false);
			this.skinSplitContainer1.Panel2.PerformLayout();
			((ISupportInitialize)this.skinSplitContainer1).EndInit();
			this.skinSplitContainer1.ResumeLayout(false);
			this.skinTabControl1.ResumeLayout(false);
			this.HistRx1.ResumeLayout(false);
			((ISupportInitialize)this.RxDtl).EndInit();
			this.HistRx2.ResumeLayout(false);
			((ISupportInitialize)this.HisRx).EndInit();
			((ISupportInitialize)this.Goods).EndInit();
			this.skinToolStrip2.ResumeLayout(false);
			this.skinToolStrip2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
