/*
 * Holder for a use case's caption, image and command; unlike the other button view models it
 * creates no command, so ShowUseCase stays null until someone assigns one.
 */
using System.ComponentModel.Composition;
using Rallavan.Win.Infrastructure.Interfaces;
using System.Windows.Input;
using System.Windows.Media;

namespace Rallavan.Win.UIFramework.ViewModels
{
    [Export(typeof(UseCaseViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal class UseCaseViewModel : IUIFrameworkUseCaseViewModel
    {
        public UseCaseViewModel()
        {
        }

        public ICommand ShowUseCase { get; set; }
        public string Caption { get; set; }
        public ImageSource Image { get; set; }
    }
}
