/*
 * Code-behind for the status view. MEF creates one view per import and hands it a StatusViewModel,
 * which becomes the DataContext for the XAML bindings.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using RailTractor.UCMephistoCom.ViewModels;

namespace RailTractor.UCMephistoCom.Views
{
    /// <summary>
    /// Interaction logic for StatusView.xaml
    /// </summary>
    [Export(typeof(StatusView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class StatusView : UserControl
    {
        public StatusView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only property injected by MEF after InitializeComponent; setting DataContext at
        /// that point re-evaluates the bindings against the view model.
        /// </summary>
        [Import]
        public StatusViewModel ViewModel { set { DataContext = value; } }
    }
}
