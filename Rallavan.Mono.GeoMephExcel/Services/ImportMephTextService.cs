/*
 * Imports a tab-separated text export as fixpoint data into a shared track geometry model.
 * TryParse first stores the raw file as a Files row. ReadText then turns the bytes into a
 * DataTable whose column names come from the header line. InsertFixpunkte converts each 16-column
 * row into Tracks, FixpointsTarget and FixpointsActual rows, grouped by gauge. All rows land in
 * the model taken from the repository at construction, and TryParse then commits or reverts every
 * pending change in that model, depending on whether any target or actual value was found.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using System.ComponentModel.Composition;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    /// <summary>
    /// Exported under both interfaces, so consumers importing either contract receive this
    /// importer.
    /// </summary>
    [Export(typeof(IImportMeasureFileService))]
    [Export(typeof(IImportMeasureFileServiceMephisto1))]
    class ImportMephTextService : IImportMeasureFileServiceMephisto1
    {

        /// <summary>
        /// Uses the file dialog filter syntax: a description and a wildcard pattern separated by a
        /// pipe.
        /// </summary>
        private const string SupportedFormat1 = "Mephisto 1 Text Datei|*.txt";
        private IModelRepositoryTrackGeoService _trackGeoService;
        /// <summary>
        /// The shared model that every import writes into; it is read once from the repository in
        /// the constructor.
        /// </summary>
        private TrackGeoModel _trackGeoDataSet;
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportMephTextService" /> class.
        /// </summary>
        /// <param name="trackGeoService">The trackGeoService.</param>
        [ImportingConstructor]
        public ImportMephTextService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        #endregion

        #region private
        /// <summary>
        /// Reads the text.
        /// </summary>
        /// <param name="fileData">The fileData.</param>
        /// <returns>the readed datatable</returns>
        /// <exception cref="System.Exception">ErrorColumnMismatch</exception>
        private DataTable ReadText(Byte[] fileData)
        {
            DataTable dt = new DataTable();
            MemoryStream ms = new MemoryStream(fileData);
            // Decodes the bytes as Latin-1, mapping one byte to one character.
            StreamReader sr = new StreamReader(ms, Encoding.Latin1);
            char[] delimiters = { '\t' };
            // The first line supplies the column names. With empty data ReadLine returns null and
            // Split throws outside the try below, so the caller gets no specific error text.
            string[] current = sr.ReadLine().Split(delimiters);
            for (int x = 0; x < current.Length; x++)
            {
                // Column names must be distinct; a repeated header name makes Add throw, again
                // outside the try.
                dt.Columns.Add(current[x]);
            }
            try
            {
                // Peek returns -1 at the end of the stream, so every remaining line becomes a row.
                while (sr.Peek() != -1)
                {
                    current = sr.ReadLine().Split(delimiters);
                    // A line with more tab-separated fields than header columns makes Add throw. A
                    // line with fewer fields leaves the trailing columns as DBNull, which To
                    // treats as missing.
                    dt.Rows.Add(current);
                }
            }
            catch (Exception)
            {
                // TryParse checks for this fixed message to choose a localized error text.
                throw new Exception("ErrorColumnMismatch");
            }

            return dt;
        }

        /// <summary>
        /// Inserts the fixpunkte.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        /// <param name="dtFixpunkte">The dt fixpunkte.</param>
        /// <returns>Gibt wahr zurück wenn mindesten ein Messwert gefunden wird</returns>
        private bool InsertFixpunkte(Int32 fileId, DataTable dtFixpunkte)
        {
            Boolean _legalDataFound = false;
            // Any column count other than 16 skips all inserts and returns false, which makes
            // TryParse roll back.
            if (dtFixpunkte.Columns.Count == 16)
            {
                var oneDataRecord = from rows in dtFixpunkte.AsEnumerable()
                                    select new
                                    {
                                        // Columns 0 and 1 are joined with a dot, and columns 6, 9
                                        // and 12 are not read. Column 3 is multiplied by 1000,
                                        // while the distance, cant and gauge columns are divided
                                        // by 1000. For example, 1.25 becomes 1250 and a gauge of
                                        // 1435 becomes 1.435. Empty values stay null through the
                                        // arithmetic.
                                        MephNr = rows[0]?.ToString() + "." + rows[1]?.ToString(),
                                        dateModified = To<DateTime>(rows[2]),
                                        km = To<double>(rows[3]) * 1000,
                                        targetD0 = To<double>(rows[4]) / 1000,
                                        targetDh = To<double>(rows[5]) / 1000,
                                        actualD0 = To<double>(rows[7]) / 1000,
                                        actualDh = To<double>(rows[8]) / 1000,
                                        actualCant = To<double>(rows[10]) / 1000,
                                        targetCant = To<double>(rows[11]) / 1000,
                                        gauge = To<double>(rows[13])/1000,
                                        measureMode = rows.Field<string>(14),
                                        text = rows.Field<string>(15)
                                    };
                // Starts at -1 so that the first row opens a new track, including a row with an
                // empty gauge, unless its scaled gauge equals -1.
                Double? gaugetest = -1;
                Int32 trackId = 0;
                // Sorting by gauge makes equal gauges adjacent, so each distinct gauge gets one
                // track. Empty gauges sort first and share a track whose Gauge is left unset. A
                // track is created even when its row carries no target or actual value.
                foreach (var oneData in oneDataRecord.OrderBy(r => r.gauge))
                {
                    if (oneData.gauge != gaugetest)
                    {
                        var insertTrack = _trackGeoDataSet.Tracks.NewTracksRow();
                        insertTrack.FileId = fileId;
                        insertTrack.Name = "Mephisto";
                        if (oneData.gauge != null)
                        {
                            insertTrack.Gauge = oneData.gauge.Value;
                        }
                        _trackGeoDataSet.Tracks.Rows.Add(insertTrack);
                        // The new track's Id is read after the row is added and reused for every
                        // following row with the same gauge.
                        trackId = insertTrack.Id;
                        gaugetest = oneData.gauge;
                    }
                    // Holds the target row's Id so that the actual row from the same input line
                    // can reference it.
                    int? insertedFixpointTargetsId = null;
                    if (oneData.targetD0 != null || oneData.targetDh != null || oneData.targetCant != null)
                    {
                        _legalDataFound = true;
                        var insertRecord = _trackGeoDataSet.FixpointsTarget.NewFixpointsTargetRow();
                        insertRecord.TrackId = trackId;
                        insertRecord.MephNr = oneData.MephNr;
                        if (oneData.km != null)
                        {
                            insertRecord.Km = oneData.km.Value;
                        }
                        if (oneData.targetD0 != null)
                        {
                            insertRecord.D0 = oneData.targetD0.Value;
                        }
                        if (oneData.targetDh != null)
                        {
                            insertRecord.Dh = oneData.targetDh.Value;
                        }
                        if (oneData.targetCant != null)
                        {
                            insertRecord.Cant = oneData.targetCant.Value;
                        }
                        insertRecord.MeasureMode = oneData.measureMode;
                        // Text with exactly one semicolon is split into point name and comment, so
                        // "P12;checked" gives the name P12 and the comment checked. Any other
                        // text, including text with several semicolons, becomes the name
                        // unchanged.
                        var splitData = (oneData.text ?? String.Empty).Split(';');
                        if (splitData.Length == 2)
                        {
                            insertRecord.PointName = splitData[0];
                            insertRecord.Comments = splitData[1];
                        }
                        else
                        {
                            insertRecord.PointName = oneData.text;
                        }
                        _trackGeoDataSet.FixpointsTarget.Rows.Add(insertRecord);
                        insertedFixpointTargetsId = insertRecord.Id;
                    }
                    if (oneData.actualD0 != null || oneData.actualDh != null || oneData.actualCant != null)
                    {
                        _legalDataFound = true;
                        var insertRecord = _trackGeoDataSet.FixpointsActual.NewFixpointsActualRow();
                        insertRecord.TrackId = trackId;
                        // An actual row links to a target only when the same input line also had
                        // target values.
                        if (insertedFixpointTargetsId != null)
                            insertRecord.FixpointsTargetId = insertedFixpointTargetsId.Value;
                        insertRecord.MephNr = oneData.MephNr;
                        if (oneData.dateModified != null)
                            insertRecord.DateModified = oneData.dateModified.Value;
                        if (oneData.km != null)
                        {
                            insertRecord.Km = oneData.km.Value;
                        }
                        if (oneData.actualD0 != null)
                        {
                            insertRecord.D0 = oneData.actualD0.Value;
                        }
                        if (oneData.actualDh != null)
                        {
                            insertRecord.Dh = oneData.actualDh.Value;
                        }
                        if (oneData.actualCant != null)
                        {
                            insertRecord.Cant = oneData.actualCant.Value;
                        }
                        insertRecord.MeasureMode = oneData.measureMode;
                        // Actual rows keep only the comment part; the point name is stored on the
                        // target row.
                        var splitData = (oneData.text ?? String.Empty).Split(';');
                        if (splitData.Length == 2)
                        {
                            insertRecord.Comments = splitData[1];
                        }
                        _trackGeoDataSet.FixpointsActual.Rows.Add(insertRecord);
                    }
                }
            }
            // True once any line has had at least one target or actual value.
            return _legalDataFound;
        }

        /// <summary>
        /// Returns null for null, DBNull or the empty-string literal, which is compared by
        /// reference. Anything else goes through Convert.ChangeType, which parses strings with the
        /// current culture and throws on text it cannot convert, such as "n/a" for a double. That
        /// exception ends the import in TryParse with an empty error text.
        /// </summary>
        private Nullable<T> To<T>(Object date) where T : struct
        {
            if (date == null || date == System.DBNull.Value || date == (object)"")
            {
                return null;
            }
            else
            {
                return (T)Convert.ChangeType(date, typeof(T));
            }
        }
        #endregion

        #region IImportMeasureFileService Members
        /// <summary>
        /// Gets the supported formats.
        /// </summary>
        /// <value>
        /// The supported formats.
        /// </value>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        /// <summary>
        /// Tries the parse.
        /// </summary>
        /// <param name="fileData">The content.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public bool TryParse(Byte[] fileData, string filename, out string error)
        {
            error = String.Empty;
            Int32 fileId;
            Boolean _legalDataFound = false;
            try
            {
                // The file row is added first so that its Id can be stored on each track.
                var insertFile = _trackGeoDataSet.Files.NewFilesRow();
                insertFile.Name = filename;
                insertFile.Content = fileData;
                _trackGeoDataSet.Files.Rows.Add(insertFile);
                fileId = insertFile.Id;
                DataTable dtText = ReadText(fileData);
                _legalDataFound = InsertFixpunkte(fileId, dtText);
            }
            catch (Exception ex)
            {
                // Only the column-mismatch marker gets a message; other failures return false and
                // leave error empty.
                if (ex.Message == "ErrorColumnMismatch")
                {
                    error = Properties.Resources.ErrorColumnMismatch;
                }
                _legalDataFound = false;
            }

            // Commits or reverts every pending change in the shared model. On failure this
            // discards the file row, tracks and fixpoints from this call, together with any other
            // uncommitted changes in the model.
            if (_legalDataFound)
                _trackGeoDataSet.AcceptChanges();
            else
                _trackGeoDataSet.RejectChanges();
            return _legalDataFound;
        }

        #endregion
    }
}
