using AOES.Code;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.IO;
using System.Linq;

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
            return sheet.GetRow(address.Row)?.GetCell(address.Col)?.ToString() ?? "";
        }
    }
}
