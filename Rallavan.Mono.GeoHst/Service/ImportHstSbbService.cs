/*
 * Imports SBB track-geometry files (*.hst) into the shared track-geometry dataset of
 * IModelRepositoryTrackGeoService. TryParse resets the parser state, stores the raw file as a
 * Files row, and calls ReadHST_SBB. ReadHST_SBB cuts each text line into fixed-width fields and
 * tags each row with its section keyword through InsertGroup_HST. InsertFixpunkte then selects
 * rows by that tag and writes one Tracks row with Horizontals, FixpointsTarget, Switches,
 * Verticals and Cants child rows. Any exception rolls back every pending change in the dataset;
 * otherwise all changes are accepted.
 */
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Rallavan.Mono.GeoHst.Service
{
    /// <summary>
    /// Exported under three MEF contracts, so one class serves all three import interfaces. The
    /// parse state fields persist between calls, which is why TryParse resets them first.
    /// </summary>
    [Export(typeof(IImportMeasureFileService))]
    [Export(typeof(IImportMeasureFileServiceMephisto1))]
    [Export(typeof(IImportMeasureFileServiceMephisto2))]
    class ImportHstSbbService : IImportMeasureFileServiceMephisto1, IImportMeasureFileService, IImportMeasureFileServiceMephisto2
    {
        /// <summary>
        /// Description and wildcard pattern separated by '|', handed out through SupportedFormats.
        /// </summary>
        private const string SupportedFormat1 = "SBB HST Datei|*.hst";
        /// <summary>
        /// The _leerzeilen value at which the current line is read as the section's data-line
        /// count, i.e. the second line after a section keyword.
        /// </summary>
        private const int LenghtInformation = 1;

        /// <summary>
        /// Section keywords; a field must equal one of them exactly (no trimming) to start a new
        /// section in InsertGroup_HST.
        /// </summary>
        private const string messGroup1 = "CIDENT";
        private const string messGroup2 = "GEOMETRIE";
        private const string messGroup3 = "VERSICHERUNG";
        private const string messGroup4 = "VERMASSUNG";
        private const string messGroup5 = "WEICHEN";
        private const string messGroup6 = "ABSTICHE";
        private const string messGroup7 = "LAENGENPROFIL";
        private const string messGroup8 = "UEBERHOEHUNG";
        private const string messGroup9 = "ENDE";

        private IModelRepositoryTrackGeoService _trackGeoService;
        private TrackGeoModel _trackGeoDataSet;
        /// <summary>
        /// Countdown of title lines after a section keyword: set to 2 on the keyword line and
        /// decremented on every line, so it also goes negative inside a section.
        /// </summary>
        private int _leerzeilen;
        /// <summary>
        /// Current section tag given to data rows; before any keyword is seen, rows are tagged
        /// CIDENT.
        /// </summary>
        private string _group = messGroup1;
        /// <summary>
        /// Highest line counter still kept for the current section; starts at 10 so the leading
        /// identification lines are kept before any count line is read.
        /// </summary>
        private int anzZeilen = 10;

        [ImportingConstructor]
        public ImportHstSbbService(IModelRepositoryTrackGeoService trackGeoService)
        {
            // The model is fetched once, so every import writes into this same dataset instance.
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        #region method

        /// <summary>
        /// Returns a copy of the fields shifted right by one, with a tag in slot 0: "Titel" while
        /// _leerzeilen is positive, otherwise the current section name. A keyword line and the line
        /// after it are therefore both tagged "Titel".
        /// </summary>
        private string[] InsertGroup_HST(string[] line, int z, ref int anzZeilenCount)
        {
            int len = line.Length;
            string[] lines = new string[len + 1];

            for (int x = 1; x < len + 1; x++)
            {
                lines[x] = line[x - 1];

                switch (line[x - 1])
                {
                    case messGroup1:
                        _group = messGroup1;
                        _leerzeilen = 2;
                        break;
                    case messGroup2:
                        _group = messGroup2;
                        _leerzeilen = 2;
                        break;
                    case messGroup3:
                        _group = messGroup3;
                        _leerzeilen = 2;
                        break;
                    case messGroup4:
                        _group = messGroup4;
                        _leerzeilen = 2;
                        break;
                    case messGroup5:
                        _group = messGroup5;
                        _leerzeilen = 2;
                        break;
                    case messGroup6:
                        _group = messGroup6;
                        _leerzeilen = 2;
                        break;
                    case messGroup7:
                        _group = messGroup7;
                        _leerzeilen = 2;
                        break;
                    case messGroup8:
                        _group = messGroup8;
                        _leerzeilen = 2;
                        break;
                }
            }

            // Example: keyword line sets _leerzeilen to 2 and decrements to 1; on the next line
            // the test holds, that line's first field (e.g. "3") becomes anzZeilen and the counter
            // restarts at 0.
            if (_leerzeilen == LenghtInformation && _group != messGroup1 && _group != messGroup9)
            {
                // A non-integer count throws here; ReadHST_SBB catches it and returns null.
                anzZeilen = Convert.ToInt32(line[0]);
                anzZeilenCount = 0;
            }

            if (_leerzeilen > 0)
            {
                lines[0] = "Titel";
            }
            else
            {
                lines[0] = _group;
            }

            _leerzeilen--;

            return lines;
        }

        /// <summary>
        /// Returns a table with 18 string columns "0".."17", of which only the first 13 are filled,
        /// or null when reading fails. This includes a null fileData, because the reader is then
        /// never created and the later Peek throws.
        /// </summary>
        public DataTable ReadHST_SBB(Byte[] fileData)
        {
            StreamReader strDataFile = null;
            var anzZeilenCount = 0;

            try
            {
                // Uses the ANSI letters (Latin1), so characters are decoded alike whatever the
                // machine's settings.
                strDataFile = new StreamReader(new MemoryStream(fileData), Encoding.Latin1);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            var dt = new DataTable();

            try
            {
                StreamReader lines = strDataFile;
                int i = 0;

                for (int x = 0; x < 18; x++)
                {
                    dt.Columns.Add(x.ToString());
                }

                while (lines.Peek() != -1)
                {
                    var line = lines.ReadLine();
                    var lineColumns = new string[12];

                    // The first three lines are kept whole in one field, so InsertFixpunkte can
                    // cut the identification text by character position.
                    if (i <= 2)//Kopfzeile
                    {
                        lineColumns[0] = line;
                    }
                    else if (line.Length < 15)
                    {
                        lineColumns[0] = line;
                    }
                    else
                    {
                        // Fixed-width layout: 14-character fields starting at positions 1, 16, 31,
                        // 46, 61 and 76. The characters between fields and anything past position
                        // 89 are dropped.
                        lineColumns[0] = line.Substring(1, 14);

                        // A line that ends inside a field gives that field's characters up to
                        // its end.
                        if (line.Length > 16)
                        {
                            lineColumns[1] = line.Substring(16, Math.Min(14, line.Length - 16));
                        }

                        if (line.Length > 31)
                        {
                            lineColumns[2] = line.Substring(31, Math.Min(14, line.Length - 31));
                        }

                        if (line.Length > 46)
                        {
                            lineColumns[3] = line.Substring(46, Math.Min(14, line.Length - 46));
                        }
                        if (line.Length > 61)
                        {
                            lineColumns[4] = line.Substring(61, Math.Min(14, line.Length - 61));
                        }
                        if (line.Length > 76)
                        {
                            lineColumns[5] = line.Substring(76, Math.Min(14, line.Length - 76));
                        }
                    }

                    lineColumns = InsertGroup_HST(lineColumns, i, ref anzZeilenCount);

                    // Drops lines beyond the section's declared count. Example: count 3 resets the
                    // counter to 0; the following data lines reach 1, 2, 3 and are kept, and a
                    // fourth would reach 4 and be skipped.
                    if (anzZeilen >= anzZeilenCount)//Anzahl Messdaten einlesen
                    {
                        dt.Rows.Add(lineColumns);
                    }

                    i++;
                    anzZeilenCount++;
                }
            }
            catch (Exception)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Expects the table from ReadHST_SBB, where column 0 is the section tag and column n+1
        /// holds field n. The LINQ queries are deferred, so each foreach, Count or ElementAt
        /// re-reads the table. A missing or too-short field makes Substring, First or ElementAt
        /// throw, which TryParse turns into a rollback.
        /// </summary>
        private void InsertFixpunkte(DataTable _dtFixpunkte, int fileid)
        {
            var rowsCident = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0) == messGroup1);
            var fileId = fileid;
            // The first two CIDENT-tagged rows supply the line identifier and the date/author
            // line; their column 1 holds the whole line for the three header lines.
            var indentlinie = rowsCident.ElementAt(0).Field<string>(1);
            var identzeile = rowsCident.ElementAt(1).Field<string>(1);
            // Example: for "AB42# Name", IndexOf('#') is 4, so the id is "42" and the name,
            // starting two past '#', is "Name". Without a '#' the length turns negative and
            // Substring throws.
            var linieId = indentlinie.Substring(2, indentlinie.IndexOf('#') - 2);
            var linieName = indentlinie.Substring(indentlinie.IndexOf('#') + 2);
            // Eight characters from position 36 are parsed as a date; if they cannot be parsed,
            // the value is null and DateModified is left unset.
            var datum = To<DateTime>(identzeile.Substring(36, 8));
            var autor = identzeile.Substring(45);

            var gMehepunkte = (from rows in _dtFixpunkte.AsEnumerable()
                               where rows.Field<string>(0) == messGroup2
                               select new
                               {
                                   // To<double> gives null for blank or unparsable fields, so each
                                   // field is stored below only when it parsed.
                                   kmBegin = To<double>(rows.Field<string>(1)),
                                   lenght = To<double>(rows.Field<string>(2)),
                                   radiusBegin = To<double>(rows.Field<string>(3)),
                                   radiusEnd = To<double>(rows.Field<string>(4)),
                                   posBegin = To<double>(rows.Field<string>(5)),
                                   type = (int)ToTypeHorizontals(To<double>(rows.Field<string>(3)), To<double>(rows.Field<string>(4)))
                               }
                    );

            // Track start and end km are the first and last GEOMETRIE km values, including a last
            // row without length that is not stored as an element.
            var vmin = gMehepunkte.Select(rows => rows.kmBegin).First();
            var vmax = gMehepunkte.Select(rows => rows.kmBegin).Last();
            // Pairs each VERSICHERUNG row with every VERMASSUNG row whose first field text is
            // identical; the position comes from the VERMASSUNG row. Duplicate km texts yield one
            // fixpoint per matching pair.
            var vMehepunkte = from rows in _dtFixpunkte.AsEnumerable()
                              join r2 in _dtFixpunkte.AsEnumerable() on rows.Field<string>(1) equals r2.Field<string>(1)
                              where r2.Field<string>(0) == messGroup4 && rows.Field<string>(0) == messGroup3
                              select new
                              {
                                  km = To<double>(rows.Field<string>(1)),
                                  pointName = rows.Field<string>(2).Trim(),
                                  d0 = To<double>(rows.Field<string>(4)),
                                  dh = To<double>(rows.Field<string>(3)),
                                  cant = To<double>(rows.Field<string>(5)) / 1000,
                                  pos = To<double>(r2.Field<string>(5))
                              };

            var wMehepunkte = from rows in _dtFixpunkte.AsEnumerable()
                              where rows.Field<string>(0) == messGroup5
                              select new
                              {
                                  kmBegin = To<double>(rows.Field<string>(1)),
                                  typ = rows.Field<string>(2).Substring(6, 2),
                                  nr = rows.Field<string>(2).Substring(9, 4),
                                  pos = To<double>(rows.Field<string>(6))
                              };

            var abMehepunkte = from rows in _dtFixpunkte.AsEnumerable()
                               where rows.Field<string>(0) == messGroup7
                               select new
                               {
                                   kmBegin = To<double>(rows.Field<string>(1)),
                                   lenght = To<double>(rows.Field<string>(2)),
                                   radius = To<double>(rows.Field<string>(3)),
                                   slopeBegin = To<double>(rows.Field<string>(4)),
                                   pos = To<double>(rows.Field<string>(5))
                               };

            var fMehepunkte = from rows in _dtFixpunkte.AsEnumerable()
                              where rows.Field<string>(0) == messGroup8
                              select new
                              {
                                  kmBegin = To<double>(rows.Field<string>(1)),
                                  cantBegin = To<double>(rows.Field<string>(2)) / 1000,
                                  pos = To<double>(rows.Field<string>(5))
                              };

            var trackGeoRow = _trackGeoDataSet.Tracks.NewTracksRow();
            trackGeoRow.FileId = fileId;
            trackGeoRow.Line = linieId;
            trackGeoRow.Name = linieName;
            if (datum.HasValue) { trackGeoRow.DateModified = datum.Value; }
            if (vmin.HasValue) { trackGeoRow.KmBegin = vmin.Value; }
            if (vmax.HasValue) { trackGeoRow.KmEnd = vmax.Value; }
            trackGeoRow.Author = autor;
            // Standard gauge in metres, fixed for every imported track.
            trackGeoRow.Gauge = 1.435;
            trackGeoRow.RefSys = (int)TrackGeoModelGeoSys.Rechts;
            trackGeoRow.VerticalRef = (int)TrackGeoVerticalPos.UnterkanteSchiene;

            _trackGeoDataSet.Tracks.Rows.Add(trackGeoRow);

            var trackId = trackGeoRow.Id;

            //Horiziontal
            foreach (var item in gMehepunkte)
            {
                // Only elements with a length become Horizontals rows; a row without length still
                // counts for KmEnd.
                if (item.lenght.HasValue)
                {
                    var horiziontalsRow = _trackGeoDataSet.Horizontals.NewHorizontalsRow();
                    horiziontalsRow.TrackId = trackId;

                    if (item.kmBegin.HasValue) { horiziontalsRow.KmBegin = item.kmBegin.Value; }
                    if (item.lenght.HasValue) { horiziontalsRow.Length = item.lenght.Value; }
                    if (item.radiusBegin.HasValue) { horiziontalsRow.RadiusBegin = item.radiusBegin.Value; }
                    if (item.radiusEnd.HasValue) { horiziontalsRow.RadiusEnd = item.radiusEnd.Value; }
                    if (item.posBegin.HasValue) { horiziontalsRow.PosBegin = item.posBegin.Value; }
                    horiziontalsRow.Type = item.type;
                    horiziontalsRow.Status = (int)TrackGeoModelGeoStatus.OK;

                    _trackGeoDataSet.Horizontals.Rows.Add(horiziontalsRow);

                }
            }

            //Fixpunkte
            foreach (var item in vMehepunkte)
            {
                var fxpRow = _trackGeoDataSet.FixpointsTarget.NewFixpointsTargetRow();
                fxpRow.TrackId = trackId;

                if (item.km.HasValue) { fxpRow.Km = item.km.Value; }
                fxpRow.PointName = item.pointName;
                if (item.d0.HasValue) { fxpRow.D0 = item.d0.Value; }
                if (item.dh.HasValue) { fxpRow.Dh = item.dh.Value; }
                if (item.cant.HasValue) { fxpRow.Cant = item.cant.Value; }
                if (item.pos.HasValue) { fxpRow.Pos = item.pos.Value; }

                _trackGeoDataSet.FixpointsTarget.Rows.Add(fxpRow);
                var fxpRowId = fxpRow.Id;
            }

            foreach (var item in wMehepunkte)
            {
                var switchRow = _trackGeoDataSet.Switches.NewSwitchesRow();
                switchRow.TrackId = trackId;

                if (item.kmBegin.HasValue) { switchRow.Km = item.kmBegin.Value; }

                // Any type other than "WA" or "WE" leaves SwitchType unset.
                if (item.typ == "WA") { switchRow.SwitchType = (int)TrackGeoModelSwitchType.Abgang; }
                if (item.typ == "WE") { switchRow.SwitchType = (int)TrackGeoModelSwitchType.Einmündung; }

                switchRow.Nr = item.nr;
                if (item.pos.HasValue) { switchRow.Pos = item.pos.Value; }

                _trackGeoDataSet.Switches.Rows.Add(switchRow);

            }

            foreach (var item in abMehepunkte)
            {
                var verticalsRow = _trackGeoDataSet.Verticals.NewVerticalsRow();
                verticalsRow.TrackId = trackId;

                if (item.lenght.HasValue) { verticalsRow.Length = item.lenght.Value; }
                // A null or zero radius marks a kink point instead of a vertical curve.
                if (item.radius.HasValue && item.radius != 0)
                {
                    verticalsRow.Radius = item.radius.Value;
                    verticalsRow.Type = (int)TrackGeoSlopeType.Kurve;
                }
                else
                {
                    verticalsRow.Type = (int)TrackGeoSlopeType.Knickpkt;
                }
                // Gradient given in per mille is stored as an angle in radians: 12 gives
                // atan(0.012), about 0.012.
                if (item.slopeBegin.HasValue) { verticalsRow.SlopeBegin = Math.Atan(item.slopeBegin.Value / 1000); }
                if (item.pos.HasValue) { verticalsRow.Pos = item.pos.Value; }
                if (item.pos.HasValue)
                {
                    // The km is obtained from the position and the track's start km; vmin.Value
                    // throws when the first GEOMETRIE km did not parse.
                    verticalsRow.Km = _trackGeoService.ModelCalculateMissingValues(item.pos.Value, vmin.Value);
                }

                _trackGeoDataSet.Verticals.Rows.Add(verticalsRow);
            }

            // Each cant row spans two consecutive points, so n points give n-1 rows and the last
            // point only supplies the end values.
            for (int i = 0; i < fMehepunkte.Count() - 1; i++)
            {
                var cantsRow = _trackGeoDataSet.Cants.NewCantsRow();
                cantsRow.TrackId = trackId;

                if (fMehepunkte.ElementAt(i).kmBegin.HasValue) { cantsRow.Km = fMehepunkte.ElementAt(i).kmBegin.Value; }
                if (fMehepunkte.ElementAt(i).pos.HasValue) { cantsRow.Pos = fMehepunkte.ElementAt(i).pos.Value; }
                if (fMehepunkte.ElementAt(i).cantBegin.HasValue)
                {
                    cantsRow.CantBegin = fMehepunkte.ElementAt(i).cantBegin.Value;
                    cantsRow.Type = (int)TrackGeoCantType.Rampe;
                }

                // When the next point has a cant, this block overwrites the type set above with
                // Gerade and sets CantEnd. Reading the current point's .Value throws if that point
                // had no cant.
                if (fMehepunkte.ElementAt(i + 1).cantBegin.HasValue)
                {
                    cantsRow.CantBegin = fMehepunkte.ElementAt(i).cantBegin.Value;
                    cantsRow.CantEnd = fMehepunkte.ElementAt(i + 1).cantBegin.Value;
                    cantsRow.Type = (int)TrackGeoCantType.Gerade;
                }

                // Example: positions 100 and 160 give length 60; a missing current position
                // throws.
                if (fMehepunkte.ElementAt(i + 1).pos.HasValue) { cantsRow.Length = fMehepunkte.ElementAt(i + 1).pos.Value - fMehepunkte.ElementAt(i).pos.Value; }

                _trackGeoDataSet.Cants.Rows.Add(cantsRow);
            }
        }

        /// <summary>
        /// Classifies by start and end radius: 0/0 is Gerade, equal values (also both null) are
        /// Radius, and differing values are Klotoide, e.g. 0/500. Exactly one null fails every
        /// comparison and throws.
        /// </summary>
        private TrackGeoModelGeoType ToTypeHorizontals(double? begin, double? end)
        {
            if (begin == 0 && end == 0)
            {
                return TrackGeoModelGeoType.Gerade;
            }
            else if (begin == end)
            {
                return TrackGeoModelGeoType.Radius;
            }
            else if (begin < end)
            {
                return TrackGeoModelGeoType.Klotoide;
            }
            else if (begin > end)
            {
                return TrackGeoModelGeoType.Klotoide;
            }
            else
            {
                throw new Exception("kein Typ gefunden");
            }
        }

        ///<summary>
        ///Convert value to T; Return null if conversion failed
        ///</summary>
        ///<param name="date">value that needs to be converted to T</param>
        ///<returns>T? converted from value (null if can't convert)</returns>
        private T? To<T>(object date) where T : struct
        {
            try
            {
                // Null or DBNull, as well as any conversion error such as an empty string, yield
                // null instead of throwing.
                if (date == null || date == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    return (T)Convert.ChangeType(date, typeof(T));
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Properties

        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        #endregion

        #region Measure

        /// <summary>
        /// The parse state is reset before every file because this instance is shared across
        /// imports. error is always returned empty; failure is reported only through false.
        /// </summary>
        public bool TryParse(byte[] fileData, string filename, out string error)
        {
            error = string.Empty;

            try
            {
                _group = messGroup1;
                _leerzeilen = 0;
                anzZeilen = 10;
                // The raw bytes are stored first, and its Id becomes the new track's FileId.
                var row = _trackGeoDataSet.Files.NewFilesRow();
                row.Name = filename;
                row.Content = fileData;

                _trackGeoDataSet.Files.Rows.Add(row);
                var fileId = row.Id;

                DataTable _dtFixpunkte = new DataTable();
                // A null result makes InsertFixpunkte throw, which lands in the catch below.
                _dtFixpunkte = ReadHST_SBB(fileData);

                InsertFixpunkte(_dtFixpunkte, fileId);
            }
            catch
            {
                // Rejects every pending change in the whole dataset, not only this file's rows.
                _trackGeoDataSet.RejectChanges();
                return false;
            }

            // Marks all rows added by this import as unchanged.
            _trackGeoDataSet.AcceptChanges();
            return true;
        }

        #endregion
    }

}
