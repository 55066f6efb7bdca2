/*
 * Defines the command message with Id 21. It sets only its id and names and adds no block or
 * items.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetLastData : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetLastData()
        {
            Id = 21;
            Name = "CommandGetLastData";
            UniqueName = "CommandGetLastData";
        }
    }
}
