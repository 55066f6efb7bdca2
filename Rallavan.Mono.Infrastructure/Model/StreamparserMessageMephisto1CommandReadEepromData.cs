/*
 * Defines the message with Id 18, named CommandReadEepromData, whose constructor sets only these
 * identifiers.
 */
using Rallavan.Mono.Infrastructure;
namespace Rallavan.Mono.Infrastructure.Model
{
	public class StreamparserMessageMephisto1CommandReadEepromData : StreamparserMessage
	{	
		public StreamparserMessageMephisto1CommandReadEepromData ()
		{
			Id = 18;
			Name = "CommandReadEepromData";
			UniqueName = "CommandReadEepromData";
			}
	}

}
