using System;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Regions;

namespace Rallavan.Win.Infrastructure.Extensions
{
    /// <summary>
    /// Navigation to views built beforehand: the view is looked up by its type and ui id in the
    /// regions of a region manager and, recursively, in the regions of the scoped region managers
    /// of the views inside them.
    /// </summary>
    public static class RegionManagerRecursiveExtensions
    {
        /// <summary>
        /// Activates the TView built under uiId in its region: the other active views of that
        /// region and their DataContexts get OnNavigatedFrom, then the view and its DataContext
        /// get OnNavigatedTo. The view is reused, never created anew. Does nothing when no such
        /// view is there.
        /// </summary>
        public static void RequestNavigateRecursive<TView>(this IRegionManager regionManager, string uiId)
        {
            IRegion region;
            var view = Find(regionManager, v => v is TView && UiIdOf(v) == uiId, out region);
            if (view == null)
                return;
            var context = new NavigationContext(new Uri(typeof(TView).Name, UriKind.Relative));
            foreach (var active in region.ActiveViews.ToArray())
            {
                if (active != view)
                    Notify(active, n => n.OnNavigatedFrom(context));
            }
            region.Activate(view);
            Notify(view, n => n.OnNavigatedTo(context));
        }

        /// <summary>
        /// The view built under uiId that is a T, or the DataContext of such a view that is a T;
        /// default(T) when there is none.
        /// </summary>
        public static T GetInstanceRecursive<T>(this IRegionManager regionManager, string uiId)
        {
            IRegion region;
            var view = Find(regionManager, v => UiIdOf(v) == uiId && (v is T || DataContextOf(v) is T), out region);
            if (view == null)
                return default(T);
            return view is T ? (T)view : (T)DataContextOf(view);
        }

        private static object Find(IRegionManager regionManager, Func<object, bool> match, out IRegion foundRegion)
        {
            foreach (var region in regionManager.Regions)
            {
                foreach (var view in region.Views)
                {
                    if (match(view))
                    {
                        foundRegion = region;
                        return view;
                    }
                }
            }
            foreach (var region in regionManager.Regions)
            {
                foreach (var view in region.Views.OfType<DependencyObject>())
                {
                    var scoped = RegionManager.GetRegionManager(view);
                    if (scoped == null || scoped == regionManager)
                        continue;
                    var found = Find(scoped, match, out foundRegion);
                    if (found != null)
                        return found;
                }
            }
            foundRegion = null;
            return null;
        }

        private static string UiIdOf(object view)
        {
            var element = view as DependencyObject;
            return element != null ? element.GetUiId() : null;
        }

        private static object DataContextOf(object view)
        {
            var element = view as FrameworkElement;
            return element != null ? element.DataContext : null;
        }

        private static void Notify(object view, Action<INavigationAware> call)
        {
            var aware = view as INavigationAware;
            if (aware != null)
                call(aware);
            aware = DataContextOf(view) as INavigationAware;
            if (aware != null)
                call(aware);
        }
    }
}
