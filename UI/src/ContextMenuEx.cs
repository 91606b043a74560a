using System.Windows.Controls;

namespace UI
{
    /// <summary>
    /// The UI library's context menu; callers use it as a plain ContextMenu.
    /// </summary>
    public class ContextMenuEx : ContextMenu
    {
    }
}
