/*
 * A WPF user control exported as IImportFileViewWPlus and IImportView. When MEF composes it, the
 * imported ImportFileViewWPlusModel becomes its DataContext, so the XAML binds to the
 * replace-and-restore import.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.FileIOFacade.ViewModels;

namespace Rallavan.Win.FileIOFacade.Views
{
    [Export(typeof(IImportFileViewWPlus))]
    [Export(typeof(IImportView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ImportFileViewWPlus : UserControl, IImportFileViewWPlus, IImportView
    {
        public ImportFileViewWPlus()
        {
            InitializeComponent();
        }

        [Import]
        public ImportFileViewWPlusModel ViewModel
        {
            // A setter-only import: the composed view model lives only as DataContext.
            set { DataContext = value; }
        }
    }
}
