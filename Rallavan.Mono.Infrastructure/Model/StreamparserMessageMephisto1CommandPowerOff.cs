/*
 * Defines a message with Id 5, named "CommandPowerOff". Unlike the other commands, it sets up no
 * root block and no items.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// 85h Payload: 0 bytes |-
    /// </summary>
    public class StreamparserMessageMephisto1CommandPowerOff : StreamparserMessage
    {
        public StreamparserMessageMephisto1CommandPowerOff()
        {
            // default initialization
            Id = 5;
            Name = "CommandPowerOff";
            UniqueName = "CommandPowerOff";
        }
    }
}
