using System;
using System.ComponentModel.Composition;
using System.Windows.Threading;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Win.Infrastructure.Services
{
    /// <summary>
    /// One timer for the program: a DispatcherTimer of the thread that composes it (the UI
    /// thread), raising Trigger1s every second.
    /// </summary>
    [Export(typeof(ITimer)), PartCreationPolicy(CreationPolicy.Shared)]
    public class UITimer : ITimer
    {
        private readonly DispatcherTimer _timer;

        public UITimer()
        {
            _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            _timer.Tick += (s, e) =>
            {
                var handler = Trigger1s;
                if (handler != null)
                    handler();
            };
            _timer.Start();
        }

        public event Action Trigger1s;
    }
}
