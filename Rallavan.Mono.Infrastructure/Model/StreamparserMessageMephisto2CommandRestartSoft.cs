/*
 * Defines the soft-restart command as a message with no payload of its own; the constructor only
 * sets Id 19 and both names.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandRestartSoft : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandRestartSoft()
            : base()
        {
            base.Id = 19;

            base.Name = "CommandRestartSoft";
            base.UniqueName = "CommandRestartSoft";
        }
    }
}
