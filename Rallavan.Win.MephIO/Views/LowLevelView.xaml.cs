/*
 * Control for the LowLevelViewModel, exported as IManipulatorView and IMephIOLowLevelView, with a
 * new instance for each import. MEF's property import sets the view model as its DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.MephIO.ViewModels;

namespace Rallavan.Win.MephIO.Views
{
    /// <summary>
    /// Interaction logic for LowLevelView.xaml
    /// </summary>
    [Export(typeof(IManipulatorView))]
    [Export(typeof(IMephIOLowLevelView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LowLevelView : UserControl, IManipulatorView, IMephIOLowLevelView
    {
        public LowLevelView()
        {
            InitializeComponent();
        }

        [Import]
        public LowLevelViewModel ViewModel {
            set {DataContext = value;}
        }
    }
}
