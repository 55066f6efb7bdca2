/*
 * A WPF user control exported as ISelectorView. When MEF composes it, the imported
 * SelectorViewModel becomes its DataContext, supplying the file list, the commands and Usage.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.FileIOFacade.ViewModels;

namespace Rallavan.Win.FileIOFacade.Views
{
    [Export(typeof(ISelectorView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class SelectorView : UserControl, ISelectorView
    {
        public SelectorView()
        {
            InitializeComponent();
        }

        [Import]
        public SelectorViewModel ViewModel
        {
            // A setter-only import: the composed view model is kept only as DataContext.
            set { DataContext = value; }
        }
    }
}
