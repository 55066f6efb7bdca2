/*
 * Describes the command-status message by identity only. The constructor sets Id, Name and
 * UniqueName and builds no root block or items, unlike the commands here that carry byte payloads.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandStatus

    /// <summary>
    /// Current state of the command execution engine.
    /// </summary>
    public class StreamparserMessageMephisto2CommandStatus : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandStatus()
            : base()
        {
            Id = 0x00;
            Name = "CommandStatus";
            UniqueName = "CommandStatus";
        }

        #endregion
    }
    #endregion
}
