/*
 * Builds the activation context once per process from the system folder's shell32.dll and caches
 * its handle in a static, under a lock on the type. Each instance activates that context in its
 * constructor and keeps the returned cookie; Dispose deactivates with that cookie. A zero cookie
 * means nothing was activated, so Dispose does nothing. Activation contexts stack per thread, so
 * an instance should be disposed on the thread that created it, in reverse order of creation.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RENVADEX.Shared.Utilities
{
    /// <summary>
    /// Activates the common-controls v6 activation context for the scope, so that native dialogs
    /// (the task dialog) are drawn themed from a host that has no such manifest. Where the
    /// activation-context API is not there, the scope does nothing.
    /// </summary>
    public sealed class EnableThemingInScope : IDisposable
    {
        /// <summary>
        /// Shared by all instances and only written inside the lock in
        /// EnsureActivateContextCreated.
        /// </summary>
        static IntPtr _actCtx = IntPtr.Zero;
        static bool _contextCreationSucceeded;
        IntPtr _cookie;

        public EnableThemingInScope(bool enable)
        {
            try
            {
                // Any failure, including a thrown exception, leaves the cookie at zero.
                if (enable && EnsureActivateContextCreated() && !ActivateActCtx(_actCtx, out _cookie))
                    _cookie = IntPtr.Zero;
            }
            catch (Exception)
            {
                _cookie = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            try
            {
                // A failed deactivation keeps the cookie, so a second Dispose tries again.
                if (_cookie != IntPtr.Zero && DeactivateActCtx(0, _cookie))
                    _cookie = IntPtr.Zero;
            }
            catch (Exception) { }
        }

        static bool EnsureActivateContextCreated()
        {
            lock (typeof(EnableThemingInScope))
            {
                // A failed creation is not cached, so the next instance tries again.
                if (_contextCreationSucceeded)
                    return true;
                // shell32.dll carries the manifest that names common controls v6.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                var ctx = new ACTCTX
                {
                    cbSize = Marshal.SizeOf(typeof(ACTCTX)),
                    lpSource = Path.Combine(dir, "shell32.dll"),
                    lpResourceName = (IntPtr)124,
                    dwFlags = 0x008 | 0x004 // RESOURCE_NAME_VALID | ASSEMBLY_DIRECTORY_VALID
                };
                ctx.lpAssemblyDirectory = dir;
                _actCtx = CreateActCtx(ref ctx);
                // CreateActCtx signals failure with INVALID_HANDLE_VALUE (-1), not zero.
                _contextCreationSucceeded = _actCtx != new IntPtr(-1);
                return _contextCreationSucceeded;
            }
        }

        [DllImport("Kernel32.dll")]
        static extern IntPtr CreateActCtx(ref ACTCTX actctx);
        [DllImport("Kernel32.dll")]
        static extern bool ActivateActCtx(IntPtr hActCtx, out IntPtr lpCookie);
        [DllImport("Kernel32.dll")]
        static extern bool DeactivateActCtx(uint dwFlags, IntPtr lpCookie);

        /// <summary>
        /// Field order and types follow the native ACTCTX layout; cbSize tells the API the
        /// structure's size.
        /// </summary>
        struct ACTCTX
        {
            public int cbSize;
            public uint dwFlags;
            public string lpSource;
            public ushort wProcessorArchitecture;
            public ushort wLangId;
            public string lpAssemblyDirectory;
            public IntPtr lpResourceName;
            public string lpApplicationName;
            public IntPtr hModule;
        }
    }
}
