// Stand-in for Excel, which needs Windows and COM: it keeps the cells that are set, and SaveAs
// writes them to an .xlsx file through ClosedXML.
using ClosedXML.Excel;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Quit does nothing in this stub, whereas Excel's Application.Quit shuts down Excel.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Worksheet ActiveSheet { get; } = new Worksheet();

        public void SaveAs(string path)
        {
            using var book = new XLWorkbook();
            var sheet = book.AddWorksheet();
            foreach (var cell in ActiveSheet.Cells.Values)
            {
                sheet.Cell(cell.Key.Row, cell.Key.Column).Value = XLCellValue.FromObject(cell.Value);
            }
            book.SaveAs(path);
        }

        /// <summary>
        /// Close does nothing in this stub, unlike Excel, which closes the workbook.
        /// </summary>
        public void Close()
        {
        }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal Dictionary<(int Row, int Column), object> Values { get; } = new();

        public object this[int row, int column]
        {
            set { Values[(row, column)] = value; }
        }
    }
}
