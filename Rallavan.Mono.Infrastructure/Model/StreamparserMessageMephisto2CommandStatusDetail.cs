using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandStatusDetail

    /// <summary>
    /// Detailed informations about the current state of the engine response.
    /// </summary>
    public class StreamparserMessageMephisto2CommandStatusDetail : StreamparserMessage
    {
        #region Constructor

        /// <summary>
        /// This message has no payload. The constructor only sets its identity, and no root block
        /// is created.
        /// </summary>
        public StreamparserMessageMephisto2CommandStatusDetail()
            : base()
        {
            Id = 0x01;
            Name = "CommandStatusDetail";
            UniqueName = "CommandStatusDetail";
        }

        #endregion
    }
    #endregion
}
