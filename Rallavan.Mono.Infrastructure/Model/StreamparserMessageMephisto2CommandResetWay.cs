/*
 * Describes the reset-way command by its identity alone. Id, Name and UniqueName are assigned, and
 * this constructor adds no root block or items.
 */
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2CommandResetWay

    /// <summary>
    /// This command resets the current way to zero.
    /// </summary>
    public class StreamparserMessageMephisto2CommandResetWay : StreamparserMessage
    {
        #region Constructor

        public StreamparserMessageMephisto2CommandResetWay()
            : base()
        {
            Id = 0x04;
            Name = "CommandResetWay";
            UniqueName = "CommandResetWay";
        }

        #endregion
    }
    #endregion
}
