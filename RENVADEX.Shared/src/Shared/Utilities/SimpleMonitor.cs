using System;
using System.Threading;

namespace RENVADEX.Shared.Utilities
{
    /// <summary>
    /// Counts the blocks entered and not yet left; Busy while any is open. Dispose leaves one.
    /// </summary>
    public class SimpleMonitor : IDisposable
    {
        private int _busyCount;

        public bool Busy => _busyCount > 0;

        public void Enter()
        {
            Interlocked.Increment(ref _busyCount);
        }

        public void Dispose()
        {
            Interlocked.Decrement(ref _busyCount);
        }
    }

    public class SimpleMonitorBusyException : Exception
    {
        public SimpleMonitorBusyException(string message) : base(message)
        {
        }
    }
}
