using System.Windows.Input;
using System.Windows.Media;

namespace Rallavan.Win.Infrastructure
{
    /// <summary>
    /// An action button of a task: Caption, Image and the command it runs.
    /// </summary>
    public class TaskAction
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
        public ICommand Cmd { get; set; }
    }
}
