// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.IRegion.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// A named place in the UI that shows views.
    /// </summary>
    public interface IRegion
    {
        string Name { get; }

        IEnumerable<object> Views { get; }

        IEnumerable<object> ActiveViews { get; }

        IRegionManager RegionManager { get; }

        IRegionManager Add(object view);

        /// <summary>
        /// Adds the view; with createRegionManagerScope the view gets a region manager of its own
        /// (for the regions declared inside it), which is returned; otherwise this region's manager
        /// is returned.
        /// </summary>
        IRegionManager Add(object view, string viewName, bool createRegionManagerScope);

        void Activate(object view);

        void Deactivate(object view);

        void RequestNavigate(Uri source);
    }
}
