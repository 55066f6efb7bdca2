// Stands in for Telerik.Windows.Documents.Spreadsheet.Model.Workbook and WorksheetCollection
// (Telerik, commercial, not served): the members the Excel services call, over a ClosedXML workbook.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    /// <summary>
    /// A spreadsheet document of worksheets.
    /// </summary>
    public class Workbook : IDisposable
    {
        public Workbook()
            : this(new XLWorkbook())
        {
        }

        internal Workbook(XLWorkbook book)
        {
            Book = book;
            Worksheets = new WorksheetCollection(this);
        }

        internal XLWorkbook Book { get; private set; }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>
        /// The sheet whose tab is active, else the first one; null in a workbook without sheets.
        /// </summary>
        public Worksheet ActiveWorksheet
        {
            get
            {
                var sheet = Book.Worksheets.FirstOrDefault(w => w.TabActive) ?? Book.Worksheets.FirstOrDefault();
                return sheet == null ? null : new Worksheet(sheet);
            }
        }

        public void Dispose()
        {
            Book.Dispose();
        }
    }

    /// <summary>
    /// The worksheets of a workbook.
    /// </summary>
    public class WorksheetCollection
    {
        private readonly Workbook _workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            _workbook = workbook;
        }

        /// <summary>
        /// Adds a sheet named "Sheet" and the first free number, as Telerik does.
        /// </summary>
        public Worksheet Add()
        {
            var book = _workbook.Book;
            var n = 1;
            while (book.Worksheets.Contains("Sheet" + n))
            {
                n++;
            }
            return new Worksheet(book.Worksheets.Add("Sheet" + n));
        }
    }
}
