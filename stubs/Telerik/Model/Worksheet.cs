// Stands in for Telerik.Windows.Documents.Spreadsheet.Model.Worksheet, Cells, CellRange and
// CellIndex (Telerik, commercial, not served): 0-based cell access and the used range, over a
// ClosedXML worksheet (which counts from 1).
using ClosedXML.Excel;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    /// <summary>
    /// One sheet of a workbook.
    /// </summary>
    public class Worksheet
    {
        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
            Cells = new Cells(this);
        }

        internal IXLWorksheet Sheet { get; private set; }

        public Cells Cells { get; private set; }

        /// <summary>
        /// From A1 to the last used row and column; A1 alone on an empty sheet.
        /// </summary>
        public CellRange UsedCellRange
        {
            get
            {
                var lastRow = Sheet.LastRowUsed();
                var lastColumn = Sheet.LastColumnUsed();
                return new CellRange(
                    new CellIndex(0, 0),
                    new CellIndex(lastRow == null ? 0 : lastRow.RowNumber() - 1, lastColumn == null ? 0 : lastColumn.ColumnNumber() - 1));
            }
        }
    }

    /// <summary>
    /// The cells of a worksheet, by 0-based row and column.
    /// </summary>
    public class Cells
    {
        private readonly Worksheet _worksheet;

        internal Cells(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public CellSelection this[int rowIndex, int columnIndex]
        {
            get { return new CellSelection(_worksheet.Sheet.Cell(rowIndex + 1, columnIndex + 1)); }
        }
    }

    /// <summary>
    /// A rectangle of cells from one index to another, both included.
    /// </summary>
    public class CellRange
    {
        public CellRange(CellIndex fromIndex, CellIndex toIndex)
        {
            FromIndex = fromIndex;
            ToIndex = toIndex;
        }

        public CellIndex FromIndex { get; private set; }

        public CellIndex ToIndex { get; private set; }
    }

    /// <summary>
    /// A 0-based cell position.
    /// </summary>
    public class CellIndex
    {
        public CellIndex(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }
    }
}
