// Stand-in for DevExpress XtraGrid's Excel export (not served by any registry): a view's visible columns and rows written
// to a workbook through the SpreadsheetLight stand-in (DocumentFormat.OpenXml); .xls files get the same workbook.
using System;
using SpreadsheetLight;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    internal static class ExcelExport
    {
        // The captions on the first row, then one row a row of the view: dates and numbers as values, the rest as shown.
        public static void Write(ColumnView view, string filePath)
        {
            var columns = view.GetVisibleColumns();
            var document = new SLDocument();
            for (int c = 0; c < columns.Count; c++)
                document.SetCellValue(1, c + 1, columns[c].GetCaption());
            for (int r = 0; r < view.RowCount; r++)
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetRowCellValue(r, columns[c]);
                    if (value == null || value == DBNull.Value) continue;
                    if (value is DateTime date) document.SetCellValue(r + 2, c + 1, date);
                    else if (value is bool || value is string || value is Enum || !(value is IConvertible))
                        document.SetCellValue(r + 2, c + 1, view.GetRowCellDisplayText(r, columns[c]));
                    else document.SetCellValue(r + 2, c + 1, Convert.ToDouble(value));
                }
            document.SaveAs(filePath);
        }
    }
}
