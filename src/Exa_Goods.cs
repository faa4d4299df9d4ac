/*
 * Edits one goods record in a form. On load it fills the lookup combo boxes from Common.ShowType;
 * then, when Spid is 0, it proposes the next goods number for a new record, and otherwise it
 * copies the row whose Sid equals Spid into every control. Save_Click reads every control back
 * into a Model.Base_Goods, converting the numeric fields. It then adds the record after a
 * per-company duplicate-number check, or updates the row found by Spid. Spid must be set before
 * the form loads, because both handlers read it. Enter moves to the next field, Escape asks before
 * closing, and the three price boxes only accept keystrokes that form a signed decimal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALSALOR.DAL;
using GALSALOR.BLL;
using GALSALOR.Model;

namespace GALSALOR
{
    public partial class Exa_Goods : Form
    {
        public Exa_Goods()
        {
            InitializeComponent();
        }
       /// <summary>
       /// Sid of the goods row being edited; 0 means a new record. Exa_Goods_Load and Save_Click
       /// both branch on it, so the caller sets it before showing the form.
       /// </summary>
       public int Spid = 0;

        private void Exa_Goods_Load(object sender, EventArgs e)
        {
            //init form
            this.Icon = Properties.Resources.sysico;

            //init
            TypeName.DataSource = Common.ShowType(" Where Tyty=12 AND BuType=525");
            // Tyname is the text shown and other1 is the value. The edit branch selects by
            // GoodsType through SelectedValue, and Save_Click converts SelectedValue with
            // Convert.ToInt32, so other1 must hold integer text for this list.
            TypeName.DisplayMember = "Tyname";
            TypeName.ValueMember = "other1";

            // The selected other1 value is saved as a string through SelectedValue.ToString(), so
            // Save_Click throws if nothing is selected.
            SaleType.DataSource = Common.ShowType(" Where Tyty=32");
            SaleType.DisplayMember = "Tyname";
            SaleType.ValueMember = "other1";
            //init
            Unit.DataSource = Common.ShowType(" Where Tyty=11");
            Unit.DisplayMember = "Tyname";
            Unit.ValueMember = "other1";
            //init
            Tax.DataSource = Common.ShowType(" Where Tyty=26");
            // Tax is later restored through Text and saved with Convert.ToDecimal(Tax.Text), so
            // the displayed Tyname entries of this list must parse as decimals.
            Tax.DisplayMember = "Tyname";
            Tax.ValueMember = "other1";
            //init
            Drug.DataSource = Common.ShowType(" Where Tyty=33");
            Drug.DisplayMember = "Tyname";
            Drug.ValueMember = "other1";
            //init
            GoodsState.DataSource = Common.ShowType(" Where Tyty=18");
            GoodsState.DisplayMember = "Tyname";
            GoodsState.ValueMember = "other1";

            BLL.Base_Goods bll_goods = new BLL.Base_Goods();

            if (Spid == 0)
            {
                // Counts this company's goods; with none, numbering starts at "10001".
                int n = bll_goods.GetRecordCount("CompanyId=" + Common.GetComId());
                if (n < 1)
                {
                    GoodsNo.Text = "10001";
                }
                else
                {
                    // Takes the GoodsNo of the company's row with the highest sid. A purely
                    // numeric value is incremented, e.g. "10023" becomes "10024"; any other text
                    // is proposed unchanged and the user must edit it before the duplicate check
                    // in Save_Click lets a save through.
                    object strGoodsNo = DbHelper.GetSingle("SELECT top 1 GoodsNo FROM Base_Goods where Companyid=" + Common.GetComId() + " order by sid desc");
                    if (System.Text.RegularExpressions.Regex.IsMatch(strGoodsNo.ToString().Trim(), @"^\d+$"))//判断是否为纯数字
                    {
                        int g = Convert.ToInt32(strGoodsNo) + 1;
                        GoodsNo.Text = g.ToString();
                    }
                    else
                    {
                        GoodsNo.Text = strGoodsNo.ToString();
                    }
                }

                // Fills the box with the first row's StaffName for display only, since Save_Click
                // stores Common.LoginUser instead of this box.
                AddName.Text = Common.UserInfo().Rows[0]["StaffName"].ToString(); //gains user staffName ;
            }
            else
            {
                // Rows[0] is read throughout this branch, so a Spid matching no row throws here.
                System.Data.DataTable dt = bll_goods.GetList("Sid=" + Spid).Tables[0];
                //initial form
                GoodsNo.Text = dt.Rows[0]["GoodsNo"].ToString();
                GoodsName.Text = dt.Rows[0]["GoodsName"].ToString();
                Spec.Text = dt.Rows[0]["Spec"].ToString();
                Manu.Text = dt.Rows[0]["Manu"].ToString();
                GoodsState.SelectedValue = dt.Rows[0]["GoodsState"].ToString();
                // Unit, Tax and Drug are restored through Text rather than SelectedValue, so the
                // stored text is shown and saved back as is.
                Unit.Text = dt.Rows[0]["Unit"].ToString();
                TypeName.SelectedValue = dt.Rows[0]["GoodsType"].ToString();
                SaleType.SelectedValue =dt.Rows[0]["SaleType"].ToString();
                GeName.Text = dt.Rows[0]["Gname"].ToString();
                Tax.Text = dt.Rows[0]["Tax"].ToString();
                MercNo.Text = dt.Rows[0]["MercNo"].ToString();
                Chemistry.Text = dt.Rows[0]["Chemistry"].ToString();
                Drug.Text = dt.Rows[0]["Drug"].ToString();
                Logo.Text = dt.Rows[0]["Logo"].ToString();
                BandCode.Text = dt.Rows[0]["BandCode"].ToString();
                OtherType.Text = dt.Rows[0]["OtherType"].ToString();
                Maintain.Text = dt.Rows[0]["Maintain"].ToString();
                Approve.Text = dt.Rows[0]["Approve"].ToString();
                Loca.Text = dt.Rows[0]["Location"].ToString();
                GoodsState.SelectedValue = dt.Rows[0]["GoodsState"].ToString();
                RxType.Text = dt.Rows[0]["RxType"].ToString();
                SiType.Text = dt.Rows[0]["SIType"].ToString();
                Dur.Text = dt.Rows[0]["Dur"].ToString();
                RegNo.Text = dt.Rows[0]["RegNo"].ToString();
                MidPack.Text = dt.Rows[0]["MidPack"].ToString();
                SaveStan.Text = dt.Rows[0]["SaveStan"].ToString();
                UsVirtue.Text = dt.Rows[0]["UsVirtue"].ToString();
                InBase.Text = dt.Rows[0]["InBase"].ToString();
                SaveIf.Text = dt.Rows[0]["SaveIf"].ToString();
                LocaCode.Text = dt.Rows[0]["LocaCode"].ToString();
                QsStand.Text = dt.Rows[0]["QsStand"].ToString();
                ConPrice.Text = dt.Rows[0]["ConPrice"].ToString();
                StantNo.Text = dt.Rows[0]["StantNo"].ToString();
                DevStan.Text = dt.Rows[0]["DevStan"].ToString();
                IsoNo.Text = dt.Rows[0]["IsoNo"].ToString();
                PackVol.Text = dt.Rows[0]["PackVol"].ToString();
                InStan.Text = dt.Rows[0]["InStan"].ToString();
                LibNo.Text = dt.Rows[0]["LibNo"].ToString();
                Warning.Text= dt.Rows[0]["Warning"].ToString();
                DruAttri.Text = dt.Rows[0]["DruAttri"].ToString();
                NOTE.Text = dt.Rows[0]["NOTE"].ToString();
                
                UsNum.Text = dt.Rows[0]["UsNum"].ToString();
                // "{0:d}" gives the current culture's short date, matching the picker's Short
                // format; Save_Click parses the picker text back with Convert.ToDateTime.
                EndDate.Text = string.Format("{0:d}", dt.Rows[0]["EndDate"]);
                other1.Text = dt.Rows[0]["other1"].ToString();
                AddName.Text = dt.Rows[0]["AddName"].ToString();
                Yxq.Text = dt.Rows[0]["Yxq"].ToString();
                SoCode.Text =dt.Rows[0]["SoCode"].ToString();
                other3.Text = dt.Rows[0]["other3"].ToString();
                CostPrice.Text = dt.Rows[0]["CostPrice"].ToString();
                SalePrice.Text =dt.Rows[0]["SalePrice"].ToString();
                // The BaPrice column is shown in the AssPrice box and written back to BaPrice on
                // save.
                AssPrice.Text = dt.Rows[0]["BaPrice"].ToString();
                Pack.Text = dt.Rows[0]["Pack"].ToString();
                // Replaces the raw AddName set above with the Sta column of the user looked up by
                // that stored name.
                AddName.Text = Common.GetUserinfo(dt.Rows[0]["AddName"].ToString()).Rows[0]["Sta"].ToString();

                // Bit columns turn into "True" or "False" through ToString. Any other value,
                // DBNull included, leaves the box unchecked; the same rule holds for the three
                // checks below.
                if (dt.Rows[0]["zhengping"].ToString() == "True")
                {
                    zhengping.CheckState = CheckState.Checked;
                }
                else { zhengping.CheckState = CheckState.Unchecked; }
                if (dt.Rows[0]["dazhe"].ToString() == "True")
                {
                    dazhe.CheckState = CheckState.Checked;
                }
                else { dazhe.CheckState = CheckState.Unchecked; }
                if (dt.Rows[0]["jifen"].ToString() == "True")
                {
                    jifen.CheckState = CheckState.Checked;
                }
                else { jifen.CheckState = CheckState.Unchecked ;}
                if (dt.Rows[0]["zhongyaojishu"].ToString() == "True")
                {
                    zhongyaojishu.CheckState = CheckState.Checked;
                }
                else { zhongyaojishu.CheckState = CheckState.Unchecked; }
            }
        }

       
           
        #region //按键对应的控件被触发,主要用于d快捷公能键:
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Enter is turned into Tab so it moves focus along the tab order. Returning true keeps
            // the Enter key from also reaching the focused control.
            if (keyData == Keys.Return)
            {
                SendKeys.SendWait("{Tab}");
                return true;
            }
            // Escape asks for confirmation and closes only on OK. In both cases the key still
            // falls through to the base handler below.
            if (keyData == Keys.Escape)
            {
                DialogResult dr1 = MessageBox.Show("退出前确定有保存吗?", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                switch (dr1)
                {
                    case DialogResult.OK:
                        this.Close();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// Lets through digits, backspace, Enter, '-' and '.'. A minus is accepted only at caret
        /// position 0 and only once, so typing "-" after "12" (SelectionStart 2) is blocked. A
        /// second '.' is blocked as well.
        /// </summary>
        private void CostPrice_KeyPress(object sender, KeyPressEventArgs e)//只允许输入数字
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && (e.KeyChar != '\r') && (e.KeyChar != '-')  && (e.KeyChar != '.' ))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-' && (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0)) e.Handled = true;
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf(".") >= 0) e.Handled = true;
        }

        /// <summary>
        /// Same filter as CostPrice_KeyPress; the three price handlers are kept identical.
        /// </summary>
        private void SalePrice_KeyPress(object sender, KeyPressEventArgs e)//只允许输入数字
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && (e.KeyChar != '\r') && (e.KeyChar != '-') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-' && (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0)) e.Handled = true;
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf(".") >= 0) e.Handled = true;
        }

        /// <summary>
        /// Same filter as CostPrice_KeyPress, applied to the AssPrice box that holds BaPrice.
        /// </summary>
        private void AssPrice_KeyPress(object sender, KeyPressEventArgs e)//只允许输入数字
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b') && (e.KeyChar != '\r') && (e.KeyChar != '-') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-' && (((TextBox)sender).SelectionStart != 0 || ((TextBox)sender).Text.IndexOf("-") >= 0)) e.Handled = true;
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf(".") >= 0) e.Handled = true;
        }

        /// <summary>
        /// Builds the model from every control, then adds or updates depending on Spid. The Convert
        /// calls throw FormatException on empty or non-numeric text, and nothing here catches it.
        /// Pack and SalePrice start empty, while most other numeric boxes start at "0".
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            BLL.Base_Goods bll_goods = new BLL.Base_Goods();
            Model.Base_Goods model_goods = new Model.Base_Goods();
            model_goods.GoodsNo = GoodsNo.Text;
            model_goods.GoodsName = GoodsName.Text;
            model_goods.Spec = Spec.Text;
            model_goods.Unit = Unit.Text;
            model_goods.Manu = Manu.Text;
            // Convert.ToInt32 of a null SelectedValue yields 0, so an empty type selection saves
            // GoodsType 0 instead of failing.
            model_goods.GoodsType = Convert.ToInt32(TypeName.SelectedValue);
            model_goods.SaleType = SaleType.SelectedValue.ToString();
            model_goods.Gname = GeName.Text;
            model_goods.Tax = Convert.ToDecimal (Tax.Text);
            model_goods.MercNo = MercNo.Text;
            model_goods.Chemistry = Chemistry.Text;
            model_goods.Drug = Drug.Text;
            model_goods.Logo = Logo.Text;
            model_goods.BandCode = BandCode.Text;
            model_goods.OtherType = OtherType.Text;
            model_goods.Maintain = Maintain.Text;
            model_goods.Approve = Approve.Text;
            model_goods.Location = Loca.Text;
            model_goods.GoodsState = Convert.ToInt32(GoodsState.SelectedValue);
            model_goods.RxType = RxType.Text;
            model_goods.SIType = SiType.Text;
            // Dur is a combo box whose free text defaults to "0" and must stay an integer.
            model_goods.Dur = Convert.ToInt32(Dur.Text);
            model_goods.RegNo = RegNo.Text;
            model_goods.Pack = Convert.ToInt32(Pack.Text);
            model_goods.MidPack =Convert.ToInt32( MidPack.Text);
            model_goods.SaveStan = SaveStan.Text;
            model_goods.UsVirtue = UsVirtue.Text;
            model_goods.InBase =Convert.ToInt32( InBase.Text);
            model_goods.SaveIf = SaveIf.Text;
            model_goods.LocaCode = LocaCode.Text;
            model_goods.QsStand = QsStand.Text;
            model_goods.ConPrice = Convert.ToDecimal(ConPrice.Text);
            model_goods.StantNo = StantNo.Text;
            model_goods.DevStan = DevStan.Text;
            model_goods.IsoNo = IsoNo.Text;
            model_goods.PackVol =PackVol.Text;
            model_goods.InStan = InStan.Text;
            model_goods.LibNo = LibNo.Text;
            model_goods.Warning = Convert.ToInt32(Warning.Text);
            model_goods.DruAttri = DruAttri.Text;
            model_goods.NOTE = NOTE.Text;
            model_goods.UsNum =Convert.ToInt32( UsNum.Text);
            // Parsed with the current culture, the same one that formatted the date at load.
            model_goods.EndDate = Convert.ToDateTime(EndDate.Text);
            model_goods.other1 = Convert.ToInt32(other1.Text ); 
            // The creator is always the logged-in user, whatever the AddName box shows.
            model_goods.AddName=Common.LoginUser;
            // Yxq is stored as Int16, so values outside −32768..32767 throw; it defaults to 36.
            model_goods.Yxq = Convert.ToInt16(Yxq.Text);
            model_goods.SoCode = SoCode.Text;
            model_goods.other3 = other3.Text;
            model_goods.CostPrice =Convert.ToDecimal( CostPrice.Text);
            model_goods.SalePrice = Convert.ToDecimal(SalePrice.Text);
            model_goods.BaPrice =Convert.ToDecimal(AssPrice.Text);
            // Scopes the record to the current company, which also scopes the numbering at load
            // and the duplicate check below.
            model_goods.CompanyId = Common.GetComId();
            // AddDate is set on both paths, so an update also overwrites it with the current time.
            model_goods.AddDate = DateTime.Now;
            if (zhengping.CheckState == CheckState.Checked)
            {
                model_goods.ZhengPing = true;
            }
            else
            {
                model_goods.ZhengPing = false;
            }
            if (dazhe.CheckState == CheckState.Checked)
            {
                model_goods.Dazhe = true;
            }
            else
            {
                model_goods.Dazhe = false;
            }
            if (jifen.CheckState == CheckState.Checked)
            {
                model_goods.Jifen = true;
            }
            else
            {
                model_goods.Jifen =false;
            }
            if (zhongyaojishu.CheckState == CheckState.Checked)
            {
                model_goods.zhongyaojishu = true;
            }
            else
            {
                model_goods.zhongyaojishu = false;
            }
           
           
            
            if (Spid == 0)
            {
               
                // Goods numbers must be unique within the company; on a duplicate, nothing is
                // written and the form stays open for editing.
                if (bll_goods.ExistsNo(this.GoodsNo.Text,Common.GetComId()))
                {
                    MessageBox.Show("对不起，此商品编号已经存在。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    bll_goods.Add(model_goods );
                    // Single quotes in the goods number are doubled so they cannot end the SQL
                    // string literal passed to UpSocode.
                    object n = GALSALOR.DAL.DbHelper.GetSingle("EXEC UpSocode 'Goods','" + GoodsNo.Text.Replace("'", "''") + "'");
                    Common.InsertLog("新增商品信息保存", this.Text, "");
                    MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else 
            {
                // Update needs Sid to locate the row; GoodsUpDate records when the edit happened.
                model_goods.GoodsUpDate = DateTime.Now;
                model_goods.Sid =Spid;
                bll_goods.Update(model_goods);
                Common.InsertLog("修改商品信息保存", this.Text, "");
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        
    }
}
