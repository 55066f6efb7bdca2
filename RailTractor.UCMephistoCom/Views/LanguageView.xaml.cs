/*
 * Code-behind for the language view. MEF supplies a fresh LanguageViewModel and assigns it as
 * DataContext, so the XAML binds to its Languages, SelectedValue and CmdApply.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using RailTractor.UCMephistoCom.ViewModels;

namespace RailTractor.UCMephistoCom.Views
{
    /// <summary>
    /// Interaction logic for LanguageView.xaml
    /// </summary>
    [Export(typeof(LanguageView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LanguageView : UserControl
    {
        public LanguageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by MEF after construction; because the view model is NonShared, each view instance
        /// binds to its own selection.
        /// </summary>
        [Import]
        public LanguageViewModel ViewModel {set {DataContext = value;}}
    }
}
