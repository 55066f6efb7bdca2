// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.RegionManagerExtensions.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public static class RegionManagerExtensions
    {
        public static IRegionManager AddToRegion(this IRegionManager regionManager, string regionName, object view)
        {
            regionManager.Regions[regionName].Add(view);
            return regionManager;
        }

        /// <summary>
        /// The delegate's view is added to every region of that name, those that exist now and
        /// those created later.
        /// </summary>
        public static IRegionManager RegisterViewWithRegion(this IRegionManager regionManager, string regionName, Func<object> getContentDelegate)
        {
            RegionManager.RegisterView(regionName, getContentDelegate);
            return regionManager;
        }

        public static void RequestNavigate(this IRegionManager regionManager, string regionName, Uri source)
        {
            regionManager.Regions[regionName].RequestNavigate(source);
        }
    }
}
