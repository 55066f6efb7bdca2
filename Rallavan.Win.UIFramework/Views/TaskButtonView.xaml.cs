/*
 * Code-behind for a task button, exported by type and by name, with a new instance per request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskButtonView.xaml
    /// </summary>

    [Export(typeof(TaskButtonView))]
    [Export("TaskButtonView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskButtonView : IUIFrameworkTaskButtonView
    {
        public TaskButtonView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this import after construction; the view model becomes the DataContext for XAML
        /// bindings.
        /// </summary>
        [Import]
        private TaskButtonViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
