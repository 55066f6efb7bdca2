using System.Collections.Generic;
using System.Windows.Media;

namespace Rallavan.Win.Infrastructure
{
    /// <summary>
    /// A task of a use case: a task button, a detail panel (Caption, DetailInfo, Image), its tabs
    /// and its action buttons. Navigation finds the task's views by Id.
    /// </summary>
    public class Task
    {
        public Task()
        {
            Tabs = new List<Tab>();
            Actions = new List<TaskAction>();
        }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        public string DetailInfo { get; set; }
        public List<Tab> Tabs { get; set; }
        public List<TaskAction> Actions { get; set; }
    }
}
