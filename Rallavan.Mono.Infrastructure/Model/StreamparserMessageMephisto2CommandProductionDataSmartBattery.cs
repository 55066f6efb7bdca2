/*
 * Defines a message type with no fields of its own, which only sets its Id to 32 and both names to
 * CommandProductionDataSmartBattery.
 */
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandProductionDataSmartBattery : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandProductionDataSmartBattery()
        {
            this.Id = 32;
            this.Name = "CommandProductionDataSmartBattery";
            this.UniqueName = "CommandProductionDataSmartBattery";
        }
    }
}
