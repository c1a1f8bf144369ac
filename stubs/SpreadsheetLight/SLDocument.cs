// Small stand-in for the SpreadsheetLight library, which is not served here, with only the
// members the till (004_Dialogs2, ImportExportForm) calls. Reading and writing .xlsx is handed
// to ClosedXML.
using System.Linq;
using ClosedXML.Excel;

namespace SpreadsheetLight
{
    public class SLDocument
    {
        // The sheet a new document starts with.
        public const string DefaultSheetName = "Sheet1";

        private readonly XLWorkbook book;
        private readonly IXLWorksheet sheet;

        public SLDocument()
        {
            book = new XLWorkbook();
            sheet = book.Worksheets.Add(DefaultSheetName);
        }

        // Opens the named sheet; when the file has no sheet of that name the first sheet is used,
        // so a file the till exported (sheet "Sheet1") can be imported again whatever name is asked.
        public SLDocument(string fileName, string sheetName)
        {
            book = new XLWorkbook(fileName);
            sheet = book.TryGetWorksheet(sheetName, out IXLWorksheet named) ? named : book.Worksheets.First();
        }

        // Bounds (1-based) of the cells that hold a value; all 0 for an empty sheet.
        public SLWorksheetStatistics GetWorksheetStatistics()
        {
            var stats = new SLWorksheetStatistics();
            IXLRange used = sheet.RangeUsed();
            if (used != null)
            {
                stats.StartRowIndex = used.RangeAddress.FirstAddress.RowNumber;
                stats.StartColumnIndex = used.RangeAddress.FirstAddress.ColumnNumber;
                stats.EndRowIndex = used.RangeAddress.LastAddress.RowNumber;
            }
            return stats;
        }

        // The cell's value as text (1-based row and column); "" for an empty cell.
        public string GetCellValueAsString(int rowIndex, int columnIndex)
        {
            return sheet.Cell(rowIndex, columnIndex).GetString();
        }

        public SLStyle CreateStyle()
        {
            return new SLStyle();
        }

        public bool SetColumnWidth(int columnIndex, double columnWidth)
        {
            sheet.Column(columnIndex).Width = columnWidth;
            return true;
        }

        public bool SetCellStyle(string cellReference, SLStyle style)
        {
            sheet.Cell(cellReference).Style.Font.Bold = style.Font.Bold;
            return true;
        }

        // Stores the text as text (never turned into a number or date).
        public bool SetCellValue(string cellReference, string data)
        {
            IXLCell cell = sheet.Cell(cellReference);
            cell.DataType = XLDataType.Text;
            cell.SetValue(data);
            return true;
        }

        public void SaveAs(string fileName)
        {
            book.SaveAs(fileName);
        }
    }

    public class SLWorksheetStatistics
    {
        public int StartRowIndex { get; internal set; }
        public int StartColumnIndex { get; internal set; }
        public int EndRowIndex { get; internal set; }
    }

    public class SLStyle
    {
        public SLFont Font { get; } = new SLFont();
    }

    public class SLFont
    {
        public bool Bold { get; set; }
    }
}
