/*
 * Presents slot 0 of the low-level Mephisto service as a command picker and an answer log. Answers
 * raised by slot 0 are collected in a private buffer. On each Trigger1s tick of the injected timer
 * they are moved into Answers, with one "Answers" change notice for each tick that found answers.
 * Commands mirrors the slot's AvailableCommands as fresh instances, and Send passes the bound
 * SelectedCommand back to the same slot.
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
    [Export(typeof(LowLevelViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class LowLevelViewModel : IGenericViewModel, INotifyPropertyChanged
    {
        private IMephApiLowLevelService _mephService;
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Holds the answers received since the last timer tick; Timer_Trigger1s empties it after
        /// copying them into Answers.
        /// </summary>
        List<StreamparserMessage> buffer  = new List<StreamparserMessage>();
        [ImportingConstructor]
        public LowLevelViewModel(IMephApiLowLevelService mephService,ITimer timer)
        {
            Caption = "Mephisto Low Level";
            _mephService = mephService;
            Answers = new List<StreamparserMessage>();
            Commands = new System.Collections.ObjectModel.ObservableCollection<StreamparserMessage>();
            _mephService.Slots[0].AnswerReceived += a => { buffer.Add(a);};
            // Commands is filled here at creation and again each time the slot's command list changes. Every type
            // must have a parameterless constructor.
            _mephService.Slots[0].AvailableCommands.CollectionChanged += 
                (object o, NotifyCollectionChangedEventArgs  e) =>
                {
                    Commands.Clear();
                    foreach (var a in _mephService.Slots[0].AvailableCommands)
                    {
                        // Each rebuild makes new instances, so a SelectedCommand chosen before the
                        // change is no longer among Commands.
                        Commands.Add((StreamparserMessage)Activator.CreateInstance(a));
                    }
                };
            foreach (var a in _mephService.Slots[0].AvailableCommands)
            {
                Commands.Add((StreamparserMessage)Activator.CreateInstance(a));
            }
            timer.Trigger1s += Timer_Trigger1s;
            
        }

        private void Timer_Trigger1s()
        {
            if (buffer.Any())
            {
                // A new list is built instead of adding to Answers, because List raises no change
                // events; swapping the reference and raising "Answers" makes bindings read it
                // again. Example: 3 answers already shown and 2 buffered give a new 5-item list.
                var list = new List<StreamparserMessage>(Answers);
                list.AddRange(buffer);
                Answers = list;
                buffer.Clear();
                PropertyChanged?.Invoke(this,new PropertyChangedEventArgs("Answers"));
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<StreamparserMessage> Commands { get; private set; }
        public StreamparserMessage SelectedCommand { get; set; }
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
