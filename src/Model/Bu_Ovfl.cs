/*
 * Serializable holder of auto-properties with no logic. Its detail fields follow Bu_BuyLib but
 * with a single quantity, BuQty, and no goods name, and BatNo stands where Bu_BuyLib has Other3.
 * The dates are non-nullable and default to DateTime.MinValue.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 损溢单明细
    /// </summary>
    [Serializable]
    public class Bu_Ovfl
    {
        public string OvfNo { get; set; }
        public int GoodsSid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsType { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Price { get; set; }
        public decimal BuQty { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
        public decimal GoodsTax { get; set; }
        public string LotCode { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string BatNo { get; set; }
    }
}
