using System;
using System.Windows;
using System.Windows.Media.Media3D;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace Expression.Blend.SampleData.SampleDataSource
{
    // To significantly reduce the sample data footprint in your production application, you can set 
    // the DISABLE_SAMPLE_DATA conditional compilation constant and disable sample data at runtime.
    #if DISABLE_SAMPLE_DATA
    #else
    public class SampleDataSource : INotifyPropertyChanged
    {
        #region INotifyPropertyChange implementation

        // Professional developers do not directly implement INotifyPropertyChanged 
        // in their view models. This is done here to display typical WPF sample data.

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private ItemCollection _Collection = new ItemCollection();

        public SampleDataSource()
        {
            try
            {
                Uri resourceUri = new Uri("/RailTractor.UIFramework;component/SampleData/SampleDataSource/SampleDataSource.xaml", UriKind.Relative);
                if (Application.GetResourceStream(resourceUri) != null)
                    Application.LoadComponent(this, resourceUri);
            }
            catch (Exception)
            {
            }
        }

        public ItemCollection Collection
        {
            get
            {
                return this._Collection;
            }
        }
    }

    public class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _Property1 = string.Empty;
        private bool _Property2;
        private string _Caption = string.Empty;

        public string Property1
        {
            get
            {
                return this._Property1;
            }

            set
            {
                if (this._Property1 != value)
                {
                    this._Property1 = value;
                    this.OnPropertyChanged("Property1");
                }
            }
        }

        public bool Property2
        {
            get
            {
                return this._Property2;
            }

            set
            {
                if (this._Property2 != value)
                {
                    this._Property2 = value;
                    this.OnPropertyChanged("Property2");
                }
            }
        }

        public string Caption
        {
            get
            {
                return this._Caption;
            }

            set
            {
                if (this._Caption != value)
                {
                    this._Caption = value;
                    this.OnPropertyChanged("Caption");
                }
            }
        }
    }

    public class ItemCollection : System.Collections.ObjectModel.ObservableCollection<Item>
    { 
    }
    #endif
}
