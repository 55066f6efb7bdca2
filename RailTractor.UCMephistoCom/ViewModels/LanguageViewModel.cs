/*
 * Lets the user pick one of three fixed display cultures and store it through the injected
 * ILanguageSetting. The constructor starts SelectedValue from the service's current Culture. The
 * bound view changes SelectedValue, which raises PropertyChanged. Executing CmdApply writes that
 * value back to the service and shows the restart message from the resources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Mono.Infrastructure.Interfaces;
using RailTractor.UCMephistoCom.Properties;

namespace RailTractor.UCMephistoCom.ViewModels
{
    [Export(typeof(LanguageViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class LanguageViewModel : INotifyPropertyChanged
    {
        private ILanguageSetting _languageService;
        public event PropertyChangedEventHandler PropertyChanged;
        private string _selectedValue;

        [ImportingConstructor]
        public LanguageViewModel(ILanguageSetting languageService)
        {
            _languageService = languageService;
            // Runs during construction, before any handler can subscribe, so PropertyChanged is
            // still null here and no notification is raised.
            SelectedValue = _languageService.Culture;
            Languages = new List<Language>();
            // The Culture codes here are the values SelectedValue is compared with and stored as;
            // Label is only display text.
            Languages.Add(new Language {Label = @"Deutsch", Culture = @"de"});
            Languages.Add(new Language {Label = @"English", Culture = @"en"});
            Languages.Add(new Language {Label = @"Français", Culture = @"fr"});
        }

        public string LanguagePreferenceLabel
        {
            get { return Resources.TaskPreferenceTabLanguage; }
        }

        public string ApplyLabel
        {
            get { return Resources.Apply;}
        }

        /// <summary>
        /// Filled once in the constructor and never changed afterwards, so a plain List without
        /// change notification is enough for binding.
        /// </summary>
        public List<Language> Languages { get; private set; }

        public string SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                _selectedValue = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
                }
            }
        }

        public DelegateCommand CmdApply
        {
            get
            {
                // Each read of the property builds a new command with no CanExecute predicate, so
                // the command can always execute.
                return new DelegateCommand(() =>
                {
                    // Stores whatever SelectedValue holds when the command runs, including null if
                    // the service's initial Culture was null.
                    _languageService.Culture = _selectedValue;
                    MessageBox.Show(Resources.PleaseRestart);
                });
            }
        }

        /// <summary>
        /// Plain data holder for one list entry; it raises no change notifications.
        /// </summary>
        public class Language
        {
            public string Label { get; set; }
            public string Culture { get; set; }
        }
    }
}
