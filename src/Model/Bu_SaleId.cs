/*
 * Serializable holder of auto-properties with no logic. Every non-string member, AddDate included,
 * is nullable, so unset ids, dates and amounts read as null instead of 0 or DateTime.MinValue.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 销售单主表
    /// </summary>
    [Serializable]
    public class Bu_SaleId
    {
        public string SaleNo { get; set; }
        public int? SaleInId { get; set; }
        public int? BuyId { get; set; }
        public string BuyCode { get; set; }
        public string BuyName { get; set; }
        public DateTime? AddDate { get; set; }
        public string AddName { get; set; }
        public int? CompanyId { get; set; }
        public int? SaleType { get; set; }
        public decimal? SaleMoney { get; set; }
        public decimal? CostMoney { get; set; }
    }
}
