/*
 * Defines a message type with no fields of its own, which only sets its Id to 31 and both names to
 * CommandOperatingDataSmartBattery.
 */
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandOperatingDataSmartBattery : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandOperatingDataSmartBattery(){
            this.Id = 31;
            this.Name = "CommandOperatingDataSmartBattery";
            this.UniqueName = "CommandOperatingDataSmartBattery";
        }
    }
}
