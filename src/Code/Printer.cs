/*
 * Loads a spreadsheet template into an off-screen SpreadsheetControl, fills it from a RecordModel,
 * and then prints or previews it. The constructor runs OpenFile before FillModel, because
 * FillModel writes into the workbook that OpenFile assigns. Both must have finished before Print
 * or PrintPreview is called. Cell placement comes from the in-use rows of the printset table, read
 * once for each ticket.
 */
using AOES.Model;
using DevExpress.Office;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AOES.Code
{
    public class Printer : IDisposable
    {
        private SpreadsheetControl spreadsheetControl1;

        private readonly PrintSetRepository printSetRepository;

        private IWorkbook workbook;

        public Printer(string templateName, RecordModel model)
        {
            this.spreadsheetControl1 = new SpreadsheetControl();
            printSetRepository = new PrintSetRepository();
            OpenFile(templateName);

            FillModel(model);
        }
        /// <summary>
        /// 打开模板
        /// </summary>
        /// <param name="templateName"></param>
        private void OpenFile(string templateName)
        {
            // The template is looked up under PrintTemplate in the current working directory, with
            // an .xlt extension; for example, the name A gives PrintTemplate/A.xlt.
            string filePath = Environment.CurrentDirectory + "/PrintTemplate/" + templateName + ".xlt";
            if (!string.IsNullOrEmpty(filePath))
            {
                workbook = this.spreadsheetControl1.Document;
                workbook.LoadDocument(filePath);
            }
        }

        /// <summary>
        /// 按照配置设置工作簿
        /// </summary>
        private void FillModel(RecordModel model)
        {
            
            // Sets inches as the unit, so the margin figures below are read as inches.
            workbook.Unit = DocumentUnit.Inch;
        
            Worksheet sheet = workbook.Worksheets[0];

            // The margins are applied to the first worksheet, the only one that is filled and
            // printed.
            var printSetting = sheet.ActiveView.Margins;
            printSetting.Left = 0.47f;
            printSetting.Top = 0.1f;
            printSetting.Right = 0.47f;
            printSetting.Bottom = 0.8f;
            printSetting.Header = 0.1f;
            printSetting.Footer = 0.4f;

            // Only enabled mappings count. If two share a FieldName, FirstOrDefault picks the one
            // with the lower id, since GetList sorts by id.
            List<PrintSetModel> sets = printSetRepository.GetList().Where(c => c.InUse).ToList();
            PropertyInfo[] properties = model.GetType().GetProperties();
            foreach (var pro in properties)
            {
                // A property with no enabled mapping gets a null coordinate and is skipped.
                var coordStr= sets.FirstOrDefault(c => c.FieldName == pro.Name)?.CellCoord;
                if (!string.IsNullOrEmpty(coordStr))
                {
                    // CellCoord may list several cells; for example, B3,F3 writes the same value
                    // to both. Empty pieces, such as those left by a trailing comma, are skipped.
                    var cells = coordStr.Split(',');
                    foreach (var cell in cells)
                    {
                        if (!string.IsNullOrEmpty(cell))
                        {
                            // Each value is written as its ToString text, so numbers and dates
                            // land in the cell as strings.
                            sheet.Cells[cell].Value = pro.GetValue(model)?.ToString();
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        public bool Print()
        {
            // Always returns true; a failure inside Print propagates as an exception instead.
            spreadsheetControl1.Print();
            return true;
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <returns></returns>
        public bool PrintPreview()
        {
            // Also always returns true; the preview uses the same filled document as Print.
            spreadsheetControl1.ShowPrintPreview();
            return true;
        }

        public void Dispose()
        {
            spreadsheetControl1.Dispose();
        }
    }
}
