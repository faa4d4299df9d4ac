/*
 * Serializable holder of auto-properties with no logic. Quantities and money are decimal, so
 * fractional quantities and cent amounts stay exact.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 采购订单明细
    /// </summary>
    [Serializable]
    public class Bu_Buy
    {
        public string BuyNo { get; set; }
        public int GoodsSid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        /// <summary>
        /// GoodsType is a string here, whereas Base_Goods declares it as int, so copying between
        /// the two needs a conversion.
        /// </summary>
        public string GoodsType { get; set; }
        public decimal CostPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal BuyQyt { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
        public decimal GoodsTax { get; set; }
    }
}
