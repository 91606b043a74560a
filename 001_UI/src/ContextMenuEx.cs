using System.Windows.Controls;

namespace UI
{
    /// <summary>
    /// A context menu declared as a resource of the control it belongs to.
    /// </summary>
    public class ContextMenuEx : ContextMenu
    {
    }
}
