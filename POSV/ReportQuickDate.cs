/*
 * Quick date ranges for reports, numbered 0 to 6: today, yesterday, 前一天, this week, last week,
 * this month and last month.
 */
using System.ComponentModel;

namespace POSV
{
    /// <summary>
    /// 报表快捷日期
    /// </summary>
    public enum ReportQuickDate
    {
        [Description("今天")]
        今天 = 0,
        [Description("昨天")]
        昨天 = 1,
        [Description("前一天")]
        前一天 = 2,
        [Description("本周")]
        本周 = 3,
        [Description("上周")]
        上周 = 4,
        [Description("本月")]
        本月 = 5,
        [Description("上月")]
        上月 = 6,
    }
}
