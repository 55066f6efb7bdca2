/*
 * Code-behind for a task detail, exported by type and by navigation name, created anew per
 * request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskDetailView.xaml
    /// </summary>
    [Export(typeof(TaskDetailView))]
    [Export("TaskDetailView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskDetailView : IUIFrameworkTaskDetailView
    {
        public TaskDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only import: MEF assigns a new view model after construction and it becomes the
        /// DataContext.
        /// </summary>
        [Import]
        private TaskDetailViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
