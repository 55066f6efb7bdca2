/*
 * Declares message 9, setting only its Id and names and adding no blocks or items.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetTime : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetTime()
            : base()
		{
			Id = 9;
			Name = "CommandGetTime";
			UniqueName = "CommandGetTime";
		}
    }
}
