/*
 * Declares the get-file answer message, whose constructor only sets Name and UniqueName to
 * "AnswerGetFile" and adds no blocks or items.
 */
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephistoSrvAnswerGetFile : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerGetFile()
        {
            this.Name = "AnswerGetFile";
            this.UniqueName = "AnswerGetFile";
        }
    }
}
