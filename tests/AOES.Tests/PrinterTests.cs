/*
 * Checks that printing a weigh ticket produces an .xls workbook whose cells hold exactly the
 * record fields that the print settings switch on, and empty text everywhere else. Print finds the
 * workbook by comparing the Printed directory listing before and after the printer runs, then
 * opens its first sheet with NPOI. Cell reads one cell by an A1-style reference. Both helpers are
 * internal so that the real-time test can reuse them.
 */
using AOES.Code;
using AOES.Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.IO;
using System.Linq;
using Xunit;

namespace AOES.Tests
{
    public class PrinterTests
    {
        /// <summary>
        /// Prints and opens the first sheet of the file that the print added to Printed/.
        /// </summary>
        internal static ISheet Print(Printer printer)
        {
            Directory.CreateDirectory("Printed");
            // The listing is taken before printing so the new file can be found by set difference;
            // Single fails the test if the print added no file or more than one.
            var before = Directory.GetFiles("Printed");
            printer.Print();
            using (var stream = File.OpenRead(Directory.GetFiles("Printed").Except(before).Single()))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        internal static string Cell(ISheet sheet, string reference)
        {
            var address = new CellReference(reference);
            // The reference is zero-based once parsed, so "B4" gives row 3, column 1. A missing
            // row or cell yields "", which matches the empty text expected for switched-off
            // fields.
            return sheet.GetRow(address.Row)?.GetCell(address.Col)?.ToString() ?? "";
        }

        [Fact]
        public void TheTicketHoldsTheInUseFieldsInTheirCellsAndNothingOfTheOthers()
        {
            var record = new RecordModel { Id = 77, Number = "2021030400001", CaseNumber = "TGHU1234567", Censor = "检测站", Client = "客户甲", Operator = "admin", Driver = "李四", GrossWeight = 30000, TareWeight = 2200, NetWeight = 27800, Time = new System.DateTime(2021, 3, 4, 8, 0, 0), NormType = "20英尺", DeviationX = -3, DeviationY = 2, DeviationWeight = 40, State = "合格", Remark = "备注", Type = 2, Lamp = 1 };
            var ticket = Print(new Printer("WeighTicket", record));
            var sets = new PrintSetRepository().GetList();
            // Requires at least one switched-off setting, so the "nothing of the others" half of
            // the check actually runs.
            Assert.Contains(sets, s => !s.InUse);
            foreach (var set in sets)
            {
                // Reflection reads the property named by FieldName, so Driver expects "李四".
                // Switched-off fields expect empty text.
                string expected = set.InUse ? typeof(RecordModel).GetProperty(set.FieldName).GetValue(record).ToString() : "";
                // CellCoord may list several comma-separated references, and every one of them
                // must hold the same text.
                Assert.All(set.CellCoord.Split(','), cell => Assert.Equal(expected, Cell(ticket, cell)));
            }
        }
    }
}
