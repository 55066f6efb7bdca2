/*
 * Status bar control exported as itself and as IStatusBarView, with a new instance for each
 * import. Its DataContext is the StatusBarViewModel that MEF injects.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.MephIO.ViewModels;

namespace Rallavan.Win.MephIO.Views
{
	[Export(typeof(StatusBarView))]
	[Export(typeof(IStatusBarView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class StatusBarView : UserControl, IStatusBarView
	{
		public StatusBarView()
		{
			InitializeComponent();
		}

        [Import]
        public StatusBarViewModel ViewModel
        {
            set { DataContext = value; }
        }
    }
}
