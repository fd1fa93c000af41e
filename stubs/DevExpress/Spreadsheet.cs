/*
 * Stand-in for the DevExpress spreadsheet (no registry serves it), handing on to NPOI: the workbook
 * reads an .xls/.xlt template, a cell's Value writes its text, the margins set the sheet's margins.
 * Print() is the printer stand-in: it writes the filled workbook as a new .xls file in the Printed
 * folder of the current directory. ShowPrintPreview() shows the first sheet's cells in a window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Office;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.Office
{
    public enum DocumentUnit
    {
        Document,
        Inch
    }
}

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        DocumentUnit Unit { get; set; }
        List<Worksheet> Worksheets { get; }
        void LoadDocument(string fileName);
    }

    internal class Workbook : IWorkbook
    {
        internal HSSFWorkbook Book;

        /// <summary>
        /// Unit is only stored and converts nothing; margins always go to NPOI as inches, whereas
        /// in DevExpress the workbook's Unit sets the measure of such values.
        /// </summary>
        public DocumentUnit Unit { get; set; }
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public void LoadDocument(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                // HSSFWorkbook reads only the binary Excel format and throws on an .xlsx file,
                // which the DevExpress LoadDocument opens.
                Book = new HSSFWorkbook(stream);
            }
            Worksheets.Clear();
            for (int i = 0; i < Book.NumberOfSheets; i++)
            {
                Worksheets.Add(new Worksheet(Book.GetSheetAt(i)));
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            ActiveView = new WorksheetView(sheet);
            Cells = new CellCollection(sheet);
        }

        public WorksheetView ActiveView { get; }
        public CellCollection Cells { get; }
    }

    public class WorksheetView
    {
        internal WorksheetView(ISheet sheet)
        {
            Margins = new Margins(sheet);
        }

        public Margins Margins { get; }
    }

    /// <summary>
    /// Margins in inches, the unit NPOI keeps them in.
    /// </summary>
    public class Margins
    {
        private readonly ISheet sheet;

        internal Margins(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public float Left { set => sheet.SetMargin(MarginType.LeftMargin, value); }
        public float Top { set => sheet.SetMargin(MarginType.TopMargin, value); }
        public float Right { set => sheet.SetMargin(MarginType.RightMargin, value); }
        public float Bottom { set => sheet.SetMargin(MarginType.BottomMargin, value); }
        public float Header { set => sheet.SetMargin(MarginType.HeaderMargin, value); }
        public float Footer { set => sheet.SetMargin(MarginType.FooterMargin, value); }
    }

    public class CellCollection
    {
        private readonly ISheet sheet;

        internal CellCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// A cell by its reference, such as B3.
        /// </summary>
        public Cell this[string reference]
        {
            get
            {
                var address = new CellReference(reference.Trim());
                var row = sheet.GetRow(address.Row) ?? sheet.CreateRow(address.Row);
                return new Cell(row.GetCell(address.Col) ?? row.CreateCell(address.Col));
            }
        }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        /// <summary>
        /// Value can only be set here and always stores text, even for digits, while DevExpress
        /// Cell.Value can also be read back.
        /// </summary>
        public string Value { set => cell.SetCellValue(value); }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    public class SpreadsheetControl : System.ComponentModel.Component
    {
        public IWorkbook Document { get; } = new Workbook();

        private HSSFWorkbook Book => ((Workbook)Document).Book;

        public void Print()
        {
            Directory.CreateDirectory("Printed");
            string path = Path.Combine("Printed", DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xls");
            using (var stream = File.Create(path))
            {
                Book.Write(stream);
            }
        }

        public void ShowPrintPreview()
        {
            var sheet = Book.GetSheetAt(0);
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            int columns = 0;
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                columns = Math.Max(columns, sheet.GetRow(r)?.LastCellNum ?? 0);
            }
            for (int c = 0; c < columns; c++)
            {
                grid.Columns.Add(CellReference.ConvertNumToColString(c), CellReference.ConvertNumToColString(c));
            }
            for (int r = 0; r <= sheet.LastRowNum && columns > 0; r++)
            {
                int index = grid.Rows.Add();
                grid.Rows[index].HeaderCell.Value = (r + 1).ToString();
                var row = sheet.GetRow(r);
                for (int c = 0; row != null && c < row.LastCellNum; c++)
                {
                    grid.Rows[index].Cells[c].Value = row.GetCell(c)?.ToString();
                }
            }
            using (var form = new Form { Text = "打印预览", Width = 900, Height = 600 })
            {
                form.Controls.Add(grid);
                form.ShowDialog();
            }
        }
    }
}
