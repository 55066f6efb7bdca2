using System;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// A clock that raises Trigger1s once a second, on the UI thread.
    /// </summary>
    public interface ITimer
    {
        event Action Trigger1s;
    }
}
