/*
 * Writes scan results into a new hidden Excel workbook through Office interop, on a background
 * task, and saves it to the given path. Rows 1 and 2 hold the date and a title, row 3 the column
 * headers, and each ReportItem fills one numbered row from row 4 on.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Excell
{
    public class ReportWriter
    {
        public Task WriteAsync(IEnumerable<ReportItem> items, string path)
        {
            return Task.Run(() =>
            {
                var excel = new Application();
                excel.Visible = false;
                // Suppresses Excel prompts, so SaveAs overwrites an existing file at path without
                // asking.
                excel.DisplayAlerts = false;

                var workBook = excel.Workbooks.Add();
                var workSheet = (Worksheet)workBook.ActiveSheet;

                workSheet.Cells[1, 1] = DateTime.Now.ToLongDateString();
                workSheet.Cells[2, 1] = "Сетевые параметры контроллеров";
                workSheet.Cells[3, 1] = "№ п/п";
                workSheet.Cells[3, 2] = "MAC";
                workSheet.Cells[3, 3] = "IP";
                workSheet.Cells[3, 4] = "Маска";
                workSheet.Cells[3, 5] = "Основной шлюз";

                // Data rows start below the three header rows; for example, the third item
                // (counter 2) lands in row 6 with number 3.
                var baseRow = 4;
                var counter = 0;

                foreach (ReportItem item in items)
                {
                    workSheet.Cells[baseRow + counter, 1] = counter + 1;
                    workSheet.Cells[baseRow + counter, 2] = item.Mac;
                    workSheet.Cells[baseRow + counter, 3] = item.Ip;
                    workSheet.Cells[baseRow + counter, 4] = item.Mask;
                    workSheet.Cells[baseRow + counter, 5] = item.Gateway;
                    counter++;
                }

                workBook.SaveAs(path);
                workBook.Close();
                excel.Quit();
            });
        }
    }
}
