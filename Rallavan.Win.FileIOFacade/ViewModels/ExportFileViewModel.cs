/*
 * Lets the user pick a target file and hands it to one of the export services that MEF gathers
 * into _exportService. The Export command runs ExportAction, which joins every service's
 * SupportedFormats into one save-dialog filter. It then picks the service by the 1-based filter
 * index the user chose. This works only if each SupportedFormats contributes exactly one
 * description|pattern pair, so that filter positions and service positions line up.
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
using System.Text;

namespace Rallavan.Win.FileIOFacade.ViewModels
{
    /// <summary>
    /// NonShared gives every importer its own instance, each with its own command and service list.
    /// </summary>
    [Export(typeof(ExportFileViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ExportFileViewModel : IGenericViewModel
    {
        // properties
        #region properties

        [ImportMany(typeof(IExportMeasureFileService))]
        private IEnumerable<IExportMeasureFileService> _exportService { get; set; }
        #endregion
        // con-/destructors
        #region constructor

        public ExportFileViewModel()
        {
            Export = new CompositeCommand();

            Export.RegisterCommand(new DelegateCommand(ExportAction));

            Caption = "Datei Export";
        }

        private void ExportAction()
        {
            // build a new file dialog for the export
            SaveFileDialog dlg = new SaveFileDialog();

            StringBuilder strFilter = new StringBuilder();

            // The services are enumerated here and again by ToArray below, so their order must be
            // the same both times for the index mapping to hold.
            foreach (var exportService in _exportService)
            {
                // The separator goes only between entries. For example, services offering
                // "CSV|*.csv" and "XML|*.xml" give "CSV|*.csv|XML|*.xml".
                if (strFilter.Length != 0)
                    strFilter.Append("|");

                strFilter.Append(exportService.SupportedFormats);
            }

            dlg.Filter = strFilter.ToString();
            // The dialog accepts names of files that do not exist yet and does not ask before
            // reusing an existing name. What happens to an existing file is left to the service.
            dlg.CheckFileExists = false;
            dlg.OverwritePrompt = false;

            // find the requested export service - depend on the current filter index

            bool? isOk = dlg.ShowDialog();
            // ShowDialog returns null or false on cancel or close, and then nothing is exported.
            if (isOk.HasValue && isOk.Value)
            {
                string message; 
                
                // FilterIndex counts from 1, so choosing the second filter entry (FilterIndex 2)
                // selects service index 1.
                bool ret = _exportService.ToArray()[dlg.FilterIndex - 1].TryExportSelected(dlg.FileName, out message);
            }
        }
       
        #endregion
        // attributes
        #region properties

        /// <summary>
        /// Export the selected data to a file
        /// </summary>
        public CompositeCommand Export { get; private set; }

       
        #endregion
        #region IView

        /// <summary>
        /// XAML view section title
        /// </summary>
        public string Caption { get; set; }

        #endregion

    }
}
