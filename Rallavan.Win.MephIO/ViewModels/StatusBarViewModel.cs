/*
 * Feeds a status bar from slot 0 of the low-level service. Every answer increments ReceivedCounter
 * and sets or clears Error. Answers and changes to the pending-command list both re-evaluate the
 * connection image, which is chosen from the engine's State and rebuilt only when that state
 * differs from the one last recorded. The label properties append a colon to localized resource
 * strings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Win.MephIO.ViewModels
{
	[Export(typeof(StatusBarViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class StatusBarViewModel : INotifyPropertyChanged 
	{
		/// <summary>
		/// The last engine state the image was built for. It starts at StateEnum's default value,
		/// so ConnectivityImage stays null until an update sees a different state.
		/// </summary>
		public  StateEnum _state;
        private String _error = String.Empty;
		private String _message = String.Empty;

        [ImportingConstructor]
        public StatusBarViewModel(IMephApiLowLevelService _service)
        {
            MephEngine = _service.Slots[0];
            ReceivedCounter = 0;
            MephEngine.AnswerReceived += a =>
            {
                // Error keeps only the outcome of the latest answer: a timeout shows "Timeout", an
                // engine error shows its ItemError text, and any other answer clears it.
                if (a is StreamparserMessageMephistoSrvAnswerTimeout)
                {
                    Error = "Timeout";
                }
                else if (a is StreamparserMessageMephistoSrvAnswerEngineError)
                {
                    var a1 = a as StreamparserMessageMephistoSrvAnswerEngineError;
                    Error = a1.Data.ItemError.ToString();
                } else {
                    Error = "";
                }
                ReceivedCounter++;
                OnPropertyChanged(this,new PropertyChangedEventArgs("ReceivedCounter"));
                UpdateConnectivity();
            };
            // Re-checks the state whenever the pending-command list changes, not only when an
            // answer arrives.
            MephEngine.PendingCommands.CollectionChanged+=(a,b)=> {UpdateConnectivity();};
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(sender,args);
        }

        /// <summary>
        /// Counts every answer from slot 0, whatever its type, and is never reset.
        /// </summary>
        public int ReceivedCounter { get; private set; }

        public IMephApiIOEngine MephEngine { get; private set; }

        public String Error {
            get { return _error; }
            set { _error = value;OnPropertyChanged(this, new PropertyChangedEventArgs("Error"));}
        }

        public String Message {
            get { return _message; }
            set { _message = value; OnPropertyChanged(this, new PropertyChangedEventArgs("Message"));  }
        }
        #region ConnectivityImage
        public System.Windows.Media.Imaging.BitmapImage ConnectivityImage { get; private set; }
        void UpdateConnectivity()
        {
            if (MephEngine.State != _state)
            {
                _state = MephEngine.State;
                // OPENED maps to the green image, CLOSED to red, and every other state to black.
                ConnectivityImage = (MephEngine.State ==  StateEnum.OPENED)
                    ? ImageHelper.ConvertToImage(Properties.Resources.connectivity_green)
                    : (MephEngine.State == StateEnum.CLOSED)
                        ? ImageHelper.ConvertToImage(Properties.Resources.connectivity_red)
                        : ImageHelper.ConvertToImage(Properties.Resources.connectivity_black);
                OnPropertyChanged(this, new PropertyChangedEventArgs("ConnectivityImage"));
            }
        }
        #endregion
        #region Localization

        /// <summary>
        /// These labels are built from resource strings on each read and never raise
        /// PropertyChanged.
        /// </summary>
        public String PortLabel
        {
            get
            {
                return Properties.Resources.Port + ":";
            }
        }

        public String ProtoVersionLabel
        {
            get
            {
                return Properties.Resources.ProtoVersion + ":";
            }
        }

        public String CommunicationLabel
        {
            get
            {
                return Properties.Resources.TaskPreferenceTabCommunication + ":";
            }
        }

        public String ErrorLabel
        {
            get
            {
                return Properties.Resources.Error + ":";
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

    }
}
