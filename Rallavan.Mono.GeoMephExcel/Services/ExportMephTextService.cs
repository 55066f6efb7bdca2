/*
 * Writes the selected files of the shared track geometry dataset to one tab-separated text file.
 * Each target fixpoint is joined with its actual measurements, and actual measurements that have
 * no target are added, with rows sorted by point number. One instance is registered under three
 * export contracts, so every importer of any of them gets the same behaviour and the dataset taken
 * at construction. The whole text is built in memory before the file is opened, so a failure while
 * querying or formatting comes before the file is touched. Any exception ends in a plain false.
 */
using System;
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Interfaces;
using System.IO;
using System.Linq;
using System.Data;
using Rallavan.Mono.Infrastructure.Model;
using System.Text;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    /// <summary>
    /// A single instance serves all three export interfaces. Each one writes the same text format.
    /// </summary>
    [Export(typeof(IExportMeasureFileService))]
    [Export(typeof(IExportMeasureFileServiceMephisto2))]
    [Export(typeof(IExportMeasureFileServiceMephisto1))]
    class ExportMephTextService : IExportMeasureFileServiceMephisto1, IExportMeasureFileService, IExportMeasureFileServiceMephisto2
    {
        #region Fields
        /// <summary>
        /// Separator between columns in the header and in every row. Empty columns still get their
        /// separator, so every line has the same column count.
        /// </summary>
        private const string Tab = "\t";
        /// <summary>
        /// Used only in the constructor to reach Model; the export never asks the service again.
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoService;
        private TrackGeoModel _trackGeoDataSet;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// MEF supplies the repository service when it composes this part, since the type has no
        /// parameterless constructor.
        /// </summary>
        [ImportingConstructor]
        public ExportMephTextService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            // The dataset is taken once, here. Later exports read the same instance, so they
            // reflect its state at the time they run.
            _trackGeoDataSet = _trackGeoService.Model;
        }
        #endregion Constructor

        #region IExportMeasureFileServiceMephisto1 Members
        public string SupportedFormats
        {
            get
            {
                // The same filter pair is returned whichever of the three interfaces the caller
                // holds.
                const string supportedFormat1 = "Mephisto 1 Text Datei|*.txt";
                return supportedFormat1;
            }
        }

        /// <summary>
        /// Writes one header line and one row per fixpoint of every selected file, tab-separated.
        /// If nothing is selected, only the header is written.
        /// </summary>
        public bool TryExportSelected(string filename, out string error)
        {
            // Nothing assigns error again, so a failed export returns false with an empty message.
            error = String.Empty;
            try
            {
                // Inner join: a selected file gives one pair per track whose FileId matches its
                // Id. A selected file without tracks gives none, and a file with two tracks gives
                // two.
                var trackAndFile = from f in _trackGeoDataSet.Files
                                   join t in _trackGeoDataSet.Tracks on f.Id equals t.FileId
                                   where f.Selected == true
                                   select new
                                   {
                                       f,
                                       t
                                   };
                // Gauge is scaled by 1000 and rounded to a whole number as text, for example 1.435
                // gives "1435". A null gauge gives an empty column.
                var selectedTracks = from e in trackAndFile
                                     select new { Id = e.t.Id, Name = e.f.Name, Gauge = e.t.IsGaugeNull() ? "" : (e.t.Gauge * 1000).ToString("#0") };

                // Left join of actuals onto targets: a target fixpoint yields one row per actual
                // that refers to it, or one row with fa null when none does, so a target measured
                // twice appears twice. Measured values are scaled by 1000 with up to two decimals.
                // Each difference is target minus actual, for example D0 0.0123 and 0.0101 give
                // "2.2". The km column is Km divided by 1000, or 0 when Km is null.
                var query = from t in selectedTracks
                            join fp in _trackGeoDataSet.FixpointsTarget on t.Id equals fp.TrackId
                            from fa in _trackGeoDataSet.FixpointsActual.Where(fa => !fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id).DefaultIfEmpty()
                            select new
                            {
                                // The point number is expected as "group.number", for example
                                // "3.12" gives group 3 and number 12. Both parts become separate
                                // columns in the output.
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
                                gauge = t.Gauge,
                                mode = fa == null || fa.IsMeasureModeNull() ? "" : fa.MeasureMode.ToString(),
                                PointName = fp.IsPointNameNull() ? "" : fp.PointName,
                                comment = fa == null || fa.IsCommentsNull() ? "" : fa.Comments
                            };

                // Fixpoint ohne Zuordnung bzw. Messungen im Fixpoint ohne Zuordnung
                var querySpontan = from t in selectedTracks
                                   join ap in _trackGeoDataSet.FixpointsActual on t.Id equals ap.TrackId
                                   where ap.IsFixpointsTargetIdNull()
                                   select new
                                   {
                                       // Rows for actuals without a target fill only the actual
                                       // columns; target and difference columns are always empty.
                                       // Here an actual D0 or Dh of exactly 0 is written as empty,
                                       // while a Cant of 0 is written as "0".
                                       gruppe = ap.MephNr.Split('.'),
                                       Datum = ap == null || ap.IsDateModifiedNull() ? "" : ap.DateModified.ToString(),
                                       km = ap == null || ap.IsKmNull() ? 0 : ap.Km / 1000,
                                       targetD0 = "",
                                       actualD0 = ap == null || ap.IsD0Null() || ap.D0 == 0 ? "" : (ap.D0 * 1000).ToString("#0.##"),
                                       diffD0 = "",
                                       targetDh = "",
                                       actualDh = ap == null || ap.IsDhNull() || ap.Dh == 0 ? "" : (ap.Dh * 1000).ToString("#0.##"),
                                       diffDh = "",
                                       targetCant = "",
                                       actualCant = ap == null || ap.IsCantNull() ? "" : (ap.Cant * 1000).ToString("#0.##"),
                                       diffCant = "",
                                       gauge = t.Gauge,
                                       mode = ap == null
                                                      || ap.IsMeasureModeNull() ? "" : ap.MeasureMode.ToString(),
                                       PointName = ap == null || ap.IsPointNameNull() ? "" : ap.PointName,
                                       comment = ap == null || ap.IsCommentsNull() ? "" : ap.Comments
                                   };

                // Both projections have identical anonymous types, so Union merges them and drops
                // rows whose every field matches. Sorting converts both parts of the point number
                // to integers, so group 2 comes before group 10. A number without a dot, or with a
                // non-numeric part, throws here and the export returns false.
                var union = from r in query.Union(querySpontan) orderby Convert.ToInt32(r.gruppe[0]), Convert.ToInt32(r.gruppe[1]) select r;

                // The header has 16 quoted column names in the same order as the row fields below.
                // Data rows are written unquoted.
                StringBuilder builder = new StringBuilder();
                builder.Append("\"Gruppe\"");
                builder.Append(Tab);
                builder.Append("\"Nummer\"");
                builder.Append(Tab);
                builder.Append("\"Datum_Zeit\"");
                builder.Append(Tab);
                builder.Append("\"Position_km\"");
                builder.Append(Tab);
                builder.Append("\"sx_mm\"");
                builder.Append(Tab);
                builder.Append("\"x_mm\"");
                builder.Append(Tab);
                builder.Append("\"dx_mm\"");
                builder.Append(Tab);
                builder.Append("\"sy_mm\"");
                builder.Append(Tab);
                builder.Append("\"y_mm\"");
                builder.Append(Tab);
                builder.Append("\"dy_mm\"");
                builder.Append(Tab);
                builder.Append("\"sUeberhoehe\"");
                builder.Append(Tab);
                builder.Append("\"Überhoehe_mm\"");
                builder.Append(Tab);
                builder.Append("\"dUeberhoehe_mm\"");
                builder.Append(Tab);
                builder.Append("\"Spurweite_mm\"");
                builder.Append(Tab);
                builder.Append("\"Modus\"");
                builder.Append(Tab);
                builder.Append("\"Text\"");
                builder.AppendLine();

                // Count() runs the joins and the sort once, and the foreach runs them again. A
                // point number that cannot be converted therefore already throws at Count().
                if (union.Count() > 0)
                {
                    foreach (var l in union)
                    {
                        // Only the first two parts of the point number are written. For example
                        // "3.12.4" gives 3 and 12, the same two parts the sort uses.
                        builder.Append(l.gruppe[0]);
                        builder.Append(Tab);
                        builder.Append(l.gruppe[1]);
                        builder.Append(Tab);
                        builder.Append(l.Datum);
                        builder.Append(Tab);
                        // Km is appended with the current culture's decimal separator, and so is
                        // the date on the Datum column.
                        builder.Append(l.km);
                        builder.Append(Tab);
                        builder.Append(l.targetD0);
                        builder.Append(Tab);
                        builder.Append(l.actualD0);
                        builder.Append(Tab);
                        builder.Append(l.diffD0);
                        builder.Append(Tab);
                        builder.Append(l.targetDh);
                        builder.Append(Tab);
                        builder.Append(l.actualDh);
                        builder.Append(Tab);
                        builder.Append(l.diffDh);
                        builder.Append(Tab);
                        builder.Append(l.targetCant);
                        builder.Append(Tab);
                        builder.Append(l.actualCant);
                        builder.Append(Tab);
                        builder.Append(l.diffCant);
                        builder.Append(Tab);
                        // Gauge is already text from selectedTracks, so this column does not
                        // depend on the culture.
                        builder.Append(l.gauge);
                        builder.Append(Tab);
                        builder.Append(l.mode);
                        builder.Append(Tab);
                        builder.Append(l.PointName);

                        // A comment is separated from the point name by a semicolon inside the
                        // same last column. When there is no comment, nothing is added.
                        if (l.comment != String.Empty)
                        {
                            builder.Append(";");
                        }

                        builder.Append(l.comment);
                        // Each row ends with the platform's line break, as the header does.
                        builder.AppendLine();
                    }
                }

                // The file is overwritten and written in the ANSI letters (Latin1), which the
                // "Ü" in the header depends on.
                using (StreamWriter file = new System.IO.StreamWriter(filename, false, Encoding.Latin1))
                {
                    // The complete text goes out in a single write after every row has been built.
                    file.Write(builder.ToString());
                }

                return true;
            }
            catch
            {
                // Errors from the joins, the point-number conversion and the file write all end
                // here.
                return false;
            }
        }
        #endregion
    }
}
