/*
 * Defines the message with Id 16, named CommandResetTimeCnt, whose constructor sets only these
 * identifiers.
 */
using Rallavan.Mono.Infrastructure;
namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephisto1CommandResetTimeCnt : StreamparserMessage
	{	
		public StreamparserMessageMephisto1CommandResetTimeCnt ()
		{
			Id = 16;
			Name = "CommandResetTimeCnt";
			UniqueName = "CommandResetTimeCnt";
			}
	}

}
