/*
 * Runs the HST, FIX and RG import and export services against sample files and checks the rows
 * they leave in the shared model or the lines they write. Each test builds its input with the
 * helpers below, picks a service from the container by its type name and calls TryParse or
 * TryExportSelected. The model comes from the container's repository, so the importers, the
 * exporters and the helpers that add rows all work on the same tables. Exports act on selected
 * files only, so a test imports, optionally adds measured values with Measure, selects files and
 * then exports into the scratch folder.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Xunit;

namespace Rallavan.Tests
{
    /// <summary>
    /// The HST, FIX and RG file jobs of Rallavan.Mono.GeoHst and Rallavan.Mono.GeoRg, run through the services that a MEF container
    /// over the program's assemblies gives for the measure-file contracts.
    /// </summary>
    public class HstRgFileTests : FileServiceTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own container, scratch
        /// folder and model, and the model starts out empty.
        /// </summary>
        public HstRgFileTests()
            : base("Rallavan.Mono.GeoHst", "Rallavan.Mono.GeoRg")
        {
        }

        /// <summary>
        /// Exporters that update an existing file need it on disk, so the bytes go into the scratch
        /// folder, which Dispose deletes with everything in it.
        /// </summary>
        private string Write(string name, byte[] data)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Imports leave their files unselected, and the exporters refuse to run when none is
        /// selected, as the test at 715 shows.
        /// </summary>
        private void SelectAllFiles()
        {
            foreach (var file in Model.Files)
            {
                file.Selected = true;
            }
        }

        /// <summary>
        /// Adds a measured value to a target point, as the device task does, and commits it.
        /// </summary>
        private void Measure(string pointName, double d0, double dh, double cant, string comment)
        {
            // Single throws if the point name is missing or appears more than once.
            var target = Model.FixpointsTarget.Single(fp => fp.PointName == pointName);
            var actual = Model.FixpointsActual.NewFixpointsActualRow();
            // The track id and target id link the measured row to its point, and the exporters use
            // this link to put the measured values on that point's row.
            actual.TrackId = target.TrackId;
            actual.FixpointsTargetId = target.Id;
            actual.D0 = d0;
            actual.Dh = dh;
            actual.Cant = cant;
            actual.Comments = comment;
            Model.FixpointsActual.Rows.Add(actual);
            Model.AcceptChanges();
        }

        #region sample files

        /// <summary>
        /// An SMG/CALVAVEX HST file: GEOMDATAHEAD values one a line, then sections of a keyword,
        /// a row count and ';' separated rows.
        /// </summary>
        private static string[] RallavanHstLines()
        {
            // Each section keyword is followed by its row count, and the importer reads exactly
            // that many rows. The first VERSICHERUNG row has eleven fields: seven target fields,
            // then measured D0, Dh and cant plus a comment, which the import turns into an actual
            // row. The second row has only seven fields, so P2 gets no measured value. Cants are
            // given in millimetres, so 80 is read as 0.08.
            return new[]
            {
                "GEOMDATAHEAD", "Bahn", "L100", "Track A", "2026-12-14", "Datum 2", "1000", "1500", "0", "1435",
                "Müller", "Prog", "Spec 1.0", "Probe", "1", "0",
                "HGEOMETRIE", "2", "1000;200;0;0;0;0", "1200;300;500;500;200;",
                "LAENGENPROFIL", "2", "200;0;5;0;1000;", "300;2000;-3;200;1200;1",
                "UEBERHOEHUNG", "2", "1000;100;0;80;0;", "1100;400;80;80;100;",
                "VERSICHERUNG", "2", "1050;3;P1;1.5;0.2;80;50;1.502;0.198;79;ok", "1250;0;P2;2.1;-0.1;0;250",
                "WEICHEN", "1", "1100;100;W1;1",
                "ENDE",
            };
        }

        /// <summary>
        /// The lines become Latin1 bytes with CRLF endings, as Bytes does.
        /// </summary>
        private static byte[] RallavanHst()
        {
            return Bytes(RallavanHstLines());
        }

        /// <summary>
        /// One SBB HST row: right-aligned columns 15 characters wide.
        /// </summary>
        private static string Row(params string[] columns)
        {
            // "1000" becomes eleven spaces and then "1000", so a row of five columns is 75
            // characters wide.
            return string.Concat(columns.Select(c => c.PadLeft(15)));
        }

        /// <summary>
        /// An SBB HST file; the CIDENT line has the date at characters 36-43 and the author from 45.
        /// </summary>
        private static string[] SbbHstLines()
        {
            // On the CIDENT line, "CIDENT     " takes 11 characters, the padded file name 18 and
            // "TR_4.0 " 7, so the date starts at index 36. Index 10 is the P1 row of VERSICHERUNG,
            // which the later tests change. GEOMETRIE's count of 4 covers the start-km row, both
            // element rows and the end-km row. The last five lines (UEBERHOEHUNG, its count, two
            // rows, ENDE) are the ones the test at 877 cuts off.
            return new[]
            {
                "C L100# Track A",
                "CIDENT     " + "track.hst".PadRight(18) + "TR_4.0 " + "12/14/26" + " Meier",
                "GEOMETRIE", "    4",
                Row("1000"),
                Row("1000.0000", "200.0000", "0.0000", "0.0000", "0.0000"),
                Row("1200.0000", "300.0000", "500.0000", "500.0000", "200.0000"),
                Row("1500"),
                "VERSICHERUNG", "    2",
                Row("1050.0000", "P1", "0.2000", "1.5000", "80.0000", "0.0000"),
                Row("1250.0000", "P2", "-0.1000", "2.1000", "0.0000", "0.0000"),
                "VERMASSUNG", "    2",
                Row("1050.0000", "0.0000", "0.0000", "0.0000", "50.0000"),
                Row("1250.0000", "0.0000", "0.0000", "0.0000", "250.0000"),
                "WEICHEN", "    1",
                Row("1100.0000") + "       WA W123 " + new string(' ', 46) + "100.0000".PadLeft(14),
                "LAENGENPROFIL", "    3",
                Row("1000.0000", "200.0000", "5000.0000", "2.0000", "0.0000"),
                Row("1200.0000", "300.0000", "8000.0000", "-3.0000", "200.0000"),
                Row("1300.0000", "100.0000", "0.0000", "1.0000", "300.0000"),
                "UEBERHOEHUNG", "    2",
                Row("1000.0000", "0.0000", "0.0000", "0.0000", "0.0000"),
                Row("1100.0000", "80.0000", "0.0000", "0.0000", "100.0000"),
                "ENDE",
            };
        }

        /// <summary>
        /// One Plasser FIX table line: fixed 1-based columns km 1-11, "name" 12-24, D0 42-50,
        /// height 70-77, cant 97-104.
        /// </summary>
        private static string FixLine(string km, string name, string d0, string height, string cant)
        {
            // Every value is right-aligned so that it ends at its 1-based column. For km
            // "1050.000", eight characters with an end column of 11, the remove and insert both
            // work at index 3, so the value fills indexes 3 to 10.
            var line = new StringBuilder(new string(' ', 104));
            foreach (var (till, value) in new[] { (11, km), (24, name), (50, d0), (77, height), (104, cant) })
            {
                // Removing as many characters as are then inserted keeps the line exactly 104
                // characters long.
                line.Remove(till - value.Length, value.Length).Insert(till - value.Length, value);
            }
            return line.ToString();
        }

        private static byte[] Fix()
        {
            // The point names are written with their quotes. The test at 866 shows the importer
            // refusing a name without them.
            return Bytes("Plasser FIX", "BeginOfTab",
                FixLine("1050.000", "\"P1\"", "1.500", "0.200", "0.080"),
                FixLine("1250.000", "\"P2\"", "2.100", "-0.100", "0.000"),
                "EndOfTab");
        }

        #endregion

        [Fact]
        public void ImportingAnSmgHstFileFillsTrackGeometryAndFixpoints()
        {
            // The out value is discarded; only success matters here.
            Assert.True(Importer("ImportHstRallavanService").TryParse(RallavanHst(), "track.hst", out _));

            var track = Model.Tracks.Single();
            Assert.Equal(("L100", "Track A", "Müller", "Probe"), (track.Line, track.Name, track.Author, track.Comments));
            // The gauge of 1435 in the header comes back as 1.435, and the begin and end km come
            // from the header values 1000 and 1500.
            Assert.Equal((new DateTime(2026, 12, 14), 1000.0, 1500.0, 1.435), (track.DateModified, track.KmBegin, track.KmEnd, track.Gauge));
            Assert.Equal(new[] { TrackGeoModelGeoType.Line, TrackGeoModelGeoType.Circle },
                Model.Horizontals.Select(h => (TrackGeoModelGeoType)h.Type));
            // a vertical without a type code and with radius 0 is a line (the radius, not the slope, decides)
            Assert.Equal(new[] { (TrackGeoModelGeoType.Line, 1000.0), (TrackGeoModelGeoType.Circle, 1200.0) },
                Model.Verticals.Select(v => ((TrackGeoModelGeoType)v.Type, v.Km)));
            // The first vertical row has length 200, radius 0, slope 5 and km 1000. Its slope is
            // read per mille and stored as the angle Atan(5 / 1000), compared to 12 decimal
            // places.
            Assert.Equal(Math.Atan(0.005), Model.Verticals.First().SlopeBegin, 12);
            // The rows "1000;100;0;80;0;" and "1100;400;80;80;100;" give cants from 0 to 80 mm and
            // from 80 to 80 mm, converted to metres.
            Assert.Equal(new[] { (0.0, 0.08), (0.08, 0.08) }, Model.Cants.Select(c => (c.CantBegin, c.CantEnd)));
            Assert.Equal(new[] { ("P1", 1.5, 0.2, 0.08, 50.0), ("P2", 2.1, -0.1, 0.0, 250.0) },
                Model.FixpointsTarget.Select(fp => (fp.PointName, fp.D0, fp.Dh, fp.Cant, fp.Pos)));
            // Only P1's row carries measured fields, so there is exactly one actual row, linked to
            // the first target, with the measured cant 79 converted to 0.079.
            var actual = Model.FixpointsActual.Single();
            Assert.Equal((Model.FixpointsTarget.First().Id, 1.502, 0.198, 0.079, "ok"),
                (actual.FixpointsTargetId, actual.D0, actual.Dh, actual.Cant, actual.Comments));
            var switchRow = Model.Switches.Single();
            // "1100;100;W1;1" gives the number W1, the position 100 and the km 1100.
            Assert.Equal(("W1", 100.0, 1100.0), (switchRow.Nr, switchRow.Pos, switchRow.Km));
        }

        [Fact]
        public void ImportingAnSbbHstFileFillsTrackGeometryAndFixpoints()
        {
            Assert.True(Importer("ImportHstSbbService").TryParse(Bytes(SbbHstLines()), "track.hst", out _));

            var track = Model.Tracks.Single();
            Assert.Equal(("L100", "Track A", "Meier"), (track.Line, track.Name, track.Author));
            Assert.Equal((new DateTime(2026, 12, 14), 1000.0, 1500.0), (track.DateModified, track.KmBegin, track.KmEnd));
            // The same geometry gets the types Gerade and Radius from this importer, where the
            // semicolon importer gives Line and Circle.
            Assert.Equal(new[] { (TrackGeoModelGeoType.Gerade, 1000.0), (TrackGeoModelGeoType.Radius, 1200.0) },
                Model.Horizontals.Select(h => ((TrackGeoModelGeoType)h.Type, h.KmBegin)));
            // VERSICHERUNG gives name, Dh, D0 and cant (mm), VERMASSUNG of the same km the position
            Assert.Equal(new[] { ("P1", 1.5, 0.2, 0.08, 50.0), ("P2", 2.1, -0.1, 0.0, 250.0) },
                Model.FixpointsTarget.Select(fp => (fp.PointName, fp.D0, fp.Dh, fp.Cant, fp.Pos)));
            var switchRow = Model.Switches.Single();
            // The code WA in the switch row becomes the switch type Abgang, and W123 becomes its
            // number.
            Assert.Equal(((int)TrackGeoModelSwitchType.Abgang, "W123", 100.0), (switchRow.SwitchType, switchRow.Nr, switchRow.Pos));
            // a zero radius marks a break point, which keeps radius 0
            Assert.Equal(new[] { (5000.0, 1000.0), (8000.0, 1200.0), (0.0, 1300.0) }, Model.Verticals.Select(v => (v.Radius, v.Km)));
            var cant = Model.Cants.Single();
            // The two UEBERHOEHUNG rows make a single cant element, from 0 to 80 mm over the
            // length of 100 taken from the second row.
            Assert.Equal((0.0, 0.08, 100.0), (cant.CantBegin, cant.CantEnd, cant.Length));
        }

        [Fact]
        public void ImportingAFixFileFillsTargetFixpoints()
        {
            Assert.True(Importer("ImportFixService").TryParse(Fix(), "points.fix", out _));

            var track = Model.Tracks.Single();
            // A FIX file has no header, so the track's line and name both come from the file name,
            // and the gauge is 1.435.
            Assert.Equal(("points.fix", "points.fix", 1.435), (track.Line, track.Name, track.Gauge));
            // the height column is stored negated as Dh
            Assert.Equal(new[] { ("P1", 1050.0, 1.5, -0.2, 0.08), ("P2", 1250.0, 2.1, 0.1, 0.0) },
                Model.FixpointsTarget.Select(fp => (fp.PointName, fp.Km, fp.D0, fp.Dh, fp.Cant)));
        }

        [Fact]
        public void ExportingToANewSbbHstFileWritesTheWholeGeometry()
        {
            // another file in the model gives neither header nor rows
            Importer("ImportHstRallavanService").TryParse(RallavanHst(), "other.hst", out _);
            Importer("ImportHstSbbService").TryParse(Bytes(SbbHstLines()), "track.hst", out _);
            // Only this file is selected, so the file imported first must not show up in the
            // output.
            Model.Files.Single(f => f.Name == "track.hst").Selected = true;
            var path = Path.Combine(_dir, "new.hst");

            Assert.True(Exporter("ExportHstSbbService").TryExportSelected(path, out _));

            var lines = File.ReadAllLines(path);
            // The date is written with a four-digit year in a 12-character field. An "End Km" line
            // follows the end-km row. Fixpoint rows put the name in 14 characters and Dh, D0 and
            // cant in metres, then a zero in 16 characters. The switch row puts WA in 9 characters
            // and the position in 66.
            Assert.Equal(new[]
            {
                "C L100# Track A",
                "CIDENT     " + "track.hst".PadRight(18) + "TR_4.0 " + "12/14/2026".PadRight(12) + "Meier",
                "GEOMETRIE", "    4",
                Row("1000"),
                Row("1000.0000", "200.0000", "0.0000", "0.0000", "0.0000"),
                Row("1200.0000", "300.0000", "500.0000", "500.0000", "200.0000"),
                Row("1500"),
                "End Km", "VERSICHERUNG", "    2",
                Row("1050.0000") + "P1".PadLeft(14) + Row("0.2000", "1.5000", "0.0800") + "0.0000".PadLeft(16),
                Row("1250.0000") + "P2".PadLeft(14) + Row("-0.1000", "2.1000", "0.0000") + "0.0000".PadLeft(16),
                "VERMASSUNG", "    2",
                Row("1050.0000", "0.0000", "0.0000", "0.0000", "50.0000"),
                Row("1250.0000", "0.0000", "0.0000", "0.0000", "250.0000"),
                "WEICHEN", "    1",
                Row("1100.0000") + "WA".PadLeft(9) + "100.0000".PadLeft(66),
            }, lines.Take(20));
            // the break point: km, slope (rad), length, radius 0, position
            Assert.Contains(Row("1300.0000", "0.0010", "100.0000", "0.0000", "300.0000"), lines);
            // The input row for this point lists length, radius and slope, in that order, and its
            // slope of 1.0 comes out as 0.0010.
            Assert.Equal("ENDE", lines.Last());
        }

        [Fact]
        public void ExportingIntoAnExistingSbbHstFileAppendsTheMeasuredValues()
        {
            var original = SbbHstLines();
            // The file is written to disk and then imported from those same bytes, so the export
            // finds the file it updates in place.
            var path = Write("track.hst", Bytes(original));
            Importer("ImportHstSbbService").TryParse(File.ReadAllBytes(path), "track.hst", out _);
            Measure("P1", 1.502, 0.198, 0.079, "ok");
            SelectAllFiles();

            Assert.True(Exporter("ExportHstSbbService").TryExportSelected(path, out _));

            // the first 90 characters of a fixpoint row stay; a point without a measured D0 gets nothing
            var expected = (string[])original.Clone();
            // D0, Dh and cant are appended in metres after P1's 90 characters. Only this line
            // changes, and P2's row stays as it was because P2 has no measured value.
            expected[10] += Row("1.5020", "0.1980", "0.0790");
            Assert.Equal(expected, File.ReadAllLines(path));
        }

        [Fact]
        public void RefreshingAFileOfTheFullSbbExportReplacesItsMeasuredValues()
        {
            Importer("ImportHstSbbService").TryParse(Bytes(SbbHstLines()), "track.hst", out _);
            SelectAllFiles();
            var path = Path.Combine(_dir, "new.hst");
            var exporter = Exporter("ExportHstSbbService");
            exporter.TryExportSelected(path, out _);
            var written = File.ReadAllLines(path);
            // The P1 row is two lines after the keyword, past the count line.
            var p1 = Array.IndexOf(written, "VERSICHERUNG") + 2;
            Measure("P1", 1.502, 0.198, 0.079, "ok");

            // The second export goes to the file the first one wrote, so it updates that file and
            // adds the measured columns to P1's row.
            Assert.True(exporter.TryExportSelected(path, out _));
            Assert.Equal(written[p1] + Row("1.5020", "0.1980", "0.0790"), File.ReadAllLines(path)[p1]);

            // without the measured value the file is again as the full export wrote it, nothing left behind
            Model.FixpointsActual.Single().Delete();
            Model.AcceptChanges();
            Assert.True(exporter.TryExportSelected(path, out _));
            Assert.Equal(written, File.ReadAllLines(path));
        }

        [Fact]
        public void AnSbbHstFileWhoseRowsEndInAShortFieldIsRead()
        {
            // fixpoint rows as the full export wrote them without its zero column: the cant ends at 74
            var lines = SbbHstLines();
            // 15 characters of km, 14 of name and three 15-character columns end the row at 74.
            // The cant is given as 80.0000 mm and must still be read as 0.08.
            lines[10] = Row("1050.0000") + "P1".PadLeft(14) + Row("0.2000", "1.5000", "80.0000");
            lines[11] = Row("1250.0000") + "P2".PadLeft(14) + Row("-0.1000", "2.1000", "0.0000");

            Assert.True(Importer("ImportHstSbbService").TryParse(Bytes(lines), "track.hst", out _));
            Assert.Equal(new[] { ("P1", 1.5, 0.2, 0.08), ("P2", 2.1, -0.1, 0.0) },
                Model.FixpointsTarget.Select(fp => (fp.PointName, fp.D0, fp.Dh, fp.Cant)));
        }

        [Fact]
        public void HstExportsWithNoTrackSelectedSayItAndWriteNothing()
        {
            Importer("ImportHstSbbService").TryParse(Bytes(SbbHstLines()), "track.hst", out _);
            // The track was imported but never selected, so both exporters should refuse both a
            // new path and this existing file.
            var existing = Write("old.hst", RallavanHst());

            foreach (var name in new[] { "ExportHstSbbService", "ExportHstRallavanService" })
            {
                Assert.False(Exporter(name).TryExportSelected(Path.Combine(_dir, "new.hst"), out var error));
                Assert.NotEmpty(error);
                Assert.False(Exporter(name).TryExportSelected(existing, out error));
                Assert.NotEmpty(error);
            }
            // Only old.hst is in the folder, so neither exporter created a file on refusal.
            Assert.Single(Directory.GetFiles(_dir));
            // The existing file keeps its exact bytes.
            Assert.Equal(RallavanHst(), File.ReadAllBytes(existing));
        }

        [Fact]
        public void ExportingToANewCalvavexHstFileWritesTargetAndMeasuredValues()
        {
            // another file in the model gives neither header nor rows
            Importer("ImportHstSbbService").TryParse(Bytes(SbbHstLines()), "other.hst", out _);
            Importer("ImportHstRallavanService").TryParse(RallavanHst(), "track.hst", out _);
            // Only this file is selected, so the SBB file imported first must not show up in the
            // output.
            Model.Files.Single(f => f.Name == "track.hst").Selected = true;
            var path = Path.Combine(_dir, "new.hst");

            Assert.True(Exporter("ExportHstRallavanService").TryExportSelected(path, out _));

            var lines = File.ReadAllLines(path);
            // The header's first value is written as "Bahngeselschaft" whatever the file held. The
            // date is written with a time part in the invariant culture that the base class sets.
            Assert.Equal(new[] { "GEOMDATAHEAD", "Bahngeselschaft", "L100", "Track A", "12/14/2026 00:00:00", "Datum 2", "1000", "1500" },
                lines.Take(8));
            Assert.Equal("Probe", lines[13]);
            // The second horizontal row gets type code 1 in its last field, which was empty in the
            // input.
            Assert.Equal(new[] { "HGEOMETRIE", "2", "1000;200;0;0;0;0", "1200;300;500;500;200;1" }, lines.Skip(14).Take(4));
            // the position stays in column 7, so the measured values follow in columns 8 to 11
            var fixpoints = Array.IndexOf(lines, "VERSICHERUNG");
            // The cant is written in metres (0.08) where the input had 80 mm. P2, which has no
            // measured value, ends its row with an empty eighth field.
            Assert.Equal(new[] { "2", "1050;3;P1;1.5;0.2;0.08;50;1.502;0.198;0.079;ok", "1250;0;P2;2.1;-0.1;0;250;" },
                lines.Skip(fixpoints + 1).Take(3));
            // Because Skip has no Take, the comparison runs to the end of the file, so the switch
            // row must be the last line written.
            Assert.Equal(new[] { "WEICHEN", "1", "1100;0;W1;100" }, lines.Skip(fixpoints + 4));
        }

        [Fact]
        public void ExportingIntoAnExistingCalvavexHstFileFillsInTheActualValues()
        {
            var path = Write("track.hst", RallavanHst());
            // No Measure call is made: the measured values come from the columns the importer read
            // from the same VERSICHERUNG line.
            Importer("ImportHstRallavanService").TryParse(File.ReadAllBytes(path), "track.hst", out _);
            SelectAllFiles();

            Assert.True(Exporter("ExportHstRallavanService").TryExportSelected(path, out _));

            // seven target fields stay, the measured D0, Dh and cant follow in the importer's order
            var expected = RallavanHstLines();
            // The target cant stays as 80, as it was in the file, and the measured values appear
            // without the comment field.
            expected[30] = "1050;3;P1;1.5;0.2;80;50;1.502;0.198;0.079";
            // read byte for byte: the author's ü (FC) in an untouched line keeps its byte
            Assert.Equal(expected, File.ReadAllLines(path, Encoding.Latin1));
        }

        /// <summary>
        /// A selected file with one track and the target points P1 and P2, P1 measured.
        /// </summary>
        private void MeasuredTrack()
        {
            // The file row is added before the track reads its Id, and the track before the
            // targets read theirs, because each row links to the one above it.
            var file = Model.Files.NewFilesRow();
            file.Name = "device";
            file.Selected = true;
            Model.Files.Rows.Add(file);
            var track = Model.Tracks.NewTracksRow();
            track.FileId = file.Id;
            Model.Tracks.Rows.Add(track);
            foreach (var name in new[] { "P1", "P2" })
            {
                var target = Model.FixpointsTarget.NewFixpointsTargetRow();
                target.TrackId = track.Id;
                target.PointName = name;
                Model.FixpointsTarget.Rows.Add(target);
            }
            Measure("P1", 1.502, 0.198, 0.079, "ok");
        }

        private static byte[] Rg(string pointHeader)
        {
            // The point header line comes from each test. Its count is checked against the number
            // of target points, which is two in MeasuredTrack.
            return Bytes("H\tRG Version E", pointHeader, "1\tP1\t1050.000", "2\tP2\t1250.000", "E\tEnde");
        }

        [Fact]
        public void ExportingIntoAnRgFileWritesAStampedCopyWithTheMeasuredValues()
        {
            MeasuredTrack();
            var path = Write("points.rg", Rg("F\t2"));

            Assert.True(Exporter("ExportRgVersDEService").TryExportSelected(path, out _));

            // the copy lies beside the file, which stays as it was
            var copy = Directory.GetFiles(_dir, "points-*.rg").Single();
            // P1's line gets D0, then Dh negated, then the cant in whole millimetres (0.079
            // becomes 79), then the comment. P2 has no measured value, so its line is unchanged.
            Assert.Equal(new[] { "H\tRG Version E", "F\t2", "1\tP1\t1050.000\t1.5020\t-0.1980\t79\tok", "2\tP2\t1250.000", "E\tEnde" },
                File.ReadAllLines(copy));
            Assert.Equal(Rg("F\t2"), File.ReadAllBytes(path));
        }

        [Fact]
        public void AnOldFormatRgFileGetsTheMesureMarkBeforeTheValues()
        {
            MeasuredTrack();
            // The '>' at the start of the point header marks the old format.
            var path = Write("points.rg", Rg(">F\t2"));

            Assert.True(Exporter("ExportRgVersDEService").TryExportSelected(path, out _));

            Assert.Contains("1\tP1\t1050.000\tMesure\t1.5020\t-0.1980\t79\tok", File.ReadAllLines(Directory.GetFiles(_dir, "points-*.rg").Single()));
        }

        [Fact]
        public void RgExportRefusesAMissingFile()
        {
            MeasuredTrack();

            Assert.False(Exporter("ExportRgVersDEService").TryExportSelected(Path.Combine(_dir, "missing.rg"), out var error));
            // The error message is compared in full, and the empty folder shows that no copy was
            // made.
            Assert.Equal("File doesn't exist.", error);
            Assert.Empty(Directory.GetFiles(_dir));
        }

        [Fact]
        public void RgExportRefusesAFileWhosePointCountDiffersFromTheFixpoints()
        {
            MeasuredTrack();
            var path = Write("points.rg", Rg("F\t3"));

            Assert.False(Exporter("ExportRgVersDEService").TryExportSelected(path, out var error));
            // The header says 3 while the model has two target points, so the export refuses. Only
            // the source file stays in the folder, with no copy.
            Assert.StartsWith("Rows don't match", error);
            Assert.Single(Directory.GetFiles(_dir));
        }

        [Fact]
        public void EachImporterRefusesTheOtherFormatsAndLeavesTheModelAsItWas()
        {
            var files = new[] { ("ImportHstRallavanService", RallavanHst()), ("ImportHstSbbService", Bytes(SbbHstLines())), ("ImportFixService", Fix()) };
            var importers = _container.GetExportedValues<IImportMeasureFileService>().ToArray();
            // The container must export exactly these three importers, so the loop below tries
            // each one on the other two files, six attempts in all.
            Assert.Equal(files.Select(f => f.Item1).OrderBy(n => n), importers.Select(i => i.GetType().Name).OrderBy(n => n));

            foreach (var importer in importers)
            {
                foreach (var (owner, data) in files.Where(f => f.Item1 != importer.GetType().Name))
                {
                    Assert.False(importer.TryParse(data, owner, out _), importer.GetType().Name + " took the file of " + owner);
                    // After each refusal the model must still be empty, so an importer may not
                    // leave rows from a file it only partly read.
                    Assert.Empty(Model.Files);
                    Assert.Empty(Model.Tracks);
                }
            }
        }

        [Fact]
        public void AFixFileWithAnUnquotedPointNameIsRefused()
        {
            // The heading line is left out, and P2's name has no quotes.
            var data = Bytes("BeginOfTab", FixLine("1050.000", "\"P1\"", "1.5", "0.2", "0.08"), FixLine("1250.000", "P2", "2.1", "0.1", "0"), "EndOfTab");

            Assert.False(Importer("ImportFixService").TryParse(data, "points.fix", out _));
            // The first line is valid, yet not even P1 is kept, because the whole file is refused.
            Assert.Empty(Model.FixpointsTarget);
        }

        [Fact]
        public void AnSbbHstFileEndingInAnEmptySectionDoesNotSpoilTheNextImport()
        {
            var importer = Importer("ImportHstSbbService");
            var lines = SbbHstLines();
            // The cant section and ENDE are dropped and replaced by a UEBERHOEHUNG section with a
            // count of zero, then ENDE.
            var emptyCants = lines.Take(lines.Length - 5).Concat(new[] { "UEBERHOEHUNG", "    0", "ENDE" }).ToArray();

            Assert.True(importer.TryParse(Bytes(emptyCants), "first.hst", out _));
            Assert.True(importer.TryParse(Bytes(lines), "second.hst", out _));
            // Both imports succeed and give two tracks, so the empty last section in the first
            // file does not block the second import.
            Assert.Equal(2, Model.Tracks.Rows.Count);
        }
    }
}
