/*
 * Serializable holder of auto-properties with no logic. StartDate and EndDate are nullable here,
 * so a missing date stays null instead of becoming DateTime.MinValue as in Bu_BuyLib and Bu_Ovfl.
 * The three quantities BuQty, OkQty and AccepQty are decimal and default to 0.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 盘点单明细
    /// </summary>
    [Serializable]
    public class Bu_Check
    {
        public string ChkNo { get; set; }
        public int GoodsSid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string GoodsType { get; set; }
        public decimal CostPrice { get; set; }
        public decimal Price { get; set; }
        public decimal BuQty { get; set; }
        public decimal OkQty { get; set; }
        public decimal AccepQty { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
        public decimal GoodsTax { get; set; }
        public string LotCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Other3 { get; set; }
    }
}
