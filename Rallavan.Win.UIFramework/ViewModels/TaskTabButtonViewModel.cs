/*
 * View model for a task tab button, shaped like the task button one: caption, image, a composite
 * command for showing the tab and a checked state that notifies bindings.
 */
using Rallavan.Win.Infrastructure.Interfaces;
using Microsoft.Practices.Prism.Commands;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Regions;
using System.ComponentModel;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(TaskTabButtonViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [RegionMemberLifetime(KeepAlive = true)]
    internal class TaskTabButtonViewModel : IUIFrameworkTaskTabButtonViewModel, INotifyPropertyChanged
    {
        public TaskTabButtonViewModel()
        {
            ShowTab = new CompositeCommand();
        }

        public CompositeCommand ShowTab { get; private set; }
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
