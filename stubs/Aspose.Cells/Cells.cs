// Stand-in for Aspose.Cells, which is paid and not to be used: only the members TenderExcel and
// win_excel call (Workbook.Open/Save, Worksheets[i].Cells, MaxDataRow, MaxDataColumn,
// cells[r, c].StringValue/PutValue), over NPOI (97-2003 .xls, and .xlsx).
using System.IO;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public class Workbook
    {
        private IWorkbook _book;

        public WorksheetCollection Worksheets => new WorksheetCollection(_book);

        public void Open(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                _book = WorkbookFactory.Create(stream);
        }

        public void Save(string fileName)
        {
            using (var stream = File.Create(fileName))
                _book.Write(stream);
        }
    }

    public class WorksheetCollection
    {
        private readonly IWorkbook _book;

        internal WorksheetCollection(IWorkbook book) { _book = book; }

        public Worksheet this[int index] => new Worksheet(_book.GetSheetAt(index));
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet) { Cells = new Cells(sheet); }

        public Cells Cells { get; }
    }

    /// <summary>
    /// MaxDataRow and MaxDataColumn are the 0-based indexes of the last row and column holding a
    /// non-blank value (-1 for a sheet without data).
    /// </summary>
    public class Cells
    {
        private static readonly DataFormatter Formatter = new DataFormatter();
        private readonly ISheet _sheet;

        internal Cells(ISheet sheet)
        {
            _sheet = sheet;
            MaxDataRow = MaxDataColumn = -1;
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null) continue;
                for (int c = 0; c < row.LastCellNum; c++)
                {
                    if (Text(row.GetCell(c)).Trim() == "") continue;
                    MaxDataRow = r;
                    if (c > MaxDataColumn) MaxDataColumn = c;
                }
            }
        }

        public int MaxDataRow { get; }

        public int MaxDataColumn { get; }

        public Cell this[int row, int column] => new Cell(_sheet, row, column);

        internal static string Text(ICell cell) => cell == null ? "" : Formatter.FormatCellValue(cell);
    }

    public class Cell
    {
        private readonly ISheet _sheet;
        private readonly int _row, _column;

        internal Cell(ISheet sheet, int row, int column)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
        }

        /// <summary>The cell's value as the sheet shows it ("" for an empty cell).</summary>
        public string StringValue => Cells.Text(_sheet.GetRow(_row)?.GetCell(_column));

        public void PutValue(string value)
        {
            var row = _sheet.GetRow(_row) ?? _sheet.CreateRow(_row);
            (row.GetCell(_column) ?? row.CreateCell(_column)).SetCellValue(value);
        }
    }
}
