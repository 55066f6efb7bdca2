using System.Collections.Generic;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A kind of connection (for example serial ports) and the configs it currently offers.
    /// </summary>
    public interface IDriver
    {
        string Name { get; }

        /// <summary>
        /// Looks again for what the machine offers and refills AvailableConfigs.
        /// </summary>
        void RecheckAvailableConfig();

        IEnumerable<IMephApiConfig> AvailableConfigs { get; }
    }
}
