/*
 * Code-behind for the view the module's initialization navigates the main region to, exported
 * under that navigation name; it sets no creation policy and imports no view model.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    [Export(typeof(UseCaseChooserView))]
    [Export("UseCaseChooserView")]
    public partial class UseCaseChooserView : UserControl
    {
        public UseCaseChooserView()
        {
            InitializeComponent();
        }
    }
}
