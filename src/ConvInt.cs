/*
 * Windows Forms dialog that shows a member's details in read-only boxes and lets the user enter a
 * points amount to redeem or add back. Clicking the button checks the entry for emptiness, with
 * Common.NumVol, and against the accumulated points in AssInter. It then inserts a record into
 * Bu_ConvInter and adjusts Base_Associator.AssInter for the current company and card number. The
 * handler reads the public AssociatorNo and AssInter boxes, so they must hold values before the
 * click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CCWin;
using System.Data.SqlClient;
using System.Globalization;
using GALSALOR.DAL;

namespace GALSALOR
{
    /// <summary>
    /// ConvInt 的摘要说明。
    /// </summary>
    public class ConvInt : System.Windows.Forms.Form
    {
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinTextBox Conv;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinButton skinButton1;
        /// <summary>
        /// Public and read-only at run time; the form's own code never fills them, so they must be
        /// set from outside the class.
        /// </summary>
        public CCWin.SkinControl.SkinTextBox AssociatorNo;
        public CCWin.SkinControl.SkinTextBox AssociatorPhone;
        public CCWin.SkinControl.SkinTextBox AssMoney;
        public CCWin.SkinControl.SkinTextBox AssociatorName;
        public CCWin.SkinControl.SkinTextBox AssInter;
        public CCWin.SkinControl.SkinTextBox Sid;
        private CCWin.SkinControl.SkinLabel skinLabel8;


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ConvInt()
        {
            // The icon is assigned before InitializeComponent builds the controls.
            this.Icon = GALSALOR.Properties.Resources.sysico;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #region 确认窗体
        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            if (Conv.Text == "")
            {
                MessageBox.Show("请输入兑换的积分！", "系统提示");
            }
            else if (!Common.NumVol(Conv.Text))
            {
                MessageBox.Show("请输入正确的数值！", "系统提示");
            }
            else if (Convert.ToDecimal(Conv.Text) > Convert.ToDecimal(AssInter.Text))
            {
                MessageBox.Show("兑换积分不能大于累计积分！", "系统提示");
            }
            else
            {
                // Single quotes are doubled so the card number stays inside the quoted SQL literal
                // used by both statements below.
                string associatorNo = (AssociatorNo.Text ?? "").Replace("'", "''");
                decimal conv = Convert.ToDecimal(Conv.Text);
                decimal oldInter = Convert.ToDecimal(AssInter.Text);
                string str = "";
                str = "INSERT INTO Bu_ConvInter (CompanyId, AssociatorNo, OldInter, ConvInter, AddName, AddDate, ConvType)";
                // The timestamp is formatted to minutes, so seconds are dropped before it is
                // written.
                str += "VALUES (" + Common.GetComId() + ",'" + associatorNo + "'," + oldInter.ToString(CultureInfo.InvariantCulture) + "," + conv.ToString(CultureInfo.InvariantCulture) + ",'" + Common.LoginUser + "', '" + Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")) + "',2)";
                // The history row is written first, then the balance is changed by a separate
                // call.
                DbHelper.GetSingle(str);
                // The sign picks the operator so the SQL never reads "AssInter--20", where "--"
                // would start a comment. For example, 30 gives AssInter-30 (100 becomes 70), and
                // -20 gives AssInter+20 (100 becomes 120).
                if (conv >= 0)
                {
                    string strDelAssInter = "UPDATE Base_Associator SET AssInter=AssInter-" + conv.ToString(CultureInfo.InvariantCulture) + " WHERE CompanyId=" + Common.GetComId() + " AND AssociatorNo='" + associatorNo + "'";
                    DbHelper.GetSingle(strDelAssInter);
                }
                else
                {
                    string strAssInter = "UPDATE Base_Associator SET AssInter=AssInter+" + (conv * -1).ToString(CultureInfo.InvariantCulture) + " WHERE CompanyId=" + Common.GetComId() + " AND AssociatorNo='" + associatorNo + "'";
                    DbHelper.GetSingle(strAssInter);
                }

                MessageBox.Show("兑换成功！", "系统提示");

                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// The designer container is released only on an explicit dispose, not on finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.AssociatorNo = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.AssociatorPhone = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.AssMoney = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.AssociatorName = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.AssInter = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.Conv = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.Sid = new CCWin.SkinControl.SkinTextBox();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.SuspendLayout();
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(25, 23);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(106, 24);
            this.skinLabel1.TabIndex = 10;
            this.skinLabel1.Text = "会员卡号";
            // 
            // AssociatorNo
            // 
            this.AssociatorNo.BackColor = System.Drawing.Color.Transparent;
            this.AssociatorNo.DownBack = null;
            this.AssociatorNo.Icon = null;
            this.AssociatorNo.IconIsButton = false;
            this.AssociatorNo.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorNo.IsPasswordChat = '\0';
            this.AssociatorNo.IsSystemPasswordChar = false;
            this.AssociatorNo.Lines = new string[0];
            this.AssociatorNo.Location = new System.Drawing.Point(146, 19);
            this.AssociatorNo.Margin = new System.Windows.Forms.Padding(0);
            this.AssociatorNo.MaxLength = 32767;
            this.AssociatorNo.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssociatorNo.MouseBack = null;
            this.AssociatorNo.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorNo.Multiline = true;
            this.AssociatorNo.Name = "AssociatorNo";
            this.AssociatorNo.NormlBack = null;
            this.AssociatorNo.Padding = new System.Windows.Forms.Padding(5);
            this.AssociatorNo.ReadOnly = true;
            this.AssociatorNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssociatorNo.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssociatorNo.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssociatorNo.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssociatorNo.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssociatorNo.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssociatorNo.SkinTxt.Multiline = true;
            this.AssociatorNo.SkinTxt.Name = "BaseText";
            this.AssociatorNo.SkinTxt.ReadOnly = true;
            this.AssociatorNo.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssociatorNo.SkinTxt.TabIndex = 0;
            this.AssociatorNo.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorNo.SkinTxt.WaterText = "";
            this.AssociatorNo.TabIndex = 1;
            this.AssociatorNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssociatorNo.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorNo.WaterText = "";
            this.AssociatorNo.WordWrap = true;
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(25, 72);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(106, 24);
            this.skinLabel2.TabIndex = 11;
            this.skinLabel2.Text = "会员电话";
            // 
            // AssociatorPhone
            // 
            this.AssociatorPhone.BackColor = System.Drawing.Color.Transparent;
            this.AssociatorPhone.DownBack = null;
            this.AssociatorPhone.Icon = null;
            this.AssociatorPhone.IconIsButton = false;
            this.AssociatorPhone.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorPhone.IsPasswordChat = '\0';
            this.AssociatorPhone.IsSystemPasswordChar = false;
            this.AssociatorPhone.Lines = new string[0];
            this.AssociatorPhone.Location = new System.Drawing.Point(146, 68);
            this.AssociatorPhone.Margin = new System.Windows.Forms.Padding(0);
            this.AssociatorPhone.MaxLength = 32767;
            this.AssociatorPhone.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssociatorPhone.MouseBack = null;
            this.AssociatorPhone.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorPhone.Multiline = true;
            this.AssociatorPhone.Name = "AssociatorPhone";
            this.AssociatorPhone.NormlBack = null;
            this.AssociatorPhone.Padding = new System.Windows.Forms.Padding(5);
            this.AssociatorPhone.ReadOnly = true;
            this.AssociatorPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssociatorPhone.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssociatorPhone.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssociatorPhone.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssociatorPhone.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssociatorPhone.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssociatorPhone.SkinTxt.Multiline = true;
            this.AssociatorPhone.SkinTxt.Name = "BaseText";
            this.AssociatorPhone.SkinTxt.ReadOnly = true;
            this.AssociatorPhone.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssociatorPhone.SkinTxt.TabIndex = 0;
            this.AssociatorPhone.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorPhone.SkinTxt.WaterText = "";
            this.AssociatorPhone.TabIndex = 6;
            this.AssociatorPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssociatorPhone.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorPhone.WaterText = "";
            this.AssociatorPhone.WordWrap = true;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(25, 124);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(106, 24);
            this.skinLabel3.TabIndex = 12;
            this.skinLabel3.Text = "累计消费";
            // 
            // AssMoney
            // 
            this.AssMoney.BackColor = System.Drawing.Color.Transparent;
            this.AssMoney.DownBack = null;
            this.AssMoney.Icon = null;
            this.AssMoney.IconIsButton = false;
            this.AssMoney.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssMoney.IsPasswordChat = '\0';
            this.AssMoney.IsSystemPasswordChar = false;
            this.AssMoney.Lines = new string[0];
            this.AssMoney.Location = new System.Drawing.Point(146, 120);
            this.AssMoney.Margin = new System.Windows.Forms.Padding(0);
            this.AssMoney.MaxLength = 32767;
            this.AssMoney.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssMoney.MouseBack = null;
            this.AssMoney.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssMoney.Multiline = true;
            this.AssMoney.Name = "AssMoney";
            this.AssMoney.NormlBack = null;
            this.AssMoney.Padding = new System.Windows.Forms.Padding(5);
            this.AssMoney.ReadOnly = true;
            this.AssMoney.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssMoney.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssMoney.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssMoney.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssMoney.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssMoney.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssMoney.SkinTxt.Multiline = true;
            this.AssMoney.SkinTxt.Name = "BaseText";
            this.AssMoney.SkinTxt.ReadOnly = true;
            this.AssMoney.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssMoney.SkinTxt.TabIndex = 0;
            this.AssMoney.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssMoney.SkinTxt.WaterText = "";
            this.AssMoney.TabIndex = 7;
            this.AssMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssMoney.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssMoney.WaterText = "";
            this.AssMoney.WordWrap = true;
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(399, 23);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(106, 24);
            this.skinLabel4.TabIndex = 2;
            this.skinLabel4.Text = "会员姓名";
            // 
            // AssociatorName
            // 
            this.AssociatorName.BackColor = System.Drawing.Color.Transparent;
            this.AssociatorName.DownBack = null;
            this.AssociatorName.Icon = null;
            this.AssociatorName.IconIsButton = false;
            this.AssociatorName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorName.IsPasswordChat = '\0';
            this.AssociatorName.IsSystemPasswordChar = false;
            this.AssociatorName.Lines = new string[0];
            this.AssociatorName.Location = new System.Drawing.Point(529, 19);
            this.AssociatorName.Margin = new System.Windows.Forms.Padding(0);
            this.AssociatorName.MaxLength = 32767;
            this.AssociatorName.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssociatorName.MouseBack = null;
            this.AssociatorName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssociatorName.Multiline = true;
            this.AssociatorName.Name = "AssociatorName";
            this.AssociatorName.NormlBack = null;
            this.AssociatorName.Padding = new System.Windows.Forms.Padding(5);
            this.AssociatorName.ReadOnly = true;
            this.AssociatorName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssociatorName.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssociatorName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssociatorName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssociatorName.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssociatorName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssociatorName.SkinTxt.Multiline = true;
            this.AssociatorName.SkinTxt.Name = "BaseText";
            this.AssociatorName.SkinTxt.ReadOnly = true;
            this.AssociatorName.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssociatorName.SkinTxt.TabIndex = 0;
            this.AssociatorName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorName.SkinTxt.WaterText = "";
            this.AssociatorName.TabIndex = 3;
            this.AssociatorName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssociatorName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssociatorName.WaterText = "";
            this.AssociatorName.WordWrap = true;
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(399, 72);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(106, 24);
            this.skinLabel5.TabIndex = 5;
            this.skinLabel5.Text = "累计积分";
            // 
            // AssInter
            // 
            this.AssInter.BackColor = System.Drawing.Color.Transparent;
            this.AssInter.DownBack = null;
            this.AssInter.Icon = null;
            this.AssInter.IconIsButton = false;
            this.AssInter.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssInter.IsPasswordChat = '\0';
            this.AssInter.IsSystemPasswordChar = false;
            this.AssInter.Lines = new string[0];
            this.AssInter.Location = new System.Drawing.Point(529, 68);
            this.AssInter.Margin = new System.Windows.Forms.Padding(0);
            this.AssInter.MaxLength = 32767;
            this.AssInter.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssInter.MouseBack = null;
            this.AssInter.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssInter.Multiline = true;
            this.AssInter.Name = "AssInter";
            this.AssInter.NormlBack = null;
            this.AssInter.Padding = new System.Windows.Forms.Padding(5);
            this.AssInter.ReadOnly = true;
            this.AssInter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssInter.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssInter.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssInter.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssInter.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssInter.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssInter.SkinTxt.Multiline = true;
            this.AssInter.SkinTxt.Name = "BaseText";
            this.AssInter.SkinTxt.ReadOnly = true;
            this.AssInter.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssInter.SkinTxt.TabIndex = 0;
            this.AssInter.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssInter.SkinTxt.WaterText = "";
            this.AssInter.TabIndex = 4;
            this.AssInter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssInter.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssInter.WaterText = "";
            this.AssInter.WordWrap = true;
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(351, 124);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(154, 24);
            this.skinLabel6.TabIndex = 9;
            this.skinLabel6.Text = "本次兑换积分";
            // 
            // Conv
            // 
            this.Conv.BackColor = System.Drawing.Color.Transparent;
            this.Conv.DownBack = null;
            this.Conv.Icon = null;
            this.Conv.IconIsButton = false;
            this.Conv.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Conv.IsPasswordChat = '\0';
            this.Conv.IsSystemPasswordChar = false;
            this.Conv.Lines = new string[0];
            this.Conv.Location = new System.Drawing.Point(529, 120);
            this.Conv.Margin = new System.Windows.Forms.Padding(0);
            this.Conv.MaxLength = 32767;
            this.Conv.MinimumSize = new System.Drawing.Size(28, 28);
            this.Conv.MouseBack = null;
            this.Conv.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Conv.Multiline = true;
            this.Conv.Name = "Conv";
            this.Conv.NormlBack = null;
            this.Conv.Padding = new System.Windows.Forms.Padding(5);
            this.Conv.ReadOnly = false;
            this.Conv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Conv.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.Conv.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Conv.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Conv.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Conv.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Conv.SkinTxt.Multiline = true;
            this.Conv.SkinTxt.Name = "BaseText";
            this.Conv.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.Conv.SkinTxt.TabIndex = 0;
            this.Conv.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Conv.SkinTxt.WaterText = "";
            this.Conv.TabIndex = 0;
            this.Conv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Conv.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Conv.WaterText = "";
            this.Conv.WordWrap = true;
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.Location = new System.Drawing.Point(25, 176);
            this.skinLabel7.Name = "skinLabel7";
            this.skinLabel7.Size = new System.Drawing.Size(106, 24);
            this.skinLabel7.TabIndex = 13;
            this.skinLabel7.Text = "会员标识";
            // 
            // Sid
            // 
            this.Sid.BackColor = System.Drawing.Color.Transparent;
            this.Sid.DownBack = null;
            this.Sid.Icon = null;
            this.Sid.IconIsButton = false;
            this.Sid.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Sid.IsPasswordChat = '\0';
            this.Sid.IsSystemPasswordChar = false;
            this.Sid.Lines = new string[0];
            this.Sid.Location = new System.Drawing.Point(146, 176);
            this.Sid.Margin = new System.Windows.Forms.Padding(0);
            this.Sid.MaxLength = 32767;
            this.Sid.MinimumSize = new System.Drawing.Size(28, 28);
            this.Sid.MouseBack = null;
            this.Sid.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Sid.Multiline = true;
            this.Sid.Name = "Sid";
            this.Sid.NormlBack = null;
            this.Sid.Padding = new System.Windows.Forms.Padding(5);
            this.Sid.ReadOnly = true;
            this.Sid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Sid.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.Sid.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Sid.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sid.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sid.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Sid.SkinTxt.Multiline = true;
            this.Sid.SkinTxt.Name = "BaseText";
            this.Sid.SkinTxt.ReadOnly = true;
            this.Sid.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.Sid.SkinTxt.TabIndex = 0;
            this.Sid.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Sid.SkinTxt.WaterText = "";
            this.Sid.TabIndex = 8;
            this.Sid.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Sid.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Sid.WaterText = "";
            this.Sid.WordWrap = true;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.Location = new System.Drawing.Point(529, 171);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(185, 42);
            this.skinButton1.TabIndex = 14;
            this.skinButton1.Text = "兑  换";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.ForeColor = System.Drawing.Color.Red;
            this.skinLabel8.Location = new System.Drawing.Point(12, 234);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(493, 21);
            this.skinLabel8.TabIndex = 15;
            this.skinLabel8.Text = "备注：兑换积分正数为调减积分，负数为增加积分！";
            // 
            // ConvInt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 264);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.Sid);
            this.Controls.Add(this.Conv);
            this.Controls.Add(this.AssInter);
            this.Controls.Add(this.AssociatorName);
            this.Controls.Add(this.AssMoney);
            this.Controls.Add(this.AssociatorPhone);
            this.Controls.Add(this.AssociatorNo);
            this.Controls.Add(this.skinLabel7);
            this.Controls.Add(this.skinLabel6);
            this.Controls.Add(this.skinLabel5);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinLabel1);
            this.MaximumSize = new System.Drawing.Size(779, 320);
            this.MinimumSize = new System.Drawing.Size(779, 320);
            this.Name = "ConvInt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员积分兑换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
