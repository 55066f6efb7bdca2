using System;
using System.Windows;
using System.Windows.Media;

namespace Rallavan.Win.Infrastructure
{
    /// <summary>
    /// A tab of a task: its button (Caption, Image) and the view CustomView makes for its content.
    /// Navigation finds the tab's views by Id, so a tab given no Id gets one of its own.
    /// </summary>
    public class Tab
    {
        public Tab()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        public Func<FrameworkElement> CustomView { get; set; }
    }
}
