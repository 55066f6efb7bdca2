using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Rallavan.Win.Infrastructure
{
    /// <summary>
    /// A use case as the UI framework builds it: a chooser button (Caption, Image), a status bar
    /// and its tasks in order.
    /// </summary>
    public class UIFrameworkUseCaseDefinition
    {
        public UIFrameworkUseCaseDefinition()
        {
            Tasks = new List<Task>();
        }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        public FrameworkElement StatusBar { get; set; }
        public List<Task> Tasks { get; set; }
    }
}
