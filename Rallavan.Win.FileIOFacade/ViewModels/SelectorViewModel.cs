/*
 * Backs a navigation view that lists the files of the shared track geometry model and lets the
 * user mark, delete and refresh them. Device traffic goes through slot 0 of the imported
 * mephApiService. Navigating to the view runs CmdList, which sends a list-directory request and at
 * once refills Files from the model. When the list-directory answer arrives through
 * AnswerReceived, Files is rebuilt from the model again. A usage answer sets Usage, which raises
 * PropertyChanged. CmdSelect marks model files whose names match the chosen list items, and
 * CmdDelete deletes marked files and commits the deletions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.Composition;

using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;

using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Interfaces;
using System.Collections.ObjectModel;
using System.Windows;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Win.FileIOFacade.ViewModels
{
    /// <summary>
    /// NonShared gives each import its own instance, and each instance subscribes its own handler
    /// to the slot's AnswerReceived.
    /// </summary>
    [Export(typeof(SelectorViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class SelectorViewModel : INotifyPropertyChanged, INavigationAware
    {

        /// <summary>
        /// A class to store File of the Device in the Navigator List
        /// </summary>
        public class FileVM
        {
            // attributes
            #region properties

            public String Name { get; set; }
            #endregion
        }
        // properties
        #region properties

        private IMephApiServiceEngine _mephService;
        private IModelRepositoryTrackGeoService _trackGeoModel;

        // Enable Solldata
        private String _usage;
        private bool _solldataInMephisto = true;
        #endregion
        // con-/destructors
        #region constructor

        [ImportingConstructor]
        public SelectorViewModel(IMephApiService mephApiService, IModelRepositoryTrackGeoService trackGeoModel)
        {
            // Only the first slot is used, both for sending requests and for receiving answers.
            _mephService = mephApiService.Slots[0];
            _mephService.AnswerReceived += _mephService_AnswerReceived;
            _trackGeoModel = trackGeoModel;
            Files = new ObservableCollection<FileVM> {};
        }
        #endregion
        // localisation - ressources
        #region properties

        public string SelectLabel 
        { 
            // All these labels are fixed German strings returned by getters; they are not loaded
            // from resources.
            get 
            {
                return "Selektion übernehmen";
            } 
        }

        public string SelectDelete
        {
            get
            {
                return "Selektion löschen";
            }
        }
        
        public string SelectList
        {
            get
            {
                return "Liste aktualisieren";
            }
        }

        public string FilenameLabel
        { 
            get 
            {
                return "Dateien";
            } 
        }

        #endregion
        // attributes
        #region properties

        /// <summary>
        /// Array of file names in the device
        /// </summary>
        public ObservableCollection<FileVM> Files { get; set; }
        #endregion
        #region commands

        /// <summary>
        /// Select Selection to Database
        /// </summary>
        public DelegateCommand<IList> CmdSelect
        {
            get 
            {
                return new DelegateCommand<IList>(SelectAction);
            }
        }

        /// <summary>
        /// The parameter is the view's list of selected rows. Cast throws InvalidCastException if a
        /// row is not a FileVM.
        /// </summary>
        private void SelectAction(IList p)
        {
            var files = p.Cast<FileVM>().Select(d=>d.Name);

            // An empty selection shows the message box, and the loop below then marks nothing.
            if (files.Count() <= 0)
            {
                MessageBox.Show("RailTractor.UCMephistoCom.Properties.Resources.NoFileSelected");
            }

            // Each model file whose name matches is marked, so duplicate names are all marked.
            // Files that are already marked are never cleared here.
            foreach (var file in files)
            {
                foreach (var item in _trackGeoModel.Model.Files.Where(s => s.Name == file))
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Delete Selection to Database
        /// </summary>
        public DelegateCommand CmdDelete
        {
            get
            {
                return new DelegateCommand(() =>
                    {
                        // The query is lazy and reads each file's Selected flag, for example flags
                        // set earlier by CmdSelect.
                        var files = _trackGeoModel.Model.Files.Where(s => s.Selected);
                        foreach (var item in files)
                        {
                            item.Delete();
                        }
                        _trackGeoModel.Model.AcceptChanges(); //cleaning the deleted Lines
                    });
            }
        }

        /// <summary>
        /// Display device memory usage
        /// </summary>
        public String Usage
        {
            get { return _usage; }
            // The setter is private and is called only from the usage-answer handler. Raising
            // PropertyChanged with "Usage" lets bound views refresh.
            private set
            {
                _usage = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Usage"));
                }
            }
        }

        /// <summary>
        /// Read the Directory Entry
        /// </summary>
        public DelegateCommand CmdList
        {
            get
            {
                return new DelegateCommand(() =>
                {
                    // The directory id is sent as it stands. The answer arrives later through
                    // _mephService_AnswerReceived, which refreshes Files once more.
                    StreamparserMessageMephistoSrvCommandListDir e = new StreamparserMessageMephistoSrvCommandListDir();
                    e.Data.ItemDirectory = DirectoryId.res2;
                    _mephService.Send(e);
                    // The list is filled from the model as it is now, without waiting for the
                    // device answer.
                    var allFiles = _trackGeoModel.Model.Files.Select(f => new FileVM
                    {
                        Name = f.Name,
                    });
                    // Clear followed by AddRange replaces the rows instead of appending
                    // duplicates.
                    Files.Clear();
                    Files.AddRange(allFiles);
                }
                    );
            }
           
        }
        /// <summary>
        /// Collection of pending mephisto api commands
        /// </summary>
        public ObservableCollection<StreamparserMessage> PendingCommands { get { return _mephService.MephApiIOEngine.PendingCommands; } }
        #endregion
        #region INavigationAware

        /// <summary>
        /// Refresh the file list when navigated to
        /// </summary>
        /// <param name="navigationContext"></param>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // request the directory list
            _solldataInMephisto = true;
            // Reading CmdList builds a fresh command, which is executed at once.
            CmdList.Execute();
        }

        /// <summary>
        /// Always navigate back to selector view
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <returns></returns>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning false means Prism never reuses an existing instance for a navigation
            // request and creates a new view each time.
            return false;
        }

        /// <summary>
        /// Nothing is undone on leaving the view.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }
        #endregion
        #region IView

        /// <summary>
        /// We have a new messages from the machin - hanlde messages here
        /// </summary>
        /// <param name="ans"></param>
        private void _mephService_AnswerReceived(StreamparserMessage ans)
        {
            // directory list read from device
            if (ans is StreamparserMessageMephistoSrvAnswerListDir)
            {
                // The answer's own payload is not read here; the rows are rebuilt from the model's
                // files.
                var files = _trackGeoModel.Model.Files.Select(f => new FileVM
                {
                    Name = f.Name,
                });

                Files.Clear();
                Files.AddRange(files);
            }
            // memory usage read from device
            else if (ans is StreamparserMessageMephistoSrvAnswerUsage)
            {
                var fi = (StreamparserMessageMephistoSrvAnswerUsage)ans;
                // For example, ItemUsed 10 and ItemFree 90 produce "Belegt: 10 / Frei: 90".
                Usage = string.Format("Belegt: {0} / Frei: {1}", fi.Data.ItemUsed, fi.Data.ItemFree);
             }
        }
        /// <summary>
        /// Implementation for INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
