/*
 * Shows average net weight per period and state counts for the current week, month, quarter or
 * year. btn_query_Click, which the designer also wires to Load, gets the range from the combo,
 * fetches chart rows, and passes them to Averages and Counts.
 */
using AOES.Code;
using AOES.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AOES.Reports
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Indexed by cmb_type.SelectedIndex, so its order must match the combo items 本周, 本月, 本季,
        /// 本年.
        /// </summary>
        private static readonly string[] Types = { "Week", "Month", "Season", "Year" };

        public ReportForm()
        {
            InitializeComponent();
            cmb_type.SelectedIndex = 0;
        }

        /// <summary>
        /// 平均净重：本周按星期，本月按日，本季和本年按月
        /// </summary>
        internal static List<AvgDto> Averages(List<SourceChartDto> source, string type)
        {
            // Rows are sorted first so groups appear in time order. In week mode, DayOfWeek is
            // shifted so Monday is 1 and Sunday (0) becomes (0+6)%7+1 = 7. Season and Year both
            // group by month.
            return source.OrderBy(s => s.Time)
                .GroupBy(s => type == "Week" ? Tools.GetWeek(((int)s.Time.DayOfWeek + 6) % 7 + 1) : type == "Month" ? s.Time.Day + "日" : s.Time.Month + "月")
                .Select(g => new AvgDto { Key = g.Key, Avg = Math.Round(g.Average(s => s.NetWeight), 2) })
                .ToList();
        }

        internal static string Counts(List<SourceChartDto> source)
        {
            // Rows whose State is neither string count only toward the total.
            return "记录数：" + source.Count + "　合格：" + source.Count(s => s.State == "合格") + "　不合格：" + source.Count(s => s.State == "不合格");
        }

        private async void btn_query_Click(object sender, EventArgs e)
        {
            string type = Types[cmb_type.SelectedIndex];
            DateTime start = Tools.GetTimeStartByType(type, DateTime.Today).Value.Date;
            // One day is added so the end is exclusive. The label subtracts it again to show the
            // last day included.
            DateTime end = Tools.GetTimeEndByType(type, DateTime.Today).Value.Date.AddDays(1);
            try
            {
                var source = await new RecordRepository().GetChartSource(start, end);
                grid_list.DataSource = Averages(source, type);
                lbl_count.Text = start.ToString("yyyy-MM-dd") + " 至 " + end.AddDays(-1).ToString("yyyy-MM-dd") + "　" + Counts(source);
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(ex.ToString());
                MessageBox.Show("统计失败：" + ex.Message, "错误");
            }
        }
    }
}
