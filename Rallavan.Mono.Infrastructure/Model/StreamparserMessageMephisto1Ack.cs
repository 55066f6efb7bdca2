/*
 * Defines the Ack message, which only sets its identifier and names, with no data blocks.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1Ack : StreamparserMessage
    {
		public StreamparserMessageMephisto1Ack()
		{
			Id = 0x04;
			Name = "Ack";
			UniqueName = "Ack";
		}
	}
}
