/*
 * Turns an amount string into Chinese uppercase money text. The value is rounded to two decimals
 * and split into whole yuan and a two-digit fraction. The yuan digits are spelled from the most
 * significant digit using the unit table, and the 角 and 分 digits are appended after them.
 */
using System;

namespace GALSALOR
{
    /// <summary>
    /// 金额转换
    /// </summary>
    public class MoneyTo
    {
        /// <summary>
        /// 金额转中文大写：20.00 → 贰拾元整，1005.07 → 壹仟零伍元零柒分，0.5 → 伍角整
        /// </summary>
        public static string MoneyToCn(string money)
        {
            const string num = "零壹贰叁肆伍陆柒捌玖", unit = "元拾佰仟万拾佰仟亿拾佰仟万拾佰仟";
            // AwayFromZero rounds 0.005 to 0.01, where banker's rounding would give 0.00.
            // Convert.ToDecimal throws FormatException on non-numeric text.
            decimal m = Math.Round(Convert.ToDecimal(money), 2, MidpointRounding.AwayFromZero);
            string s = m < 0 ? "负" : "";
            m = Math.Abs(m);
            // The unit table has 17 positions, so the integer part must stay below 10^17.
            long yuan = (long)decimal.Truncate(m);
            // After rounding, this product is a whole number, e.g. 1005.07 gives 7.
            int jf = (int)((m - yuan) * 100);
            string n = yuan > 0 ? yuan.ToString() : "";
            bool zero = false, group = false;
            // Trace of 1005: the 1 writes 壹仟, the two zeros set zero without writing anything, and
            // the 5 at p=0 writes 零伍元.
            for (int i = 0; i < n.Length; i++)
            {
                int p = n.Length - 1 - i, d = n[i] - '0';
                if (d == 0)
                {
                    zero = true;
                    // 万、亿、元位为零时，本节有数字才写单位
                    if (p % 4 == 0 && (group || p == 0)) s += unit[p];
                }
                else
                {
                    s += (zero ? "零" : "") + num[d] + unit[p];
                    zero = false;
                    group = true;
                }
                // group is reset at each 万/亿/元 boundary, so the next section's unit is written
                // only if one of its own digits is non-zero. For example, 100000000 gives 壹亿元
                // without a stray 万.
                if (p % 4 == 0) group = false;
            }
            // Whole amounts end here, and an amount of zero yields 零元整.
            if (jf == 0) return s + (yuan > 0 ? "" : "零元") + "整";
            // For 0.5 the string is empty and jf is 50, giving 伍角整. A zero 角 after a yuan part
            // writes 零 instead, as in 零柒分.
            if (jf >= 10) s += num[jf / 10] + "角";
            else if (yuan > 0) s += "零";
            return s + (jf % 10 > 0 ? num[jf % 10] + "分" : "整");
        }
    }
}
