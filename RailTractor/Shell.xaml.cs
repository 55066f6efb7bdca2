using System.Windows;

namespace RailTractor
{
    /// <summary>
    /// The main window: its MainRegion shows the use-case chooser, then the chosen use case.
    /// </summary>
    public partial class Shell : Window
    {
        public Shell()
        {
            InitializeComponent();
        }
    }
}
