/*
 * Control exported as IManipulatorView and IMephIOServiceView, non-shared. Its DataContext is the
 * ServiceViewModel that MEF injects through a set-only import property.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.MephIO.ViewModels;

namespace Rallavan.Win.MephIO.Views
{
    /// <summary>
    /// Interaction logic for ServiceView.xaml
    /// </summary>
    [Export(typeof(IManipulatorView))]
    [Export(typeof(IMephIOServiceView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ServiceView : UserControl, IManipulatorView, IMephIOServiceView
    {
        public ServiceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each view gets its own view model, because ServiceViewModel is also exported as
        /// non-shared.
        /// </summary>
        [Import]
        public ServiceViewModel ViewModel
        {
            set {DataContext = value;}
        }
    }
}
