/*
 * MEF exports this control as IConfigurationView and IMephIOLowLevelConfigureView, non-shared, so
 * each import builds its own control; the imported LowLevelConfigureViewModel serves only as
 * DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.MephIO.ViewModels;

namespace Rallavan.Win.MephIO.Views
{
    /// <summary>
    /// Interaction logic for LowLevelConfigureView.xaml
    /// </summary>
    [Export(typeof(IConfigurationView))]
    [Export(typeof(IMephIOLowLevelConfigureView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LowLevelConfigureView : UserControl, IConfigurationView, IMephIOLowLevelConfigureView
    {
        public LowLevelConfigureView()
        {
            InitializeComponent();
        }

        [Import]
        public LowLevelConfigureViewModel ViewModel
        {
            // The property is set-only, so afterwards the view model can be reached only through
            // DataContext.
            set { DataContext = value; }
        }
    }
}
