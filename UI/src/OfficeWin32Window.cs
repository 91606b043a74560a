using System;
using UI.Native;

namespace UI
{
    /// <summary>
    /// An Office window (or any window handle) as a Windows Forms owner window.
    /// </summary>
    public class OfficeWin32Window : System.Windows.Forms.IWin32Window
    {
        /// <param name="window">An Office window object, e.g. an explorer or an inspector</param>
        public OfficeWin32Window(object window)
        {
            Handle = GetWindowHandle(window);
        }

        public OfficeWin32Window(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        /// <summary>
        /// Asks the window's COM object for its handle through IOleWindow. A wrapper that keeps the
        /// COM object in an UnderlyingObject property is looked through. IntPtr.Zero when the
        /// object is null or gives no handle.
        /// </summary>
        public static IntPtr GetWindowHandle(object window)
        {
            if (window == null)
                return IntPtr.Zero;

            object comObject = window.GetType().GetProperty("UnderlyingObject")?.GetValue(window) ?? window;
            if (comObject is IOleWindow oleWindow)
            {
                oleWindow.GetWindow(out IntPtr handle);
                return handle;
            }
            return IntPtr.Zero;
        }
    }
}
