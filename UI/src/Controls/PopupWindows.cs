using System.Windows;

namespace UI.Controls
{
    /// <summary>
    /// The borderless window that hosts a PinnablePopup; it sizes itself to the card and follows
    /// the card's "SizeToContent" requests.
    /// </summary>
    public class PopupWindows : PinnableBase
    {
        public PopupWindows()
        {
            WindowStyle = WindowStyle.None;
            SizeToContent = SizeToContent.WidthAndHeight;
            RegisterMessenger();
        }
    }
}
