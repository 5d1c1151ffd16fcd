/*
 * Formats and compares times. It converts Unix second timestamps to local text, measures
 * differences in seconds, minutes or whole days, and turns a quick-date report choice into a start
 * and end time. Every difference is the first argument minus the second.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 日期时间工具
    /// </summary>
    public class DateTimeUtils
    {
        private const string FORMAT = "yyyy-MM-dd HH:mm:ss";
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>当前时间 yyyy-MM-dd HH:mm:ss</summary>
        public static string GetNowFormat()
        {
            return DateTime.Now.ToString(FORMAT);
        }

        /// <summary>秒级Unix时间戳转本地时间 yyyy-MM-dd HH:mm:ss</summary>
        public static string GetFormatDateTime4Sec(object seconds)
        {
            return GetFormatDateTime4Sec(seconds, null);
        }

        /// <summary>秒级Unix时间戳按format(空则yyyy-MM-dd HH:mm:ss)转本地时间</summary>
        public static string GetFormatDateTime4Sec(object seconds, string format)
        {
            long sec;
            // Null, or anything that is not a whole number such as "1.5", gives an empty string
            // instead of throwing.
            if (seconds == null || !long.TryParse(seconds.ToString(), out sec))
            {
                return string.Empty;
            }
            return UnixEpoch.AddSeconds(sec).ToLocalTime().ToString(string.IsNullOrEmpty(format) ? FORMAT : format);
        }

        /// <summary>两个时间相差的秒数(date1 - date2)</summary>
        public static double ExecDateDiff(DateTime date1, DateTime date2)
        {
            return (date1 - date2).TotalSeconds;
        }

        /// <summary>两个时间相差的分钟数(date1 - date2)</summary>
        public static int MinuteDiff(DateTime date1, DateTime date2)
        {
            // The cast truncates toward zero: 90 seconds gives 1, and minus 90 seconds gives -1.
            return (int)(date1 - date2).TotalMinutes;
        }

        /// <summary>date1比date2晚的整天数,不足一天按0计;date1早于date2为负数</summary>
        public static int DifferentDaysByMillisecond(string date1, string date2)
        {
            var ms = (Convert.ToDateTime(date1) - Convert.ToDateTime(date2)).TotalMilliseconds;
            return (int)(ms / (1000 * 3600 * 24));
        }

        /// <summary>
        /// 按快捷日期算起止日期,时分秒沿用给定的起止时间
        /// </summary>
        public static Tuple<DateTime, DateTime> CalculateBusinessPlanDate(ReportQuickDate quickDate, DateTime start, DateTime end)
        {
            DateTime today = DateTime.Today;
            DateTime from = today, to = today;
            // Shifts DayOfWeek so Monday is 0 and Sunday is 6. On a Wednesday (3) it gives 2, so
            // this week starts two days back and ends on Sunday.
            int dayOfWeek = ((int)today.DayOfWeek + 6) % 7;
            switch (quickDate)
            {
                case ReportQuickDate.昨天:
                    from = to = today.AddDays(-1);
                    break;
                case ReportQuickDate.前一天:
                    // Unlike 昨天, this counts back from the given start date, not from today.
                    from = to = start.Date.AddDays(-1);
                    break;
                case ReportQuickDate.本周:
                    from = today.AddDays(-dayOfWeek);
                    to = from.AddDays(6);
                    break;
                case ReportQuickDate.上周:
                    from = today.AddDays(-dayOfWeek - 7);
                    to = from.AddDays(6);
                    break;
                case ReportQuickDate.本月:
                    from = new DateTime(today.Year, today.Month, 1);
                    // The first of next month minus one day is the month's last day, so February
                    // ends on the 28th or 29th as due.
                    to = from.AddMonths(1).AddDays(-1);
                    break;
                case ReportQuickDate.上月:
                    from = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                    to = from.AddMonths(1).AddDays(-1);
                    break;
            }
            // Any other choice leaves today as both ends. The end falls on the next day when its
            // time is not after the start time: start 06:00 with end 05:59 runs to 05:59 the
            // following morning, and equal times cover a full 24 hours.
            return new Tuple<DateTime, DateTime>(from + start.TimeOfDay, (end.TimeOfDay <= start.TimeOfDay ? to.AddDays(1) : to) + end.TimeOfDay);
        }
    }
}
