/*
 * Code-behind for the files view. MEF creates a new instance for each import, and the imported
 * FilesViewModel becomes the DataContext that the XAML bindings resolve against.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using RailTractor.UCMephistoCom.ViewModels;

namespace RailTractor.UCMephistoCom.Views
{
    /// <summary>
    /// Interaction logic for FilesView.xaml
    /// </summary>
    [Export(typeof(FilesView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class FilesView : UserControl
    {
        public FilesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setter-only import: MEF sets it after the constructor has run InitializeComponent, and
        /// assigning DataContext then makes existing bindings re-evaluate.
        /// </summary>
        [Import]
        public FilesViewModel ViewModel { set { DataContext = value; } }
    }
}
