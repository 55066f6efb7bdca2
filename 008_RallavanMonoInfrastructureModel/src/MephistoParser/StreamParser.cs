namespace Rallavan.Mono.Infrastructure.MephistoParser
{
    /// <summary>
    /// Turns messages into frames and frames back into messages.
    /// </summary>
    public class StreamParser
    {
    }
}
