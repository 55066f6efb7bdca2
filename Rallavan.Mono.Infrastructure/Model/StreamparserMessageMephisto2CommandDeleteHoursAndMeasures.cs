/*
 * Defines a command message with no payload of its own; the constructor only sets its identifier
 * and names and adds no blocks.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandDeleteHoursAndMeasures : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandDeleteHoursAndMeasures()
            : base()
        {
            // Id 17 sets it apart from the sibling commands, which use 16, 18 and 19.
            base.Id = 17;

            base.Name = "CommandDeleteHoursAndMeasures";
            base.UniqueName = "CommandDeleteHoursAndMeasures";
        }
    }
}
