using System;
using System.Threading;
using System.Windows.Threading;

namespace RENVADEX.Shared.Utilities
{
    /// <summary>
    /// Runs an action once after a delay. Each InvokeAction restarts the wait and replaces the
    /// pending action, so a burst of calls ends in one run; Cancel drops the pending one.
    /// </summary>
    public class DelayedActionToken
    {
        private readonly object _lock = new object();
        private readonly int _delay;
        private Timer _timer;
        private int _version;

        public DelayedActionToken() : this(0)
        {
        }

        /// <param name="delay">Delay in milliseconds used by InvokeAction(Action, Dispatcher)</param>
        public DelayedActionToken(int delay)
        {
            _delay = delay;
        }

        /// <summary>
        /// The action runs on the synchronization context of the calling thread (the UI thread for
        /// a call from there), or on a pool thread when the caller has none.
        /// </summary>
        public void InvokeAction(Action action, int delay)
        {
            Schedule(action, delay, SynchronizationContext.Current);
        }

        /// <summary>
        /// The action runs on the given dispatcher after the delay given to the constructor.
        /// </summary>
        public void InvokeAction(Action action, Dispatcher dispatcher)
        {
            Schedule(action, _delay, dispatcher != null ? new DispatcherSynchronizationContext(dispatcher) : null);
        }

        public void Cancel()
        {
            lock (_lock)
            {
                _version++;
                _timer?.Dispose();
                _timer = null;
            }
        }

        private void Schedule(Action action, int delay, SynchronizationContext context)
        {
            if (action == null)
                throw new ArgumentNullException("action");

            lock (_lock)
            {
                int version = ++_version;
                _timer?.Dispose();
                _timer = new Timer(state =>
                {
                    lock (_lock)
                    {
                        // A later InvokeAction or a Cancel has replaced this run.
                        if (version != _version)
                            return;
                        _timer?.Dispose();
                        _timer = null;
                    }
                    if (context != null)
                        context.Post(a => ((Action)a)(), action);
                    else
                        action();
                }, null, Math.Max(0, delay), Timeout.Infinite);
            }
        }
    }
}
