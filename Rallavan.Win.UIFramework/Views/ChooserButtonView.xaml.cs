/*
 * Code-behind for the chooser button, exported by type and by name for region navigation, new per
 * request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for ChooserButtonView.xaml
    /// </summary>

    [Export(typeof(ChooserButtonView))]
    [Export("ChooserButtonView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ChooserButtonView : IUIFrameworkChooserButtonView
    {
        public ChooserButtonView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this write-only import after construction, making a fresh view model the
        /// DataContext.
        /// </summary>
        [Import]
        private ChooserButtonViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
