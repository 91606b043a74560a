using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace RENVADEX.Core
{
    /// <summary>
    /// Watches the user's last keyboard or mouse input and raises OnEnterIdleState once no input
    /// came for the given number of seconds, and OnExitIdleState at the next input. Events are
    /// raised on the thread that made the timer. Where the last input time cannot be read, the
    /// user counts as active.
    /// </summary>
    public class SystemIdleTimer
    {
        private readonly DispatcherTimer _timer;
        private readonly int _idleThreshold;

        public event OnEnterIdleStateHandler OnEnterIdleState;
        public event OnExitIdleStateHandler OnExitIdleState;

        public SystemIdleTimer(int idleThresholdSeconds)
        {
            _idleThreshold = idleThresholdSeconds;
            _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            _timer.Tick += Tick;
        }

        public bool IsIdle { get; private set; }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
            IsIdle = false;
        }

        private void Tick(object sender, EventArgs e)
        {
            var idle = GetIdleSeconds() >= _idleThreshold;
            if (idle == IsIdle) return;
            IsIdle = idle;
            if (idle)
                OnEnterIdleState?.Invoke(this, new IdleEventArgs(DateTime.Now));
            else
                OnExitIdleState?.Invoke(this, new IdleEventArgs(DateTime.Now));
        }

        private static double GetIdleSeconds()
        {
            try
            {
                var info = new LASTINPUTINFO { cbSize = (uint)Marshal.SizeOf(typeof(LASTINPUTINFO)) };
                if (GetLastInputInfo(ref info))
                    return unchecked((uint)Environment.TickCount - info.dwTime) / 1000.0;
            }
            catch (Exception) { }
            return 0;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
    }
}
