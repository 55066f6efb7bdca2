// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.INavigationAware.
namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Implemented by a view or its DataContext to take part in navigation.
    /// </summary>
    public interface INavigationAware
    {
        void OnNavigatedTo(NavigationContext navigationContext);

        bool IsNavigationTarget(NavigationContext navigationContext);

        void OnNavigatedFrom(NavigationContext navigationContext);
    }
}
