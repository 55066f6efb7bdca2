/*
 * Holder for a task detail's caption, info text and image, created anew for each MEF import; its
 * properties do not notify bindings of later changes.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(TaskDetailViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class TaskDetailViewModel : IUIFrameworkTaskDetailViewModel
    {
        public TaskDetailViewModel()
        {
        }

        public string Caption { get; set; }
        public string Info { get; set; }
        public ImageSource Image { get; set; }
    }
}
