/*
 * Imports a fixed-column FIX file into the shared track-geometry model as one file row, one track
 * row and one fixpoint-target row per data line. TryParse creates the file and track rows first
 * and keeps their ids in a ParsingContext, then ParseLine reads each line between the table
 * markers using those ids. Any exception rolls back every pending change in the model, and success
 * commits them.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.GeoHst.Service
{
    [Export(typeof(IImportMeasureFileService))]
    internal class ImportFixService : IImportMeasureFileService
    {
        /// <summary>
        /// The filter string puts a description and a file pattern on either side of a pipe.
        /// </summary>
        private const string SupportedFormat1 = "Plasser FIX Datei|*.fix";

        #region member

        private readonly IModelRepositoryTrackGeoService _trackGeoService;
        /// <summary>
        /// The model is taken from the repository once, in the constructor, and reused by every
        /// import.
        /// </summary>
        private readonly TrackGeoModel _trackGeoDataSet;

        #endregion

        #region ParsingContext class

        /// <summary>
        /// Holds the ids of the rows just created so that each parsed point refers to its track; -1
        /// marks "not yet set".
        /// </summary>
        private class ParsingContext
        {
            public ParsingContext(TrackGeoModel model)
            {
                Model = model;
                FileId = -1;
                TrackId = -1;
            }

            public TrackGeoModel Model { get; private set; }
            public int FileId { get; set; }
            public int TrackId { get; set; }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Columns are 1-based and inclusive, and a line too short for column 104 throws, which
        /// makes TryParse roll back.
        /// </summary>
        private void ParseLine(string line, ParsingContext context)
        {
            TrackGeoModel.FixpointsTargetRow point = context.Model.FixpointsTarget.NewFixpointsTargetRow();
            point.TrackId = context.TrackId;
            // The name is the text between the first two double quotes in columns 12–24, and a
            // field with no quote throws on index 1.
            point.PointName = SubStringFromTill(line, 12, 24).Split('"')[1].Trim();
            point.Km = double.Parse(SubStringFromTill(line, 1, 11));
            point.D0 = double.Parse(SubStringFromTill(line, 42, 50));
            // The height difference is stored with its sign reversed.
            point.Dh = -double.Parse(SubStringFromTill(line, 70, 77));
            point.Cant = double.Parse(SubStringFromTill(line, 97, 104));
            context.Model.FixpointsTarget.Rows.Add(point);
            int nId = point.Id;
        }

        private string SubStringFromTill(string s, int from, int till)
        {
            // Turns a 1-based inclusive range into Substring arguments, for example from 12 till
            // 24 gives Substring(11, 13).
            return s.Substring(from - 1, till - from + 1);
        }

        #endregion

        [ImportingConstructor]
        public ImportFixService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model;
        }


        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        public bool TryParse(byte[] fileData, string filename, out string error)
        {
            error = string.Empty;
            ParsingContext context = new ParsingContext(_trackGeoDataSet);
            try
            {
                #region create content and track

                #region file

                TrackGeoModel.FilesRow row = context.Model.Files.NewFilesRow();
                row.Name = filename;
                row.Content = fileData;
                context.Model.Files.Rows.Add(row);
                // The id is read only after Add, so the track row gets the key of the row now in
                // the table.
                context.FileId = row.Id;

                #endregion

                #region track

                TrackGeoModel.TracksRow trackRow = context.Model.Tracks.NewTracksRow();
                trackRow.FileId = context.FileId;
                trackRow.Line = filename;
                trackRow.Name = filename;
                // Every imported track gets a gauge of 1.435 and a vertical reference of 0.
                trackRow.Gauge = 1.435;
                trackRow.VerticalRef = 0;
                context.Model.Tracks.Rows.Add(trackRow);
                context.TrackId = trackRow.Id;

                #endregion

                #endregion

                #region read and parse

                MemoryStream ms = new MemoryStream(fileData);
                // Encoding.Latin1 decodes the ANSI letters, so names do not depend on the
                // server's locale.
                StreamReader sr = new StreamReader(ms, Encoding.Latin1);
                bool inContext = false;
                int numberOfStartsOrEnds = 0;
                while (sr.Peek() != -1)
                {
                    string s = sr.ReadLine();
                    // Marker lines are never parsed themselves, and data lines outside a marked
                    // block are skipped.
                    if (s.Contains("BeginOfTab"))
                    {
                        inContext = true;
                        numberOfStartsOrEnds++;
                    }
                    else if (s.Contains("EndOfTab"))
                    {
                        inContext = false;
                        numberOfStartsOrEnds++;
                    }
                    else
                    {
                        if (inContext)
                        {
                            ParseLine(s, context);
                        }
                    }
                }
                // Any two markers pass this check, for example two BeginOfTab lines, but a file
                // with fewer than two is rejected.
                if (numberOfStartsOrEnds < 2)
                {
                    throw new Exception("wrong format");
                }
                sr.Close();
                ms.Close();
                #endregion
            }
            catch
            {
                // Discards all pending rows, including the file and track rows added above.
                context.Model.RejectChanges();
                return false;
            }
            // Commits the rows added by this import.
            context.Model.AcceptChanges();
            return true;
        }
    }
}
