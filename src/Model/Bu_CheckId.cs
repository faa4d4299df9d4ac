/*
 * Serializable holder of auto-properties with no logic. LibId and BuType are nullable ints, while
 * State and CompanyId default to 0 and the money members are decimal.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 盘点单
    /// </summary>
    [Serializable]
    public class Bu_CheckId
    {
        public string ChkNo { get; set; }
        public string AddName { get; set; }
        public DateTime AddDate { get; set; }
        public int? LibId { get; set; }
        public string LibName { get; set; }
        public int? BuType { get; set; }
        public int State { get; set; }
        public int CompanyId { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
    }
}
