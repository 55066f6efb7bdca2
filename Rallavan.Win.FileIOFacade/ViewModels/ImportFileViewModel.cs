/*
 * Reads a user-chosen measurement file into memory and passes its bytes to one of the import
 * services that MEF gathers into _importService. The filter starts with a catch-all entry. With
 * that entry chosen, services are tried in order until one's TryParse returns true; with any other
 * entry, the service at that filter position is used. Calc3D is a separate command that works on
 * the shared track geometry model handed to the importing constructor. It marks every track as
 * selected and asks the service to calculate 3D with argument 2. ImportAction itself never touches
 * the model.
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
    [Export(typeof(ImportFileViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ImportFileViewModel : IGenericViewModel
    {
        // properties
        #region properties

        [ImportMany(typeof(IImportMeasureFileService))]
        private IEnumerable<IImportMeasureFileService> _importService { get; set; }

        /// <summary>
        /// Used only by Calc3D.
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoService;
        #endregion
        // con-/destructors
        #region constructor

        [ImportingConstructor]
        public ImportFileViewModel(IModelRepositoryTrackGeoService trackGeoService)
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

            // Because the catch-all sits at filter position 1, every service's filter entry is
            // shifted one place to the right.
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

                // Filter index 1 is the catch-all, so no single parser is implied and each one is
                // tried.
                if (dlg.FilterIndex == 1)
                {
                    // The loop stops at the first parser returning true. If none succeeds,
                    // isParseOk stays false and nothing else happens.
                    for ( int i = 0; i < _importService.Count() && !isParseOk; i++)
                    {
                        // The file is reopened and read in full on each attempt, so every parser
                        // receives its own freshly read buffer.
                        var fi = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);

                        string strOriginalName = Path.GetFileName(dlg.FileName);

                        byte[] data = new byte[fi.Length];

                        // The whole file is read with one call sized to its length.
                        // Convert.ToInt32 throws OverflowException for lengths above int.MaxValue.
                        fi.Read(data, 0, Convert.ToInt32(fi.Length));

                        fi.Close();

                        // Only the bare file name, without its directory, is passed as the
                        // original name.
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

                    // Subtracting 2 undoes both the 1-based index and the leading catch-all entry.
                    // For example, FilterIndex 3 selects service index 1, the second service.
                    isParseOk = _importService.ToArray()[dlg.FilterIndex - 2].TryParse(data, strOriginalName, out message);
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
                // Each read of Calc3D builds a new DelegateCommand around the same action.
                return new DelegateCommand(() => 
                {
                    foreach (var item in _trackGeoService.Model.Tracks)
                    {
                        item.Selected = true;
                    }

                    // Every track was marked just before, so the calculation covers all tracks in
                    // the model.
                    _trackGeoService.CalculateSelectedTracks3D(2);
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
