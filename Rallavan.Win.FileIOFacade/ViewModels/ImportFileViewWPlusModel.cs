/*
 * Imports a measurement file into the shared track geometry model in place of what is loaded,
 * using the same dialog and parser choice as the plain import. A snapshot is taken with Copy, then
 * Clear empties the model so the chosen parser fills an empty one. When a parse succeeds, Calc3D
 * marks every track and calculates 3D. Otherwise the snapshot is merged back. Parser selection
 * works like this: the catch-all filter entry tries each service in order, and any other entry
 * picks the service at FilterIndex - 2.
 */
using System.Windows;
using System.ComponentModel.Composition;
using System.Collections.Generic;

using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;

using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Win.Infrastructure.Interfaces;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System;

namespace Rallavan.Win.FileIOFacade.ViewModels
{
    [Export(typeof(ImportFileViewWPlusModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ImportFileViewWPlusModel : IGenericViewModel
    {
        // properties
        #region properties

        [ImportMany(typeof(IImportMeasureFileService))]
        private IEnumerable<IImportMeasureFileService> _importService { get; set; }

        /// <summary>
        /// Supplies the model that is snapshotted, cleared, restored and recalculated by
        /// ImportAction and Calc3D.
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoService;
        #endregion
        // con-/destructors
        #region constructor

        [ImportingConstructor]
        public ImportFileViewWPlusModel(IModelRepositoryTrackGeoService trackGeoService)
        {
            _trackGeoService = trackGeoService;

            Import = new CompositeCommand();

            Import.RegisterCommand(new DelegateCommand(ImportAction));

            Caption = "Datei Import";
        }



        private void ImportAction()
        {
            // build a new file dialog for the import
            OpenFileDialog dlg = new OpenFileDialog();

            var strFilter = new StringBuilder("Alle Dateien|*.*");

            foreach (var importService in _importService)
            {
                strFilter.Append("|" + importService.SupportedFormats);
            }

            dlg.Filter = strFilter.ToString();

            // find matching import service automatic - depend on extention
            bool? isOk = dlg.ShowDialog();
            if (isOk.HasValue && isOk.Value)
            {
                bool isParseOk = false;
                string message;

                // The loaded model is replaced by the chosen file; it is put back when no parser
                // takes the file.
                var loaded = _trackGeoService.Model.Copy();
                // Clear must come after Copy, or the snapshot would be empty and nothing could be
                // restored.
                _trackGeoService.Model.Clear();

                // Filter index 1 is the catch-all "Alle Dateien" entry, so each parser is tried in
                // order.
                if (dlg.FilterIndex == 1)
                {
                    // The loop ends at the first TryParse returning true. Count() re-enumerates
                    // the services on every pass.
                    for (int i = 0; i < _importService.Count() && !isParseOk; i++)
                    {
                        var fi = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);

                        string strOriginalName = Path.GetFileName(dlg.FileName);

                        byte[] data = new byte[fi.Length];

                        // The whole file is read in one call sized to its length. Convert.ToInt32
                        // throws OverflowException above int.MaxValue bytes.
                        fi.Read(data, 0, Convert.ToInt32(fi.Length));

                        fi.Close();

                        // In this branch the parser receives the bare file name without its
                        // directory.
                        isParseOk = _importService.ToArray()[i].TryParse(data, strOriginalName, out message);
                    }
                }
                else
                {
                    // find the requested import service - depend on the current filter index
                    var fi = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);

                    string strOriginalName = Path.GetFileName(dlg.FileName);

                    byte[] data = new byte[fi.Length];

                    fi.Read(data, 0, Convert.ToInt32(fi.Length));

                    fi.Close();

                    // Unlike the loop above, this branch passes the full path from the dialog as
                    // the name argument. FilterIndex 3, for instance, selects service index 1.
                    isParseOk = _importService.ToArray()[dlg.FilterIndex - 2].TryParse(data, dlg.FileName, out message);
                }

                // Once a file is imported, every track is selected and 3D is calculated with
                // argument 1.
                if (isParseOk)
                {
                    // The Calc3D getter builds a fresh command, which runs at once on the newly
                    // imported tracks.
                    Calc3D.Execute();
                }
                else
                {
                    // The snapshot taken before Clear is merged into the model after every tried
                    // parser has returned false.
                    _trackGeoService.Model.Merge(loaded);
                }
            }
        }
        #endregion
        // operations
        #region commands

        public DelegateCommand Calc3D
        {
            get
            {
                return new DelegateCommand(() =>
                {
                    foreach (var item in _trackGeoService.Model.Tracks)
                    {
                        item.Selected = true;
                    }

                    // The marking loop just before makes the calculation cover every track in the
                    // model.
                    _trackGeoService.CalculateSelectedTracks3D(1);
                });
            }
        }
        #endregion
        // attributes
        #region properties

        /// <summary>
        /// Import a measurement file
        /// </summary>
        public CompositeCommand Import { get; private set; }


        #endregion
        #region IView

        /// <summary>
        /// XAML view section title
        /// </summary>
        public string Caption { get; set; }

        #endregion

    }
}
