/*
 * Hosts the low-level single configuration screen. MEF exports it as both IConfigurationView and
 * IMephIOLowLevelConfigureSingleView, with a new instance for each import. Its view model is
 * injected through a set-only property that becomes the DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.MephIO.ViewModels;

namespace Rallavan.Win.MephIO.Views
{
    /// <summary>
    /// Interaction logic for LowLevelConfigureSingleView.xaml
    /// </summary>
    [Export(typeof(IConfigurationView))]
    [Export(typeof(IMephIOLowLevelConfigureSingleView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LowLevelConfigureSingleView : UserControl, IConfigurationView, IMephIOLowLevelConfigureSingleView
    {
        public LowLevelConfigureSingleView()
        {
            InitializeComponent();
        }

        [Import]
        public LowLevelConfigureSingleViewModel ViewModel {
            set { DataContext = value; }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
