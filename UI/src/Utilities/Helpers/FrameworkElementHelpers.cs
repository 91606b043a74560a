using System.Windows;

namespace UI.Utilities.Helpers
{
    public static class FrameworkElementHelpers
    {
        /// <summary>
        /// True when the element is connected to a presentation source (a window showing it).
        /// </summary>
        public static bool IsInVisualTree(FrameworkElement element)
        {
            return element != null && PresentationSource.FromVisual(element) != null;
        }
    }
}
