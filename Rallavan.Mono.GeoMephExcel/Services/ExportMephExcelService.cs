/*
 * Builds an .xlsx workbook from the shared track-geometry model for the files marked as selected,
 * saves it to the given path, and is registered through MEF under three measure-export interfaces.
 * TryExportSelected joins selected files to their tracks and pairs each target fixpoint with its
 * linked actual fixpoint, or with none. It adds the actual points that have no target and sorts
 * the union by the two numeric parts of MephNr. Values are multiplied by 1000 to match the "_mm"
 * headers and written one row per point under a fixed 16-column header. Any exception makes it
 * return false.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.Data;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    [Export(typeof(IExportMeasureFileService))]
    [Export(typeof(IExportMeasureFileServiceMephisto1))]
    [Export(typeof(IExportMeasureFileServiceMephisto2))]
    class ExportMephExcelService : IExportMeasureFileServiceMephisto1, IExportMeasureFileService, IExportMeasureFileServiceMephisto2
    {
        /// <summary>
        /// Filter string in the "description|pattern" form used by file dialogs, limited to .xlsx
        /// files.
        /// </summary>
        private const string SupportedFormat1 = "Mephisto 1 Excel Datei|*.xlsx";
        private IModelRepositoryTrackGeoService _trackGeoService;
        private TrackGeoModel _trackGeoDataSet;

        [ImportingConstructor]
        public ExportMephExcelService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            // The model reference is read once here, so every later export works on this same
            // model object.
            _trackGeoDataSet = _trackGeoService.Model; 
        }

        public string SupportedFormats
        {
            get
            {
                return SupportedFormat1;
            }
        }

        // Lokale Messung in Datei speichern
        public bool TryExportSelected(string filename, out string error)
        {
            error = string.Empty;

            try
            {
                // Workbook erstellen und Worksheet anlegen
                Workbook workbook = new Workbook();
                // The single sheet receives the header and every point row; no other sheet is
                // created.
                Worksheet worksheet = workbook.Worksheets.Add();

                // Tracks ermitteln welche markiert sind
                var tracks = from f in _trackGeoDataSet.Files
                             join t in _trackGeoDataSet.Tracks on f.Id equals t.FileId
                             where f.Selected
                             select new { Id = t.Id, Name = f.Name, Gauge = t.IsGaugeNull() ? "" : (t.Gauge * 1000).ToString("#0") };


                // Targetgeometrie mit zugehöriger Actualgeometrie verknüpfen
                var geometrie = from t in tracks
                                join fp in _trackGeoDataSet.FixpointsTarget on t.Id equals fp.TrackId
                                from fa in _trackGeoDataSet.FixpointsActual.Where(e => !e.IsFixpointsTargetIdNull() && e.FixpointsTargetId == fp.Id).DefaultIfEmpty()
                                select new
                                {
                                    // Splitting MephNr at dots yields group and number, e.g.
                                    // "3.12" gives "3" and "12". The sort and the first two
                                    // columns index parts 0 and 1, so a MephNr without a dot or
                                    // with non-numeric parts throws and the export returns false.
                                    // Targets without a linked actual point keep fa null through
                                    // DefaultIfEmpty and get empty actual and difference cells.
                                    // Differences are target minus actual, e.g. D0 0.010 and
                                    // 0.0075 give "2.5". The gauge here is the string from tracks,
                                    // e.g. 1.435 becomes "1435".
                                    gruppe = fp.MephNr.Split(new char[] { '.' }),
                                    Datum = fa == null || fa.IsDateModifiedNull() ? "" : fa.DateModified.ToString(),
                                    km = fp.IsKmNull() ? 0.0 : fp.Km / 1000,
                                    targetD0 = fp.IsD0Null() ? "" : (fp.D0 * 1000).ToString("#0.##"),
                                    actualD0 = fa == null || fa.IsD0Null() ? "" : (fa.D0 * 1000).ToString("#0.##"),
                                    diffD0 = fp.IsD0Null() || fa == null || fa.IsD0Null() ? "" : ((fp.D0 - fa.D0) * 1000).ToString("#0.##"),
                                    targetDh = fp.IsDhNull() ? "" : (fp.Dh * 1000).ToString("#0.##"),
                                    actualDh = fa == null || fa.IsDhNull() ? "" : (fa.Dh * 1000).ToString("#0.##"),
                                    diffDh = fp.IsDhNull() || fa == null || fa.IsDhNull() ? "" : ((fp.Dh - fa.Dh) * 1000).ToString("#0.##"),
                                    targetCant = fp.IsCantNull() ? "" : (fp.Cant * 1000).ToString("#0.##"),
                                    actualCant = fa == null || fa.IsCantNull() ? "" : (fa.Cant * 1000).ToString("#0.##"),
                                    diffCant = fp.IsCantNull() || fa == null || fa.IsCantNull() ? "" : ((fp.Cant - fa.Cant) * 1000).ToString("#0.##"),
                                    gauge = t.Gauge,
                                    mode = fa == null || fa.IsMeasureModeNull() ? "" : fa.MeasureMode.ToString(),
                                    pointName = fp.IsPointNameNull() ? "" : fp.PointName,
                                    comment = fa == null || fa.IsCommentsNull() ? "" : fa.Comments
                                };

                // Actual-Punkte
                var newPoint = from t in tracks
                               join ap in _trackGeoDataSet.FixpointsActual on t.Id equals ap.TrackId
                               where ap.IsFixpointsTargetIdNull()
                               select new
                               {
                                   // Property names, types and order must match geometrie exactly,
                                   // or the two anonymous types differ and the Union does not
                                   // compile. These actual points have no target, so target and
                                   // difference cells are empty strings. Km is divided by 1000,
                                   // e.g. 12345.6 becomes 12.3456.
                                   gruppe = ap.MephNr.Split(new char[] { '.' }),
                                   Datum = ap == null || ap.IsDateModifiedNull() ? "" : ap.DateModified.ToString(),
                                   km = ap == null || ap.IsKmNull() ? 0.0 : ap.Km / 1000,
                                   targetD0 = "",
                                   actualD0 = ap == null || ap.IsD0Null() ? "" : (ap.D0 * 1000).ToString("#0.##"),
                                   diffD0 = "",
                                   targetDh = "",
                                   actualDh = ap == null || ap.IsDhNull() ? "" : (ap.Dh * 1000).ToString("#0.##"),
                                   diffDh = "",
                                   targetCant = "",
                                   actualCant = ap == null || ap.IsCantNull() ? "" : (ap.Cant * 1000).ToString("#0.##"),
                                   diffCant = "",
                                   gauge = t.Gauge,
                                   mode = ap == null || ap.IsMeasureModeNull() ? "" : ap.MeasureMode.ToString(),
                                   pointName = ap == null || ap.IsPointNameNull() ? "" : ap.PointName,
                                   comment = ap == null || ap.IsCommentsNull() ? "" : ap.Comments
                               };

                // Vereinigungsmenge bilden und sortieren nach Gruppe und Nummer
                var erg = from r in geometrie.Union(newPoint)
                          orderby Convert.ToInt32(r.gruppe[0]), Convert.ToInt32(r.gruppe[1])
                          select r;

                // Überschrift in die erste Zeile schreiben
                worksheet.Cells[0, 0].SetValue("Gruppe");
                // Header column indexes must stay aligned with the per-point SetValue indexes in
                // the loop below.
                worksheet.Cells[0, 1].SetValue("Nummer");
                worksheet.Cells[0, 2].SetValue("Datum_Zeit");
                worksheet.Cells[0, 3].SetValue("Position_km");
                worksheet.Cells[0, 4].SetValue("sx_mm");
                worksheet.Cells[0, 5].SetValue("x_mm");
                worksheet.Cells[0, 6].SetValue("dx_mm");
                worksheet.Cells[0, 7].SetValue("sy_mm");
                worksheet.Cells[0, 8].SetValue("y_mm");
                worksheet.Cells[0, 9].SetValue("dy_mm");
                worksheet.Cells[0, 10].SetValue("sUeberhoehe");
                worksheet.Cells[0, 11].SetValue("Überhoehe_mm");
                worksheet.Cells[0, 12].SetValue("dUeberhoehe_mm");
                worksheet.Cells[0, 13].SetValue("Spurweite_mm");
                worksheet.Cells[0, 14].SetValue("Modus");
                worksheet.Cells[0, 15].SetValue("Text");
                // Data rows start directly below the header row at index 0.
                int row = 1;
                // alle Punkte aller selektierten Tracks in Worksheet kopieren
                if (erg.Count() > 0)
                {
                    // erg is a deferred query, so Count() and this loop each run the joins, the
                    // union and the integer sort. Conversion errors from MephNr surface here and
                    // reach the catch block.
                    foreach (var point in erg)
                    {
                        worksheet.Cells[row, 0].SetValue(point.gruppe[0]);
                        worksheet.Cells[row, 1].SetValue(point.gruppe[1]);
                        worksheet.Cells[row, 2].SetValue(point.Datum);
                        // The position is stored as a number, while the measured values are stored
                        // as preformatted strings.
                        worksheet.Cells[row, 3].SetValue(point.km);
                        worksheet.Cells[row, 4].SetValue(point.targetD0);
                        worksheet.Cells[row, 5].SetValue(point.actualD0);
                        worksheet.Cells[row, 6].SetValue(point.diffD0);
                        worksheet.Cells[row, 7].SetValue(point.targetDh);
                        worksheet.Cells[row, 8].SetValue(point.actualDh);
                        worksheet.Cells[row, 9].SetValue(point.diffDh);
                        worksheet.Cells[row, 10].SetValue(point.targetCant);
                        worksheet.Cells[row, 11].SetValue(point.actualCant);
                        worksheet.Cells[row, 12].SetValue(point.diffCant);
                        // Gauge is the millimetre string built in tracks, or empty when the track
                        // has no gauge.
                        worksheet.Cells[row, 13].SetValue(point.gauge);
                        worksheet.Cells[row, 14].SetValue(point.mode);
                        // The Text column joins point name and comment with ";" only when a
                        // comment exists, e.g. "P1" and "loose" give "P1;loose", "P1" alone stays
                        // "P1", and an empty name with a comment gives ";loose".
                        string all = point.pointName;
                        if (point.comment != string.Empty)
                            all += ";";
                        all += point.comment;
                        worksheet.Cells[row, 15].SetValue(all);
                        row++;
                    }
                }

                // Datei Excel Workbook speichern
                var provider = new XlsxFormatProvider();
                // FileMode.Create overwrites an existing file at this path, and the using block
                // closes the stream after Export writes the workbook.
                using (Stream output = new FileStream(filename, FileMode.Create))
                {
                    provider.Export(workbook, output);
                }

                // Excel workbook aufräumen
                workbook.Dispose();
                // True is returned only after the file has been written and the workbook disposed.
                return true;
            }
            catch
            {
                // Any exception from the queries, the cell writes or the file output ends here,
                // and error stays empty.
                return false;
            }
        }
    }
}
