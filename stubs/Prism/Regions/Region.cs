// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.Region (with its SingleActiveRegion,
// AllActiveRegion, navigation and RegionMemberLifetime behaviours).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CommonServiceLocator;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// A region. A single-active region (ContentControl host) shows one view at a time and
    /// activates the first view added while none is active; an all-active region (ItemsControl
    /// host) activates every view added.
    /// </summary>
    public class Region : IRegion
    {
        private readonly ObservableCollection<object> _views = new ObservableCollection<object>();
        private readonly ObservableCollection<object> _activeViews = new ObservableCollection<object>();
        private readonly bool _singleActive;

        public Region(string name, IRegionManager regionManager, bool singleActive)
        {
            Name = name;
            RegionManager = regionManager;
            _singleActive = singleActive;
            Views = new ReadOnlyObservableCollection<object>(_views);
            ActiveViews = new ReadOnlyObservableCollection<object>(_activeViews);
        }

        public string Name { get; private set; }

        public IRegionManager RegionManager { get; private set; }

        public ReadOnlyObservableCollection<object> Views { get; private set; }

        public ReadOnlyObservableCollection<object> ActiveViews { get; private set; }

        IEnumerable<object> IRegion.Views
        {
            get { return Views; }
        }

        IEnumerable<object> IRegion.ActiveViews
        {
            get { return ActiveViews; }
        }

        public IRegionManager Add(object view)
        {
            return Add(view, null, false);
        }

        /// <summary>
        /// The view name is not kept: nothing looks views up by name.
        /// </summary>
        public IRegionManager Add(object view, string viewName, bool createRegionManagerScope)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (_views.Contains(view))
                throw new InvalidOperationException("The view is already in region " + Name + ".");
            var manager = RegionManager;
            if (createRegionManagerScope)
            {
                manager = RegionManager.CreateRegionManager();
                var element = view as DependencyObject;
                if (element != null)
                    Microsoft.Practices.Prism.Regions.RegionManager.SetRegionManager(element, manager);
            }
            _views.Add(view);
            if (!_singleActive || _activeViews.Count == 0)
                Activate(view);
            return manager;
        }

        public void Activate(object view)
        {
            if (!_views.Contains(view))
                throw new ArgumentException("The view is not in region " + Name + ".", "view");
            if (_activeViews.Contains(view))
                return;
            if (_singleActive)
            {
                foreach (var active in _activeViews.ToArray())
                    Deactivate(active);
            }
            _activeViews.Add(view);
        }

        /// <summary>
        /// A view whose RegionMemberLifetime (on it or its DataContext) says KeepAlive = false
        /// leaves the region.
        /// </summary>
        public void Deactivate(object view)
        {
            if (!_activeViews.Remove(view))
                return;
            if (!KeepAlive(view) || !KeepAlive(DataContextOf(view)))
                _views.Remove(view);
        }

        /// <summary>
        /// Navigates to the view exported under the contract named by the source: a view of this
        /// region whose type has that name is reused unless it or its DataContext declines
        /// (IsNavigationTarget); otherwise a new one comes from the service locator. Active views
        /// hear OnNavigatedFrom, the target OnNavigatedTo (views and their DataContexts).
        /// </summary>
        public void RequestNavigate(Uri source)
        {
            var contract = source.OriginalString;
            var query = contract.IndexOf('?');
            if (query >= 0)
                contract = contract.Substring(0, query);
            var context = new NavigationContext(source);

            foreach (var active in _activeViews.ToArray())
                Notify(active, n => n.OnNavigatedFrom(context));

            var view = _views.FirstOrDefault(v =>
                (v.GetType().Name == contract || v.GetType().FullName == contract)
                && Accepts(v, context) && Accepts(DataContextOf(v), context));
            if (view == null)
            {
                view = ServiceLocator.Current.GetInstance<object>(contract);
                if (!_views.Contains(view))
                    Add(view);
            }
            Activate(view);
            Notify(view, n => n.OnNavigatedTo(context));
        }

        private static bool Accepts(object candidate, NavigationContext context)
        {
            var aware = candidate as INavigationAware;
            return aware == null || aware.IsNavigationTarget(context);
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

        private static object DataContextOf(object view)
        {
            var element = view as FrameworkElement;
            return element != null ? element.DataContext : null;
        }

        private static bool KeepAlive(object item)
        {
            if (item == null)
                return true;
            var attribute = (RegionMemberLifetimeAttribute)Attribute.GetCustomAttribute(item.GetType(), typeof(RegionMemberLifetimeAttribute));
            return attribute == null || attribute.KeepAlive;
        }
    }
}
