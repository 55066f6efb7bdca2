/*
 * Defines the AnswerMessError message, which only sets its identifier and names, with no data
 * blocks.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto1AnswerMessError : StreamparserMessage
    {
		public StreamparserMessageMephisto1AnswerMessError()
		{
			this.Id = 0x03;
			this.Name = "AnswerMessError";
			this.UniqueName = "AnswerMessError";
		}
	}
}
