/*
 * Serializable property bag for a goods record, made only of auto-properties with no logic.
 * Value-type members (int, short, decimal, bool, DateTime) cannot hold null. An unset value
 * therefore reads back as 0, false or DateTime.MinValue, not as absent.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 商品档案
    /// </summary>
    [Serializable]
    public class Base_Goods
    {
        public int Sid { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsName { get; set; }
        public string Spec { get; set; }
        public string Unit { get; set; }
        public string Manu { get; set; }
        public int GoodsType { get; set; }
        public string SaleType { get; set; }
        public string Gname { get; set; }
        public decimal Tax { get; set; }
        public string MercNo { get; set; }
        public string Chemistry { get; set; }
        public string Drug { get; set; }
        public string Logo { get; set; }
        public string BandCode { get; set; }
        public string OtherType { get; set; }
        public string Maintain { get; set; }
        public string Approve { get; set; }
        public string Location { get; set; }
        public int GoodsState { get; set; }
        public string RxType { get; set; }
        public string SIType { get; set; }
        public int Dur { get; set; }
        public string RegNo { get; set; }
        public int Pack { get; set; }
        public int MidPack { get; set; }
        public string SaveStan { get; set; }
        public string UsVirtue { get; set; }
        public int InBase { get; set; }
        public string SaveIf { get; set; }
        public string LocaCode { get; set; }
        public string QsStand { get; set; }
        public decimal ConPrice { get; set; }
        public string StantNo { get; set; }
        public string DevStan { get; set; }
        public string IsoNo { get; set; }
        public string PackVol { get; set; }
        public string InStan { get; set; }
        public string LibNo { get; set; }
        public int Warning { get; set; }
        public string DruAttri { get; set; }
        public string NOTE { get; set; }
        public int UsNum { get; set; }
        /// <summary>
        /// EndDate, AddDate and GoodsUpDate are non-nullable, so a new instance carries
        /// DateTime.MinValue until they are assigned.
        /// </summary>
        public DateTime EndDate { get; set; }
        public int other1 { get; set; }
        public string other3 { get; set; }
        public string AddName { get; set; }
        public DateTime AddDate { get; set; }
        public DateTime GoodsUpDate { get; set; }
        /// <summary>
        /// Yxq is a short, unlike the int counts around it, so it holds values up to 32767 only.
        /// </summary>
        public short Yxq { get; set; }
        public string SoCode { get; set; }
        /// <summary>
        /// The prices are decimal, which keeps cent amounts exact where float or double would not.
        /// </summary>
        public decimal CostPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal BaPrice { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// The four bool flags start as false on a new instance.
        /// </summary>
        public bool ZhengPing { get; set; }
        public bool Dazhe { get; set; }
        public bool Jifen { get; set; }
        public bool zhongyaojishu { get; set; }
    }
}
