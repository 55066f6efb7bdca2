/*
 * Data behind a chooser button: a caption, an image and a composite command, so executing it runs
 * every child command other code registers on it.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Rallavan.Win.Infrastructure.Interfaces;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    /// <summary>
    /// NonShared creation gives each importing view its own instance.
    /// </summary>
    [Export(typeof(ChooserButtonViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ChooserButtonViewModel : IUIFrameworkChooserButtonViewModel
    {
        public ChooserButtonViewModel()
        {
            ShowUseCase = new CompositeCommand();
        }

        public CompositeCommand ShowUseCase { get; private set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
    }
}
