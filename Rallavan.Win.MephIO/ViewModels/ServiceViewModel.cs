/*
 * Follows the same scheme as LowLevelViewModel, but over IMephApiService. Answers from slot 0 are
 * buffered and published into Answers on the timer's Trigger1s tick, Commands is rebuilt from the
 * slot's AvailableCommands, and Send forwards SelectedCommand to that slot. Here the rebuild is a
 * named handler, which the constructor also calls directly so Commands is filled before any
 * collection change.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;
using Rallavan.Win.Infrastructure.Interfaces;

namespace Rallavan.Win.MephIO.ViewModels
{
    [Export(typeof(ServiceViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ServiceViewModel : IGenericViewModel, INotifyPropertyChanged
    {
        private IMephApiService _mephService;
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        List<StreamparserMessage> buffer  = new List<StreamparserMessage>();
        [ImportingConstructor]
        public ServiceViewModel(IMephApiService mephService,ITimer timer)
        {
            Caption = "Mephisto Service";
            _mephService = mephService;
            Answers = new List<StreamparserMessage>();
            Commands = new System.Collections.ObjectModel.ObservableCollection<StreamparserMessage>();
            _mephService.Slots[0].AnswerReceived += a => { buffer.Add(a);};
            _mephService.Slots[0].AvailableCommands.CollectionChanged += AvailableCommands_CollectionChanged;
            // The handler ignores both arguments, so passing null for this first fill is enough.
            AvailableCommands_CollectionChanged(null,null);
            timer.Trigger1s += Timer_Trigger1s;
            
        }

        private void Timer_Trigger1s()
        {
            // Ticks with an empty buffer raise nothing, so bindings refresh only when answers have
            // arrived.
            if (buffer.Any())
            {
                var list = new List<StreamparserMessage>(Answers);
                list.AddRange(buffer);
                Answers = list;
                buffer.Clear();
                PropertyChanged?.Invoke(this,new PropertyChangedEventArgs("Answers"));
            }
        }

        /// <summary>
        /// Clears and refills Commands with one new instance per type in AvailableCommands; a type
        /// without a parameterless constructor makes Activator.CreateInstance throw.
        /// </summary>
        private void AvailableCommands_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Commands.Clear();
            foreach (var a in _mephService.Slots[0].AvailableCommands)
            {
                Commands.Add((StreamparserMessage)Activator.CreateInstance(a));
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<StreamparserMessage> Commands { get; private set; }
        public StreamparserMessage SelectedCommand { get; set; }
        /// <summary>
        /// Nothing is sent while no command is selected; the instance sent is the same object held
        /// in Commands.
        /// </summary>
        public DelegateCommand Send => new DelegateCommand(() =>
        {
            if (SelectedCommand != null)
            {
                _mephService.Slots[0].Send(SelectedCommand);
            }
        });

        public List<StreamparserMessage> Answers { get; private set; }
        public string Caption { get; private set; }
    }
}
