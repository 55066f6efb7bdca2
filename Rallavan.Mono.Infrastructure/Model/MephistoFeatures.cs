/*
 * Holds six boolean feature flags for binding. Each setter raises PropertyChanged with the
 * property's own name. Clear sets every flag to false through these setters.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    public class MephistoFeatures : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Each assignment goes through a setter, so Clear raises six notifications in this order
        /// even when a flag was already false.
        /// </summary>
        public void Clear()
        {
            BoardModify = false;
            SpannmassEnabled = false;
            NominalEnabled = false;
            RgEnabled = false;
            ZollEnabled = false;
            PalasNominal = false;
        }

        #region PropertyChanged

        /// <summary>
        /// The sender argument is passed through to handlers, and every caller in this class passes
        /// this.
        /// </summary>
        protected void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(sender, args);
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        /// <summary>
        /// Backing fields start false, so a new instance has the same state as one after Clear.
        /// </summary>
        bool _boardModify;
        public bool BoardModify
        {
            get { return _boardModify; }
            // No equality check is made, so assigning the current value still raises a
            // notification.
            set { _boardModify = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("BoardModify")); }
        }

        bool _spannmassEnabled;
        public bool SpannmassEnabled
        {
            get { return _spannmassEnabled; }
            set { _spannmassEnabled = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SpannmassEnabled")); }
        }

        bool _nominalEnabled;
        public bool NominalEnabled
        {
            get { return _nominalEnabled; }
            set { _nominalEnabled = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("NominalEnabled")); }
        }

        bool _rgEnabled;
        public bool RgEnabled
        {
            get { return _rgEnabled; }
            set { _rgEnabled = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("RgEnabled")); }
        }

        bool _zollEnabled;
        public bool ZollEnabled
        {
            get { return _zollEnabled; }
            set { _zollEnabled = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ZollEnabled")); }
        }

        bool _palasNominal;
        public bool PalasNominal
        {
            get { return _palasNominal; }
            set { _palasNominal = value; OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("PalasNominal")); }
        }
    }
}
