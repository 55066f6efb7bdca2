using System.Collections.Generic;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// The IO engines, one per connected device (slot), for raw device commands.
    /// </summary>
    public interface IMephApiLowLevelService
    {
        IList<IMephApiIOEngine> Slots { get; }
    }
}
