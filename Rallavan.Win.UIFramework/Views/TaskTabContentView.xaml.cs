/*
 * Code-behind for tab content, exported by type and by the name used for navigation, new per
 * request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskTabContentView.xaml
    /// </summary>

    [Export(typeof(TaskTabContentView))]
    [Export("TaskTabContentView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskTabContentView : IUIFrameworkTaskTabContentView
    {
        public TaskTabContentView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF assigns this after construction; the view model then receives navigation callbacks
        /// as DataContext.
        /// </summary>
        [Import]
        private TaskTabContentViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
