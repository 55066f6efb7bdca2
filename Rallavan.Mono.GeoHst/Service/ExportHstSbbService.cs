/*
 * Writes the geometry of the selected tracks from the model to a fixed-column text file. Both
 * paths take up to three track ids from the selected files and join target fixpoints to actual
 * fixpoints. If the file exists, it is copied line by line. The rows after the VERSICHERUNG line
 * and its count line keep their first 90 characters and get the current actual values appended.
 * Otherwise a complete file is built with the sections GEOMETRIE, VERSICHERUNG, VERMASSUNG,
 * WEICHEN, LAENGENPROFIL and UEBERHOEHUNG, closed by ENDE.
 */
namespace Rallavan.Mono.GeoHst.Service
{
    using System;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using System.Text;

    using Infrastructure.Interfaces;
    using Infrastructure.Model;

    /// <summary>
    /// Exported to MEF under IExportMeasureFileService, so composition can find it through that
    /// interface; the repository arrives through the importing constructor.
    /// </summary>
    [Export(typeof(IExportMeasureFileService))]
    class ExportHstSbbService:IExportMeasureFileService
    {
        // ReSharper disable once InconsistentNaming
        private const string SupportedFormat1 = "SBB HST Datei|*.hst; *.txt";


        /// <summary>
        /// Reads the repository's Model once, here; later calls work on this model reference even
        /// if the repository exposes a different one afterwards.
        /// </summary>
        [ImportingConstructor]
        public ExportHstSbbService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }

