/*
 * A WPF user control exported under both IImportFileView and IImportView. When MEF composes it,
 * the imported ImportFileViewModel becomes its DataContext for the Import and Calc3D bindings.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.FileIOFacade.ViewModels;

namespace Rallavan.Win.FileIOFacade.Views
{
    [Export(typeof(IImportFileView))]
    [Export(typeof(IImportView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ImportFileView : UserControl, IImportFileView, IImportView
    {
        public ImportFileView()
        {
            InitializeComponent();
        }

        [Import]
        public ImportFileViewModel ViewModel
        {
            // A setter-only import: the composed view model is stored only as DataContext.
            set { DataContext = value; }
        }
    }
}
