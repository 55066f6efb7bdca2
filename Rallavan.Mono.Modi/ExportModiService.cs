/*
 * Writes the measure modes of the selected files in the shared TrackGeo model to a tab-separated
 * text file in the Mephisto 1 layout that ImportModiService reads back. The constructor takes the
 * repository's model once, and every export reads that same instance. TryExportSelected joins
 * files to their modes and encodes each mode's offsets as a type flag plus values in integer
 * thousandths. It then writes a header line and one line per mode, and any failure is reported as
 * false.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Rallavan.Mono.Infrastructure.Extensions;
using System.ComponentModel.Composition;

namespace Rallavan.Mono.Modi
{
    [Export(typeof(IExportModiFileService))]
    [Export(typeof(IExportModiFileServiceMephisto1))]
    /// <summary>
    /// Service for exporting the modes of the selected files
    /// </summary>
    internal class ExportModiService : IExportModiFileServiceMephisto1, IExportModiFileService
    {
        /// <summary>
        /// TrackGeo service
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoService;

        /// <summary>
        /// TrackGeo data set
        /// </summary>
        private TrackGeoModel _trackGeoDataSet;

        /// <summary>
        /// Supported formats
        /// </summary>
        private const string SupportedFormat1 = "Mephisto 1 Mode|*.mmi";

        /// <summary>
        /// Export modi service initialization
        /// </summary>
        [ImportingConstructor]
        public ExportModiService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            // The model reference is captured here, so later exports read this object rather than
            // asking the repository again.
            _trackGeoDataSet = _trackGeoService.Model;
        }

        /// <summary>
        /// Gets supported formats
        /// </summary>
        public string SupportedFormats
        {
            get { return SupportedFormat1; }
        }

        /// <summary>
        /// Writes the modes of the selected files into a file
        /// </summary>
        /// <param name="filename">Filename</param>
        /// <returns>Either the export succeeded or not</returns>
        public bool TryExportSelected(string filename, out string error)
        {
            error = string.Empty;

            try
            {
                // An inner join, so a selected file with no modes adds no lines. A null OffsetL
                // marks a mode with separate Dx/Dy offsets and is written as type 1. Otherwise
                // OffsetL goes into the Dx/L field with type 0 and Dy set to 0. Offsets are
                // multiplied by 1000 and rounded, so OffsetDx 0.0234 becomes 23, and the importer
                // divides by 1000 again.
                var selectedItems =
                    from f in _trackGeoDataSet.Files
                    join m in _trackGeoDataSet.MeasureModes on f.Id equals m.FileId
                    where f.Selected
                    select new
                    {
                        m.Name,
                        m.NameDx,
                        m.NameDy,
                        m.RefAxeDx,
                        m.RefAxeDy,
                        m.UKompens,
                        OffsetType = m.IsOffsetLNull() ? 1 : 0,
                        OffsetDxL = m.IsOffsetLNull() ? (int)Math.Round(m.OffsetDx * 1000.0) : (int)Math.Round(m.OffsetL * 1000.0),
                        OffsetDy = m.IsOffsetLNull() ? (int)Math.Round(m.OffsetDy * 1000.0) : 0
                    };

                var text = new StringBuilder();
                // The importers discard their first line without checking it, so exactly this one
                // header line must come before the data.
                text.Append(String.Format("Modi File exported by RailTractor", filename));

                text.AppendLine();

                // When no selected file has modes, the file is still written and contains only the
                // header line.
                if (selectedItems.Count() > 0)
                {
                    // The field order must match the column positions ImportModiService reads,
                    // which are nine tab-separated values per line with the offset type in the
                    // seventh.
                    foreach (var item in selectedItems)
                    {
                        text.Append(item.Name);
                        text.Append("\t");
                        text.Append(item.NameDx);
                        text.Append("\t");
                        text.Append(item.NameDy);
                        text.Append("\t");
                        text.Append(item.RefAxeDx);
                        text.Append("\t");
                        text.Append(item.RefAxeDy);
                        text.Append("\t");
                        text.Append(item.UKompens);
                        text.Append("\t");
                        text.Append(item.OffsetType);
                        text.Append("\t");
                        text.Append(item.OffsetDxL);
                        text.Append("\t");
                        text.Append(item.OffsetDy);
                        text.AppendLine();
                    }
                }

                // The ANSI letters (Latin1) are used, the same encoding the importers read with, so
                // names round-trip on every machine.
                var encoding = Encoding.Latin1;

                // Passing false overwrites an existing file instead of appending to it.
                using (var writer = new StreamWriter(filename, false, encoding))
                {
                    writer.Write(text.ToString());
                }

                return true;
            }
            catch (Exception)
            {
                // Every failure, whether in the query, formatting or I/O, ends here with error
                // left empty, so callers get false but no message text.
                return false;
            }

        }
    }
}
