/*
 * Serializable holder of auto-properties with no logic. Every non-string member is nullable, so an
 * unset GoodsSid or numeric member is null rather than 0. Arithmetic with a null member yields
 * null.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 销售单明细
    /// </summary>
    [Serializable]
    public class Bu_Sale
    {
        public string SaleNo { get; set; }
        public int? GoodsSid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string GoodsType { get; set; }
        public decimal? Price { get; set; }
        public decimal? SaleMoney { get; set; }
        public decimal? Nunber { get; set; }
        public decimal? CostPrice { get; set; }
        public decimal? CostMoney { get; set; }
        public decimal? GoodsTax { get; set; }
        public string SaleName { get; set; }
    }
}
