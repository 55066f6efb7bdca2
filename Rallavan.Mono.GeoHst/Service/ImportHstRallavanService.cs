/*
 * Imports a semicolon- or tab-separated HST track geometry file into the shared TrackGeoModel
 * dataset, and MEF exposes it under three import-service interfaces. TryParse first stores the raw
 * file as a Files row. ReadHST_SMG then splits each text line into a 20-column string table, and
 * InsertGroup_HST fills the first column with the name of the section the line belongs to, or
 * "Titel" for section header and count lines. InsertFixpunkte selects rows from that table by
 * section label and turns them into one Tracks row plus Horizontals, Verticals, Cants,
 * FixpointsTarget/FixpointsActual and Switches rows, all linked to it by the track Id. Any
 * exception makes TryParse roll back all pending dataset changes and return false; on success it
 * commits them with AcceptChanges.
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.GeoHst.Service
{
    /// <summary>
    /// MEF exports the class under all three interface contracts; the import itself is done by
    /// TryParse.
    /// </summary>
    [Export(typeof(IImportMeasureFileService))]
    [Export(typeof(IImportMeasureFileServiceMephisto1))]
    [Export(typeof(IImportMeasureFileServiceMephisto2))]
    class ImportHstRallavanService : IImportMeasureFileServiceMephisto1, IImportMeasureFileService, IImportMeasureFileServiceMephisto2
    {

        /// <summary>
        /// Filter string in the description|pattern form used by file dialogs, accepting .hst and
        /// .txt files.
        /// </summary>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }
        private IModelRepositoryTrackGeoService _trackGeoService;
        /// <summary>
        /// Model taken from the repository at construction; every row this class creates is added
        /// here, and TryParse commits or rolls back the whole dataset.
        /// </summary>
        private TrackGeoModel _trackGeoDataSet;
        /// <summary>
        /// Countdown of header lines for the current section, set when InsertGroup_HST meets a
        /// section keyword and decremented once per field, not once per line. ReadHST_SMG resets
        /// neither this nor _group, so both keep their values from the previous file.
        /// </summary>
        private int _leerzeilen;
        private string _group = "";
        /// <summary>
        /// Number of data lines the current section announces; ReadHST_SMG keeps a line only while
        /// its running count is at most this value. It starts at 15 for the file head, which has no
        /// count line.
        /// </summary>
        int anzZeilen = 15;

        #region konstant der Group
        private const string SupportedFormat1 = "SMG HST Datei|*.hst; *.txt";
        /// <summary>
        /// Countdown value at which the field being inspected belongs to the section's count line,
        /// the line right after a header whose countdown started at 2.
        /// </summary>
        private const int LenghtInformation = 1;
        /// <summary>
        /// Section keywords as they appear, trimmed, in a field of the file; each becomes the
        /// column 0 label of the rows that follow it.
        /// </summary>
        private const string groupTracks = "GEOMDATAHEAD";
        private const string groupHorizontals = "HGEOMETRIE";
        private const string groupVerticals = "LAENGENPROFIL";
        private const string groupCants = "UEBERHOEHUNG";
        private const string groupFixpoints = "VERSICHERUNG";
        private const string groupSwitches = "WEICHEN";
        private const string messGroup7 = "ACHSE";
        private const string messGroup8 = "ENDE";
        #endregion


        /// <summary>
        /// MEF calls this with the repository; the model reference is taken once here and used for
        /// every later import.
        /// </summary>
        [ImportingConstructor]
        public ImportHstRallavanService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        /// <summary>
        /// Returns a table with 20 string columns named 0 to 19: column 0 holds the section label
        /// and columns 1 to 19 hold the line's fields in order, with missing trailing fields left
        /// DBNull. Any exception makes it return null, for example a count line that is not an
        /// integer, or a line with more than 19 fields, which makes Rows.Add throw.
        /// </summary>
        private DataTable ReadHST_SMG(byte[] fileData)
        {
            DataTable _dtFixpunkte = new DataTable();
            int anzZeilenCount = 0;
            // Reset so that the first 16 lines (counts 0 to 15) are kept before any section count
            // has been read.
            anzZeilen = 15;

            try
            {
                // Encoding.Latin1 holds the ANSI letters, so non-ASCII text is decoded alike
                // whatever the machine's locale.
                StreamReader sr = new StreamReader(new MemoryStream(fileData), Encoding.Latin1);
                // Consecutive separators yield empty fields, so column positions are preserved.
                char[] charSeparators = new char[] { ';', '\t' };
                int count = 0;

                // One label column plus up to 19 file fields.
                for (int i = 0; i < 20; i++)
                {
                    _dtFixpunkte.Columns.Add(i.ToString());
                }

                while (sr.Peek() != -1)
                {
                    string[] line = sr.ReadLine().Split(charSeparators);
                    line = InsertGroup_HST(line, count, ref anzZeilenCount);

                    // A count line resets anzZeilenCount to 0 and is itself kept. With a count of
                    // 3, the count line and the next three lines are kept; later lines, including
                    // the next section's header, are dropped until the next count line resets the
                    // counter.
                    if (anzZeilen >= anzZeilenCount)
                    {
                        _dtFixpunkte.Rows.Add(line);
                    }

                    count++;
                    anzZeilenCount++;
                }

            }
            catch (Exception)
            {
                _dtFixpunkte = null;
            }

            return _dtFixpunkte;
        }

        /// <summary>
        /// Returns the line shifted one place right with a label in slot 0, updating the shared
        /// section state as it goes. The keyword check, count check and countdown run once per
        /// field, so the label reflects the state after the last field. Example: header
        /// "HGEOMETRIE" alone sets the countdown to 2, is labelled Titel and leaves 1; the next
        /// line "4" is read as the count, is labelled Titel and leaves 0; the following lines are
        /// labelled HGEOMETRIE.
        /// </summary>
        private string[] InsertGroup_HST(string[] line, int z, ref int anzZeilenCount)
        {
            int length = line.Length;
            string[] retval = new string[length + 1];
            for (int i = 1; i < length + 1; i++)
            {
                retval[i] = line[i - 1];

                #region Leerzeilen

                // A matching field starts a new section: a countdown of 2 means a header line
                // followed by a count line, and 1 means a header line only.
                switch (line[i - 1].Trim())
                {
                    case groupTracks:
                        _group = groupTracks;
                        _leerzeilen = 1;
                        break;
                    case groupHorizontals:
                        _group = groupHorizontals;
                        _leerzeilen = 2;
                        break;
                    case groupVerticals:
                        _group = groupVerticals;
                        _leerzeilen = 2;
                        break;
                    case groupCants:
                        _group = groupCants;
                        _leerzeilen = 2;
                        break;
                    case groupFixpoints:
                        _group = groupFixpoints;
                        _leerzeilen = 2;
                        break;
                    case groupSwitches:
                        _group = groupSwitches;
                        _leerzeilen = 2;
                        break;
                    case messGroup7:
                        _group = messGroup7;
                        _leerzeilen = 2;
                        break;
                    case messGroup8:
                        _group = messGroup8;
                        _leerzeilen = 1;
                        break;
                }

                //Find Anzahl Zeilen
                if (_leerzeilen == LenghtInformation && _group != groupTracks && _group != messGroup8)
                {
                    // A non-integer here throws, and ReadHST_SMG then returns null for the whole
                    // file.
                    anzZeilen = Convert.ToInt32(line[i - 1]);
                    anzZeilenCount = 0;
                }

                //Group in row[0]
                if (_leerzeilen > 0)
                {
                    retval[0] = "Titel";
                }
                else
                {
                    retval[0] = _group;
                }
                // On data lines the countdown goes negative and stays there until the next
                // keyword.
                _leerzeilen--;
                #endregion
            }
            return retval;
        }

        /// <summary>
        /// The track head is read by position among the GEOMDATAHEAD rows, counting from 0.
        /// Positions 1, 2, 3, 5, 6, 8, 9 and 12 must exist or ElementAt throws, while 13 and 14 are
        /// optional. The section queries below are deferred, so conversion errors in them surface
        /// inside the foreach loops. A null table makes the first query throw, and TryParse catches
        /// that.
        /// </summary>
        private void InsertFixpunkte(DataTable _dtFixpunkte, int fileid)
        {
            // Matched with Contains rather than equality; header lines are labelled Titel and fall
            // outside.
            var tracks = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0).Contains(groupTracks));

            #region Hole Tracks aus geoHstTable
            int fileId = fileid;
            string line = tracks.ElementAt(1).Field<string>(1);
            string name = tracks.ElementAt(2).Field<string>(1);
            DateTime? dateModified = To<DateTime>(tracks.ElementAt(3)[1]);
            double? kmBegin = To<double>(tracks.ElementAt(5)[1]);
            double? kmEnd = To<double>(tracks.ElementAt(6)[1]);
            // The field is divided by 1000, so 1435 becomes 1.435.
            double? gauge = To<double>(tracks.ElementAt(8)[1]) / 1000;
            string author = tracks.ElementAt(9).Field<string>(1);
            string comments = tracks.ElementAt(12).Field<string>(1);
            // Read only when the head has at least 14 or 15 rows; otherwise they stay null and the
            // defaults below apply.
            int? refSys = tracks.Count() > 13 ? To<int>(tracks.ElementAt(13)[1]) : null;
            int? verticalRef = tracks.Count() > 14 ? To<int>(tracks.ElementAt(14)[1]) : null;
            #endregion

            #region Hole Tracks in EMUNET
            TrackGeoModel.TracksRow tracksRow = _trackGeoDataSet.Tracks.NewTracksRow();
            tracksRow.FileId = fileId;
            tracksRow.Line = line;
            tracksRow.Name = name;
            if (dateModified != null) tracksRow.DateModified = (DateTime)dateModified;
            if (kmBegin != null) tracksRow.KmBegin = (double)kmBegin;
            if (kmEnd != null) tracksRow.KmEnd = (double)kmEnd;
            tracksRow.Author = author;
            tracksRow.Comments = comments;
            if (gauge != null) tracksRow.Gauge = (double)gauge;

            #region Convert RefSys
            // Maps file code to stored value as 0→0, 1→1, 2→3, 3→4; a missing code counts as 1,
            // and any other code leaves RefSys unset.
            switch (refSys ?? 1)
            {
                case 0:
                    tracksRow.RefSys = 0;
                    break;
                case 1:
                    tracksRow.RefSys = 1;
                    break;
                case 2:
                    tracksRow.RefSys = 3;
                    break;
                case 3:
                    tracksRow.RefSys = 4;
                    break;
            }
            #endregion

            #region Convert VerticalRef
            // A missing code counts as 0; codes other than 0 and 1 leave VerticalRef unset.
            switch (verticalRef ?? 0)
            {
                case 0:
                    tracksRow.VerticalRef = 0;
                    break;
                case 1:
                    tracksRow.VerticalRef = 1;
                    break;
            }
            #endregion

            _trackGeoDataSet.Tracks.Rows.Add(tracksRow);
            // Read after the row is added to the table; every child row below stores it as
            // TrackId.
            int tId = tracksRow.Id;
            #endregion

            #region Horizontal
            // Fields 1 to 6 are start km, length, start and end radius, start position and type
            // code. Each field goes through To, so an empty or unparsable field becomes null and
            // the matching column is left unset.
            var horizontals = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0) == groupHorizontals)
                                      .Select(rows => new
                                      {
                                          kmBegin = To<double>(rows.Field<string>(1)),
                                          lenght = To<double>(rows.Field<string>(2)),
                                          radiusBegin = To<double>(rows.Field<string>(3)),
                                          radiusEnd = To<double>(rows.Field<string>(4)),
                                          posBegin = To<double>(rows.Field<string>(5)),
                                          type = (int)ToTypeHorizontals(To<double>(rows.Field<string>(3)), To<double>(rows.Field<string>(4)), To<int>(rows.Field<string>(6)))
                                      });
            #endregion

            #region Vertical
            // Fields 1 to 6 are length, radius, start slope, position, km and type code; when the
            // code is absent the type falls back to the radius.
            var verticals = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0) == groupVerticals)
                                     .Select(rows => new
                                     {
                                         lenght = To<double>(rows.Field<string>(1)),
                                         radius = To<double>(rows.Field<string>(2)),
                                         slopeBegin = To<double>(rows.Field<string>(3)),
                                         pos = To<double>(rows.Field<string>(4)),
                                         km = To<double>(rows.Field<string>(5)),
                                         type = (int)ToTypeVerticals(To<double>(rows.Field<string>(2)), To<int>(rows.Field<string>(6)))
                                     });
            #endregion

            #region Cant
            // Start and end cant are divided by 1000 for storage, but the type is decided on the
            // raw values; scaling both by the same factor does not change the comparison.
            var cants = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0) == groupCants)
                                      .Select(rows => new
                                      {
                                          kmBegin = To<double>(rows.Field<string>(1)),
                                          lenght = To<double>(rows.Field<string>(2)),
                                          cantBegin = To<double>(rows.Field<string>(3)) / 1000,
                                          cantEnd = To<double>(rows.Field<string>(4)) / 1000,
                                          pos = To<double>(rows.Field<string>(5)),
                                          type = (int)ToTypeCants(To<double>(rows.Field<string>(3)), To<double>(rows.Field<string>(4)), To<int>((rows.Field<string>(6))))
                                      });
            #endregion

            #region SensibleStrecke
            // Reads VERSICHERUNG rows: field 1 is km, 2 type, 3 point name, 4 to 7 target values,
            // then two optional measured sets of three values and a comment each (8 to 11 and 12
            // to 15). Field 3 is trimmed, so a row with fewer than three fields throws when
            // enumerated.
            var switches = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0).Contains(groupFixpoints))
                .Select(rows => new
                {
                    km = To<double>(rows.Field<string>(1)),
                    type = To<int>(rows.Field<string>(2)),
                    pointName = rows.Field<string>(3).Trim(),
                    d0 = To<double>(rows.Field<string>(4)),
                    dh = To<double>(rows.Field<string>(5)),
                    cant = To<double>(rows.Field<string>(6)) / 1000,
                    pos = To<double>(rows.Field<string>(7)),
                    d01 = To<double>(rows.Field<string>(8)),
                    dh1 = To<double>(rows.Field<string>(9)),
                    cant1 = To<double>(rows.Field<string>(10)) / 1000,
                    comments = rows.Field<string>(11),
                    d02 = To<double>(rows.Field<string>(12)),
                    dh2 = To<double>(rows.Field<string>(13)),
                    cant2 = To<double>(rows.Field<string>(14)) / 1000,
                    comments2 = rows.Field<string>(15)
                });
            #endregion Sensible Strecke

            #region Switches
            // WEICHEN rows: field 2 is the position and field 3 the number; field 1 is not read.
            var switch_S = _dtFixpunkte.AsEnumerable().Where(rows => rows.Field<string>(0) == groupSwitches)
                                       .Select(rows => new
                                       {
                                           pos = To<double>(rows.Field<string>(2)),
                                           nr = rows.Field<string>(3),
                                           switchType = To<double>(rows.Field<string>(4))
                                       });
            #endregion Switches

            #region Horizontals
            // One Horizontals row per HGEOMETRIE row, with Status fixed at 0.
            foreach (var item in horizontals)
            {
                TrackGeoModel.HorizontalsRow horizontalRow = _trackGeoDataSet.Horizontals.NewHorizontalsRow();
                horizontalRow.TrackId = tId;
                if (item.kmBegin != null) horizontalRow.KmBegin = (double)item.kmBegin;
                if (item.lenght != null) horizontalRow.Length = (double)item.lenght;
                if (item.radiusBegin != null) horizontalRow.RadiusBegin = (double)item.radiusBegin;
                if (item.radiusEnd != null) horizontalRow.RadiusEnd = (double)item.radiusEnd;
                if (item.posBegin != null) horizontalRow.PosBegin = (double)item.posBegin;
                horizontalRow.Type = item.type;
                horizontalRow.Status = 0;
                _trackGeoDataSet.Horizontals.Rows.Add(horizontalRow);
            }
            #endregion

            #region Verticals
            foreach (var item in verticals)
            {
                TrackGeoModel.VerticalsRow verticalRow = _trackGeoDataSet.Verticals.NewVerticalsRow();
                verticalRow.TrackId = tId;
                if (item.lenght != null) verticalRow.Length = (double)item.lenght;
                if (item.radius != null) verticalRow.Radius = (double)item.radius;
                // For example, a start slope of 5 is stored as atan(0.005), about 0.005.
                if (item.slopeBegin != null) verticalRow.SlopeBegin = Math.Atan((double)item.slopeBegin / 1000);  //VEL-Format (mal 1000 wegen Anzeige in der Mitte)
                if (item.pos != null) verticalRow.Pos = (double)item.pos;
                // The repository derives Km from the element's position and the track's start km;
                // Km is left unset if either is missing.
                if (item.pos != null && kmBegin != null) verticalRow.Km = _trackGeoService.ModelCalculateMissingValues((double)item.pos, (double)kmBegin);
                verticalRow.Type = item.type;

                _trackGeoDataSet.Verticals.Rows.Add(verticalRow);
            }
            #endregion

            #region Cants
            foreach (var item in cants)
            {
                var cantRow = _trackGeoDataSet.Cants.NewCantsRow();
                cantRow.TrackId = tId;
                if (item.lenght != null) cantRow.Length = (double)item.lenght;
                if (item.cantBegin != null) cantRow.CantBegin = (double)item.cantBegin;
                if (item.cantEnd != null) cantRow.CantEnd = (double)item.cantEnd;
                if (item.pos != null) cantRow.Pos = (double)item.pos;
                if (item.pos != null && kmBegin != null) cantRow.Km = _trackGeoService.ModelCalculateMissingValues((double)item.pos, (double)kmBegin);
                cantRow.Type = item.type;

                _trackGeoDataSet.Cants.Rows.Add(cantRow);
            }
            #endregion

            #region FixpointsTarget

            foreach (var item in switches)
            {
                // Overwritten with the new target row's Id before either measured row uses it.
                int? fixPTargetId = -1;

                #region Target
                TrackGeoModel.FixpointsTargetRow targetRow = _trackGeoDataSet.FixpointsTarget.NewFixpointsTargetRow();
                targetRow.TrackId = tId;
                if (item.km != null) targetRow.Km = (double)item.km;
                if (item.type != null) targetRow.Type = (int)item.type;

                targetRow.PointName = item.pointName;
                if (item.d0 != null) targetRow.D0 = (double)item.d0;
                if (item.dh != null) targetRow.Dh = (double)item.dh;
                if (item.cant != null) targetRow.Cant = (double)item.cant;
                if (item.pos != null) targetRow.Pos = (double)item.pos;

                _trackGeoDataSet.FixpointsTarget.Rows.Add(targetRow);
                fixPTargetId = targetRow.Id;
                #endregion Target

                #region Actual
                // A measured set is stored only when its D0 or Dh is present, and it points at the
                // target row, so a fixpoint gets zero, one or two FixpointsActual rows.
                if (item.d01 != null || item.dh1 != null)
                {
                    TrackGeoModel.FixpointsActualRow actualRow = _trackGeoDataSet.FixpointsActual.NewFixpointsActualRow();
                    actualRow.TrackId = tId;
                    actualRow.FixpointsTargetId = (int)fixPTargetId;
                    if (item.d01 != null) actualRow.D0 = (double)item.d01;
                    if (item.dh1 != null) actualRow.Dh = (double)item.dh1;
                    if (item.cant1 != null) actualRow.Cant = (double)item.cant1;
                    actualRow.Comments = item.comments;
                    _trackGeoDataSet.FixpointsActual.Rows.Add(actualRow);
                }
                #endregion Actual

                #region Actual2
                // Second measured set, same rule, taken from fields 12 to 15.
                if (item.d02 != null || item.dh2 != null)
                {
                    TrackGeoModel.FixpointsActualRow actualRow = _trackGeoDataSet.FixpointsActual.NewFixpointsActualRow();
                    actualRow.TrackId = tId;
                    actualRow.FixpointsTargetId = (int)fixPTargetId;
                    if (item.d02 != null) actualRow.D0 = (double)item.d02;
                    if (item.dh2 != null) actualRow.Dh = (double)item.dh2;
                    if (item.cant2 != null) actualRow.Cant = (double)item.cant2;
                    actualRow.Comments = item.comments2;
                    _trackGeoDataSet.FixpointsActual.Rows.Add(actualRow);
                }
                #endregion Actual2

            }
            #endregion

            #region Switches
            foreach (var item in switch_S)
            {
                TrackGeoModel.SwitchesRow switchRow = _trackGeoDataSet.Switches.NewSwitchesRow();
                switchRow.TrackId = tId;
                // SwitchType is stored as 0 for every switch.
                switchRow.SwitchType = 0;
                if (item.pos != null) switchRow.Pos = (double)item.pos;
                switchRow.Nr = item.nr;
                if (item.pos != null && kmBegin != null) switchRow.Km = _trackGeoService.ModelCalculateMissingValues((double)item.pos, (double)kmBegin);
                _trackGeoDataSet.Switches.Rows.Add(switchRow);
            }
            #endregion
        }


        /// <summary>
        /// Codes 0 to 3 are taken directly; a missing or other code is inferred from the radii.
        /// Radii 0 and 0 give Line, 500 and 500 give Circle, 0 and 500 give Spiral, and 500 and
        /// null give Undefined. Two null radii compare equal and give Circle.
        /// </summary>
        private TrackGeoModelGeoType ToTypeHorizontals(double? begin, double? end, int? t)
        {
            switch (t ?? 6)
            {
                case 0:
                    return TrackGeoModelGeoType.Line;
                case 1:
                    return TrackGeoModelGeoType.Circle;
                case 2:
                    return TrackGeoModelGeoType.Spiral;
                case 3:
                    return TrackGeoModelGeoType.Arc;
                default:
                    if (begin == 0 && end == 0) return TrackGeoModelGeoType.Line;
                    else if (begin == end) return TrackGeoModelGeoType.Circle;
                    else if ((begin < end) && (begin != null && end != null)) return TrackGeoModelGeoType.Spiral;
                    else if ((begin > end) && (begin != null && end != null)) return TrackGeoModelGeoType.Spiral;
                    return TrackGeoModelGeoType.Undefined;
            }
        }

        /// <summary>
        /// Codes 0 to 2 are taken directly; otherwise radius 0 gives Line, and any other value,
        /// null included, gives Circle.
        /// </summary>
        private TrackGeoModelGeoType ToTypeVerticals(double? radius, int? t)
        {
            switch (t ?? 6)
            {
                case 0:
                    return TrackGeoModelGeoType.Line;
                case 1:
                    return TrackGeoModelGeoType.Circle;
                case 2:
                    return TrackGeoModelGeoType.Parabola;
                default:
                    if (radius == 0) return TrackGeoModelGeoType.Line;
                    else return TrackGeoModelGeoType.Circle;
            }
        }
        /// <summary>
        /// Codes 0 and 1 both give Line and 2 gives Klotoid. Otherwise equal values (null and null
        /// included) give Line, two different non-null values give Klotoid, and one null value
        /// gives Undefined.
        /// </summary>
        private TrackGeoModelGeoType ToTypeCants(double? begin, double? end, int? t)
        {
            switch (t ?? 6)
            {
                case 0:
                    return TrackGeoModelGeoType.Line;
                case 1:
                    return TrackGeoModelGeoType.Line;
                case 2:
                    return TrackGeoModelGeoType.Klotoid;
                default:
                    if (begin == 0 && end == 0) return TrackGeoModelGeoType.Line;
                    else if (begin == end) return TrackGeoModelGeoType.Line;
                    else if ((begin < end) && (begin != null && end != null)) return TrackGeoModelGeoType.Klotoid;
                    else if ((begin > end) && (begin != null && end != null)) return TrackGeoModelGeoType.Klotoid;
                    return TrackGeoModelGeoType.Undefined;
            }
        }

        /// <summary>
        /// Null gives null and the exact text "0.0000" gives zero. Anything else goes through
        /// Convert.ChangeType with the current culture, and any failure, such as an empty or
        /// non-numeric field, gives null. DBNull enters the first branch, where casting it to
        /// string throws, so it also ends in the catch with null.
        /// </summary>
        private T? To<T>(object date) where T : struct
        {
            try
            {
                if (date == null || date == DBNull.Value || (string)date == "0.0000")
                {
                    if ((string)date == "0.0000") return (T)Convert.ChangeType(0, typeof(T));
                    return null;
                }
                return (T)Convert.ChangeType(date, typeof(T));
            }
            catch
            {
                return null;
            }
        }

        #region IImportMeasureFileServiceMephisto Members

        /// <summary>
        ///  Mephisto I
        /// </summary>
        public bool TryParse(byte[] fileData, string filename, out string error)
        {
            // Stays empty; success or failure is reported only through the return value.
            error = string.Empty;
            try
            {
                //New file import
                var fileRow = _trackGeoDataSet.Files.NewFilesRow();
                fileRow.Name = filename;
                fileRow.Content = fileData;
                _trackGeoDataSet.Files.Rows.Add(fileRow);
                // The file row is added before parsing so its Id can become the track's FileId; if
                // parsing fails, it is discarded with everything else.
                int fileId = fileRow.Id;

                // A null table from here makes InsertFixpunkte throw, so a read failure also ends
                // in the catch below.
                DataTable hstDataTable = ReadHST_SMG(fileData);
                //Insert in EMUNET

                InsertFixpunkte(hstDataTable, fileId);
            }
            catch
            {
                // RejectChanges undoes every change to the dataset since its last AcceptChanges,
                // not only the changes from this call.
                _trackGeoDataSet.RejectChanges();
                return false;
            }


            // Marks all added rows as unchanged, so a later RejectChanges no longer removes them.
            _trackGeoDataSet.AcceptChanges();
            return true;

        }

        #endregion

    }
}
