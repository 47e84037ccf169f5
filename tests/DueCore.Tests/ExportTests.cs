/*
 * Exports two rows to an XLSX sheet and to a CSV file, reads both back, and checks the header row
 * and that only simple-typed properties become columns. Row's Parent property is a reference to
 * another Row, so it gets no column.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using Due.Utils;
using OfficeOpenXml;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>The grid rows exported to XLSX and CSV.</summary>
    public class ExportTests
    {
        public class Row
        {
            public string Code { get; set; }
            public double? Qty { get; set; }
            public Row Parent { get; set; }
        }

        [Fact]
        public void RowsAreWrittenWithAHeaderAndOnlySimpleColumns()
        {
            var rows = new ObservableCollection<Row> { new Row { Code = "A;1", Qty = 2 }, new Row { Code = "B", Qty = null } };
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "due-export-" + Guid.NewGuid())).FullName;

            string xlsx = Path.Combine(folder, "rows.xlsx");
            int lastRow = -1;
            bool completed = false;
            // The progress handler keeps the last row index reported; for two rows it ends at 1,
            // so the index is zero-based.
            Due_ObservableCollectionUtils.ExportToExcelXLSX(rows, "Sheet", xlsx, this, null, (s, e) => lastRow = e.Value, (s, e) => completed = true, false);
            Assert.True(completed);
            Assert.Equal(1, lastRow);
            using (var package = new ExcelPackage(new FileInfo(xlsx)))
            {
                var sheet = package.Workbook.Worksheets["Sheet"];
                Assert.Equal("Code", sheet.Cells[1, 1].Value);
                Assert.Equal("Qty", sheet.Cells[1, 2].Value);
                Assert.Null(sheet.Cells[1, 3].Value);                    // no Parent column
                Assert.Equal("A;1", sheet.Cells[2, 1].Value);
                Assert.Equal(2d, Convert.ToDouble(sheet.Cells[2, 2].Value));
            }

            string csv = Path.Combine(folder, "rows.csv");
            Due_ObservableCollectionUtils.ExportToCsv(rows, csv, true);
            string[] lines = File.ReadAllLines(csv);
            // The CSV separator is the current culture's list separator, so the expected lines are
            // built with it.
            string sep = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            Assert.Equal("Code" + sep + "Qty", lines[0]);
            // The header plus one line per row.
            Assert.Equal(3, lines.Length);
            // A null Qty becomes an empty field after the separator.
            Assert.Equal("B" + sep, lines[2]);
        }
    }
}
