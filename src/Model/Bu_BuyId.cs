/*
 * Serializable holder of auto-properties with no logic. FinalType is a string here, while
 * Bu_BuyLibId declares the same member as int, so values moving between them need converting.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 采购订单（表头）
    /// </summary>
    [Serializable]
    public class Bu_BuyId
    {
        public string BuyNo { get; set; }
        public string AddName { get; set; }
        public DateTime AddDate { get; set; }
        public int InvId { get; set; }
        public string InvNo { get; set; }
        public int BuyId { get; set; }
        public string Buyer { get; set; }
        public string FinalType { get; set; }
        public int BuType { get; set; }
        public int Status { get; set; }
        public int CompanyId { get; set; }
        public decimal PayMoney { get; set; }
    }
}
