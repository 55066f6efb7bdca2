// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.IRegionManager.
namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Holds the regions declared below the element it is attached to.
    /// </summary>
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        IRegionManager CreateRegionManager();
    }
}
