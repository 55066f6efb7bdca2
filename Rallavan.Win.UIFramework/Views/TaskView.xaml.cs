/*
 * Code-behind for a task view, exported by type and by navigation name, new per request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskView.xaml
    /// </summary>

    [Export(typeof(TaskView))]
    [Export("TaskView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskView : IUIFrameworkTaskView
    {
        public TaskView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this import after construction, making the view model the DataContext.
        /// </summary>
        [Import]
        private TaskViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
