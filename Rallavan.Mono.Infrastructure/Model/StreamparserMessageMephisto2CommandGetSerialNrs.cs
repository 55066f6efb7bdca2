/*
 * A message subclass whose constructor fixes its Id to 33 and sets both names to one string.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetSerialNrs : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetSerialNrs()
        {
            Id = 33;
            Name = "CommandGetSerialNrs";
            UniqueName = "CommandGetSerialNrs";
        }
    }
}
