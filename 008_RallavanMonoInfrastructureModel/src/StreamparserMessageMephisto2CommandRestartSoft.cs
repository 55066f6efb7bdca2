using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Support;
using Rallavan.Mono.Infrastructure.Presentation.Logic;
using Rallavan.Mono.Infrastructure.Data;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Soft-restart command with no payload blocks.
    /// </summary>
    public class StreamparserMessageMephisto2CommandRestartSoft : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandRestartSoft()
            : base()
        {
            // Identifier 19, the last in the sequence 16–19 used by these commands.
            base.Id = 19;

            base.Name = "CommandRestartSoft";
            base.UniqueName = "CommandRestartSoft";
        }
    }
}
