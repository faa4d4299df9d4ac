/*
 * Serializable holder of auto-properties with no logic. It carries every member of Bu_BuyId plus
 * CostMoney and OtherMoney, with FinalType typed as int instead of string.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 采购入库/退货单表头（BuType 2 入库，3 退货）
    /// </summary>
    [Serializable]
    public class Bu_BuyLibId
    {
        public string BuyNo { get; set; }
        public string AddName { get; set; }
        public DateTime AddDate { get; set; }
        public int InvId { get; set; }
        public string InvNo { get; set; }
        public int BuyId { get; set; }
        public string Buyer { get; set; }
        public int FinalType { get; set; }
        public int BuType { get; set; }
        public int Status { get; set; }
        public int CompanyId { get; set; }
        public decimal PayMoney { get; set; }
        public decimal CostMoney { get; set; }
        public decimal OtherMoney { get; set; }
    }
}
