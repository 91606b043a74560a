using System.Windows;

namespace UI.Controls
{
    /// <summary>
    /// A floating window showing a view on its own (e.g. a record popped out of the task pane); it
    /// sizes itself to the view and follows the view's "SizeToContent" requests.
    /// </summary>
    public class PinnableWindow : PinnableBase
    {
        public PinnableWindow()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            RegisterMessenger();
        }
    }
}
