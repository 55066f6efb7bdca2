/*
 * Defines a message whose Name and UniqueName are both "CommandExtendedStatus", with no blocks
 * added to RootBlock.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephistoSrvCommandExtendedStatus : StreamparserMessage
	{
		public StreamparserMessageMephistoSrvCommandExtendedStatus()
        {            
            Name = "CommandExtendedStatus";
            UniqueName = "CommandExtendedStatus";
		}
	}
}
