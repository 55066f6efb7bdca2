/*
 * Defines a command message with no payload of its own; the constructor only sets its identifier
 * and names and adds no blocks.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetHoursAndMeasures : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetHoursAndMeasures()
            : base()
        {
            // Id 16 is one below the delete command's 17.
            base.Id = 16;

            base.Name = "CommandGetHoursAndMeasures";
            base.UniqueName = "CommandGetHoursAndMeasures";
        }
    }
}
