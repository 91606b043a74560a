using System;
using System.Windows;
using System.Windows.Interop;

namespace UI
{
    /// <summary>
    /// A WPF dialog owned by an Office window (given as a handle, since Office windows are not WPF
    /// windows).
    /// </summary>
    public class OfficeDialog : Window, IOfficeWindow
    {
        /// <summary>
        /// The dialog's native window handle; IntPtr.Zero before it is first shown.
        /// </summary>
        public IntPtr Handle => new WindowInteropHelper(this).Handle;

        /// <summary>
        /// Reads the handle on the dialog's thread, so it can be called from any thread.
        /// </summary>
        public Func<IntPtr> GetHandle => () => Dispatcher.CheckAccess() ? Handle : Dispatcher.Invoke(() => Handle);

        public virtual void Show(OfficeWin32Window owner, bool? topmost = null)
        {
            SetOwner(owner?.Handle ?? IntPtr.Zero, topmost);
            Show();
        }

        public bool? ShowDialog(IntPtr owner, bool? topmost = null)
        {
            SetOwner(owner, topmost);
            return ShowDialog();
        }

        public bool? ShowDialog(OfficeWin32Window owner, bool? topmost = null)
        {
            return ShowDialog(owner?.Handle ?? IntPtr.Zero, topmost);
        }

        /// <summary>
        /// Handler for the dialog's close (cancel) button.
        /// </summary>
        public virtual void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SetOwner(IntPtr owner, bool? topmost)
        {
            if (owner != IntPtr.Zero)
                new WindowInteropHelper(this).Owner = owner;
            if (topmost.HasValue)
                Topmost = topmost.Value;
        }
    }
}
