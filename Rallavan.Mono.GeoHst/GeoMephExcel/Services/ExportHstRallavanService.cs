/*
 * Writes the track geometry of the selected measurement files as a semicolon-separated HST text
 * file. When the target file already exists, it rewrites only that file's fixpoint rows with the
 * measured values. The class is exported through MEF and reads the track geometry model from the
 * injected repository once, at construction. TryExportSelected picks up to three track ids from
 * the selected files. It then either copies the existing file line by line into a buffer,
 * replacing the rows after the VERSICHERUNG count, or builds a new file section by section. In
 * both branches the whole text is buffered before the file is overwritten in Latin-1.
 */
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    /// <summary>
    /// The MEF export lets a composition container hand this class to anything importing
    /// IExportMeasureFileService; the ImportingConstructor below receives the repository the same
    /// way.
    /// </summary>
    [Export(typeof(IExportMeasureFileService))]
    internal class ExportHstRallavanService : IExportMeasureFileService
    {
        /// <summary>
        /// Uses the file dialog filter form "description|patterns", so a save or open dialog can
        /// show HST and TXT files under one entry.
        /// </summary>
        private const string SupportedFormat1 = "CALVAVEX HST Datei|*.hst; *.txt";

        private IModelRepositoryTrackGeoService _trackGeoService;

        /// <summary>
        /// Holds the Model read once in the constructor, so every export works on the object the
        /// repository held at that moment.
        /// </summary>
        private readonly TrackGeoModel _trackGeoDataSet;

        [ImportingConstructor]
        public ExportHstRallavanService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        /// <summary>
        /// Supported File Formats Property
        /// </summary>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        /// <summary>
        /// Export the track geometry of the selected files to a HST file,
        /// or fill the actual fixpoint values into an existing HST file
        /// </summary>
        public bool TryExportSelected(string filename, out string error)
        {
            error = string.Empty;
            // wholeFile collects the rewritten content of an existing file; emptyFile collects a
            // file built from scratch. Only one of them is filled per call.
            StringBuilder wholeFile = new StringBuilder();//hst file content
            StringBuilder emptyFile = new StringBuilder();//hst file content

            // The branch depends only on whether the path exists. An existing file keeps all its
            // text except the fixpoint rows, while a missing one is generated in full.
            if (File.Exists(filename))// hst open
            {
                // Joins selected files to their tracks, giving one track id per track of each
                // selected file, in table order.
                int[] Ids = _trackGeoDataSet.Files.Join(_trackGeoDataSet.Tracks, f => f.Id, t => t.FileId,
                (f, t) => new { f, t }).Where(f => f.f.Selected).Select(f => f.t.Id).ToArray();

                int coutMeasured = Ids.Count();
                if (coutMeasured == 0)
                {
                    error = "No selected file holds a track.";
                    return false;
                }
                // Only the first three ids are used and missing ones fall back to the first. For
                // example, ids {7, 9} give begin 7, middle 9 and end 7, so each filter below
                // matches tracks 7 and 9 only.
                int trackBegin = Ids[0];
                int trackMiddle = Ids[0];
                int trackEnd = Ids[0];

                if (coutMeasured > 1)
                {
                    trackMiddle = Ids[1];
                    if (coutMeasured > 2)
                    {
                        trackEnd = Ids[2];
                    }
                }

                // Left outer join: a target fixpoint with no measured row still yields one entry
                // with all actual strings empty, and one with two measured rows yields two
                // entries. The query is deferred and is evaluated again on each ElementAt call
                // below.
                var actual = _trackGeoDataSet.FixpointsTarget.SelectMany(fp =>
                 _trackGeoDataSet.FixpointsActual.Where(fa => (!fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id)).DefaultIfEmpty(),
                (fp, fa) => new { fp, fa }).Where(f => f.fp.TrackId == trackBegin || f.fp.TrackId == trackMiddle || f.fp.TrackId == trackEnd)
             .Select(f => new
             {
                 actualD0 = f.fa != null && !f.fa.IsD0Null() ? f.fa.D0.ToString() : "",
                 actualDh = f.fa != null && !f.fa.IsDhNull() ? f.fa.Dh.ToString() : "",
                 actualCant = f.fa != null && !f.fa.IsCantNull() ? f.fa.Cant.ToString() : "",
                 actualComment = f.fa != null && !f.fa.IsCommentsNull() ? f.fa.Comments : ""
             });

                // The whole file is read and closed before the same path is reopened for writing,
                // so reading and truncating never overlap.
                using (StreamReader sr = new StreamReader(filename, Encoding.Latin1))
                {
                    string line;
                    bool flag = false;
                    int fixpointRowCount = 0;
                    int countActual = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Any line containing the word starts the fixpoint section. The line after
                        // it is copied as well and parsed as the number of fixpoint rows that
                        // follow.
                        if (line.Contains("VERSICHERUNG"))
                        {
                            flag = true;
                            wholeFile.AppendLine(line);
                            line = sr.ReadLine();
                            wholeFile.AppendLine(line);
                            fixpointRowCount = Convert.ToInt32(line);
                        }
                        else if (flag == true && countActual < fixpointRowCount && line.Contains('\t'))
                        {
                            string[] values = null;
                            values = (line.Split('\t'));
                            // Keeps the first seven fields and drops everything after them, so old
                            // measured values are replaced rather than appended to. The row must
                            // therefore have at least seven fields.
                            line = string.Join("\t", values, 0, 7);
                            wholeFile.Append(line);
                            // Rows are paired with query entries purely by position, so the file's
                            // fixpoint rows must be in the same order as the query. Measured
                            // values are written only when Dh is present, and unlike the new-file
                            // branch no comment is added.
                            if (actual.ElementAt(countActual).actualDh != "")
                            {
                                wholeFile.Append('\t');
                                wholeFile.Append(actual.ElementAt(countActual).actualD0);
                                wholeFile.Append('\t');
                                wholeFile.Append(actual.ElementAt(countActual).actualDh);
                                wholeFile.Append('\t');
                                wholeFile.Append(actual.ElementAt(countActual).actualCant);
                            }

                            wholeFile.AppendLine();
                            countActual++;
                        }
                        else if (flag == true && countActual < fixpointRowCount && line.Contains(';'))
                        {
                            string[] values = null;
                            values = (line.Split(';'));
                            // A row generated by the new-file branch without actual values ends in
                            // a trailing semicolon. For example, "1.5;2;P1;0;0;0;0;" splits into
                            // eight fields, and joining seven drops the empty last field before
                            // ";D0;Dh;Cant" is added.
                            line = string.Join(";", values, 0, 7);
                            wholeFile.Append(line);
                            if (actual.ElementAt(countActual).actualDh != "")
                            {
                                wholeFile.Append(';');
                                wholeFile.Append(actual.ElementAt(countActual).actualD0);
                                wholeFile.Append(';');
                                wholeFile.Append(actual.ElementAt(countActual).actualDh);
                                wholeFile.Append(';');
                                wholeFile.Append(actual.ElementAt(countActual).actualCant);
                            }

                            wholeFile.AppendLine();
                            countActual++;
                        }
                        else
                        {
                            // Header lines, other sections, the count line's neighbours and any
                            // separated lines past the count are copied unchanged.
                            wholeFile.AppendLine(line);
                        }
                    }

                }

                // FileMode.Create truncates the existing file, and the buffered text then replaces
                // it entirely.
                using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                {

                    // Encoding.Latin1 (the ANSI letters) matches the reader, so
                    // characters outside ASCII come back with the same bytes.
                    StreamWriter sw = new StreamWriter(fs, Encoding.Latin1);
                    // Closing the writer flushes the buffered text into the stream before the file
                    // is released.
                    sw.Write(wholeFile);
                    sw.Close();
                    fs.Close();//hst close
                }
            }
            else
            {
                // This branch repeats the track selection above and its check of an empty one.
                int[] Ids = _trackGeoDataSet.Files.Join(_trackGeoDataSet.Tracks, f => f.Id, t => t.FileId,
                (f, t) => new { f, t }).Where(f => f.f.Selected).Select(f => f.t.Id).ToArray();

                int coutMeasured = Ids.Count();
                if (coutMeasured == 0)
                {
                    error = "No selected file holds a track.";
                    return false;
                }
                // The same three-id fallback as in the refill branch applies, so the sections
                // below cover at most three tracks.
                int trackBegin = Ids[0];
                int trackMiddle = Ids[0];
                int trackEnd = Ids[0];

                if (coutMeasured > 1)
                {
                    trackMiddle = Ids[1];
                    if (coutMeasured > 2)
                    {
                        trackEnd = Ids[2];
                    }
                }

                var fileName = _trackGeoDataSet.Files.Where(f => f.Selected).ElementAt(0).Name;

                // The header takes its values from the first selected track.
                EnumerableRowCollection<TrackGeoModel.TracksRow> selectedTracks = _trackGeoDataSet.Tracks.Where(h => h.Id == trackBegin);

                //HEADER
                emptyFile.AppendLine("GEOMDATAHEAD");
                emptyFile.AppendLine("Bahngeselschaft");
                // Null text fields in the header are written as "-", while null kilometre values
                // are written as "0".
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsLineNull() ? "-" : selectedTracks.ElementAt(0).Line);
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsNameNull() ? "-" : selectedTracks.ElementAt(0).Name);
                // DateModified and the numeric values below are formatted with the current
                // culture, so their look depends on the machine's settings.
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsDateModifiedNull() ? "-" : selectedTracks.ElementAt(0).DateModified.ToString());
                emptyFile.AppendLine("Datum 2");
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsKmBeginNull() ? '0'.ToString() : selectedTracks.ElementAt(0).KmBegin.ToString());
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsKmEndNull() ? '0'.ToString() : selectedTracks.ElementAt(0).KmEnd.ToString());
                // This header line is always a fixed 0, whatever the track holds.
                emptyFile.AppendLine(0.ToString());
                emptyFile.AppendLine("Spurbreite");
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsAuthorNull() ? "-" : selectedTracks.ElementAt(0).Author);
                emptyFile.AppendLine("RailTractor Prototype");
                emptyFile.AppendLine("Dateispezifikation 1.0");
                emptyFile.AppendLine(selectedTracks.ElementAt(0).IsCommentsNull() ? "-" : selectedTracks.ElementAt(0).Comments);

                //HORIZONTALS ("HGEOMETRIE")
                var selectedHorizontals = _trackGeoDataSet.Horizontals.Where(hg => hg.TrackId == trackBegin || hg.TrackId == trackMiddle || hg.TrackId == trackEnd);
                // Each section is a title line, a row count line and then that many rows of the
                // chosen tracks, as the fixpoints below.
                emptyFile.AppendLine("HGEOMETRIE");
                // Count() and the foreach both run the same filter, so the count line always
                // matches the number of rows written after it.
                emptyFile.AppendLine(selectedHorizontals.Count().ToString());
                foreach (var item in selectedHorizontals)
                {
                    // Horizontal rows have six semicolon-separated fields and end without a
                    // trailing separator.
                    emptyFile.Append(item.KmBegin);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Length);
                    emptyFile.Append(";");
                    emptyFile.Append(item.RadiusBegin);
                    emptyFile.Append(";");
                    emptyFile.Append(item.RadiusEnd);
                    emptyFile.Append(";");
                    emptyFile.Append(item.PosBegin);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Type);
                    emptyFile.AppendLine();
                }

                //VERTICALS ("LAENGENPROFIL")
                var selectedVerticals = _trackGeoDataSet.Verticals.Where(l => l.TrackId == trackBegin || l.TrackId == trackMiddle || l.TrackId == trackEnd);
                emptyFile.AppendLine("LAENGENPROFIL");
                // Vertical rows follow the same title, count and rows layout as the horizontals,
                // also with six fields.
                emptyFile.AppendLine(selectedVerticals.Count().ToString());
                foreach (var item in selectedVerticals)
                {
                    emptyFile.Append(item.Km);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Length);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Radius);
                    emptyFile.Append(";");
                    emptyFile.Append(item.SlopeBegin);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Pos);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Type);
                    emptyFile.AppendLine();
                }

                //CANTS ("UEBERHOEHUNG"); 
                var selectedCants = _trackGeoDataSet.Cants.Where(u => u.TrackId == trackBegin || u.TrackId == trackMiddle || u.TrackId == trackEnd);
                emptyFile.AppendLine("UEBERHOEHUNG");
                // Cant rows have six fields in the same order of km, length, begin value, end
                // value, position and type.
                emptyFile.AppendLine(selectedCants.Count().ToString());
                foreach (var item in selectedCants)
                {
                    emptyFile.Append(item.Km);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Length);
                    emptyFile.Append(";");
                    emptyFile.Append(item.CantBegin);
                    emptyFile.Append(";");
                    emptyFile.Append(item.CantEnd);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Pos);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Type);
                    emptyFile.AppendLine();
                }

                //FIXPOINTS ("VERSICHERUNG")
                var selectedFixpoints = _trackGeoDataSet.FixpointsTarget.SelectMany(fp =>
                _trackGeoDataSet.FixpointsActual.Where(fa => (!fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id)).DefaultIfEmpty(),
               (fp, fa) => new { fp, fa }).Where(f => f.fp.TrackId == trackBegin || f.fp.TrackId == trackMiddle || f.fp.TrackId == trackEnd)
            .Select(f => new
            {
                km = f.fp.IsKmNull() ? 0.0 : f.fp.Km,
                type = f.fp.IsTypeNull() ? 0 : f.fp.Type,
                pointName = f.fp.PointName,
                targetD0 = f.fp.IsD0Null() ? 0.0 : f.fp.D0,
                targetDh = f.fp.IsDhNull() ? 0.0 : f.fp.Dh,
                targetCant = f.fp.IsCantNull() ? 0.0 : f.fp.Cant,
                targetZ = f.fp.IsPosNull() ? 0.0 : f.fp.Pos,
                actualD0 = f.fa != null && !f.fa.IsD0Null() ? f.fa.D0.ToString() : "",
                actualDh = f.fa != null && !f.fa.IsDhNull() ? f.fa.Dh.ToString() : "",
                actualCant = f.fa != null && !f.fa.IsCantNull() ? f.fa.Cant.ToString() : "",
                actualComment = f.fa != null && !f.fa.IsCommentsNull() ? f.fa.Comments : ""
            });
                emptyFile.AppendLine("VERSICHERUNG");
                emptyFile.AppendLine(selectedFixpoints.Count().ToString());
                foreach (var item in selectedFixpoints)
                {
                    emptyFile.Append(item.km);
                    emptyFile.Append(";");
                    emptyFile.Append(item.type);
                    emptyFile.Append(";");
                    emptyFile.Append(item.pointName);
                    emptyFile.Append(";");
                    emptyFile.Append(item.targetD0);
                    emptyFile.Append(";");
                    emptyFile.Append(item.targetDh);
                    emptyFile.Append(";");
                    emptyFile.Append(item.targetCant);
                    emptyFile.Append(";");
                    emptyFile.Append(item.targetZ);
                    // Seven target fields plus this trailing separator, the same seven fields that
                    // are kept when an existing file is refilled.
                    emptyFile.Append(";");
                    // The actual block is written only when D0 is present. In that case all four
                    // actual fields follow, and any missing one is left empty between its
                    // separators.
                    if (item.actualD0 != "")
                    {
                        emptyFile.Append(item.actualD0);
                        emptyFile.Append(";");
                        emptyFile.Append(item.actualDh);
                        emptyFile.Append(";");
                        emptyFile.Append(item.actualCant);
                        emptyFile.Append(";");
                        emptyFile.Append(item.actualComment);
                    }
                    emptyFile.AppendLine();
                }

                //SWITCHES ("WEICHEN")
                var selectedSwitches = _trackGeoDataSet.Switches.Where(w => w.TrackId == trackBegin || w.TrackId == trackMiddle || w.TrackId == trackEnd);
                // Switch rows have only four fields: km, switch type, number and position.
                emptyFile.AppendLine("WEICHEN");
                emptyFile.AppendLine(selectedSwitches.Count().ToString());
                foreach (var item in selectedSwitches)
                {
                    emptyFile.Append(item.Km);
                    emptyFile.Append(";");
                    emptyFile.Append(item.SwitchType);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Nr);
                    emptyFile.Append(";");
                    emptyFile.Append(item.Pos);
                    emptyFile.AppendLine();
                }
                //HST-FILE WRITING
                using (StreamWriter sw = new StreamWriter(filename, false, Encoding.Latin1))
                {
                    sw.Write(emptyFile.ToString());
                }
            }
            // Both branches reach this point on success, and error stays empty.
            return true;
        }
    }
}
