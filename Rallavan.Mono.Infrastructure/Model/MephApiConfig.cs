/*
 * Models a tree of configuration nodes, each with a generation number, a settable function that
 * opens a Stream for a config, a replaceable child list, and a selected child whose changes are
 * announced.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class MephApiConfig<T> : Item<T>, IMephApiConfig
    {
        public int Generation { get; set; }

        public Func<IMephApiConfig, Stream> StreamGetter
        {
            get;
            set;
        }

        public ObservableCollection<IMephApiConfig> Children { get; set; }
        private IMephApiConfig _selectedChild;

        public IMephApiConfig SelectedChild
        {
            get
            {
                return _selectedChild;
            }

            set
            {
                _selectedChild = value;
                // Fires on every assignment, even if the same child is set again, because the
                // value is not compared first.
                OnPropertyChanged(this, new PropertyChangedEventArgs("SelectedChild"));
            }
        }
    }
}
