// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.RegionManager (with its attached
// properties, delayed region creation, the ContentControl and ItemsControl region adapters and the
// view registry that RegisterViewWithRegion fills).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// A region manager, and the attached properties that declare regions in XAML
    /// (RegionName) and give an element the manager for the regions below it (RegionManager).
    /// A declared region is created in the nearest manager up the tree, as soon as there is one:
    /// when its host is loaded, or when any manager's regions are looked up.
    /// </summary>
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        public static readonly DependencyProperty RegionManagerProperty = DependencyProperty.RegisterAttached(
            "RegionManager", typeof(IRegionManager), typeof(RegionManager), null);

        private static readonly List<WeakReference> PendingHosts = new List<WeakReference>();
        private static readonly List<WeakReference> CreatedRegions = new List<WeakReference>();
        /// <summary>
        /// One registry per process, shared by every manager and never cleared. Prism instead
        /// resolves an IRegionViewRegistry instance from its service locator.
        /// </summary>
        private static readonly Dictionary<string, List<Func<object>>> ViewRegistry = new Dictionary<string, List<Func<object>>>();

        private readonly RegionCollection _regions = new RegionCollection();

        public IRegionCollection Regions
        {
            get { return _regions; }
        }

        public IRegionManager CreateRegionManager()
        {
            return new RegionManager();
        }

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public static string GetRegionName(DependencyObject regionTarget)
        {
            return (string)regionTarget.GetValue(RegionNameProperty);
        }

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            target.SetValue(RegionManagerProperty, value);
        }

        public static IRegionManager GetRegionManager(DependencyObject target)
        {
            return (IRegionManager)target.GetValue(RegionManagerProperty);
        }

        /// <summary>
        /// Creates every declared region whose host now has a region manager above it.
        /// </summary>
        public static void UpdateRegions()
        {
            foreach (var reference in PendingHosts.ToArray())
            {
                var host = reference.Target as FrameworkElement;
                if (host == null)
                {
                    PendingHosts.Remove(reference);
                    continue;
                }
                var manager = FindRegionManager(host);
                if (manager == null)
                    continue;
                PendingHosts.Remove(reference);
                host.Loaded -= OnHostLoaded;
                CreateRegion(host, GetRegionName(host), manager);
            }
        }

        internal static void RegisterView(string regionName, Func<object> getContentDelegate)
        {
            List<Func<object>> delegates;
            if (!ViewRegistry.TryGetValue(regionName, out delegates))
            {
                delegates = new List<Func<object>>();
                ViewRegistry.Add(regionName, delegates);
            }
            delegates.Add(getContentDelegate);
            CreatedRegions.RemoveAll(r => !r.IsAlive);
            foreach (var region in CreatedRegions.Select(r => r.Target).OfType<IRegion>().Where(r => r.Name == regionName).ToArray())
                region.Add(getContentDelegate());
        }

        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var host = d as FrameworkElement;
            if (host == null || e.NewValue == null)
                return;
            PendingHosts.Add(new WeakReference(host));
            host.Loaded += OnHostLoaded;
        }

        private static void OnHostLoaded(object sender, RoutedEventArgs e)
        {
            UpdateRegions();
        }

        private static IRegionManager FindRegionManager(DependencyObject element)
        {
            for (var current = element; current != null; current = ParentOf(current))
            {
                var manager = GetRegionManager(current);
                if (manager != null)
                    return manager;
            }
            return null;
        }

        private static DependencyObject ParentOf(DependencyObject element)
        {
            var parent = LogicalTreeHelper.GetParent(element);
            if (parent == null && (element is Visual || element is Visual3D))
                parent = VisualTreeHelper.GetParent(element);
            return parent;
        }

        /// <summary>
        /// ContentControl: shows the active view. ItemsControl: shows all views.
        /// </summary>
        private static void CreateRegion(FrameworkElement host, string regionName, IRegionManager manager)
        {
            Region region;
            var contentControl = host as ContentControl;
            var itemsControl = host as ItemsControl;
            if (contentControl != null)
            {
                // Prism's ContentControl adapter throws when the control's Content is already set
                // or bound. This stub does not check, and replaces Content whenever the active
                // views change.
                region = new Region(regionName, manager, true);
                ((INotifyCollectionChanged)region.ActiveViews).CollectionChanged +=
                    (s, e) => contentControl.Content = region.ActiveViews.FirstOrDefault();
            }
            else if (itemsControl != null)
            {
                // A Selector is an ItemsControl, so it gets this plain ItemsSource binding,
                // without Prism's Selector adapter keeping the selection in step with the active
                // views. This stub also does not check for existing items or an ItemsSource, where
                // Prism's adapter throws.
                region = new Region(regionName, manager, false);
                itemsControl.ItemsSource = region.Views;
            }
            else
            {
                throw new InvalidOperationException("No region adapter for " + host.GetType().FullName + " (region " + regionName + ").");
            }
            manager.Regions.Add(region);
            CreatedRegions.Add(new WeakReference(region));
            List<Func<object>> delegates;
            if (ViewRegistry.TryGetValue(regionName, out delegates))
            {
                foreach (var getContent in delegates.ToArray())
                    region.Add(getContent());
            }
        }

        private class RegionCollection : IRegionCollection
        {
            private readonly Dictionary<string, IRegion> _regions = new Dictionary<string, IRegion>();

            public IRegion this[string regionName]
            {
                get
                {
                    UpdateRegions();
                    IRegion region;
                    if (!_regions.TryGetValue(regionName, out region))
                        throw new KeyNotFoundException("The region manager does not contain the " + regionName + " region.");
                    return region;
                }
            }

            public void Add(IRegion region)
            {
                if (_regions.ContainsKey(region.Name))
                    throw new ArgumentException("Region with the given name is already registered: " + region.Name);
                _regions.Add(region.Name, region);
            }

            public IEnumerator<IRegion> GetEnumerator()
            {
                UpdateRegions();
                return _regions.Values.ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
