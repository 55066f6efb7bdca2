/*
 * Defines a message whose Name and UniqueName are both "CommandStatus", with no blocks added.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephistoSrvCommandStatus : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandStatus()
        {            
            Name = "CommandStatus";
            UniqueName = "CommandStatus";
		}
	}
}
