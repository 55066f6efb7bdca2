// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.RegionMemberLifetimeAttribute.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// On a view or its DataContext: whether the view stays in its region once it is deactivated
    /// (without the attribute it stays).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class RegionMemberLifetimeAttribute : Attribute
    {
        public RegionMemberLifetimeAttribute()
        {
            KeepAlive = true;
        }

        public bool KeepAlive { get; set; }
    }
}
