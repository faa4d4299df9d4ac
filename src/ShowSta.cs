/*
 * Lets the user search staff and pick one person. ShowDtl builds the query inline against
 * V_StaffDept and keeps only rows with AuditState 1 whose socode contains the typed text. The
 * "admin" login sees every company, while any other user is limited to the id from
 * Common.GetComId. Picking a row copies StaffId and StaffName into the public fields and closes
 * the form, which the caller reads afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using GALSALOR.DAL;

namespace GALSALOR
{

    public class ShowSta : Form
    {
        /// <summary>
        /// Set only when a row is picked with SelOk or by double-click; otherwise they keep their
        /// previous values.
        /// </summary>
        public string realName;
        public string staffid;

        #region "窗体设计"

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton SoOk;
        private CCWin.SkinControl.SkinDataGridView Sdgv;

        /// <summary>
        /// Public so a caller can preset the search text that Load queries with.
        /// </summary>
        public System.Windows.Forms.TextBox SoTxt;
        private CCWin.SkinControl.SkinButton SelOk;
        private IContainer components = null;
        public ShowSta()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowSta));
            skinPanel1 = new CCWin.SkinControl.SkinPanel();
            SelOk = new CCWin.SkinControl.SkinButton();
            SoTxt = new System.Windows.Forms.TextBox();
            SoOk = new CCWin.SkinControl.SkinButton();
            Sdgv = new CCWin.SkinControl.SkinDataGridView();
            skinPanel1.SuspendLayout();
            ((ISupportInitialize)Sdgv).BeginInit();
            this.SuspendLayout();
            // skinPanel1
            skinPanel1.BackColor = Color.Transparent;
            skinPanel1.Controls.Add(SelOk);
            skinPanel1.Controls.Add(SoTxt);
            skinPanel1.Controls.Add(SoOk);
            skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            skinPanel1.Dock = DockStyle.Top;
            skinPanel1.DownBack = null;
            skinPanel1.Location = new Point(0, 0);
            skinPanel1.MouseBack = null;
            skinPanel1.Name = "skinPanel1";
            skinPanel1.NormlBack = null;
            skinPanel1.Size = new Size(1142, 42);
            skinPanel1.TabIndex = 1;
            // SelOk
            SelOk.BackColor = Color.Transparent;
            SelOk.ControlState = CCWin.SkinClass.ControlState.Normal;
            SelOk.DownBack = null;
            SelOk.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            SelOk.Location = new Point(552, 3);
            SelOk.MouseBack = null;
            SelOk.Name = "SelOk";
            SelOk.NormlBack = null;
            SelOk.Size = new Size(75, 35);
            SelOk.TabIndex = 3;
            SelOk.Text = "选定";
            SelOk.UseVisualStyleBackColor = false;
            SelOk.Click += new EventHandler(SelOk_Click);
            // SoTxt
            SoTxt.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            SoTxt.Location = new Point(3, 5);
            SoTxt.Name = "SoTxt";
            SoTxt.Size = new Size(457, 31);
            SoTxt.TabIndex = 2;
            SoTxt.KeyDown += new KeyEventHandler(SoTxt_KeyDown);
            // SoOk
            SoOk.BackColor = Color.Transparent;
            SoOk.ControlState = CCWin.SkinClass.ControlState.Normal;
            SoOk.DownBack = null;
            SoOk.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            SoOk.Location = new Point(467, 3);
            SoOk.MouseBack = null;
            SoOk.Name = "SoOk";
            SoOk.NormlBack = null;
            SoOk.Size = new Size(75, 35);
            SoOk.TabIndex = 1;
            SoOk.Text = "查询";
            SoOk.UseVisualStyleBackColor = false;
            SoOk.Click += new EventHandler(SoOk_Click);
            // Sdgv
            Sdgv.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.FromArgb(231, 246, 253);
            Sdgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            Sdgv.BackgroundColor = SystemColors.Window;
            Sdgv.BorderStyle = BorderStyle.Fixed3D;
            Sdgv.ColumnFont = null;
            Sdgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerStyle.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Sdgv.ColumnHeadersDefaultCellStyle = headerStyle;
            Sdgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Sdgv.ColumnSelectForeColor = SystemColors.HighlightText;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = Color.White;
            defaultStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = Color.FromArgb(59, 188, 240);
            defaultStyle.SelectionForeColor = Color.White;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            Sdgv.DefaultCellStyle = defaultStyle;
            Sdgv.Dock = DockStyle.Fill;
            Sdgv.EnableHeadersVisualStyles = false;
            Sdgv.GridColor = SystemColors.GradientActiveCaption;
            Sdgv.HeadFont = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Sdgv.HeadSelectForeColor = SystemColors.HighlightText;
            Sdgv.Location = new Point(0, 42);
            Sdgv.Name = "Sdgv";
            Sdgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            Sdgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowsStyle.ForeColor = SystemColors.WindowText;
            rowsStyle.SelectionBackColor = SystemColors.Highlight;
            rowsStyle.SelectionForeColor = SystemColors.HighlightText;
            Sdgv.RowsDefaultCellStyle = rowsStyle;
            Sdgv.RowTemplate.Height = 23;
            Sdgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Sdgv.Size = new Size(1142, 408);
            Sdgv.TabIndex = 0;
            Sdgv.TitleBack = null;
            Sdgv.TitleBackColorBegin = Color.White;
            Sdgv.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
            Sdgv.CellDoubleClick += new DataGridViewCellEventHandler(Dtl_CellDoubleClick);
            // ShowSta
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1142, 450);
            this.Controls.Add(Sdgv);
            this.Controls.Add(skinPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ShowSta";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "人员信息查询";
            this.Load += new EventHandler(ShowSta_Load);
            skinPanel1.ResumeLayout(false);
            skinPanel1.PerformLayout();
            ((ISupportInitialize)Sdgv).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void ShowSta_Load(object sender, EventArgs e)
        {
            SoTxt.Focus();
            ShowDtl(SoTxt.Text);
        }

        private void ShowDtl(string str)
        {
            DataTable da = null;

            // Doubling single quotes keeps the text inside the LIKE literal. For example, ab'c
            // becomes like '%ab''c%'. An empty box gives '%%', which matches every non-null
            // socode.
            if (Common.LoginUser == "admin")
            {
                da = DbHelper.Query("SELECT StaffId, StaffName, StaffTel, staffAddres, endDate, AuditState, deptId, nameId, workerId, Agency, CompanyId FROM V_StaffDept WHERE AuditState =1 And socode like '%" + str.Replace("'", "''") + "%'").Tables[0];
            }
            else
            {
                string strSql = "SELECT StaffId, StaffName, StaffTel, staffAddres, endDate, AuditState, deptId, nameId, workerId, Agency, CompanyId";
                // This differs from the admin query only by the extra CompanyId filter, which is
                // concatenated as a number with no quotes.
                strSql = strSql + " FROM V_StaffDept WHERE AuditState = 1 And CompanyId = " + Common.GetComId().ToString() + " And socode like '%" + str.Replace("'", "''") + "%'";
                DataSet ds = DbHelper.Query(strSql);
                da = ds.Tables[0];
            }

            // On an empty result the old rows stay bound and only a warning is shown.
            if ((da.Rows.Count > 0))
            {
                Sdgv.DataSource = da;

                for (int i = 0; i < Sdgv.Columns.Count; i++)
                {
                    Sdgv.Columns[i].HeaderCell.Value = Common.ShowCol(Sdgv.Columns[i].Name);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("未查询到数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SoOk_Click(object sender, EventArgs e)
        {
            ShowDtl(SoTxt.Text);
        }

        private void SoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                ShowDtl(SoTxt.Text);
            }
            else if (e.KeyData == (Keys.Escape))
            {
                Close();
            }
        }
        /// <summary>
        /// StaffId and StaffName must stay in both SELECT lists above, or these cell lookups fail.
        /// </summary>
        private void SelOk_Click(object sender, EventArgs e)
        {
            if (Sdgv.CurrentRow == null)
            {
                return;
            }
            staffid = Sdgv.CurrentRow.Cells["StaffId"].Value.ToString();
            realName = Sdgv.CurrentRow.Cells["StaffName"].Value.ToString();
            Close();
        }

        /// <summary>
        /// Reads CurrentRow, not e.RowIndex, and then closes the form just as SelOk_Click does.
        /// </summary>
        private void Dtl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            staffid = Sdgv.CurrentRow.Cells["StaffId"].Value.ToString();
            realName = Sdgv.CurrentRow.Cells["StaffName"].Value.ToString();
            Close();
        }


    }
}
