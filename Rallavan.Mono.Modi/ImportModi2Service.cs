/*
 * Imports a Mephisto 2 mode file into the shared TrackGeo model. TryParse first adds a Files row
 * holding the raw bytes. ReadText then splits the lines after the first into an untyped
 * tab-separated DataTable, and InsertModes turns each row into a MeasureModes row linked to that
 * file's Id. Only tables whose first data line has exactly 13 fields are accepted, and eight of
 * those columns are mapped. Depending on whether all steps succeeded, the whole model is then
 * either committed or rolled back, so a failed import leaves no partial file or modes behind.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

using Rallavan.Mono.Infrastructure.Extensions;
using Rallavan.Mono.Modi.Properties;
using System.ComponentModel.Composition;

namespace Rallavan.Mono.Modi
{
    [Export(typeof(IImportModiFileService))]
    [Export(typeof(IImportModiFileServiceMephisto2))]
    /// <summary>
    /// Service for importing Modi Title into application based on user input
    /// </summary>
    public class ImportModi2Service : IImportModiFileServiceMephisto2, IImportModiFileService
    {
        /// <summary>
        /// Ticket model
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoService;

        /// <summary>
        /// Supported formats
        /// </summary>
        private const string SupportedFormat1 = "Mephisto 2 Mode|*.mm2";

        /// <summary>
        /// Import modi service initialization
        /// </summary>
        [ImportingConstructor]
        public ImportModi2Service(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
        }

        /// <summary>
        /// Read text from file
        /// </summary>
        /// <param name="fileData">File data</param>
        /// <returns>Datatable</returns>
        private DataTable ReadText(byte[] fileData)
        {
            // The columns are unnamed and untyped, and the first data line alone decides how many
            // there are.
            var dataTable = new DataTable();

            var stream = new MemoryStream(fileData);
            var reader = new StreamReader(stream, Encoding.Latin1);

            var charsArray = new[] { '\t' };

            // Discards the header line, which is the counterpart of the single line the exporter
            // writes before the data.
            reader.ReadLine();

            bool isFirst = true;

            try
            {
                // Peek guards each ReadLine, so ReadLine never returns null inside the loop. A
                // file with only a header yields a table with no columns and no rows.
                while (reader.Peek() != -1)
                {
                    var rowsString = reader.ReadLine().Split(charsArray);

                    if (isFirst)
                    {
                        isFirst = false;

                        // If the first data line has 13 fields, 13 columns are created. A later
                        // line with 14 fields makes Rows.Add throw, while a line with 12 fields
                        // leaves the last column at its default.
                        for (int i = 0; i < rowsString.Length; i++)
                        {
                            dataTable.Columns.Add();
                        }
                    }

                    dataTable.Rows.Add(rowsString);
                }
            }
            catch (Exception)
            {
                // Any read failure, including a line longer than the first, is replaced by an
                // exception whose message TryParse recognises in order to show the column-mismatch
                // text.
                throw new Exception("ErrorColumnMismatch");
            }

            return dataTable;
        }
 
        /// <summary>
        /// Insert mode datatable data into model
        /// </summary>
        /// <param name="fileId">File id</param>
        /// <param name="modesTable">Datatable</param>
        /// <returns>Either success or not</returns>
        private bool InsertModes(int fileId, DataTable modesTable)
        {
            var isInserted = false;

            // Any other column count, including 0 for a header-only file, adds no modes and
            // returns false, which makes TryParse roll back the new file row.
            if (modesTable.Columns.Count == 13)
            {
                // Columns 4, 5, 7, 8 and 10 are skipped. The offset columns hold thousandths, so a
                // stored 23 becomes 0.023.
                var modeRows =
                    from rows in modesTable.AsEnumerable()
                    select
                    new
                    {
                        Name = rows.Field<string>(0),
                        NameDx = rows.Field<string>(1),
                        NameDy = rows.Field<string>(2),
                        RefAxeDx = rows[3].ToNullable<int>(),
                        RefAxeDy = rows[6].ToNullable<int>(),
                        UKompens = rows[9].ToNullable<int>(),
                        OffsetDx = rows[11].ToNullable<double>() / 1000.0,
                        OffsetDy = rows[12].ToNullable<double>() / 1000.0
                    };

                foreach (var item in modeRows)
                {
                    var mode = _trackGeoService.Model.MeasureModes.NewMeasureModesRow();

                    mode.FileId = fileId;
                    mode.Name = item.Name;
                    mode.NameDx = item.NameDx;
                    mode.NameDy = item.NameDy;
                    // Value throws if a conversion produced null. TryParse's catch turns that into
                    // false and rolls back the rows already added, so one bad line fails the whole
                    // file.
                    mode.RefAxeDx = item.RefAxeDx.Value;
                    mode.RefAxeDy = item.RefAxeDy.Value;
                    mode.UKompens = item.UKompens.Value;
                    mode.OffsetDx = item.OffsetDx.Value;
                    // This format sets only OffsetDx and OffsetDy and never assigns OffsetL.
                    mode.OffsetDy = item.OffsetDy.Value;
                    _trackGeoService.Model.MeasureModes.AddMeasureModesRow(mode);
                }

                isInserted = true;
            }

            return isInserted;
        }

        /// <summary>
        /// Gets supported formats
        /// </summary>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        /// <summary>
        /// Reads the file and adds it with its modes to the model
        /// </summary>
        /// <param name="fileData">File data</param>
        /// <param name="filename">Filename</param>
        /// <returns>Either the import succeeded or not</returns>
        public bool TryParse(byte[] fileData,string filename, out string error)
        {
            error = string.Empty;

            int result;
            bool isFinished = false;

            try
            {
                //create file Record
                var fileItem = _trackGeoService.Model.Files.NewFilesRow();

                fileItem.Name = filename;
                fileItem.Content = fileData;

                // The file row is added before parsing so its Id can link the modes, and a later
                // failure removes it again through RejectChanges.
                _trackGeoService.Model.Files.Rows.Add(fileItem);

                result = fileItem.Id;

                var modesTable = ReadText(fileData);

                isFinished = InsertModes(result, modesTable);
            }
            catch (Exception ex)
            {
                // Only the reader's marker exception gets a localized message. A wrong column
                // count or a null conversion still returns false, but with error empty.
                if (ex.Message == "ErrorColumnMismatch")
                {
                    error = Resources.ErrorColumnMismatch;
                }

                isFinished = false;
            }

            if (isFinished)
            {
                // Accept or reject applies to the whole model, not just the rows added here.
                _trackGeoService.Model.AcceptChanges();
            }
            else
            {
                _trackGeoService.Model.RejectChanges();
            }

            return isFinished;
        }
    }
}
