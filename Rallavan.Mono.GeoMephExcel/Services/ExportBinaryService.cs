/*
 * Writes the raw byte content of the selected file row in the shared track-geometry model to disk
 * unchanged, and is registered through MEF under four export interfaces. The constructor takes the
 * model once from the imported repository service. TryExportSelected picks the first file whose
 * Selected flag is set and copies its Content bytes to the target path. It returns false when that
 * row has no content or any exception occurs.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace Rallavan.Mono.GeoMephExcel.Services
{
    [Export(typeof(IExportMeasureFileService))]
    [Export(typeof(IExportMeasureFileServiceMephisto2))]
    [Export(typeof(IExportModiFileService))]
    [Export(typeof(IExportModiFileServiceMephisto2))]
    class ExportBinaryService : IExportMeasureFileServiceMephisto2, IExportMeasureFileService, IExportModiFileServiceMephisto2, IExportModiFileService
    {
        /// <summary>
        /// Filter string in the "description|pattern" form used by file dialogs; the pattern
        /// accepts any file name and extension.
        /// </summary>
        private const string SupportedFormat1 = "Mephisto2 Datei|*.*";
        private IModelRepositoryTrackGeoService _trackGeoService;
        private TrackGeoModel _trackGeoDataSet;

        [ImportingConstructor]
        public ExportBinaryService(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;
            _trackGeoDataSet = _trackGeoService.Model; 
        }

        public string SupportedFormats
        {
            get
            {
                return SupportedFormat1;
            }
        }

        public bool TryExportSelected(string filename, out string error)
        {
            bool isExported = false;
            error = "";
            try
            {
                var file =  _trackGeoDataSet.Files.Where(e => e.Selected).FirstOrDefault();
                if (!file.IsContentNull())
                {                
                    File.WriteAllBytes(filename, file.Content);
                    isExported = true;
                }
            }
            catch (System.Exception)
            {
                // Any failure ends here, and error stays empty, so only the false result tells the
                // caller the export did not happen.
                isExported = false;
            }
            return isExported;
        }
    }
}
