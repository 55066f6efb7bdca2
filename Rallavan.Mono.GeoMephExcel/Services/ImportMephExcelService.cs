/*
 * Imports a spreadsheet of target and measured fixpoints into the shared track geometry model and
 * reports whether it held usable data. TryParse is the entry point. It stores the raw file as a
 * Files row, and ReadExcel turns the active worksheet's used range into a DataTable of cell texts.
 * InsertFixpunkte then turns each row after the header into Tracks, FixpointsTarget and
 * FixpointsActual rows. The import is committed with AcceptChanges if at least one fixpoint row
 * was added, and undone with RejectChanges otherwise.
 */
namespace Rallavan.Mono.GeoMephExcel.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using Rallavan.Mono.Infrastructure.Interfaces;
    using Rallavan.Mono.Infrastructure.Model;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

    [Export(typeof(IImportMeasureFileService))]
    [Export(typeof(IImportMeasureFileServiceMephisto1))]
    class ImportMephExcelService : IImportMeasureFileServiceMephisto1, IImportMeasureFileService
    {
        /// <summary>
        /// The text before the bar is the label and the part after it is the file pattern, the form
        /// used by file dialog filters.
        /// </summary>
        private const string SupportedFormat1 = "Mephisto 1 Excel Datei|*.xlsx";
        private readonly IModelRepositoryTrackGeoService _trackGeoService;
        /// <summary>
        /// Taken from the repository once at construction; every table the import writes to belongs
        /// to this model.
        /// </summary>
        private TrackGeoModel _trackGeoDataSet;

        [ImportingConstructor]
        public ImportMephExcelService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        public string SupportedFormats { get { return SupportedFormat1; } }

        /// <summary>
        /// The first used row stays a data row and is not used for column names; InsertFixpunkte
        /// skips it. One unnamed column is added per used column while the first row is walked, so
        /// every later row has exactly as many values as there are columns.
        /// </summary>
        private DataTable ReadExcel(byte[] fileData)
        {
            DataTable dt = new DataTable();
            var formatProvider = new XlsxFormatProvider();
            var workbook = formatProvider.Import(fileData);
            var worksheet = workbook.ActiveWorksheet;

            // The table holds only the used range, so table column 0 is the first used sheet
            // column, which is what the column indexes in InsertFixpunkte refer to.
            var usedRange = worksheet.UsedCellRange;
            for (int rowIndex = usedRange.FromIndex.RowIndex; rowIndex <= usedRange.ToIndex.RowIndex; rowIndex++)
            {
                var row = new List<object>();
                for (int colIndex = usedRange.FromIndex.ColumnIndex; colIndex <= usedRange.ToIndex.ColumnIndex; colIndex++)
                {
                    if (rowIndex == usedRange.FromIndex.RowIndex)
                    {
                        dt.Columns.Add();
                    }
                    var cell = worksheet.Cells[rowIndex, colIndex];
                    // RawValue is the cell content as text, so every table value is a string,
                    // which is what To and Field<string> expect.
                    row.Add(cell.GetValue().Value.RawValue);
                }
                dt.Rows.Add(row.ToArray());
            }

            return dt;
        }

        private bool InsertFixpunkte(int fileId, DataTable dtFixpunkte)
        {
            var success = false;
            // Skip(1) drops the header row. Columns 0 and 1 joined by a dot form MephNr, so "12"
            // and "3" give "12.3". Columns 6, 9 and 12 are not read. Gauge is multiplied by 1000
            // and the other lengths are divided by 1000, so gauge "1.435" yields 1435 and km
            // "2500" yields 2.5 in a culture with '.' as decimal separator. A null stays null
            // through the arithmetic.
            var dataQuery = dtFixpunkte.AsEnumerable().Skip(1).Select(rows => new
                {
                    MephNr = rows[0]?.ToString() + "." + rows[1]?.ToString(),
                    dateModified = To<DateTime>(rows[2]),
                    gauge = To<double>(rows[3]) * 1000,
                    km = To<double>(rows[4]) / 1000,
                    targetD0 = To<double>(rows[5]) / 1000,//VBT-d0
                    targetDh = To<double>(rows[7]) / 1000,//VBT-dh
                    targetCant = To<double>(rows[8]) / 1000,//VBT-Cant
                    actualD0 = To<double>(rows[10]) / 1000,//Messung-d0
                    actualDh = To<double>(rows[11]) / 1000,//Messung-dh
                    actualCant = To<double>(rows[13]) / 1000,//Messung-Cant
                    measureMode = rows.Field<string>(14),//Messmodus
                    text = rows.Field<string>(15),//Text
                });

            // A start value unlike the gauges in normal data, so the first row opens a track.
            double? currentGauge = -1;
            var trackId = 0;
            int? targetPointId = null;
            // Sorting by gauge groups equal gauges, so one Tracks row is made per distinct gauge.
            // Null gauges sort first and share one track with no Gauge set, because != between two
            // null nullable doubles is false.
            foreach (var parsedRow in dataQuery.OrderBy(r => r.gauge))
            {
                if (parsedRow.gauge != currentGauge)
                {
                    //Neues Gleis hinzufügen
                    var trackGeoTrackRow = _trackGeoDataSet.Tracks.NewTracksRow();
                    trackGeoTrackRow.FileId = fileId;
                    trackGeoTrackRow.Name = "Mephisto";
                    if (parsedRow.gauge != null)
                        trackGeoTrackRow.Gauge = Convert.ToDouble(parsedRow.gauge);

                    _trackGeoDataSet.Tracks.Rows.Add(trackGeoTrackRow);
                    // This Id becomes the TrackId of every fixpoint row that follows until the
                    // gauge changes.
                    trackId = trackGeoTrackRow.Id;
                    currentGauge = parsedRow.gauge;
                }
                // Reset on each row so an actual point links only to a target point from the same
                // spreadsheet row.
                targetPointId = null;
                // A target point needs at least one of d0, dh or cant; km or text alone do not
                // create one.
                if (parsedRow.targetD0 != null || parsedRow.targetDh != null || parsedRow.targetCant != null)
                {
                    success = true;
                    var trackGeoFixpointeRow = _trackGeoDataSet.FixpointsTarget.NewFixpointsTargetRow();
                    trackGeoFixpointeRow.TrackId = trackId;
                    trackGeoFixpointeRow.MephNr = parsedRow.MephNr;
                    if (parsedRow.km != null)
                        trackGeoFixpointeRow.Km = Convert.ToDouble(parsedRow.km);
                    if (parsedRow.targetD0 != null)
                        trackGeoFixpointeRow.D0 = Convert.ToDouble(parsedRow.targetD0);
                    if (parsedRow.targetDh != null)
                        trackGeoFixpointeRow.Dh = Convert.ToDouble(parsedRow.targetDh);
                    if (parsedRow.targetCant != null)
                        trackGeoFixpointeRow.Cant = Convert.ToDouble(parsedRow.targetCant);
                    trackGeoFixpointeRow.MeasureMode = parsedRow.measureMode;
                    // Text with exactly one semicolon splits into point name and comment, so
                    // "P1;new" gives P1 and new. With no semicolon or with several, the whole text
                    // becomes the name.
                    var text = parsedRow.text?.Split(';');
                    if (text != null)
                    {
                        if (text.Length == 2)
                        {
                            trackGeoFixpointeRow.PointName = text[0];
                            trackGeoFixpointeRow.Comments = text[1];
                        }
                        else
                        {
                            trackGeoFixpointeRow.PointName = parsedRow.text;
                        }
                    }
                    _trackGeoDataSet.FixpointsTarget.Rows.Add(trackGeoFixpointeRow);
                    targetPointId = trackGeoFixpointeRow.Id;
                }

                // A row without any measured value adds no actual point, but a target point
                // already added for it stays.
                if (parsedRow.actualD0 == null && parsedRow.actualDh == null && parsedRow.actualCant == null)
                    continue;

                success = true;
                var trackGeoFixpointeRowActual = _trackGeoDataSet.FixpointsActual.NewFixpointsActualRow();
                trackGeoFixpointeRowActual.TrackId = trackId;
                // Linked only when this same row also produced a target point.
                if (targetPointId != null)
                    trackGeoFixpointeRowActual.FixpointsTargetId = Convert.ToInt32(targetPointId);
                trackGeoFixpointeRowActual.MephNr = parsedRow.MephNr;
                if (parsedRow.dateModified != null)
                    trackGeoFixpointeRowActual.DateModified = Convert.ToDateTime(parsedRow.dateModified);
                if (parsedRow.km != null)
                    trackGeoFixpointeRowActual.Km = Convert.ToDouble(parsedRow.km);
                if (parsedRow.actualD0 != null)
                    trackGeoFixpointeRowActual.D0 = Convert.ToDouble(parsedRow.actualD0);
                if (parsedRow.actualDh != null)
                    trackGeoFixpointeRowActual.Dh = Convert.ToDouble(parsedRow.actualDh);
                if (parsedRow.actualCant != null)
                    trackGeoFixpointeRowActual.Cant = Convert.ToDouble(parsedRow.actualCant);
                trackGeoFixpointeRowActual.MeasureMode = parsedRow.measureMode;
                var textActual = parsedRow.text?.Split(';');
                if (textActual != null)
                {
                    if (textActual.Length == 2)
                    {
                        trackGeoFixpointeRowActual.PointName = textActual[0];
                        trackGeoFixpointeRowActual.Comments = textActual[1];
                    }
                    else
                    {
                        trackGeoFixpointeRowActual.PointName = parsedRow.text;
                    }
                }
                _trackGeoDataSet.FixpointsActual.Rows.Add(trackGeoFixpointeRowActual);
            }
            // True once at least one target or actual point was added; tracks alone do not count.
            return success;
        }

        /// <summary>
        /// Empty or null strings become null, so optional cells leave fields unset. Other values go
        /// through Convert.ChangeType with the current culture; a numeric date text is read as a
        /// spreadsheet serial date.
        /// </summary>
        private T? To<T>(object data) where T : struct
        {
            // `as string` also yields null for any value that is not a string, so such values
            // return null as well.
            if (string.IsNullOrEmpty(data as string))
                return null;

            double serial;
            // For DateTime, number text is taken as a spreadsheet serial date, so a fraction like
            // .5 gives noon of that day. Other date text falls through to ChangeType.
            if (typeof(T) == typeof(DateTime) && double.TryParse((string)data, NumberStyles.Float, CultureInfo.CurrentCulture, out serial))
                return (T)(object)DateTime.FromOADate(serial);

            // Throws on text that does not parse in the current culture. The exception leaves
            // InsertFixpunkte while its query is enumerated, and TryParse catches it and rejects
            // the import.
            return (T)Convert.ChangeType(data, typeof(T));
        }

        public bool TryParse(byte[] fileData, string filename, out string error)
        {
            error = string.Empty;
            var fileId = 0;
            bool success;
            try
            {
                // The file row is added before the sheet is read so its Id can go on every track.
                // RejectChanges removes it again if the import fails.
                var fileRow = _trackGeoDataSet.Files.NewFilesRow();
                fileRow.Name = filename;
                fileRow.Content = fileData;
                _trackGeoDataSet.Files.Rows.Add(fileRow);
                fileId = fileRow.Id;
                var dtFixpunkte = ReadExcel(fileData);
                success = InsertFixpunkte(fileId, dtFixpunkte);
            }
            catch (Exception e)
            {
                if (e.Message == "ErrorNoSheetFound")
                {
                    error = Properties.Resources.ErrorNoSheetFound;
                }
                success = false;
            }
            // AcceptChanges commits every pending change in the model, including the file, track
            // and fixpoint rows added above.
            if (success)
            {
                _trackGeoDataSet.AcceptChanges();
                return success;
            }
            error = Properties.Resources.ErrorNoLegalDataFound;
            // RejectChanges undoes all changes since the last AcceptChanges, so the file row and
            // any tracks added before a failure are dropped too.
            _trackGeoDataSet.RejectChanges();
            return success;
        }
    }
}
