// Stand-in for SpreadsheetLight's SLWorksheetStatistics: the last used row and column of a worksheet
// (1-based, 0 when the worksheet is empty), as SLDocument.GetWorksheetStatistics reports them.
namespace SpreadsheetLight
{
    public class SLWorksheetStatistics
    {
        public int EndRowIndex { get; internal set; }
        public int EndColumnIndex { get; internal set; }
    }
}
