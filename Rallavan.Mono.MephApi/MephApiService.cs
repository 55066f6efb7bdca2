using System.Collections.Generic;
using System.ComponentModel.Composition;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.MephApi
{
    /// <summary>
    /// The service engines of the connected devices; there is one, slot 0.
    /// </summary>
    [Export(typeof(IMephApiService))]
    public class MephApiService : IMephApiService
    {
        [ImportingConstructor]
        public MephApiService(IMephApiServiceEngine slot0)
        {
            Slots = new List<IMephApiServiceEngine> { slot0 };
        }

        public IList<IMephApiServiceEngine> Slots { get; private set; }
    }

    /// <summary>
    /// The IO engines of the connected devices; slot 0 is the engine under the service engine of
    /// slot 0.
    /// </summary>
    [Export(typeof(IMephApiLowLevelService))]
    public class MephApiLowLevelService : IMephApiLowLevelService
    {
        [ImportingConstructor]
        public MephApiLowLevelService(IMephApiIOEngine slot0)
        {
            Slots = new List<IMephApiIOEngine> { slot0 };
        }

        public IList<IMephApiIOEngine> Slots { get; private set; }
    }
}
