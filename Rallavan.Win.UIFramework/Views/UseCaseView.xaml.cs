/*
 * Code-behind for a use case view, exported by type and by the name used for navigation, new per
 * request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for UseCaseView.xaml
    /// </summary>
    [Export(typeof(UseCaseView))]
    [Export("UseCaseView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class UseCaseView : IUIFrameworkUseCaseView
    {
        public UseCaseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF assigns this write-only import after construction, making the view model the
        /// DataContext.
        /// </summary>
        [Import]
        private UseCaseViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
