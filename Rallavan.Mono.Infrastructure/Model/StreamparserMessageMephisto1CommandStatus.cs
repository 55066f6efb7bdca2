/*
 * Defines the command-status stream parser message, which its constructor gives id zero and the
 * same display and unique name.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1CommandStatus : StreamparserMessage
    {
        public StreamparserMessageMephisto1CommandStatus()
        {
            this.Id = 0;
            this.Name = "CommandStatus";
            this.UniqueName = "CommandStatus";
        }
    }
}
