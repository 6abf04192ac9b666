// Stand-in for SpreadsheetLight's SLDataValidation. The program only names it in a
// "using static" line and calls none of its members.
namespace SpreadsheetLight
{
    public class SLDataValidation
    {
    }
}
