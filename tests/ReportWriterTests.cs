/*
 * Writes two items through ReportWriter to a temporary .xlsx file, then reopens it with ClosedXML
 * to check the header in row 3 and one numbered data row per item from row 4 on.
 */
using ClosedXML.Excel;
using Excell;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class ReportWriterTests
    {
        [Fact]
        public async Task WritesHeaderAndNumberedRows()
        {
            // A GUID file name keeps separate or parallel runs from sharing one file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            var items = new[]
            {
                new ReportItem { Ip = "10.0.0.1", Mac = "00-11-22-33-44-55", Mask = "255.255.255.0", Gateway = "10.0.0.254" },
                new ReportItem { Ip = "10.0.0.2", Mac = "00-11-22-33-44-66", Mask = "255.255.0.0", Gateway = "10.0.0.253" },
            };

            await new ReportWriter().WriteAsync(items, path);

            using var book = new XLWorkbook(path);
            var sheet = book.Worksheet(1);
            // Enumerable.Range(2, 4) yields columns 2 to 5, so this reads the four text cells of a
            // row and skips the number in column A.
            string[] Row(int row) => Enumerable.Range(2, 4).Select(column => sheet.Cell(row, column).GetString()).ToArray();
            Assert.Equal(new[] { "MAC", "IP", "Маска", "Основной шлюз" }, Row(3));
            for (var i = 0; i < items.Length; i++)
            {
                // Column A holds a 1-based item number stored as a number, so it is read with
                // GetDouble.
                Assert.Equal(i + 1, sheet.Cell(4 + i, 1).GetDouble());
                Assert.Equal(new[] { items[i].Mac, items[i].Ip, items[i].Mask, items[i].Gateway }, Row(4 + i));
            }
            File.Delete(path);
        }
    }
}
