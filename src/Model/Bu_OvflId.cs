/*
 * Serializable holder of auto-properties with no logic. Its four ints are non-nullable and default
 * to 0, and CostMoney and SaleMoney are decimal amounts.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 损溢单
    /// </summary>
    [Serializable]
    public class Bu_OvflId
    {
        public string OvfNo { get; set; }
        public string AddName { get; set; }
        public DateTime AddDate { get; set; }
        public int LibId { get; set; }
        public int Status { get; set; }
        public int BuType { get; set; }
        public int CompanyId { get; set; }
        public decimal CostMoney { get; set; }
        public decimal SaleMoney { get; set; }
    }
}
