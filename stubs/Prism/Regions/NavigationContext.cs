// Stands in for Prism 4: Microsoft.Practices.Prism.Regions.NavigationContext.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// What a navigation request asked for.
    /// </summary>
    public class NavigationContext
    {
        public NavigationContext(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }
}
