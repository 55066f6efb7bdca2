/*
 * Declares the put-selected answer message; its constructor sets Name and UniqueName to
 * "AnswerPutSelected" and adds no blocks or items.
 */
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephistoSrvAnswerPutSelected : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerPutSelected()
        {
            this.Name = "AnswerPutSelected";
            this.UniqueName = "AnswerPutSelected";
        }
    }
}
