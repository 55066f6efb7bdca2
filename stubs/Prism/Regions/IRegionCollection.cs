// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.IRegionCollection.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// The regions of one region manager, by name.
    /// </summary>
    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);
    }
}
