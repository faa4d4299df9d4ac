/*
 * Serializable holder of auto-properties with no logic. It has Bu_Buy's members, except that Price
 * takes the place of SalePrice, and it adds InQty, LotCode, StartDate, EndDate and Other3.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 采购入库/退货单明细（Other3 = 批号 BtNo）
    /// </summary>
    [Serializable]
    public class Bu_BuyLib
    {
        public string BuyNo { get; set; }
        public int GoodsSid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string GoodsType { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Price { get; set; }
        public decimal BuyQyt { get; set; }
        public decimal InQty { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
        public decimal GoodsTax { get; set; }
        public string LotCode { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset date reads as DateTime.MinValue,
        /// unlike the nullable dates in Bu_Check.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Other3 { get; set; }
    }
}
