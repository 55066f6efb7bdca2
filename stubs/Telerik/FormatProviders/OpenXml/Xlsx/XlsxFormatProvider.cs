// Stands in for Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider
// (Telerik, commercial, not served): xlsx import and export, done by ClosedXML.
using System.IO;
using ClosedXML.Excel;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    /// <summary>
    /// Reads and writes workbooks as xlsx.
    /// </summary>
    public class XlsxFormatProvider
    {
        public Workbook Import(byte[] input)
        {
            using (var stream = new MemoryStream(input))
            {
                return new Workbook(new XLWorkbook(stream));
            }
        }

        public void Export(Workbook workbook, Stream output)
        {
            workbook.Book.SaveAs(output);
        }
    }
}
