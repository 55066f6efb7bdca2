/*
 * Defines a message type with no fields of its own, which only sets its Id to 33 and both names to
 * CommandGetVersions.
 */
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetVersions : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetVersions(){
            this.Id = 33;
            this.Name = "CommandGetVersions";
            this.UniqueName = "CommandGetVersions";
        }
    }
}
