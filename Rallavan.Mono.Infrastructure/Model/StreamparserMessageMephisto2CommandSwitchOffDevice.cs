/*
 * Describes the switch-off command by identity only. The constructor assigns Id, Name and
 * UniqueName and adds no root block, so there is no Data accessor or payload property to set.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandSwitchOffDevice

    /// <summary>
    /// Switches the device off.
    /// </summary>
    public class StreamparserMessageMephisto2CommandSwitchOffDevice : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandSwitchOffDevice()
            : base()
        {
            Id = 0x05;
            Name = "CommandSwitchOffDevice";
            UniqueName = "CommandSwitchOffDevice";
        }

        #endregion
    }
    #endregion
}
