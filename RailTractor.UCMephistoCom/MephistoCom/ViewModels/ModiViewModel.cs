/*
 * Lists, uploads, downloads and bulk-deletes the files in the service's Modi directory, and
 * mirrors the command queue as a busy state. CmdList clears the shared track geo model and sends a
 * list-dir request. The answer comes back through the AnswerReceived handler, which rebuilds Files
 * from the model's Files rows whose ids the answer reports. Upload and download pick import or
 * export services by the engine's generation (1 or 2) and mark model rows as Selected before
 * sending or exporting. Navigating to the view always triggers a fresh listing.
 */
namespace RailTractor.MephistoCom.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Regions;
    using CommonServiceLocator;
    using Microsoft.Win32;
    using Rallavan.Mono.Infrastructure;
    using Rallavan.Mono.Infrastructure.Interfaces;
    using Rallavan.Mono.Infrastructure.Model;
    using Rallavan.Win.MephIO.ViewModels;
    using Properties = RailTractor.UCMephistoCom.Properties;

    /// <summary>
    /// NonShared means MEF builds a separate instance for each import, so each importer gets its
    /// own view model and its own event subscriptions.
    /// </summary>
    [Export(typeof(ModiViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ModiViewModel : INotifyPropertyChanged, INavigationAware
    {
        /// <summary>
        /// Every command in this class is sent through this one engine, and its AnswerReceived
        /// event is the only thing that fills Files.
        /// </summary>
        private Rallavan.Mono.Infrastructure.Interfaces.IMephApiServiceEngine _mephService;

        /// <summary>
        /// CmdList clears this model, the answer handler reads its Files rows, and the upload and
        /// download commands set Selected on those rows before they act.
        /// </summary>
        private IModelRepositoryTrackGeoService _trackGeoModel;

        /// <summary>
        /// Backing field for IsBusy; it is written only through the private setter so that
        /// PropertyChanged is raised.
        /// </summary>
        private bool isBusy;

        /// <summary>
        /// Gets or sets the import file service.
        /// </summary>
        /// <value>
        /// The import file service.
        /// </value>
        [ImportMany(typeof(IImportModiFileServiceMephisto1))]
        private IEnumerable<IImportModiFileServiceMephisto1> _importServiceM1 { get; set; }

        /// <summary>
        /// Gets or sets the export file service.
        /// </summary>
        /// <value>
        /// The export file service.
        /// </value>
        [ImportMany(typeof(IExportModiFileServiceMephisto1))]
        private IEnumerable<IExportModiFileServiceMephisto1>
            _exportServiceM1 { get; set; }

        /// <summary>
        /// Gets or sets the import file service.
        /// </summary>
        /// <value>
        /// The import file service.
        /// </value>
        [ImportMany(typeof(IImportModiFileServiceMephisto2))]
        private IEnumerable<IImportModiFileServiceMephisto2> _importServiceM2 { get; set; }

        /// <summary>
        /// Gets or sets the export file service.
        /// </summary>
        /// <value>
        /// The export file service.
        /// </value>
        [ImportMany(typeof(IExportModiFileServiceMephisto2))]
        private IEnumerable<IExportModiFileServiceMephisto2>
            _exportServiceM2 { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModiViewModel" /> class.
        /// </summary>
        /// <param name="mephApiService">The meph API service.</param>
        /// <param name="trackGeoModel">The track geo model.</param>
        /// <param name="statusBarViewModel">The status bar view model.</param>
        [ImportingConstructor]
        public ModiViewModel(IMephApiService mephApiService, IModelRepositoryTrackGeoService trackGeoModel, StatusBarViewModel statusBarViewModel)
        {
            // Only the first slot of the API service is used by this view model.
            _mephService = mephApiService.Slots[0];
            // Answers to the list-dir request sent by CmdList arrive through this event and
            // rebuild Files.
            _mephService.AnswerReceived += _mephService_AnswerReceived;
            _trackGeoModel = trackGeoModel;
            StatusBarViewModel = statusBarViewModel;

            // The busy state follows the status bar engine's queue, not _mephService's own
            // PendingCommands exposed below. For example, three queued commands give IsBusy true
            // and BusyContent "3", and an empty queue gives false and "0".
            statusBarViewModel.MephEngine.PendingCommands.CollectionChanged += (s, e) =>
            {
                IsBusy = statusBarViewModel.MephEngine.PendingCommands.Count > 0;
                BusyContent = statusBarViewModel.MephEngine.PendingCommands.Count.ToString();
            };
            // Starts empty and is filled only by the answer handler, which clears and refills this
            // same instance.
            Files = new ObservableCollection<FileVM>();
        }

        /// <summary>
        /// Gets the UploadLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string UploadLabel
        {
            // These label properties return localized resource strings, so the view binds its
            // captions through the view model.
            get { return Properties.Resources.Upload; }
        }

        /// <summary>
        /// Gets the DownloadLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string DownloadLabel
        {
            get { return Properties.Resources.Download; }
        }

        /// <summary>
        /// Gets the DeleteAllLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string DeleteAllLabel
        {
            get { return Properties.Resources.DeleteAll; }
        }

        /// <summary>
        /// Gets the FilesInMephistoLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string FilesInMephistoLabel
        {
            get { return Properties.Resources.TaskFilesTabFilesModi; }
        }

        /// <summary>
        /// Gets the FilenameLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string FilenameLabel
        {
            get { return Properties.Resources.Filename; }
        }

        /// <summary>
        /// Gets the NrModesLabel.
        /// </summary>
        /// <value>The label text.</value>
        public string NrModesLabel
        {
            get { return Properties.Resources.NrModes; }
        }

        /// <summary>
        /// Gets the status bar view model.
        /// </summary>
        /// <value>
        /// The status bar view model.
        /// </value>
        public StatusBarViewModel StatusBarViewModel { get; private set; }

        /// <summary>
        /// Gets or sets the files.
        /// </summary>
        /// <value>
        /// The files.
        /// </value>
        public ObservableCollection<FileVM> Files { get; set; }

        /// <summary>
        /// Raised only by IsBusy and BusyContent; reassigning Files is not announced.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets a value indicating whether [is busy].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is busy]; otherwise, <c>false</c>.
        /// </value>
        public bool IsBusy
        {
            get { return isBusy; }
            // Notifies on every assignment, even when the value is unchanged.
            private set
            {
                isBusy = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsBusy"));
                }
            }
        }

        /// <summary>
        /// Stays empty until the pending-command collection first changes.
        /// </summary>
        private string busyContext = "";

        /// <summary>
        /// Gets the busy context.
        /// </summary>
        public string BusyContent
        {
            get { return busyContext; }
            private set
            {
                busyContext = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("BusyContent"));
                }
            }
        }

        /// <summary>
        /// Gets the command list.
        /// </summary>
        public DelegateCommand CmdList
        {
            get
            {
                // Each read of this property builds a new command, which is why OnNavigatedTo can
                // simply execute a fresh one. The model is cleared and AcceptChanges is called
                // before the request, so the answer handler only matches against rows present
                // after this point.
                return new DelegateCommand(() =>
                    {
                        _trackGeoModel.Model.Clear();
                        _trackGeoModel.Model.AcceptChanges();
                        var msg = new StreamparserMessageMephistoSrvCommandListDir();
                        msg.Data.ItemDirectory = DirectoryId.Modi;
                        // The listing returns asynchronously through AnswerReceived, not from
                        // Send.
                        _mephService.Send(msg);
                    });
            }
        }

        /// <summary>
        /// Gets the command upload.
        /// </summary>
        public DelegateCommand CmdUpload
        {
            get
            {
                return new DelegateCommand(() =>
                    {
                        var dlg = new OpenFileDialog();
                        // The fixed first filter entry is FilterIndex 1, and each service appends
                        // its SupportedFormats as the following entries. With two services, index
                        // 2 maps to importServices[0] and index 3 to importServices[1]. This works
                        // only if each SupportedFormats string is a single description|pattern
                        // pair.
                        var f = new StringBuilder("Alle Dateien|*.*");
                        var importServices = new List<Rallavan.Mono.Infrastructure.Interfaces.IImportModiFileService>();
                        // A generation other than 1 or 2 leaves the list empty. Only the first
                        // filter entry is then offered, no parse is tried, and an empty error text
                        // is shown.
                        if (_mephService.MephApiIOEngine.MephistoGeneration == 1)
                        {
                            importServices =
                                this._importServiceM1.ToList<Rallavan.Mono.Infrastructure.Interfaces.IImportModiFileService>();
                        }
                        else if (_mephService.MephApiIOEngine.MephistoGeneration == 2)
                        {
                            importServices =
                                this._importServiceM2.ToList<Rallavan.Mono.Infrastructure.Interfaces.IImportModiFileService>();
                        }

                        foreach (var importService in importServices)
                        {
                            f.Append("|" + importService.SupportedFormats);
                        }

                        dlg.Filter = f.ToString();
                        if (dlg.ShowDialog() == true)
                        {
                            bool parsed = false;
                            string error = string.Empty;

                            // With the catch-all filter, each service is tried in order until one
                            // parses. Every failure's message is appended, so the user sees all
                            // formats that were rejected.
                            if (dlg.FilterIndex == 1)
                            {
                                for (int i = 0; i < importServices.Count() && !parsed; i++)
                                {
                                    IImportModiFileService importService = importServices.ToArray()[i];

                                    var errorText = string.Empty;
                                    // The file is read again for each service attempt, and only
                                    // its bare name is handed to TryParse.
                                    FileStream stream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                                    var filename = Path.GetFileName(dlg.FileName);
                                    var bytes = new byte[stream.Length];
                                    stream.Read(bytes, 0, Convert.ToInt32(stream.Length));
                                    stream.Close();
                                    parsed = importService.TryParse(bytes, filename, out errorText);
                                    if (!parsed)
                                    {
                                        error += string.Format("Error {0}:\n{1}\n\n",
                                                               importService.SupportedFormats, errorText);
                                    }
                                }
                            }
                            else
                            {
                                // Subtracting 2 skips the catch-all entry and converts the 1-based
                                // FilterIndex to a 0-based list index.
                                var importService = importServices[dlg.FilterIndex - 2];
                                var errorText = string.Empty;
                                FileStream stream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                                var filename = Path.GetFileName(dlg.FileName);
                                var bytes = new byte[stream.Length];
                                stream.Read(bytes, 0, Convert.ToInt32(stream.Length));
                                stream.Close();
                                parsed = importService.TryParse(bytes, filename, out errorText);
                                if (!parsed)
                                {
                                    error = string.Format("Error {0}:\n{1}",
                                                          importService.SupportedFormats, errorText);
                                }
                            }

                            if (parsed)
                            {
                                // Only model rows whose Name equals the chosen file's bare name
                                // stay selected, and all others are deselected before the put
                                // request.
                                foreach (var file in _trackGeoModel.Model.Files)
                                {
                                    file.Selected = file.Name == Path.GetFileName(dlg.FileName);
                                }

                                // The put request carries the full local path as target file name
                                // and asks for RemoveBeforeAdd mode.
                                var msg = new StreamparserMessageMephistoSrvCommandPutSelected();
                                msg.Data.ItemDirectory = DirectoryId.Modi;
                                msg.Data.ItemTargetFilename = dlg.FileName;
                                msg.Data.ItemMode = PutMode.RemoveBeforeAdd;
                                _mephService.Send(msg);
                            }
                            else
                            {
                                MessageBox.Show(error, "Error");
                            }

                            // A usage request follows every chosen file, whether parsing succeeded
                            // or not; cancelling the dialog sends nothing.
                            _mephService.Send(new StreamparserMessageMephistoSrvCommandUsage());
                        }
                    });
            }
        }

        /// <summary>
        /// Gets the command download.
        /// </summary>
        public DelegateCommand<System.Collections.IList> CmdDownload
        {
            get
            {
                return new DelegateCommand<System.Collections.IList>(p =>
                    {
                        // Each item of the bound selection must be a FileVM, otherwise Cast throws
                        // when enumerated. Names are the device names with their directory prefix
                        // already stripped by the answer handler.
                        var files = p.Cast<FileVM>().Select(r => r.Name);
                        // No early return is needed: with nothing selected, the loop below runs
                        // zero times after the message.
                        if (files.Count() <= 0)
                        {
                            MessageBox.Show(Properties.Resources.NoFileSelected);
                        }

                        foreach (var file in files)
                        {
                            // One save dialog is shown per selected file, and the export services
                            // are rebuilt for each file.
                            var dlg = new SaveFileDialog();
                            var f = new StringBuilder();
                            var exportServices = new List<Rallavan.Mono.Infrastructure.Interfaces.IExportModiFileService>();
                            if (_mephService.MephApiIOEngine.MephistoGeneration == 1)
                            {
                                exportServices =
                                    this._exportServiceM1.ToList<Rallavan.Mono.Infrastructure.Interfaces.IExportModiFileService>();
                            }
                            else if (_mephService.MephApiIOEngine.MephistoGeneration == 2)
                            {
                                exportServices =
                                    this._exportServiceM2.ToList<Rallavan.Mono.Infrastructure.Interfaces.IExportModiFileService>();
                            }
                            // i is the 1-based filter index. The last service whose formats
                            // contain the file's extension, ignoring case, becomes preselected.
                            // For "a.rg" with formats "X|*.abc" and "Y|*.rg", index 2 is chosen. A
                            // name with no extension yields "", which every string contains, so
                            // the last service wins.
                            int i = 1;
                            foreach (var exportService in exportServices)
                            {
                                if (f.Length != 0)
                                {
                                    f.Append("|");
                                }

                                f.Append(exportService.SupportedFormats);

                                if (exportService.SupportedFormats.ToLower().Contains(Path.GetExtension(file).ToLower()))
                                {
                                    dlg.FilterIndex = i;
                                }

                                i++;
                            }

                            dlg.Filter = f.ToString();
                            // The dialog's own overwrite prompt is off because overwriting is
                            // checked by hand below, except for formats containing ".rg".
                            dlg.CheckFileExists = false;
                            dlg.OverwritePrompt = false;
                            dlg.FileName = file;

                            if (dlg.ShowDialog() == true)
                            {
                                foreach (var row in _trackGeoModel.Model.Files)
                                {
                                    // Model rows are marked selected when their bare file name
                                    // equals the chosen device file's bare name; TryExportSelected
                                    // works on this selection.
                                    row.Selected = Path.GetFileName(file) == Path.GetFileName(row.Name);
                                }

                                // This filter has no catch-all entry, so subtracting 1 is enough
                                // to turn FilterIndex into a list index.
                                var exportService = exportServices[dlg.FilterIndex - 1];
                                bool cancel = false;

                                // Formats containing ".rg" skip the overwrite check. For others,
                                // an existing target asks OK/Cancel with Cancel as the default,
                                // and any answer but OK cancels this file only.
                                if (!exportService.SupportedFormats.ToLower().Contains(".rg"))
                                {
                                    if (File.Exists(dlg.FileName))
                                    {
                                        cancel = MessageBox.Show(
                                            string.Format(Properties.Resources.OverwriteWarning, dlg.FileName),
                                            "",
                                            MessageBoxButton.OKCancel,
                                            MessageBoxImage.Warning,
                                            MessageBoxResult.Cancel)
                                                  != MessageBoxResult.OK;
                                    }
                                }

                                if (!cancel)
                                {
                                    var errorText = string.Empty;
                                    // A failed export shows its error and the loop moves on to the
                                    // next selected file.
                                    var succeeded = exportService.TryExportSelected(dlg.FileName, out errorText);
                                    if (!succeeded)
                                    {
                                        MessageBox.Show(string.Format("Error {0}:\n{1}",
                                                                      exportService.SupportedFormats, errorText));
                                    }
                                }
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Gets the command delete.
        /// </summary>
        public DelegateCommand CmdDelete
        {
            get
            {
                // The action is empty and CanExecute always returns false, so a control bound to
                // this command stays disabled.
                return new DelegateCommand(() =>
                    {
                    },
                                           () => false);
            }
        }

        /// <summary>
        /// Gets the command delete all.
        /// </summary>
        public DelegateCommand CmdDeleteAll
        {
            get
            {
                return new DelegateCommand(() =>
                    {
                        // Files is not refreshed here; the list changes only when a later list-dir
                        // answer arrives.
                        var msg = new StreamparserMessageMephistoSrvCommandDeleteAllFiles();
                        msg.Data.ItemDirectory = DirectoryId.Modi;
                        _mephService.Send(msg);
                        _mephService.Send(new StreamparserMessageMephistoSrvCommandUsage());
                    });
            }
        }

        /// <summary>
        /// This exposes slot 0's IO-engine queue, while IsBusy follows the status bar engine's
        /// queue.
        /// </summary>
        public ObservableCollection<StreamparserMessage> PendingCommands
        {
            get { return _mephService.MephApiIOEngine.PendingCommands; }
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Every navigation to this view clears the model and requests a new listing.
            CmdList.Execute();
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning false makes Prism region navigation create a new view instead of reusing
            // this one.
            return false;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Called for every answer on the engine; only list-dir answers for the Modi directory are
        /// handled, and all others are ignored.
        /// </summary>
        void _mephService_AnswerReceived(StreamparserMessage ans)
        {
            if (ans is Rallavan.Mono.Infrastructure.Model.StreamparserMessageMephistoSrvAnswerListDir)
            {
                var stm = (Rallavan.Mono.Infrastructure.Model.StreamparserMessageMephistoSrvAnswerListDir)ans;
                if (stm.Data.ItemDirectory == DirectoryId.Modi)
                {
                    // Keeps ids of entries flagged both valid and of valid multiplicity. This
                    // query is lazy and is re-evaluated for each model row tested in the Where
                    // below.
                    IEnumerable<int> fileIds = stm.Data.BlockFiles.Where(b => b.IsValid && b.IsValidMultiplicity)
                                                             .Select(b => b.ItemFileId);
                    IEnumerable<TrackGeoModel.FilesRow> files =
                        _trackGeoModel.Model.Files.Where(f => fileIds.Contains(f.Id));
                    // Remove cuts path.Length leading characters without checking that they match
                    // this prefix; a name shorter than the path throws
                    // ArgumentOutOfRangeException.
                    string path = _mephService.MephistoPath(DirectoryId.Modi);
                    Files.Clear();
                    foreach (TrackGeoModel.FilesRow file in files)
                    {
                        var fileVm = new FileVM();
                        fileVm.Name = file.Name.Remove(0, path.Length);
                        // The count of child measure-mode rows is preferred. If it is zero, the
                        // preview index count is used, or -1 when that column is null. Zero mode
                        // rows with a null preview count therefore give -1.
                        fileVm.NrModes = file.GetMeasureModesRows().Count();
                        if (fileVm.NrModes == 0)
                        {
                            fileVm.NrModes = file.IsPreviewNrOfIndexesNull() ? -1 : file.PreviewNrOfIndexes;
                        }

                        Files.Add(fileVm);
                    }
                }
            }
        }

        /// <summary>
        /// Plain row data for the file list without change notification, so entries are replaced by
        /// rebuilding Files rather than edited in place.
        /// </summary>
        public class FileVM
        {
            public string Name { get; set; }
            public int NrModes { get; set; }
        }
    }
}
