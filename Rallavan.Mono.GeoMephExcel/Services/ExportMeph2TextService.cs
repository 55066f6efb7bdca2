/*
 * Exports the fixpoints of the selected measurement files as a tab-separated text file with one
 * header line and one line per point. The constructor takes the track geometry model from the
 * injected repository service, and TryExportSelected reads that model. It joins the selected files
 * to their tracks, pairs each track's target fixpoints with their actual measurements, adds actual
 * points that have no target, and sorts the combined rows by point number. Lengths and differences
 * are multiplied by 1000 before formatting. The whole text is built in memory and then written to
 * the file, and any exception becomes a false result.
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    /// <summary>
    /// One instance serves all three export contracts through MEF.
    /// </summary>
    [Export(typeof(IExportMeasureFileService))]
    [Export(typeof(IExportMeasureFileServiceMephisto1))]
    [Export(typeof(IExportMeasureFileServiceMephisto2))]
    class ExportMeph2TextService : IExportMeasureFileServiceMephisto1, IExportMeasureFileService, IExportMeasureFileServiceMephisto2
    {
        /// <summary>
        /// The string uses the file dialog filter layout: the text shown to the user, a vertical
        /// bar, then the file name pattern.
        /// </summary>
        const string SupportedFormat1 = "Mephisto 2 Text Datei|*.txt";
        private IModelRepositoryTrackGeoService _trackGeoService = null;
        private TrackGeoModel _trackGeoDataSet = null;

        /// <summary>
        /// MEF calls this constructor and passes in the repository service. If its Model is null at
        /// this point, every later export fails inside the try and returns false.
        /// </summary>
        [ImportingConstructor]
        public ExportMeph2TextService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            // The model is read once at construction, so later exports use this same dataset
            // instance.
            _trackGeoDataSet = _trackGeoService.Model;
        }

        /// <summary>
        /// Returns only the single filter string above, so this service offers exactly one format.
        /// </summary>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        /// <summary>
        /// Returns true once the file has been written, and false when the query, the sort or the
        /// write throws. Only files whose Selected flag is set contribute rows. With no selected
        /// file, or with selected files that have no points, the file still gets its header line.
        /// </summary>
        public bool TryExportSelected(string filename, out string error)
        {
            error = string.Empty;
            try
            {
                // This is an inner join, so a selected file without a track row adds nothing, and
                // a file with several tracks yields one pair per track.
                var track = from f in _trackGeoDataSet.Files
                            join t in _trackGeoDataSet.Tracks on f.Id equals t.FileId
                            where (f.Selected)
                            select new { f, t };

                // Gauge is scaled by 1000 and rounded to a whole number, e.g. 1.435 gives "1435".
                // When it is null the Spur column is left empty.
                var mephisto1 = track.Select(t => new { t.t.Id, t.f.Name, Gauge = t.t.IsGaugeNull() ? "" : (t.t.Gauge * 1000).ToString("#0") });


                // Targets are left-joined to actuals. DefaultIfEmpty supplies null for a target
                // that has no actual measurement, so that target still gives a row, with empty
                // actual and difference columns. A target measured several times gives one row per
                // actual. Differences are target minus actual, then scaled: a target D0 of 0.0123
                // and an actual of 0.0100 give 0.0023 * 1000, written as "2.3". "#0.##" keeps at
                // most two decimals and uses the current culture's decimal separator.
                var faultpoints =
                    (from t in mephisto1
                     join fp in _trackGeoDataSet.FixpointsTarget on t.Id equals fp.TrackId
                     from fa in _trackGeoDataSet.FixpointsActual.Where(fa => (!fa.IsFixpointsTargetIdNull()) && (fa.FixpointsTargetId == fp.Id)).DefaultIfEmpty()
                     select new
                     {
                         // The point number is split on '.', and the sort below reads its first
                         // two parts as integers.
                         gruppe = fp.MephNr.Split('.'),
                         Datum = fa == null || fa.IsDateModifiedNull() ? "" : fa.DateModified.ToString(),
                         km = fp.IsKmNull() ? 0 : fp.Km / 1000,
                         targetD0 = fp.IsD0Null() ? "" : (fp.D0 * 1000).ToString("#0.##"),
                         actualD0 = fa == null || fa.IsD0Null() ? "" : (fa.D0 * 1000).ToString("#0.##"),
                         diffD0 = (fp.IsD0Null() || fa == null || fa.IsD0Null()) ? "" : ((fp.D0 - fa.D0) * 1000).ToString("#0.##"),
                         targetDh = fp.IsDhNull() ? "" : (fp.Dh * 1000).ToString("#0.##"),
                         actualDh = fa == null || fa.IsDhNull() ? "" : (fa.Dh * 1000).ToString("#0.##"),
                         diffDh = (fp.IsDhNull() || fa == null || fa.IsDhNull()) ? "" : ((fp.Dh - fa.Dh) * 1000).ToString("#0.##"),
                         targetCant = fp.IsCantNull() ? "" : (fp.Cant * 1000).ToString("#0.##"),
                         actualCant = fa == null || fa.IsCantNull() ? "" : (fa.Cant * 1000).ToString("#0.##"),
                         diffCant = (fp.IsCantNull() || fa == null || fa.IsCantNull()) ? "" : ((fp.Cant - fa.Cant) * 1000).ToString("#0.##"),
                         targetGpsLat = fp.IsGPS_LATNull() ? "" : (fp.GPS_LAT).ToString("#0.######"),
                         actualGpsLat = fa == null || fa.IsGPS_LATNull() ? "" : (fa.GPS_LAT).ToString("#0.######"),
                         targetGpsLon = fp.IsGPS_LONNull() ? "" : (fp.GPS_LON).ToString("#0.######"),
                         actualGpsLon = fa == null || fa.IsGPS_LONNull() ? "" : (fa.GPS_LON).ToString("#0.######"),
                         diffGps = "",
                         gauge = t.Gauge,
                         mode = fa == null || fa.IsMeasureModeNull() ? "" : fa.MeasureMode.ToString(),
                         pointName = fp.IsPointNameNull() ? "" : fp.PointName,
                         comment = fa == null || fa.IsCommentsNull() ? "" : fa.Comments,
                         deviceX = fa == null || fa.IsDeviceXNull() ? "" : fa.DeviceX.ToString("#0.######"),
                         deviceY = fa == null || fa.IsDeviceYNull() ? "" : fa.DeviceY.ToString("#0.######"),
                         deviceAlpah = fa == null || fa.IsDeviceAlphaNull() ? "" : fa.DeviceAlpha.ToString("#0.######"),
                         Q = fa == null || fa.IsQNull() ? "" : fa.Q.ToString("#0.##"),
                         Q1 = fa == null || fa.IsQ1Null() ? "" : fa.Q1.ToString("#0.##"),
                         Q2 = fa == null || fa.IsQ2Null() ? "" : fa.Q2.ToString("#0.##"),
                         Q3 = fa == null || fa.IsQ3Null() ? "" : fa.Q3.ToString("#0.##")
                     });


                // Measured points that have no target. They carry empty target and difference
                // columns, and a D0 or Dh of exactly zero is written as empty here, unlike in the
                // target rows.
                var notHas = from t in mephisto1
                             join fp in _trackGeoDataSet.FixpointsActual on t.Id equals fp.TrackId
                             where (fp.IsFixpointsTargetIdNull())
                             select new
                             {
                                 // This projection must list the same fields, with the same types
                                 // and in the same order, as the target projection above, because
                                 // Union needs both to be one anonymous type. Adding a column
                                 // means adding it to both.
                                 gruppe = fp.MephNr.Split('.'),
                                 Datum = fp == null || fp.IsDateModifiedNull() ? "" : fp.DateModified.ToString(),
                                 km = fp == null || fp.IsKmNull() ? 0 : fp.Km / 1000,
                                 targetD0 = "",
                                 actualD0 = fp == null || fp.IsD0Null() || fp.D0 == 0 ? "" : (fp.D0 * 1000).ToString("#0.##"),
                                 diffD0 = "",
                                 targetDh = "",
                                 actualDh = fp == null || fp.IsDhNull() || fp.Dh == 0 ? "" : (fp.Dh * 1000).ToString("#0.##"),
                                 diffDh = "",
                                 targetCant = "",
                                 actualCant = fp == null || fp.IsCantNull() ? "" : (fp.Cant * 1000).ToString("#0.##"),
                                 diffCant = "",
                                 targetGpsLat = "",
                                 actualGpsLat = fp == null || fp.IsGPS_LATNull() ? "" : (fp.GPS_LAT).ToString("#0.######"),
                                 targetGpsLon = "",
                                 actualGpsLon = fp == null || fp.IsGPS_LONNull() ? "" : (fp.GPS_LON).ToString("#0.######"),
                                 diffGps = "",
                                 gauge = t.Gauge,
                                 mode = fp == null || fp.IsMeasureModeNull() ? "" : fp.MeasureMode.ToString(),
                                 pointName = fp == null || fp.IsPointNameNull() ? "" : fp.PointName,
                                 comment = fp == null || fp.IsCommentsNull() ? "" : fp.Comments,
                                 deviceX = fp == null || fp.IsDeviceXNull() ? "" : fp.DeviceX.ToString("#0.######"),
                                 deviceY = fp == null || fp.IsDeviceYNull() ? "" : fp.DeviceY.ToString("#0.######"),
                                 deviceAlpah = fp == null || fp.IsDeviceAlphaNull() ? "" : fp.DeviceAlpha.ToString("#0.######"),
                                 Q = fp == null || fp.IsQNull() ? "" : fp.Q.ToString("#0.##"),
                                 Q1 = fp == null || fp.IsQ1Null() ? "" : fp.Q1.ToString("#0.##"),
                                 Q2 = fp == null || fp.IsQ2Null() ? "" : fp.Q2.ToString("#0.##"),
                                 Q3 = fp == null || fp.IsQ3Null() ? "" : fp.Q3.ToString("#0.##")
                             };

                // Union compares the anonymous rows by value, so two rows with identical field
                // values collapse into one; the gruppe array is compared by reference, so in
                // practice rows are distinct. Ordering converts the first two parts of the point
                // number, e.g. "12.3" sorts as group 12, number 3. A number without a dot or with
                // non-numeric parts throws, and the method then returns false.
                var mephRows = (faultpoints.Union(notHas)).OrderBy(r => Convert.ToInt32(r.gruppe[0])).ThenBy(r => Convert.ToInt32(r.gruppe[1]));


                // The full text is assembled before the file is opened, so a failure while
                // building the rows leaves any existing file at that path untouched.
                StringBuilder stb = new StringBuilder();

                // Column order must match the field order in the row loop below. SOLL columns hold
                // target values and DELTA columns hold differences.
                stb.Append("Datum/Zeit"); stb.Append("\t");
                stb.Append("KM"); stb.Append("\t");
                // The DX columns carry the D0 values, DY carry Dh and U carry Cant, each as
                // target, actual and difference.
                stb.Append("DX_SOLL"); stb.Append("\t");
                stb.Append("DX"); stb.Append("\t");
                stb.Append("DX_DELTA"); stb.Append("\t");
                stb.Append("DY_SOLL"); stb.Append("\t");
                stb.Append("DY"); stb.Append("\t");
                stb.Append("DY_DELTA"); stb.Append("\t");
                stb.Append("U_SOLL"); stb.Append("\t");
                stb.Append("U"); stb.Append("\t");
                stb.Append("U_DELTA"); stb.Append("\t");

                // Target latitude and longitude come first, then the actual pair, in the same
                // order the row loop appends them. Coordinates keep up to six decimals and are not
                // scaled.
                stb.Append("GPS_LAT_SOLL"); stb.Append("\t");
                stb.Append("GPS_LON_SOLL"); stb.Append("\t");
                stb.Append("GPS_LAT"); stb.Append("\t");
                stb.Append("GPS_LON"); stb.Append("\t");
                // GPS_DELTA is always written as an empty column.
                stb.Append("GPS_DELTA"); stb.Append("\t");

                // Spur holds the gauge string built per track, and Modus holds the measure mode of
                // the actual point.
                stb.Append("Spur"); stb.Append("\t");
                stb.Append("Modus"); stb.Append("\t");
                // Text combines point name and comment, and X, Y and ALPHA carry DeviceX, DeviceY
                // and DeviceAlpha.
                stb.Append("Text"); stb.Append("\t");
                stb.Append("X"); stb.Append("\t");
                stb.Append("Y"); stb.Append("\t");
                stb.Append("ALPHA"); stb.Append("\t");
                stb.Append("Q"); stb.Append("\t");
                stb.Append("Q1"); stb.Append("\t");
                stb.Append("Q2"); stb.Append("\t");
                // The last header field has no tab after it, giving 26 header columns.
                stb.Append("Q3"); 
                stb.AppendLine();

                // When there are no rows, only the header line is written.
                if (mephRows.Count() > 0)
                {
                    // The queries above are deferred, so the joins, the union and the sort first
                    // run at the Count call and run again for this loop. An exception from the
                    // point number conversion surfaces at Count, which is still inside the try.
                    foreach (var row in mephRows)
                    {
                        stb.Append(row.Datum); stb.Append("\t");
                        // km goes through its default string conversion rather than a fixed
                        // format, so it shows full precision in the current culture. A missing Km
                        // appears as 0 instead of an empty field.
                        stb.Append(row.km); stb.Append("\t");
                        // Empty target, actual and difference values still get their tab, so a
                        // missing value keeps every later column in place.
                        stb.Append(row.targetD0); stb.Append("\t");
                        stb.Append(row.actualD0); stb.Append("\t");
                        stb.Append(row.diffD0); stb.Append("\t");
                        stb.Append(row.targetDh); stb.Append("\t");
                        stb.Append(row.actualDh); stb.Append("\t");
                        stb.Append(row.diffDh); stb.Append("\t");
                        stb.Append(row.targetCant); stb.Append("\t");
                        stb.Append(row.actualCant); stb.Append("\t");
                        stb.Append(row.diffCant); stb.Append("\t");
                        stb.Append(row.targetGpsLat); stb.Append("\t");
                        stb.Append(row.targetGpsLon); stb.Append("\t");
                        stb.Append(row.actualGpsLat); stb.Append("\t");
                        stb.Append(row.actualGpsLon); stb.Append("\t");
                        stb.Append(row.diffGps); stb.Append("\t");
                        // Every row of one track repeats the same gauge string.
                        stb.Append(row.gauge); stb.Append("\t");
                        stb.Append(row.mode); stb.Append("\t");
                        stb.Append(row.pointName); 
                        // Point name and comment share the Text column, joined by ";" only when a
                        // comment exists, e.g. "P1;loose".
                        if(row.comment != string.Empty)
                        {
                            stb.Append(";");
                        }
                        stb.Append(row.comment); stb.Append("\t");
                        stb.Append(row.deviceX); stb.Append("\t");
                        stb.Append(row.deviceY); stb.Append("\t");
                        stb.Append(row.deviceAlpah); stb.Append("\t");
                        stb.Append(row.Q); stb.Append("\t");
                        stb.Append(row.Q1); stb.Append("\t");
                        stb.Append(row.Q2); stb.Append("\t");
                        // Data rows end with a trailing tab before the line break, so they have
                        // one more field than the header row.
                        stb.Append(row.Q3); stb.Append("\t");
                        // AppendLine uses Environment.NewLine, so line endings follow the platform
                        // that runs the export.
                        stb.AppendLine();
                    }
                }
                // The existing file is overwritten, using the ANSI letters (Latin1).
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename, false, Encoding.Latin1))
                {
                    // Characters outside Latin-1, for instance in comments or point names, cannot
                    // be encoded and are replaced by the encoder's fallback character.
                    sw.Write(stb.ToString());
                }
                // Reached only after the writer has been disposed, so the file is flushed and
                // closed when true is returned.
                return true;
            }
            catch
            {
                // Every exception ends here, from a point number with no dot to a locked or
                // missing path. The exception itself is discarded, so the caller sees only false
                // and the error text stays empty.
                return false;
            }
        }
    }
}
