/*
 * Holds one check: IsUint rejects null and empty input and accepts runs of decimal digits with no
 * sign, point or spaces.
 */
using System.Text.RegularExpressions;

namespace GALSALOR
{
    /// <summary>
    /// 常用正则校验
    /// </summary>
    public class MetaRegex
    {
        /// <summary>
        /// 是否为非负整数
        /// </summary>
        public static bool IsUint(string input)
        {
            return input != null && Regex.IsMatch(input, @"^\d+$");
        }
    }
}
