namespace GALSALOR
{
    partial class Recharge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.Rech = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.Sid = new CCWin.SkinControl.SkinTextBox();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.AssEndMoney = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.GiveFreq = new CCWin.SkinControl.SkinTextBox();
            this.GiveMoney = new CCWin.SkinControl.SkinTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Freq = new CCWin.SkinControl.SkinTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.skinLabel2.Location = new System.Drawing.Point(25, 68);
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
            this.AssociatorPhone.Location = new System.Drawing.Point(146, 64);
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
            this.skinLabel3.Location = new System.Drawing.Point(25, 112);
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
            this.AssMoney.Location = new System.Drawing.Point(146, 108);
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
            this.skinLabel5.Location = new System.Drawing.Point(399, 68);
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
            this.AssInter.Location = new System.Drawing.Point(529, 64);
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
            this.skinLabel6.Location = new System.Drawing.Point(25, 150);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(166, 24);
            this.skinLabel6.TabIndex = 9;
            this.skinLabel6.Text = "充值/退款金额";
            // 
            // Rech
            // 
            this.Rech.BackColor = System.Drawing.Color.Transparent;
            this.Rech.DownBack = null;
            this.Rech.Icon = null;
            this.Rech.IconIsButton = false;
            this.Rech.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Rech.IsPasswordChat = '\0';
            this.Rech.IsSystemPasswordChar = false;
            this.Rech.Lines = new string[] {
        "0"};
            this.Rech.Location = new System.Drawing.Point(203, 146);
            this.Rech.Margin = new System.Windows.Forms.Padding(0);
            this.Rech.MaxLength = 32767;
            this.Rech.MinimumSize = new System.Drawing.Size(28, 28);
            this.Rech.MouseBack = null;
            this.Rech.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Rech.Multiline = true;
            this.Rech.Name = "Rech";
            this.Rech.NormlBack = null;
            this.Rech.Padding = new System.Windows.Forms.Padding(5);
            this.Rech.ReadOnly = false;
            this.Rech.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Rech.Size = new System.Drawing.Size(92, 32);
            // 
            // 
            // 
            this.Rech.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rech.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rech.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Rech.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Rech.SkinTxt.Multiline = true;
            this.Rech.SkinTxt.Name = "BaseText";
            this.Rech.SkinTxt.Size = new System.Drawing.Size(82, 22);
            this.Rech.SkinTxt.TabIndex = 0;
            this.Rech.SkinTxt.Text = "0";
            this.Rech.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Rech.SkinTxt.WaterText = "";
            this.Rech.TabIndex = 0;
            this.Rech.Text = "0";
            this.Rech.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Rech.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Rech.WaterText = "";
            this.Rech.WordWrap = true;
            // 
            // skinLabel7
            // 
            this.skinLabel7.AutoSize = true;
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.White;
            this.skinLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel7.Location = new System.Drawing.Point(25, 190);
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
            this.Sid.Location = new System.Drawing.Point(146, 186);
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
            this.skinButton1.Location = new System.Drawing.Point(529, 241);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(185, 42);
            this.skinButton1.TabIndex = 14;
            this.skinButton1.Text = "确  定";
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
            this.skinLabel8.Location = new System.Drawing.Point(12, 252);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(409, 21);
            this.skinLabel8.TabIndex = 15;
            this.skinLabel8.Text = "备注：正数为充值金额，负数为退款金额！";
            // 
            // AssEndMoney
            // 
            this.AssEndMoney.BackColor = System.Drawing.Color.Transparent;
            this.AssEndMoney.DownBack = null;
            this.AssEndMoney.Icon = null;
            this.AssEndMoney.IconIsButton = false;
            this.AssEndMoney.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssEndMoney.IsPasswordChat = '\0';
            this.AssEndMoney.IsSystemPasswordChar = false;
            this.AssEndMoney.Lines = new string[0];
            this.AssEndMoney.Location = new System.Drawing.Point(529, 108);
            this.AssEndMoney.Margin = new System.Windows.Forms.Padding(0);
            this.AssEndMoney.MaxLength = 32767;
            this.AssEndMoney.MinimumSize = new System.Drawing.Size(28, 28);
            this.AssEndMoney.MouseBack = null;
            this.AssEndMoney.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.AssEndMoney.Multiline = true;
            this.AssEndMoney.Name = "AssEndMoney";
            this.AssEndMoney.NormlBack = null;
            this.AssEndMoney.Padding = new System.Windows.Forms.Padding(5);
            this.AssEndMoney.ReadOnly = true;
            this.AssEndMoney.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AssEndMoney.Size = new System.Drawing.Size(185, 32);
            // 
            // 
            // 
            this.AssEndMoney.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssEndMoney.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssEndMoney.SkinTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AssEndMoney.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.AssEndMoney.SkinTxt.Multiline = true;
            this.AssEndMoney.SkinTxt.Name = "BaseText";
            this.AssEndMoney.SkinTxt.ReadOnly = true;
            this.AssEndMoney.SkinTxt.Size = new System.Drawing.Size(175, 22);
            this.AssEndMoney.SkinTxt.TabIndex = 0;
            this.AssEndMoney.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssEndMoney.SkinTxt.WaterText = "";
            this.AssEndMoney.TabIndex = 16;
            this.AssEndMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AssEndMoney.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.AssEndMoney.WaterText = "";
            this.AssEndMoney.WordWrap = true;
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.White;
            this.skinLabel9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel9.Location = new System.Drawing.Point(399, 112);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(106, 24);
            this.skinLabel9.TabIndex = 17;
            this.skinLabel9.Text = "会员余额";
            // 
            // GiveFreq
            // 
            this.GiveFreq.BackColor = System.Drawing.Color.Transparent;
            this.GiveFreq.DownBack = null;
            this.GiveFreq.Icon = null;
            this.GiveFreq.IconIsButton = false;
            this.GiveFreq.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.GiveFreq.IsPasswordChat = '\0';
            this.GiveFreq.IsSystemPasswordChar = false;
            this.GiveFreq.Lines = new string[] {
        "0"};
            this.GiveFreq.Location = new System.Drawing.Point(644, 145);
            this.GiveFreq.Margin = new System.Windows.Forms.Padding(0);
            this.GiveFreq.MaxLength = 32767;
            this.GiveFreq.MinimumSize = new System.Drawing.Size(28, 28);
            this.GiveFreq.MouseBack = null;
            this.GiveFreq.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.GiveFreq.Multiline = true;
            this.GiveFreq.Name = "GiveFreq";
            this.GiveFreq.NormlBack = null;
            this.GiveFreq.Padding = new System.Windows.Forms.Padding(5);
            this.GiveFreq.ReadOnly = false;
            this.GiveFreq.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GiveFreq.Size = new System.Drawing.Size(54, 35);
            // 
            // 
            // 
            this.GiveFreq.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GiveFreq.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GiveFreq.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GiveFreq.SkinTxt.ForeColor = System.Drawing.Color.Red;
            this.GiveFreq.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.GiveFreq.SkinTxt.Multiline = true;
            this.GiveFreq.SkinTxt.Name = "BaseText";
            this.GiveFreq.SkinTxt.Size = new System.Drawing.Size(44, 25);
            this.GiveFreq.SkinTxt.TabIndex = 0;
            this.GiveFreq.SkinTxt.Text = "0";
            this.GiveFreq.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.GiveFreq.SkinTxt.WaterText = "";
            this.GiveFreq.TabIndex = 47;
            this.GiveFreq.Text = "0";
            this.GiveFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.GiveFreq.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.GiveFreq.WaterText = "";
            this.GiveFreq.WordWrap = true;
            // 
            // GiveMoney
            // 
            this.GiveMoney.BackColor = System.Drawing.Color.Transparent;
            this.GiveMoney.DownBack = null;
            this.GiveMoney.Icon = null;
            this.GiveMoney.IconIsButton = false;
            this.GiveMoney.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.GiveMoney.IsPasswordChat = '\0';
            this.GiveMoney.IsSystemPasswordChar = false;
            this.GiveMoney.Lines = new string[] {
        "0"};
            this.GiveMoney.Location = new System.Drawing.Point(544, 145);
            this.GiveMoney.Margin = new System.Windows.Forms.Padding(0);
            this.GiveMoney.MaxLength = 32767;
            this.GiveMoney.MinimumSize = new System.Drawing.Size(28, 28);
            this.GiveMoney.MouseBack = null;
            this.GiveMoney.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.GiveMoney.Multiline = true;
            this.GiveMoney.Name = "GiveMoney";
            this.GiveMoney.NormlBack = null;
            this.GiveMoney.Padding = new System.Windows.Forms.Padding(1, 5, 5, 5);
            this.GiveMoney.ReadOnly = false;
            this.GiveMoney.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GiveMoney.Size = new System.Drawing.Size(70, 35);
            // 
            // 
            // 
            this.GiveMoney.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GiveMoney.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GiveMoney.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GiveMoney.SkinTxt.ForeColor = System.Drawing.Color.Red;
            this.GiveMoney.SkinTxt.Location = new System.Drawing.Point(1, 5);
            this.GiveMoney.SkinTxt.Multiline = true;
            this.GiveMoney.SkinTxt.Name = "BaseText";
            this.GiveMoney.SkinTxt.Size = new System.Drawing.Size(64, 25);
            this.GiveMoney.SkinTxt.TabIndex = 0;
            this.GiveMoney.SkinTxt.Text = "0";
            this.GiveMoney.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.GiveMoney.SkinTxt.WaterText = "";
            this.GiveMoney.TabIndex = 46;
            this.GiveMoney.Text = "0";
            this.GiveMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.GiveMoney.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.GiveMoney.WaterText = "";
            this.GiveMoney.WordWrap = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(619, 150);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 24);
            this.label25.TabIndex = 48;
            this.label25.Text = "=";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(399, 150);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(142, 24);
            this.label22.TabIndex = 49;
            this.label22.Text = "次,赠送金额";
            // 
            // Freq
            // 
            this.Freq.BackColor = System.Drawing.Color.Transparent;
            this.Freq.DownBack = null;
            this.Freq.Icon = null;
            this.Freq.IconIsButton = false;
            this.Freq.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.Freq.IsPasswordChat = '\0';
            this.Freq.IsSystemPasswordChar = false;
            this.Freq.Lines = new string[] {
        "0"};
            this.Freq.Location = new System.Drawing.Point(328, 145);
            this.Freq.Margin = new System.Windows.Forms.Padding(0);
            this.Freq.MaxLength = 32767;
            this.Freq.MinimumSize = new System.Drawing.Size(28, 28);
            this.Freq.MouseBack = null;
            this.Freq.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.Freq.Multiline = true;
            this.Freq.Name = "Freq";
            this.Freq.NormlBack = null;
            this.Freq.Padding = new System.Windows.Forms.Padding(5);
            this.Freq.ReadOnly = false;
            this.Freq.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Freq.Size = new System.Drawing.Size(66, 35);
            // 
            // 
            // 
            this.Freq.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Freq.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Freq.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Freq.SkinTxt.ForeColor = System.Drawing.Color.Red;
            this.Freq.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.Freq.SkinTxt.Multiline = true;
            this.Freq.SkinTxt.Name = "BaseText";
            this.Freq.SkinTxt.Size = new System.Drawing.Size(56, 25);
            this.Freq.SkinTxt.TabIndex = 0;
            this.Freq.SkinTxt.Text = "0";
            this.Freq.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Freq.SkinTxt.WaterText = "";
            this.Freq.TabIndex = 44;
            this.Freq.Text = "0";
            this.Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Freq.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Freq.WaterText = "";
            this.Freq.WordWrap = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(303, 150);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(22, 24);
            this.label21.TabIndex = 45;
            this.label21.Text = "=";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(701, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 24);
            this.label1.TabIndex = 49;
            this.label1.Text = "次";
            // 
            // Recharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 324);
            this.Controls.Add(this.GiveFreq);
            this.Controls.Add(this.GiveMoney);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.Freq);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.AssEndMoney);
            this.Controls.Add(this.skinLabel9);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.Sid);
            this.Controls.Add(this.Rech);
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
            this.MaximumSize = new System.Drawing.Size(779, 380);
            this.MinimumSize = new System.Drawing.Size(779, 380);
            this.Name = "Recharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员充值/退款";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinTextBox Rech;
        private CCWin.SkinControl.SkinLabel skinLabel7;
        private CCWin.SkinControl.SkinButton skinButton1;
        public CCWin.SkinControl.SkinTextBox AssociatorNo;
        public CCWin.SkinControl.SkinTextBox AssociatorPhone;
        public CCWin.SkinControl.SkinTextBox AssMoney;
        public CCWin.SkinControl.SkinTextBox AssociatorName;
        public CCWin.SkinControl.SkinTextBox AssInter;
        public CCWin.SkinControl.SkinTextBox Sid;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        public CCWin.SkinControl.SkinTextBox AssEndMoney;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        public CCWin.SkinControl.SkinTextBox GiveFreq;
        public CCWin.SkinControl.SkinTextBox GiveMoney;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        public CCWin.SkinControl.SkinTextBox Freq;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label1;
    }
}
