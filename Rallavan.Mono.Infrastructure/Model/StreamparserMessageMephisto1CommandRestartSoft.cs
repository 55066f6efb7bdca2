namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// 84h Payload: 1 bytes |-ResetType
    /// </summary>
    public class StreamparserMessageMephisto1CommandRestartSoft : StreamparserMessage
    {
        /// <summary>
        /// No block is added, so this message has no Data accessor and carries no typed fields.
        /// </summary>
        public StreamparserMessageMephisto1CommandRestartSoft()
        {
            // default initialization
            Id = 4;
            Name = "CommandRestartSoft";
            UniqueName = "CommandRestartSoft";
        }
    }
}
