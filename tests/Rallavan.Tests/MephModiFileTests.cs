/*
 * Drives the Mephisto text, Excel and binary file services and the Modi file services through
 * their container exports, against the shared data model. Import tests pass tab-separated bytes to
 * TryParse and then read back the Files, Tracks, FixpointsTarget, FixpointsActual and MeasureModes
 * tables. Export tests first build rows, with SelectedFixpoints or by hand, then call
 * TryExportSelected on a path under _dir and compare the written lines. The traced values show the
 * unit rule of these formats: kilometre and millimetre fields in the files become metres in the
 * model, and back again on export. Failure tests check the returned message and that a rejected
 * file leaves no rows behind.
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
    /// The Mephisto text, Excel and binary file jobs of Rallavan.Mono.GeoMephExcel and the Modi file jobs of Rallavan.Mono.Modi, run
    /// through the services a MEF container over the program's assemblies gives by contract.
    /// </summary>
    public class MephModiFileTests : FileServiceTests
    {
        /// <summary>
        /// Hands the two assembly names to the base class, which supplies the Model, _container,
        /// _dir, Importer, Exporter and Bytes members used below.
        /// </summary>
        public MephModiFileTests()
            : base("Rallavan.Mono.GeoMephExcel", "Rallavan.Mono.Modi")
        {
        }

        /// <summary>
        /// Joins the fields with tabs, each through its ToString, so the numbers here use the
        /// current culture's decimal separator, the same text the services are compared against.
        /// </summary>
        private static string Tabs(params object[] fields)
        {
            return string.Join("\t", fields);
        }

        /// <summary>
        /// Timestamp of the measured point; the text formats write it as month/day/year with a
        /// 24-hour time, and the spontaneous point uses it plus one hour.
        /// </summary>
        private static readonly DateTime Measured = new DateTime(2026, 12, 14, 10, 0, 0);

        /// <summary>
        /// A selected file with one track (gauge 1.435): target "1.10" without a measurement,
        /// target "1.2" with its measurement, and a spontaneous measurement "2.1"; beside it an
        /// unselected file with a point of its own.
        /// </summary>
        private void SelectedFixpoints()
        {
            var m = Model;
            var file = m.Files.NewFilesRow();
            file.Name = "meas";
            // Only files with Selected set are exported; the second file below stays unselected,
            // so its point 9.9 must appear in no export.
            file.Selected = true;
            m.Files.AddFilesRow(file);
            var track = m.Tracks.NewTracksRow();
            track.FileId = file.Id;
            track.Gauge = 1.435;
            m.Tracks.AddTracksRow(track);

            // Target 1.10 is added before 1.2, but the exports list it after 1.2 because number 10
            // sorts after 2 as a number, where a text sort would put "1.10" first.
            var t10 = m.FixpointsTarget.NewFixpointsTargetRow();
            t10.TrackId = track.Id; t10.MephNr = "1.10"; t10.Km = 2250; t10.D0 = 0.005; t10.Dh = 0.006; t10.PointName = "P10";
            m.FixpointsTarget.AddFixpointsTargetRow(t10);
            var t2 = m.FixpointsTarget.NewFixpointsTargetRow();
            t2.TrackId = track.Id; t2.MephNr = "1.2"; t2.Km = 1500; t2.D0 = 0.010; t2.Dh = 0.020; t2.Cant = 0.004; t2.PointName = "P2";
            t2.GPS_LAT = 47.1; t2.GPS_LON = 8.5;
            m.FixpointsTarget.AddFixpointsTargetRow(t2);
            var a2 = m.FixpointsActual.NewFixpointsActualRow();
            // Setting FixpointsTargetId makes a2 the measurement of t2; s1 below has no target id
            // and so is a spontaneous point.
            a2.TrackId = track.Id; a2.FixpointsTargetId = t2.Id; a2.MephNr = "1.2"; a2.DateModified = Measured;
            a2.D0 = 0.011; a2.Dh = 0.022; a2.Cant = 0.003; a2.MeasureMode = "M1"; a2.Comments = "loose";
            a2.GPS_LAT = 47.2; a2.GPS_LON = 8.6; a2.DeviceX = 0.5; a2.Q = 1.25;
            m.FixpointsActual.AddFixpointsActualRow(a2);
            var s1 = m.FixpointsActual.NewFixpointsActualRow();
            // s1 leaves Dh at zero and links to no target, and the exports turn both into empty
            // columns.
            s1.TrackId = track.Id; s1.MephNr = "2.1"; s1.DateModified = Measured.AddHours(1); s1.Km = 3000;
            s1.D0 = 0.007; s1.Dh = 0; s1.Cant = 0.005; s1.MeasureMode = "M2"; s1.PointName = "S1";
            m.FixpointsActual.AddFixpointsActualRow(s1);

            var other = m.Files.NewFilesRow();
            other.Name = "other";
            m.Files.AddFilesRow(other);
            var otherTrack = m.Tracks.NewTracksRow();
            otherTrack.FileId = other.Id;
            m.Tracks.AddTracksRow(otherTrack);
            var o = m.FixpointsTarget.NewFixpointsTargetRow();
            o.TrackId = otherTrack.Id; o.MephNr = "9.9"; o.D0 = 0.1;
            m.FixpointsTarget.AddFixpointsTargetRow(o);
            // AcceptChanges leaves every row Unchanged before any service reads the model.
            m.AcceptChanges();
        }

        /// <summary>
        /// Sixteen column names of the Mephisto 1 text layout; the text import compares each data
        /// row's field count with this header.
        /// </summary>
        private static readonly string M1TextHeader = Tabs("Gruppe", "Nummer", "Datum", "Km", "sD0", "sDh", "x6", "D0", "Dh", "x9",
            "Cant", "sCant", "x12", "Spur", "Modus", "Text");

        [Fact]
        public void Mephisto1TextImportAddsATrackPerGaugeWithTargetAndActualPoints()
        {
            // Row 1 has both target (s-prefixed) and measured columns, row 2 has only measured
            // ones, and row 3 is one field short; the Spur values 1435 and 1000 give two different
            // gauges.
            var data = Bytes(M1TextHeader,
                Tabs(1, 1, "12/14/2026 10:00:00", 1.5, 10, 20, "", 11, 22, "", 3, 4, "", 1435, "M1", "P1;loose"),
                Tabs(1, 2, "", 2.25, "", "", "", 5, 6, "", "", "", "", 1000, "M2", "P2"),
                // a row shorter than the header: its text is empty
                Tabs(1, 3, "", 3, "", "", "", 7, 8, "", "", "", "", 1000, "M2"));

            string error;
            Assert.True(Importer("ImportMephTextService").TryParse(data, "m1.txt", out error));

            var m = Model;
            var file = m.Files.Single();
            Assert.Equal("m1.txt", file.Name);
            // The imported bytes are kept unchanged as the file's Content.
            Assert.Equal(data, file.Content);
            // Spur is given in millimetres: 1435 becomes gauge 1.435 and 1000 becomes 1.0, with
            // one track for each.
            Assert.Equal(new[] { 1.0, 1.435 }, m.Tracks.Select(t => t.Gauge).OrderBy(g => g));
            var target = m.FixpointsTarget.Single();
            // Group 1 and number 1 give MephNr "1.1". Km 1.5 becomes 1500 m, and sD0 10, sDh 20
            // and sCant 4 become 0.010, 0.020 and 0.004. The text "P1;loose" splits at ';' into
            // point name and comments.
            Assert.Equal(("1.1", 1500.0, 0.010, 0.020, 0.004, "P1", "loose", "M1"),
                (target.MephNr, target.Km, target.D0, target.Dh, target.Cant, target.PointName, target.Comments, target.MeasureMode));
            Assert.Equal(1.435, m.Tracks.Single(t => t.Id == target.TrackId).Gauge);
            // The measured columns D0 11, Dh 22 and Cant 3 become the actual point, linked to the
            // target and dated from the Datum column.
            var measured = m.FixpointsActual.Single(a => a.MephNr == "1.1");
            Assert.Equal((target.Id, Measured, 0.011, 0.022, 0.003, "loose"),
                (measured.FixpointsTargetId, measured.DateModified, measured.D0, measured.Dh, measured.Cant, measured.Comments));
            // A row with empty target columns yields only an actual point with no target link; its
            // empty Datum gives a null date.
            var spontaneous = m.FixpointsActual.Single(a => a.MephNr == "1.2");
            Assert.True(spontaneous.IsFixpointsTargetIdNull());
            Assert.True(spontaneous.IsDateModifiedNull());
            Assert.Equal((2250.0, 0.005, 0.006, 1.0), (spontaneous.Km, spontaneous.D0, spontaneous.Dh,
                m.Tracks.Single(t => t.Id == spontaneous.TrackId).Gauge));
            // Rows added by the import are already accepted, not left in the Added state.
            Assert.Equal(System.Data.DataRowState.Unchanged, spontaneous.RowState);
            // The short row still imports, and its D0 of 7 becomes 0.007.
            Assert.Equal(0.007, m.FixpointsActual.Single(a => a.MephNr == "1.3").D0);
        }

        [Fact]
        public void Mephisto2TextImportNumbersThePointsInFileOrder()
        {
            // Only the count of 26 header fields is given here, and the data rows carry no group
            // or number column.
            var header = string.Join("\t", Enumerable.Range(0, 26).Select(i => "c" + i));
            // By position: 0 date, 1 km, 2 and 3 target and measured D0, 5 and 6 target and
            // measured Dh, 8 and 9 target and measured cant, 11 and 12 target and measured
            // latitude, 13 and 14 target and measured longitude, 16 device X in millimetres, 17
            // mode, 18 text, 19 device Y, 20 gauge in metres, 22 Q and 25 Q3.
            var data = Bytes(header,
                Tabs("12/14/2026 10:00:00", 1.5, 10, 11, "", 20, 22, "", 4, 3, "", 47.1, 47.2, 8.5, 8.6, "", 500, "M1", "P1;loose", 7, 1.435, "", 1.25, 1, 2, 3),
                Tabs("", 2.25, "", 5, "", "", 6, "", "", "", "", "", "", "", "", "", "", "M2", "S1", "", 1.435, "", "", "", "", ""));

            string error;
            Assert.True(Importer("ImportMeph2TextService").TryParse(data, "m2.txt", out error));

            var m = Model;
            Assert.Equal(1.435, m.Tracks.Single().Gauge);
            var target = m.FixpointsTarget.Single();
            // With no number column the points are numbered in file order within group 1, so the
            // first row becomes "1.1".
            Assert.Equal(("1.1", 1500.0, 0.010, 0.020, 0.004, 47.1, 8.5, "P1", "loose"),
                (target.MephNr, target.Km, target.D0, target.Dh, target.Cant, target.GPS_LAT, target.GPS_LON, target.PointName, target.Comments));
            var measured = m.FixpointsActual.Single(a => a.MephNr == "1.1");
            Assert.Equal((target.Id, Measured, 0.011, 0.022, 0.003, 47.2, 8.6, 0.5, 7.0, 1.25, 3.0, "M1"),
                (measured.FixpointsTargetId, measured.DateModified, measured.D0, measured.Dh, measured.Cant, measured.GPS_LAT,
                 measured.GPS_LON, measured.DeviceX, measured.DeviceY, measured.Q, measured.Q3, measured.MeasureMode));
            // The second row has no target values, so it becomes spontaneous point "1.2", with km
            // 2.25 turned into 2250 m.
            var second = m.FixpointsActual.Single(a => a.MephNr == "1.2");
            Assert.Equal((2250.0, 0.005, 0.006), (second.Km, second.D0, second.Dh));
            Assert.True(second.IsFixpointsTargetIdNull());
        }

        [Fact]
        public void Mephisto1TextExportWritesTheSelectedPointsSortedByGroupAndNumber()
        {
            SelectedFixpoints();
            var path = Path.Combine(_dir, "out.txt");

            string error;
            Assert.True(Exporter("ExportMephTextService").TryExportSelected(path, out error));

            var lines = File.ReadAllLines(path);
            // The file holds one header line plus the three points of the selected file; the
            // unselected file's point is left out.
            Assert.Equal(4, lines.Length);
            // Header names are written inside double quotes, while data fields are not.
            Assert.Equal("\"Gruppe\"", lines[0].Split('\t')[0]);
            Assert.Equal(16, lines[0].Split('\t').Length);
            // Difference columns hold target minus measured in millimetres: 10 − 11 = −1 for D0,
            // 20 − 22 = −2 for Dh and 4 − 3 = 1 for cant. Gauge 1.435 goes back out as 1435, and
            // point name and comments rejoin as "P2;loose".
            Assert.Equal(Tabs(1, 2, "12/14/2026 10:00:00", 1.5, 10, 11, -1, 20, 22, -2, 4, 3, 1, 1435, "M1", "P2;loose"), lines[1]);
            // A target without a measurement fills only its own columns, sD0 5 and sDh 6, and
            // leaves date, measured, difference, cant and mode fields empty.
            Assert.Equal(Tabs(1, 10, "", 2.25, 5, "", "", 6, "", "", "", "", "", 1435, "", "P10"), lines[2]);
            // a spontaneous point leaves its target and difference columns, and a zero Dh, empty
            Assert.Equal(Tabs(2, 1, "12/14/2026 11:00:00", 3, "", 7, "", "", "", "", "", 5, "", 1435, "M2", "S1"), lines[3]);
        }

        [Fact]
        public void Mephisto2TextExportWritesGpsDeviceAndQualityColumns()
        {
            SelectedFixpoints();
            var path = Path.Combine(_dir, "out2.txt");

            string error;
            Assert.True(Exporter("ExportMeph2TextService").TryExportSelected(path, out error));

            var lines = File.ReadAllLines(path);
            Assert.Equal(4, lines.Length);
            // The header keeps the 26 columns of the layout.
            Assert.Equal(26, lines[0].Split('\t').Length);
            // This row writes target latitude and longitude first, then measured latitude and
            // longitude; gauge 1435 sits in field 16 and device X 0.5 in field 19.
            Assert.Equal(Tabs("12/14/2026 10:00:00", 1.5, 10, 11, -1, 20, 22, -2, 4, 3, 1, 47.1, 8.5, 47.2, 8.6, "", 1435, "M1", "P2;loose",
                0.5, "", "", 1.25, "", "", "", ""), lines[1]);
            // The target-only point starts with an empty date, km 2.25, sD0 5 and an empty
            // measured D0.
            Assert.StartsWith(Tabs("", 2.25, 5, ""), lines[2]);
            // The spontaneous point starts with its date one hour later, km 3, an empty target D0
            // and measured D0 7.
            Assert.StartsWith(Tabs("12/14/2026 11:00:00", 3, "", 7), lines[3]);
        }

        [Fact]
        public void ExcelExportIsReadBackByTheExcelImportWhereTheirColumnsAgree()
        {
            SelectedFixpoints();
            var path = Path.Combine(_dir, "out.xlsx");
            string error;
            Assert.True(Exporter("ExportMephExcelService").TryExportSelected(path, out error));
            // Clearing the model means every row checked below comes from the written workbook.
            Model.Clear();

            Assert.True(Importer("ImportMephExcelService").TryParse(File.ReadAllBytes(path), "out.xlsx", out error));

            // Both sides agree on group and number (0, 1), date (2), target Dh (7), mode (14) and
            // text (15); the import reads the other columns in another layout.
            var m = Model;
            var target = m.FixpointsTarget.Single(t => t.MephNr == "1.2");
            Assert.Equal((0.020, "M1", "P2", "loose"), (target.Dh, target.MeasureMode, target.PointName, target.Comments));
            // Number 10 survives the round trip, so "1.10" is not read back as "1.1".
            Assert.Equal(0.006, m.FixpointsTarget.Single(t => t.MephNr == "1.10").Dh);
            var measured = m.FixpointsActual.Single(a => a.MephNr == "1.2");
            Assert.Equal((target.Id, Measured, "M1", "P2", "loose"),
                (measured.FixpointsTargetId, measured.DateModified, measured.MeasureMode, measured.PointName, measured.Comments));
            // The spontaneous point keeps its later date, its mode and its point name.
            var spontaneous = m.FixpointsActual.Single(a => a.MephNr == "2.1");
            Assert.Equal((Measured.AddHours(1), "M2", "S1"), (spontaneous.DateModified, spontaneous.MeasureMode, spontaneous.PointName));
        }

        [Fact]
        public void BinaryExportSavesTheStoredBytesOfTheSelectedFile()
        {
            var m = Model;
            var file = m.Files.NewFilesRow();
            // The stored name differs from the output path; the path argument passed to the export
            // decides where the bytes go.
            file.Name = "/meas/0001.dat";
            // The byte 255 checks that values above 127 are written unchanged.
            file.Content = new byte[] { 0, 1, 2, 255 };
            file.Selected = true;
            m.Files.AddFilesRow(file);
            m.AcceptChanges();
            var path = Path.Combine(_dir, "0001.dat");

            string error;
            // The binary exporter is taken by its contract type, and Single requires exactly one
            // export of that type.
            var exporter = _container.GetExportedValues<IExportModiFileServiceMephisto2>().Single();
            Assert.True(exporter.TryExportSelected(path, out error));

            Assert.Equal(file.Content, File.ReadAllBytes(path));
        }

        [Fact]
        public void Mephisto1ModiImportAddsTheFileAndItsModes()
        {
            // After the title line each mode has nine fields: name, the dx and dy names, RefAxeDx,
            // RefAxeDy, UKompens, a switch, then two millimetre values that are read according to
            // the switch.
            var data = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 0, 1, 1, 0, 150, 0), Tabs("Mode B", "dxB", "dyB", 2, 0, 0, 1, -20, 35));

            string error;
            var importer = _container.GetExportedValues<IImportModiFileServiceMephisto1>().Single();
            Assert.True(importer.TryParse(data, "modes.mmi", out error));

            var file = Model.Files.Single();
            Assert.Equal(("modes.mmi", data), (file.Name, file.Content));
            var modes = file.GetMeasureModesRows();
            Assert.Equal(2, modes.Length);
            // Switch 0 makes the first value OffsetL, so 150 mm becomes 0.15 m, and leaves
            // OffsetDx null.
            Assert.Equal(("Mode A", "dxA", "dyA", 0, 1, 1, 0.15), (modes[0].Name, modes[0].NameDx, modes[0].NameDy,
                modes[0].RefAxeDx, modes[0].RefAxeDy, modes[0].UKompens, modes[0].OffsetL));
            Assert.True(modes[0].IsNull("OffsetDx"));
            Assert.True(modes[1].IsOffsetLNull());
            // Switch 1 makes the two values OffsetDx and OffsetDy, −20 becoming −0.02 and 35
            // becoming 0.035, and leaves OffsetL null.
            Assert.Equal((2, 0, 0, -0.02, 0.035), (modes[1].RefAxeDx, modes[1].RefAxeDy, modes[1].UKompens, modes[1].OffsetDx, modes[1].OffsetDy));
        }

        [Fact]
        public void Mephisto2ModiImportReadsItsThirteenColumns()
        {
            // Each mode has thirteen fields: RefAxeDx, RefAxeDy and UKompens sit at positions 3, 6
            // and 9, and OffsetDx and OffsetDy at 11 and 12. The "x" and empty fields between them
            // are accepted as they stand.
            var data = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 1, "x", "x", 2, "x", "x", 1, "x", 150, -20),
                Tabs("Mode B", "dxB", "dyB", 0, "", "", 0, "", "", 0, "", 0, 35));

            string error;
            var importer = _container.GetExportedValues<IImportModiFileServiceMephisto2>().Single();
            Assert.True(importer.TryParse(data, "modes.mm2", out error));

            var modes = Model.Files.Single().GetMeasureModesRows();
            Assert.Equal(2, modes.Length);
            Assert.Equal(("Mode A", "dxA", "dyA", 1, 2, 1, 0.15, -0.02), (modes[0].Name, modes[0].NameDx, modes[0].NameDy,
                modes[0].RefAxeDx, modes[0].RefAxeDy, modes[0].UKompens, modes[0].OffsetDx, modes[0].OffsetDy));
            // Both offsets are set even when the value is 0, which gives 0.0 rather than null,
            // unlike the switch of the Mephisto 1 layout.
            Assert.Equal((0.0, 0.035), (modes[1].OffsetDx, modes[1].OffsetDy));
        }

        [Fact]
        public void Mephisto1ModiExportWritesTheModesOfTheSelectedFilesInMillimetres()
        {
            var m = Model;
            // Creates one selected and one unselected file, each with a mode; only the selected
            // file's modes may be written.
            foreach (var selected in new[] { true, false })
            {
                var file = m.Files.NewFilesRow();
                file.Name = selected ? "dev.mmi" : "other.mmi";
                file.Selected = selected;
                m.Files.AddFilesRow(file);
                var mode = m.MeasureModes.NewMeasureModesRow();
                mode.FileId = file.Id; mode.Name = selected ? "Mode A" : "Other"; mode.NameDx = "dxA"; mode.NameDy = "dyA";
                mode.RefAxeDx = 0; mode.RefAxeDy = 1; mode.UKompens = 1; mode.OffsetL = 0.15;
                m.MeasureModes.AddMeasureModesRow(mode);
            }
            var b = m.MeasureModes.NewMeasureModesRow();
            // First() is the selected file, since it is added first in the loop, so Mode B joins
            // it.
            b.FileId = m.Files.First().Id; b.Name = "Mode B"; b.NameDx = "dxB"; b.NameDy = "dyB";
            // Mode B has offsets but no OffsetL, so it exports with switch 1, and OffsetDy 1.001 m
            // becomes 1001 mm.
            b.RefAxeDx = 2; b.RefAxeDy = 0; b.UKompens = 0; b.OffsetDx = -0.02; b.OffsetDy = 1.001;
            m.MeasureModes.AddMeasureModesRow(b);
            m.AcceptChanges();
            var path = Path.Combine(_dir, "out.mmi");

            string error;
            var exporter = _container.GetExportedValues<IExportModiFileServiceMephisto1>().Single();
            Assert.True(exporter.TryExportSelected(path, out error));

            // A fixed title line comes first; Mode A's OffsetL of 0.15 m goes out as switch 0 with
            // 150 and a trailing 0.
            Assert.Equal(new[] { "Modi File exported by RailTractor", Tabs("Mode A", "dxA", "dyA", 0, 1, 1, 0, 150, 0),
                Tabs("Mode B", "dxB", "dyB", 2, 0, 0, 1, -20, 1001) }, File.ReadAllLines(path));
        }
        [Fact]
        public void TextImportRejectsARowWithMoreFieldsThanTheHeader()
        {
            // Seventeen fields are given against the sixteen-name header.
            var data = Bytes(M1TextHeader, Tabs(1, 1, "", 1.5, 10, 20, "", 11, 22, "", 3, 4, "", 1435, "M1", "P1", "extra"));

            string error;
            Assert.False(Importer("ImportMephTextService").TryParse(data, "m1.txt", out error));

            // The mismatch is reported as a message, and no file row remains.
            Assert.Equal("Table columns count mismatch.", error);
            Assert.Empty(Model.Files);
        }

        [Fact]
        public void TextImportsRejectAFileOfTheOtherTextFormatWithoutMessage()
        {
            // A valid Mephisto 1 file and a valid Mephisto 2 file, each of which is then given to
            // the other format's import.
            var m1 = Bytes(M1TextHeader, Tabs(1, 1, "", 1.5, 10, 20, "", 11, 22, "", 3, 4, "", 1435, "M1", "P1"));
            var m2 = Bytes(string.Join("\t", Enumerable.Range(0, 26).Select(i => "c" + i)),
                Tabs("", 1.5, 10, 11, "", 20, 22, "", 4, 3, "", "", "", "", "", "", "", "M1", "P1", "", 1.435, "", "", "", "", ""));

            string error1, error2;
            Assert.False(Importer("ImportMeph2TextService").TryParse(m1, "m1.txt", out error1));
            Assert.False(Importer("ImportMephTextService").TryParse(m2, "m2.txt", out error2));

            // A format mismatch fails with an empty message, unlike the column count error, and
            // adds no file and no track.
            Assert.Equal((string.Empty, string.Empty), (error1, error2));
            Assert.Empty(Model.Files);
            Assert.Empty(Model.Tracks);
        }

        [Fact]
        public void ExcelImportOfATextFileFindsNoLegalData()
        {
            string error;
            // Tab-separated text is not a workbook, so the Excel import reports that it found no
            // data and adds no file.
            Assert.False(Importer("ImportMephExcelService").TryParse(Bytes(M1TextHeader), "m1.xlsx", out error));

            Assert.Equal("No legal data found.", error);
            Assert.Empty(Model.Files);
        }

        [Fact]
        public void ExportsWithNothingSelectedWriteNoPoints()
        {
            SelectedFixpoints();
            // First() is the "meas" file, the only selected one, so no file is selected now.
            Model.Files.First().Selected = false;
            var text = Path.Combine(_dir, "none.txt");
            var binary = Path.Combine(_dir, "none.dat");

            string error;
            // The text export still succeeds but writes only its header line, while the binary
            // export fails without creating a file.
            Assert.True(Exporter("ExportMephTextService").TryExportSelected(text, out error));
            Assert.False(Exporter("ExportBinaryService").TryExportSelected(binary, out error));

            Assert.Single(File.ReadAllLines(text));
            Assert.False(File.Exists(binary));
        }

        [Fact]
        public void ModiImportRejectsARowWithMoreFieldsThanTheFirst()
        {
            // The Modi import takes its column count from the first mode row: that row has nine
            // fields and the second has ten, so the import fails.
            var data = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 0, 1, 1, 0, 150, 0), Tabs("Mode B", "dxB", "dyB", 2, 0, 0, 1, -20, 35, 9));

            string error;
            var importer = _container.GetExportedValues<IImportModiFileServiceMephisto1>().Single();
            Assert.False(importer.TryParse(data, "modes.mmi", out error));

            Assert.Equal("Table columns count mismatch.", error);
            Assert.Empty(Model.Files);
        }

        [Fact]
        public void Mephisto1ModiImportRejectsAMephisto2ModiFile()
        {
            // A thirteen-field Mephisto 2 row makes the Mephisto 1 import fail with an empty
            // message.
            var data = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 1, "", "", 2, "", "", 1, "", 150, -20));

            string error;
            var importer = _container.GetExportedValues<IImportModiFileServiceMephisto1>().Single();
            Assert.False(importer.TryParse(data, "modes.mm2", out error));

            Assert.Equal(string.Empty, error);
            Assert.Empty(Model.Files);
        }

        [Fact]
        public void ModiImportsWithAnEmptyValueInALaterModeLeaveNoFileAndNoModes()
        {
            // In the first input the second mode's RefAxeDx is empty; in the second input the
            // second mode's UKompens is empty.
            var mmi = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 0, 1, 1, 0, 150, 0), Tabs("Mode B", "dxB", "dyB", "", 0, 0, 1, -20, 35));
            var mm2 = Bytes("Modi", Tabs("Mode A", "dxA", "dyA", 1, "", "", 2, "", "", 1, "", 150, -20),
                Tabs("Mode B", "dxB", "dyB", 1, "", "", 2, "", "", "", "", 150, -20));

            // the modes added before the failure went back with their file
            string error;
            Assert.False(_container.GetExportedValues<IImportModiFileServiceMephisto1>().Single().TryParse(mmi, "modes.mmi", out error));
            Assert.False(_container.GetExportedValues<IImportModiFileServiceMephisto2>().Single().TryParse(mm2, "modes.mm2", out error));

            Assert.Empty(Model.Files);
            Assert.Empty(Model.MeasureModes);
        }
    }
}
