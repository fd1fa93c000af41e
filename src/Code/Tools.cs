/*
 * Static helpers: hex text to bytes, spreadsheet column letters to 1-based indexes, and
 * Monday-to-Sunday weekday names. Another pair gives the first and last day of the week, month,
 * quarter or year containing a date. That pair is meant to be called with the same TimeType. Both
 * keep the time of day of now and return null for an unrecognised type.
 */
using System;
using System.Text.RegularExpressions;

namespace AOES.Code
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// 字符串转16进制数组
        /// </summary>
        public static byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed first, so "41 42" and "4142" both yield { 0x41, 0x42 }; each pair
            // of characters is then parsed as one base-16 byte.
            hexString = hexString.Replace(" ", "");
            if (hexString.Length % 2 != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 将列名(A , B ,C , D ...AA , AB ... )转换成列号(1 , 2 , 3 , 4 ...)。
        /// 允许参数为小写。
        /// </summary>
        public static int ToIndex(string columnName)
        {
            if (!Regex.IsMatch(columnName.ToUpper(), @"[A-Z]+"))
            {
                throw new Exception("invalid parameter");
            }

            int index = 0;
            char[] chars = columnName.ToUpper().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Base 26 with digits 1 to 26 rather than 0 to 25, so there is no zero letter:
                // "AB" gives 1*26 + 2 = 28 and "Z" gives 26.
                index += (chars[i] - 'A' + 1) * (int)Math.Pow(26, chars.Length - i - 1);
            }
            return index;
        }
        /// <summary>
        /// 根据报表类型获取开始时间
        /// </summary>
        /// <param name="TimeType">时间类型（周，月，季，年）</param>
        /// <param name="now">日期</param>
        /// <returns></returns>
        public static DateTime? GetTimeStartByType(string TimeType, DateTime now)
        {
            switch (TimeType)
            {
                case "Week":
                    // 一周从星期一到星期日：(DayOfWeek + 6) % 7 为星期一 0 … 星期日 6
                    return now.AddDays(-(((int)now.DayOfWeek + 6) % 7));
                case "Month":
                    return now.AddDays(-now.Day + 1);
                case "Season":
                    // Moves back to the first month of the quarter, e.g. May gives (5-1)%3 = 1
                    // month back to April, then to that month's first day.
                    var monthStart = now.AddMonths(0 - (now.Month - 1) % 3);
                    return monthStart.AddDays(-monthStart.Day + 1);
                case "Year":
                    return now.AddDays(-now.DayOfYear + 1);
                default:
                    return null;
            }
        }
        /// <summary>
        /// 根据报表类型获取结束时间
        /// </summary>
        /// <param name="TimeType">时间类型（周，月，季，年）</param>
        /// <param name="now">日期</param>
        /// <returns></returns>
        public static DateTime? GetTimeEndByType(string TimeType, DateTime now)
        {
            DateTime monthStart, monthEnd;
            switch (TimeType)
            {
                case "Week":
                    // Days forward to Sunday: Wednesday maps to 2, so 6-2 = 4 days ahead; Sunday
                    // maps to 6 and stays put.
                    return now.AddDays(6 - ((int)now.DayOfWeek + 6) % 7);
                case "Month":
                    // Step into next month, back to its first day, then one day earlier; this
                    // gives this month's last day whatever its length, e.g. 31 January → 28 or 29
                    // February → 1 February → 31 January.
                    monthEnd = now.AddMonths(1);
                    monthEnd = monthEnd.AddDays(-monthEnd.Day + 1);
                    return monthEnd.AddDays(-1);
                case "Season":
                    // Moves forward to the last month of the quarter (May: 3-1-1 = 1 month to
                    // June), then finds that month's last day as in Month.
                    monthStart = now.AddMonths(3 - (now.Month - 1) % 3-1);
                    monthEnd = monthStart.AddMonths(1);
                    monthEnd = monthEnd.AddDays(-monthEnd.Day + 1);
                    return monthEnd.AddDays(-1);
                case "Year":
                    monthEnd = now.AddYears(1);
                    // Subtracting next year's day-of-year from the same date next year lands on 31
                    // December of this year, e.g. 1 March 2023 → 1 March 2024, day 61 → 31
                    // December 2023.
                    return monthEnd.AddDays(-monthEnd.DayOfYear);
                default:
                    return null;
            }
        }
        /// <summary>
        /// 根据数字获取星期
        /// </summary>
        /// <param name="week">数据（周一到周日）</param>
        /// <returns></returns>
        public static string GetWeek(int week)
        {
            // Expects 1 for Monday through 7 for Sunday, not DayOfWeek numbering where Sunday is
            // 0; anything else returns the unknown text.
            switch (week)
            {
                case 1:
                    return "星期一";
                case 2:
                    return "星期二";
                case 3:
                    return "星期三";
                case 4:
                    return "星期四";
                case 5:
                    return "星期五";
                case 6:
                    return "星期六";
                case 7:
                    return "星期日";
                default:
                    return "未知";
            }
        }

    }
}
