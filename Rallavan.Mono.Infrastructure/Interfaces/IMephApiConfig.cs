using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A connection setting of a driver: the device generation it speaks to and how its stream is
    /// opened; a config may hold child configs of which one is selected.
    /// </summary>
    public interface IMephApiConfig : IItem
    {
        int Generation { get; set; }
        Func<IMephApiConfig, Stream> StreamGetter { get; set; }
        ObservableCollection<IMephApiConfig> Children { get; set; }
        IMephApiConfig SelectedChild { get; set; }
    }
}
