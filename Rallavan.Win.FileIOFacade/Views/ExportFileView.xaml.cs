/*
 * A WPF user control exported as IExportView. When MEF composes it, the imported
 * ExportFileViewModel becomes its DataContext, giving the XAML its Export command and Caption.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.FileIOFacade.ViewModels;

namespace Rallavan.Win.FileIOFacade.Views
{
    [Export(typeof(IExportView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExportFileView : UserControl, IExportView
    {
        public ExportFileView()
        {
            InitializeComponent();
        }

        [Import]
        public ExportFileViewModel ViewModel
        {
            // This import has only a setter: the view model is not kept, it is only assigned as
            // DataContext.
            set { DataContext = value; }
        }

    }
}
