/*
 * View model for a task button: display text and image, a composite command for showing the task,
 * and a checked state that notifies bindings when set.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Win.Infrastructure.Interfaces;
using System.ComponentModel;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(TaskButtonViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class TaskButtonViewModel : IUIFrameworkTaskButtonViewModel, INotifyPropertyChanged
    {
        public TaskButtonViewModel()
        {
            ShowTask = new CompositeCommand();
        }

        public CompositeCommand ShowTask { get; private set; }
        /// <summary>
        /// Caption and Image raise no change notification, so bindings only see values set before
        /// they read them.
        /// </summary>
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        bool _isChecked;

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Notification is raised on every assignment, even when the value is unchanged.
                _isChecked = value;
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
