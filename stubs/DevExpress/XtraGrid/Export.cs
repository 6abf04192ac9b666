// Stand-in for DevExpress XtraGrid's Excel export (not served by any registry): a view's visible columns and rows written
// to a workbook through DocumentFormat.OpenXml (served on NuGet); .xls files get the same workbook.
using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid
{
    internal static class ExcelExport
    {
        // The captions on the first row, then one row a row of the view: dates and numbers as values, the rest as shown.
        public static void Write(ColumnView view, string filePath)
        {
            var columns = view.GetVisibleColumns();
            using (var document = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                var book = document.AddWorkbookPart();
                book.Workbook = new Workbook();
                // Style 1 shows a date (built-in number format 14).
                book.AddNewPart<WorkbookStylesPart>().Stylesheet = new Stylesheet(
                    new Fonts(new Font()),
                    new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
                    new Borders(new Border()),
                    new CellFormats(new CellFormat(), new CellFormat { NumberFormatId = 14, ApplyNumberFormat = true }));
                var data = new SheetData();
                data.Append(new Row(columns.Select((c, i) => TextCell(i, 1, c.GetCaption()))) { RowIndex = 1 });
                for (int r = 0; r < view.RowCount; r++)
                {
                    uint index = (uint)r + 2;
                    data.Append(new Row(columns.Select((c, i) => ValueCell(view, r, c, i, index)).Where(cell => cell != null)) { RowIndex = index });
                }
                var sheet = book.AddNewPart<WorksheetPart>();
                sheet.Worksheet = new Worksheet(data);
                book.Workbook.AppendChild(new Sheets(new Sheet { Id = book.GetIdOfPart(sheet), SheetId = 1, Name = "Sheet" }));
            }
        }

        private static Cell ValueCell(ColumnView view, int rowHandle, GridColumn column, int columnIndex, uint rowIndex)
        {
            object value = view.GetRowCellValue(rowHandle, column);
            if (value == null || value == DBNull.Value) return null;
            if (value is DateTime date)
                return new Cell { CellReference = Reference(columnIndex, rowIndex), CellValue = new CellValue(date.ToOADate().ToString("R", System.Globalization.CultureInfo.InvariantCulture)), StyleIndex = 1 };
            if (value is bool || value is string || value is Enum || !(value is IConvertible))
                return TextCell(columnIndex, rowIndex, view.GetRowCellDisplayText(rowHandle, column));
            return new Cell { CellReference = Reference(columnIndex, rowIndex), CellValue = new CellValue(Convert.ToDouble(value).ToString("R", System.Globalization.CultureInfo.InvariantCulture)) };
        }

        private static Cell TextCell(int columnIndex, uint rowIndex, string text)
        {
            return new Cell
            {
                CellReference = Reference(columnIndex, rowIndex),
                DataType = CellValues.InlineString,
                InlineString = new InlineString(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve })
            };
        }

        // Column 0, row 1 -> "A1"; column 27 -> "AB".
        private static string Reference(int columnIndex, uint rowIndex)
        {
            string letters = "";
            for (int c = columnIndex + 1; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + rowIndex;
        }
    }
}
