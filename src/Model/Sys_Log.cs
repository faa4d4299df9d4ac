/*
 * Serializable holder of six auto-properties with no logic. loginDate is the only non-string
 * member and defaults to DateTime.MinValue.
 */
using System;

namespace GALSALOR.Model
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [Serializable]
    public class Sys_Log
    {
        public DateTime loginDate { get; set; }
        public string loginIP { get; set; }
        public string username { get; set; }
        public string opration { get; set; }
        public string winName { get; set; }
        public string contents { get; set; }
    }
}
