/*
 * Checks the Tools period and conversion helpers, and the ReportForm grouping of chart data read
 * from the database. The period helpers return the first and last day of the Monday-to-Sunday
 * week, month, season or year containing a date, and null for an unknown type. The week report
 * test replaces one week's rows, reads them back through GetChartSource, and groups them by
 * weekday, by day of month and by month.
 */
using AOES.Code;
using AOES.Reports;
using Dapper;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AOES.Tests
{
    public class ReportTests
    {
        [Theory]
        [InlineData("2019-07-03", "Week", "2019-07-01", "2019-07-07")]
        [InlineData("2019-07-07", "Week", "2019-07-01", "2019-07-07")]
        [InlineData("2020-02-10", "Month", "2020-02-01", "2020-02-29")]
        [InlineData("2019-03-31", "Season", "2019-01-01", "2019-03-31")]
        [InlineData("2019-11-30", "Season", "2019-10-01", "2019-12-31")]
        [InlineData("2020-06-15", "Year", "2020-01-01", "2020-12-31")]
        public void PeriodsRunFromTheirFirstToTheirLastDay(string today, string type, string start, string end)
        {
            // 2019-07-07 is a Sunday and still falls in the week that began Monday 07-01. February
            // 2020 ends on the 29th, and 2019-11-30 falls in the October–December season.
            Assert.Equal(DateTime.Parse(start), Tools.GetTimeStartByType(type, DateTime.Parse(today)));
            Assert.Equal(DateTime.Parse(end), Tools.GetTimeEndByType(type, DateTime.Parse(today)));
        }

        [Fact]
        public void UnknownPeriodsWeekdaysColumnsAndHexText()
        {
            Assert.Null(Tools.GetTimeStartByType("Day", DateTime.Today));
            Assert.Null(Tools.GetTimeEndByType("Day", DateTime.Today));
            // GetWeek counts Monday as 1 and Sunday as 7; 8 gives "未知".
            Assert.Equal(new[] { "星期一", "星期日", "未知" }, new[] { Tools.GetWeek(1), Tools.GetWeek(7), Tools.GetWeek(8) });
            // Column letters become one-based numbers regardless of case: AB = 1×26 + 2 = 28.
            Assert.Equal(new[] { 1, 28, 28 }, new[] { Tools.ToIndex("A"), Tools.ToIndex("AB"), Tools.ToIndex("ab") });
            // Spaces are skipped and lowercase digits are accepted, with each pair of hex digits
            // giving one byte.
            Assert.Equal(new byte[] { 0x4D, 0x53, 0xAB }, Tools.StrToHexByte("4D 53ab"));
        }

        [Fact]
        public async Task TheWeekReportAveragesPerDayAndCountsTheStates()
        {
            // Start is Monday 2019-07-01, and end is the following Monday, which is excluded.
            DateTime start = Tools.GetTimeStartByType("Week", new DateTime(2019, 7, 7)).Value, end = start.AddDays(7);
            using (var conn = DataBaseConfig.GetSqlConnection())
            {
                // Clearing the week first stops rows left by earlier runs from changing the
                // averages and counts.
                await conn.ExecuteAsync("DELETE FROM record WHERE time>=@start AND time<@end", new { start, end });
                await conn.ExecuteAsync("INSERT INTO record (number,time,netweight,state) VALUES ('R',@Time,@NetWeight,@State)", new[]
                {
                    new { Time = start, NetWeight = 20000, State = "合格" },
                    new { Time = start.AddHours(15), NetWeight = 21000, State = "不合格" },
                    new { Time = start.AddDays(6).AddHours(23), NetWeight = 30000, State = "合格" },
                    new { Time = end.AddHours(1), NetWeight = 99999, State = "合格" },
                });
            }
            // Only the three rows inside the week come back; the 99999 row an hour after end is
            // excluded, as the count of 3 confirms.
            var source = await new RecordRepository().GetChartSource(start, end);

            var averages = ReportForm.Averages(source, "Week");
            Assert.Equal(new[] { "星期一", "星期日" }, averages.Select(a => a.Key));
            // Monday's two rows average (20000 + 21000) / 2 = 20500, and Sunday's single row gives
            // 30000. Days without rows get no entry.
            Assert.Equal(new[] { 20500d, 30000d }, averages.Select(a => a.Avg));
            // Month grouping keys the same rows by day of month, 1 and 7.
            Assert.Equal(new[] { "1日", "7日" }, ReportForm.Averages(source, "Month").Select(a => a.Key));
            // Every row falls in July, so grouping by year gives a single key.
            Assert.Equal("7月", ReportForm.Averages(source, "Year").Single().Key);
            // Counts gives the total, then the passed and failed counts, separated by full-width
            // spaces.
            Assert.Equal("记录数：3　合格：2　不合格：1", ReportForm.Counts(source));
        }
    }
}
