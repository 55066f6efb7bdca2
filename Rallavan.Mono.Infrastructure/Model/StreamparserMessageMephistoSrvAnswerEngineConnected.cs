/*
 * A message with no items, identified only by the Name and UniqueName that its constructor sets to
 * AnswerEngineConnected.
 */
using Rallavan.Mono.Infrastructure;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephistoSrvAnswerEngineConnected : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerEngineConnected()
            : base()
        {
            Name = "AnswerEngineConnected";
            UniqueName = "AnswerEngineConnected";
        }
    }
}