        IModelRepositoryTrackGeoService _trackGeoService;
        /// <summary>
        /// Model reference taken at construction; every query in TryExportSelected runs against it.
        /// </summary>
        TrackGeoModel _trackGeoDataSet;

        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }


        /// <summary>
        /// Returns false with an error text only when no selected file has a track, and true
        /// otherwise; error is empty on success. No exception is caught here, so I/O and parse
        /// errors reach the caller.
        /// </summary>
        public bool TryExportSelected(string filename, out string error)
        {
            error = string.Empty;
            // Collects the rewritten text for the existing-file path only; the new-file path
            // builds its own text in sbPlanum.
            var sb = new StringBuilder();

            if (File.Exists(filename)) // zu exportierende Datei existiert
            {
                // Inner join of files to tracks on FileId, keeping selected files and projecting
                // track ids. A selected file with two tracks contributes both, e.g. file A with
                // tracks 7 and 9 gives [7, 9], so the three slots are filled by tracks, not files.
                var selectedFiles = (from f in _trackGeoDataSet.Files
                                     join t in _trackGeoDataSet.Tracks on f.Id equals t.FileId
                                     where f.Selected
                                     select new { f, t }).Select(f => f.t.Id).ToArray();
                var filesCount = selectedFiles.Count();
                if (filesCount == 0)
                {
                    error = "No selected file holds a track.";
                    return false;
                }
                // Up to three selected tracks are used; missing slots repeat the first id so the
                // track filter still works, and tracks beyond the third are ignored.
                var track1 = selectedFiles[0];
                var track2 = selectedFiles[0];
                var track3 = selectedFiles[0];
                if (filesCount > 1)
                {
                    track2 = selectedFiles[1];
                }
                if (filesCount > 2)
                {
                    track3 = selectedFiles[2];
                }

                // Left outer join: each target fixpoint is paired with every actual row whose
                // FixpointsTargetId matches it, so two actuals for one target give two rows. A
                // target with no actual gets fa null, and its actual values become 0 and its
                // comment "". The query is deferred and runs again on every Count() and ElementAt.
                var fixpoints =
                _trackGeoDataSet.FixpointsTarget.SelectMany(fp => _trackGeoDataSet.FixpointsActual.Where(fa => !fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id).DefaultIfEmpty(),
                                            (fp, fa) => new { fp, fa })
                                    .Where(f => f.fp.TrackId == track1 || f.fp.TrackId == track2 || f.fp.TrackId == track3)
                                    .Select(f => new
                                    {
                                        km = f.fp.IsKmNull() ? 0 : f.fp.Km,
                                        type = f.fp.IsTypeNull() ? 0 : f.fp.Type,
                                        pointName = f.fp.PointName,
                                        targetD0 = f.fp.IsD0Null() ? 0 : f.fp.D0,
                                        targetDh = f.fp.IsDhNull() ? 0 : f.fp.Dh,
                                        targetCant = f.fp.IsCantNull() ? 0 : f.fp.Cant,
                                        pos = f.fp.IsPosNull() ? 0 : f.fp.Pos,
                                        actualD0 = f.fa == null || f.fa.IsD0Null() ? 0 : f.fa.D0,
                                        actualDh = f.fa == null || f.fa.IsDhNull() ? 0 : f.fa.Dh,
                                        actualCant = f.fa == null || f.fa.IsCantNull() ? 0 : f.fa.Cant,
                                        comments = f.fa == null || f.fa.IsCommentsNull() ? "" : f.fa.Comments
                                    });
                // Reads with Latin1, the same encoding used when the file is written back below.
                using (var reader = new StreamReader(filename, Encoding.Latin1))
                {
                    String line;
                    // headerReached turns true at the VERSICHERUNG line and stays true.
                    // anzahlVersicherung holds the count read from the next line.
                    // countZeilenFixpunktwerte is both the number of rows replaced so far and the
                    // index into fixpoints.
                    bool headerReached = false;
                    int anzahlVersicherung = 0;
                    int anzahlZeilenFixpunktwerte = fixpoints.Count();
                    int countZeilenFixpunktwerte = 0;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Contains matches the word anywhere in the line, not only at its start.
                        if (line.Contains("VERSICHERUNG"))
                        {
                            headerReached = true;
                            sb.AppendLine(line);
                            // Reads the count line here so the loop's next ReadLine starts at the
                            // first fixpoint row. Convert.ToInt32 allows surrounding spaces, so "
                            // 3" gives 3.
                            line = reader.ReadLine();
                            sb.AppendLine(line);
                            anzahlVersicherung = Convert.ToInt32(line);
                        }
                        else
                        {
                            // Only the first anzahlVersicherung lines after the header are
                            // rebuilt; later sections are copied unchanged. File row i takes
                            // fixpoint i by position, so the rows must be in the same order as the
                            // current fixpoint query.
                            if (headerReached && countZeilenFixpunktwerte < anzahlVersicherung)
                            {
                                // Keeps the first 90 characters, the reference-point columns
                                // before the measured values (the full export writes them 90 wide
                                // too), and replaces the rest with fresh measured values.
                                line = line.Substring(0, 90);
                                sb.Append(line);
                                // An actual D0 of 0, either from no actual row or a stored zero,
                                // leaves the row at its 90-character prefix with no actual
                                // columns.
                                if (fixpoints.ElementAt(countZeilenFixpunktwerte).actualD0 != 0)
                                {
                                    // "#0.0000" gives four decimals and at least one integer
                                    // digit, using the current culture's separator. For example,
                                    // 1.5 becomes "1.5000" and is then left-padded to 15
                                    // characters.
                                    sb.Append(fixpoints.ElementAt(countZeilenFixpunktwerte).actualD0.ToString("#0.0000").PadLeft(15, ' '));
                                    sb.Append(fixpoints.ElementAt(countZeilenFixpunktwerte).actualDh.ToString("#0.0000").PadLeft(15, ' '));
                                    sb.Append(fixpoints.ElementAt(countZeilenFixpunktwerte).actualCant.ToString("#0.0000").PadLeft(15, ' '));
                                }
                                sb.AppendLine();
                                countZeilenFixpunktwerte++;
                            }
                            else
                            {
                                // ReadLine drops the line ending and AppendLine adds
                                // Environment.NewLine, so copied lines end with the platform's
                                // line ending.
                                sb.AppendLine(line);
                            }
                        }


                    }
                }

                // FileMode.Create truncates the file, so the new text replaces it in full.
                using (var fsSource = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                {
                    // Encoding.Latin1 is the ANSI encoding the StreamReader above reads with, so
                    // non-ASCII characters keep their bytes on rewrite.
                    StreamWriter newTask = new StreamWriter(fsSource, Encoding.Latin1);
                    // Write(object) writes sb.ToString(). Close flushes the writer, and the using
                    // block then disposes the stream again.
                    newTask.Write(sb);

                    newTask.Close();
                    fsSource.Close();
                }


            }
            else // zu exportierende Datei exisitiert noch nicht, kompett Datei schreiben
            {
                // Same track selection as the existing-file path, with the same up-to-three slots
                // and the same repeat of the first id.
                var selectedFiles = (from f in _trackGeoDataSet.Files
                                     join t in _trackGeoDataSet.Tracks on f.Id equals t.FileId
                                     where f.Selected
                                     select new { f, t }).Select(f => f.t.Id).ToArray();
                var filesCount = selectedFiles.Count();
                if (filesCount == 0)
                {
                    error = "No selected file holds a track.";
                    return false;
                }
                var track1 = selectedFiles[0];
                var track2 = selectedFiles[0];
                var track3 = selectedFiles[0];
                if (filesCount > 1)
                {
                    track2 = selectedFiles[1];
                }
                if (filesCount > 2)
                {
                    track3 = selectedFiles[2];
                }


                // Uses the name of the first selected file for the CIDENT line; the header values
                // below come from the first selected track.
                var fileNameSelected = _trackGeoDataSet.Files.Where(f => f.Selected).ElementAt(0).Name;
                // Deferred query; each ElementAt(0) below runs it again to get the first selected
                // track's row.
                var header = _trackGeoDataSet.Tracks.Where(h => h.Id == track1);
                var sbPlanum = new StringBuilder();
                // Header Plandaten
                sbPlanum.Append("C ");
                // A null column is written as the literal "fehlt".
                sbPlanum.Append(header.ElementAt(0).IsLineNull() ? "fehlt" : header.ElementAt(0).Line);
                sbPlanum.Append("# ");
                sbPlanum.Append(header.ElementAt(0).IsNameNull() ? "fehlt" : header.ElementAt(0).Name);
                sbPlanum.AppendLine();

                sbPlanum.Append("CIDENT     ");
                sbPlanum.Append(fileNameSelected.PadRight(18, ' '));
                sbPlanum.Append("TR_4.0 ");
                // "d" is the current culture's short date, padded to 12; the "fehlt" placeholder
                // is not padded.
                sbPlanum.Append(header.ElementAt(0).IsDateModifiedNull() ? "fehlt" : header.ElementAt(0).DateModified.ToString("d").PadRight(12, ' '));
                sbPlanum.Append(header.ElementAt(0).IsAuthorNull() ? "fehlt" : header.ElementAt(0).Author);
                sbPlanum.AppendLine();

                // Horizontal elements of up to three tracks, in table order, with no sorting by
                // kilometre.
                var horizontal = _trackGeoDataSet.Horizontals.Where(hg => hg.TrackId == track1 || hg.TrackId == track2 || hg.TrackId == track3);
                sbPlanum.AppendLine("GEOMETRIE");
                // Writes the element count plus 2. This equals the number of lines from KmBegin to
                // KmEnd inclusive; for example, 3 elements give "    5".
                sbPlanum.AppendLine((horizontal.Count() + 2).ToString().PadLeft(5, ' '));
                // KmBegin and KmEnd use default ToString, not the four-decimal format of the
                // element rows.
                sbPlanum.AppendLine(header.ElementAt(0).IsKmBeginNull() ? "fehlt" : header.ElementAt(0).KmBegin.ToString().PadLeft(15, ' '));
                foreach (var item in horizontal)
                {
                    sbPlanum.Append(item.KmBegin.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.Length.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.RadiusBegin.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.RadiusEnd.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.PosBegin.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.AppendLine();
                }

                sbPlanum.AppendLine(header.ElementAt(0).IsKmEndNull() ? "fehlt" : header.ElementAt(0).KmEnd.ToString().PadLeft(15, ' '));

                var fixpoints =
                _trackGeoDataSet.FixpointsTarget.SelectMany(fp => _trackGeoDataSet.FixpointsActual.Where(fa => !fa.IsFixpointsTargetIdNull() && fa.FixpointsTargetId == fp.Id).DefaultIfEmpty(),
                                            (fp, fa) => new { fp, fa })
                                    .Where(f => f.fp.TrackId == track1 || f.fp.TrackId == track2 || f.fp.TrackId == track3)
                                    .Select(f => new
                                    {
                                        km = f.fp.IsKmNull() ? 0 : f.fp.Km,
                                        type = f.fp.IsTypeNull() ? 0 : f.fp.Type,
                                        pointName = f.fp.PointName,
                                        targetD0 = f.fp.IsD0Null() ? 0 : f.fp.D0,
                                        targetDh = f.fp.IsDhNull() ? 0 : f.fp.Dh,
                                        targetCant = f.fp.IsCantNull() ? 0 : f.fp.Cant,
                                        pos = f.fp.IsPosNull() ? 0 : f.fp.Pos,
                                        actualD0 = f.fa == null || f.fa.IsD0Null() ? 0 : f.fa.D0,
                                        actualDh = f.fa == null || f.fa.IsDhNull() ? 0 : f.fa.Dh,
                                        actualCant = f.fa == null || f.fa.IsCantNull() ? 0 : f.fa.Cant,
                                        comments = f.fa == null || f.fa.IsCommentsNull() ? "" : f.fa.Comments
                                    });

                // The fixpoints query defined just above is deferred, so its position has no
                // effect on the output order.
                sbPlanum.AppendLine("End Km");
                sbPlanum.AppendLine("VERSICHERUNG");
                sbPlanum.AppendLine(fixpoints.Count().ToString().PadLeft(5, ' '));
                foreach (var item in fixpoints)
                {
                    // Row order is km, name, target Dh, target D0, target Cant, a zero column, and
                    // then the actual D0, Dh and Cant.
                    sbPlanum.Append(item.km.ToString("#0.0000").PadLeft(15, ' '));
                    // Point name column is 14 wide, so a zero column 16 wide fills the
                    // 90-character prefix kept on refresh (15 + 14 + 3 × 15 + 16); this prefix
                    // width only matches when name and value columns do not overflow their padding.
                    sbPlanum.Append(item.pointName.PadLeft(14, ' '));
                    sbPlanum.Append(item.targetDh.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.targetD0.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.targetCant.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(16, ' '));
                    // Same rule as the refresh path: actual columns are written only when actual
                    // D0 is non-zero.
                    if (item.actualD0 != 0)
                    {
                        sbPlanum.Append(item.actualD0.ToString("#0.0000").PadLeft(15, ' '));
                        sbPlanum.Append(item.actualDh.ToString("#0.0000").PadLeft(15, ' '));
                        sbPlanum.Append(item.actualCant.ToString("#0.0000").PadLeft(15, ' '));
                    }

                    sbPlanum.AppendLine();
                }

                // One row per fixpoint, with the same count as VERSICHERUNG: km, three zero
                // columns, then pos.
                sbPlanum.AppendLine("VERMASSUNG");
                sbPlanum.AppendLine(fixpoints.Count().ToString().PadLeft(5, ' '));
                foreach (var item in fixpoints)
                {
                    sbPlanum.Append(item.km.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(15, ' '));
                    sbPlanum.Append(item.pos.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.AppendLine();
                }


                // Switches of the selected tracks, again in table order.
                var switches = _trackGeoDataSet.Switches.Where(w => w.TrackId == track1 || w.TrackId == track2 || w.TrackId == track3);
                sbPlanum.AppendLine("WEICHEN");
                sbPlanum.AppendLine(switches.Count().ToString().PadLeft(5, ' '));
                foreach (var item in switches)
                {
                    sbPlanum.Append(item.Km.ToString("#0.0000").PadLeft(15, ' '));
                    // Type 0 writes "WA" and type 1 writes "WE"; any other value writes no type
                    // column, so the Pos column moves 9 characters left.
                    if (item.SwitchType == 0)
                    {
                        sbPlanum.Append("WA".PadLeft(9, ' '));
                    }
                    if (item.SwitchType == 1)
                    {
                        sbPlanum.Append("WE".PadLeft(9, ' '));
                    }
                    // Padding to 66 places Pos far to the right of the type column.
                    sbPlanum.Append(item.Pos.ToString("#0.0000").PadLeft(66, ' '));
                    sbPlanum.AppendLine();
                }

                // Vertical profile rows: km, start slope, length, radius and pos.
                var verticals = _trackGeoDataSet.Verticals.Where(l => l.TrackId == track1 || l.TrackId == track2 || l.TrackId == track3);
                sbPlanum.AppendLine("LAENGENPROFIL");
                sbPlanum.AppendLine(verticals.Count().ToString().PadLeft(5, ' '));
                foreach (var item in verticals)
                {
                    sbPlanum.Append(item.Km.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.SlopeBegin.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.Length.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.Radius.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.Pos.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.AppendLine();
                }

                // Cant rows fill the two middle columns with zeros; only km, CantBegin and Pos
                // come from the model.
                var cants = _trackGeoDataSet.Cants.Where(u => u.TrackId == track1 || u.TrackId == track2 || u.TrackId == track3);
                sbPlanum.AppendLine("UEBERHOEHUNG");
                sbPlanum.AppendLine(cants.Count().ToString().PadLeft(5, ' '));
                foreach (var item in cants)
                {
                    sbPlanum.Append(item.Km.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append(item.CantBegin.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(15, ' '));
                    sbPlanum.Append("0.0000".PadLeft(15, ' '));
                    sbPlanum.Append(item.Pos.ToString("#0.0000").PadLeft(15, ' '));
                    sbPlanum.AppendLine();
                }
                // ENDE closes the file after the last section.
                sbPlanum.AppendLine("ENDE");

                // append false creates the file or overwrites it; Latin1 matches the encoding the
                // existing-file path reads with.
                using (var outfile = new StreamWriter(filename, false, Encoding.Latin1))
                {
                    outfile.Write(sbPlanum.ToString());
                }
            }
            // Both paths reach this point once their file is written.
            return true;
        }
    }
}
