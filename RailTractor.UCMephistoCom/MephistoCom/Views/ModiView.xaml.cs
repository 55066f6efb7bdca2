namespace RailTractor.MephistoCom.Views
{
    using System.ComponentModel.Composition;
    using System.Windows.Controls;
    using RailTractor.Infrastructure;
    using ViewModels;

    /// <summary>
    /// Interaction logic for ModiView.xaml
    /// </summary>
    [Export(typeof(ModiView))]
    [Export(typeof(IModiView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ModiView : UserControl, IModiView
    {
        public ModiView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        [Import]
        public ModiViewModel ViewModel
        {
            // The view model is injected by MEF and becomes the DataContext, so every binding in
            // ModiView.xaml resolves against it; there is no getter.
            set { DataContext = value; }
        }
    }
}
