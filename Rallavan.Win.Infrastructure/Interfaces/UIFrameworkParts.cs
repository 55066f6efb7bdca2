namespace Rallavan.Win.Infrastructure.Interfaces
{
    // The views and view models of the UI framework (Rallavan.Win.UIFramework). Their classes are
    // XAML partials whose base class comes from XAML, so these are interfaces without members.

    public interface IUIFrameworkChooserButtonView { }
    public interface IUIFrameworkUseCaseView { }
    public interface IUIFrameworkTaskButtonView { }
    public interface IUIFrameworkTaskView { }
    public interface IUIFrameworkTaskDetailView { }
    public interface IUIFrameworkTaskActionView { }
    public interface IUIFrameworkTaskTabButtonView { }
    public interface IUIFrameworkTaskTabContentView { }

    public interface IUIFrameworkChooserButtonViewModel { }
    public interface IUIFrameworkUseCaseViewModel { }
    public interface IUIFrameworkTaskButtonViewModel { }
    public interface IUIFrameworkTaskViewModel { }
    public interface IUIFrameworkTaskDetailViewModel { }
    public interface IUIFrameworkTaskActionViewModel { }
    public interface IUIFrameworkTaskTabButtonViewModel { }
    public interface IUIFrameworkTaskTabContentViewModel { }
}
