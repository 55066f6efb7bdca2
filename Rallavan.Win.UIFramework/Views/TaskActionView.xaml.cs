/*
 * Code-behind for a task action, exported by type and by the name used for navigation, new per
 * request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskActionView.xaml
    /// </summary>

    [Export(typeof(TaskActionView))]
    [Export("TaskActionView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskActionView : IUIFrameworkTaskActionView
    {
        public TaskActionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF fills this import after the constructor, so bindings see the view model only then.
        /// </summary>
        [Import]
        private TaskActionViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
