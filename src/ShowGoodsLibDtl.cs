using System.Data;

namespace GALSALOR
{
    /// <summary>
    /// 商品库存批次选择：按检索码查本公司商品的库存批次（Sys_QuerySql 'ShowGoodsLibDtl'），有库存的批次在前。
    /// The caller presets the public box SoTxt; a chosen batch fills the goods fields of ShowGoods and
    /// the batch fields below, which stay null when the window is closed without a choice. Dates come
    /// as yyyy-MM-dd.
    /// </summary>
    public class ShowGoodsLibDtl : ShowGoods
    {
        public string spsl, spph, scrq, yxq, pch;

        public ShowGoodsLibDtl()
        {
            Name = "ShowGoodsLibDtl";
            Text = "商品库存批次查询";
        }

        protected override DataTable Find(string str)
        {
            return Query(Common.SqlString("ShowGoodsLibDtl")
                + " WHERE CompanyId = @CompanyId AND socode LIKE '%' + @SoTxt + '%'"
                + " ORDER BY CASE WHEN Qty > 0 THEN 0 ELSE 1 END, GoodsNo, EndDate, BtNo", str);
        }

        protected override void Pick()
        {
            base.Pick();
            spsl = Cell("Qty");
            spph = Cell("LotCode");
            scrq = Cell("StarDate");
            yxq = Cell("EndDate");
            pch = Cell("BtNo");
        }
    }
}
