/*
 * Code-behind for a task tab button, exported by type and by the name region navigation resolves,
 * new per request.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using Rallavan.Win.UIFramework.ViewModels;

namespace Rallavan.Win.UIFramework.Views
{
    /// <summary>
    /// Interaction logic for TaskTabButtonView.xaml
    /// </summary>

    [Export(typeof(TaskTabButtonView))]
    [Export("TaskTabButtonView")]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TaskTabButtonView : IUIFrameworkTaskTabButtonView
    {
        public TaskTabButtonView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MEF sets this import after the constructor, handing the view its own view model as
        /// DataContext.
        /// </summary>
        [Import]
        private TaskTabButtonViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
