using System.Collections.Generic;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// The service engines, one per connected device (slot).
    /// </summary>
    public interface IMephApiService
    {
        IList<IMephApiServiceEngine> Slots { get; }
    }
}
