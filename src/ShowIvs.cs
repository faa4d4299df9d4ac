using System;
using System.Data;

namespace GALSALOR
{
    /// <summary>
    /// 供应商选择：按检索码（编号、名称、拼音首字母、联系人、电话）查本公司的供应商。
    /// The caller presets sotxt; a chosen row fills ivno (IvNo), ivmc (IvName) and iSid (Sid).
    /// ivno and ivmc stay null and iSid 0 when the window is closed without a choice.
    /// </summary>
    public class ShowIvs : Picker
    {
        public string sotxt;
        public string ivno;
        public string ivmc;
        public int iSid;

        public ShowIvs()
        {
            Name = "ShowIvs";
            Text = "供应商信息查询";
        }

        protected override void OnLoad(EventArgs e)
        {
            SoTxt.Text = sotxt ?? "";
            base.OnLoad(e);
        }

        protected override DataTable Find(string str)
        {
            return Query("SELECT Sid, IvNo, IvName, IvsName, Area, IvLink, LinkPhone, Tel, IvType, PerName, LibAddress"
                + " FROM Base_Investor WHERE CompanyId = @CompanyId AND ISNULL(SoCode, IvNo + IvName) LIKE '%' + @SoTxt + '%' ORDER BY IvNo", str);
        }

        protected override void Pick()
        {
            iSid = Convert.ToInt32(Sdgv.CurrentRow.Cells["Sid"].Value);
            ivno = Cell("IvNo");
            ivmc = Cell("IvName");
        }
    }
}
