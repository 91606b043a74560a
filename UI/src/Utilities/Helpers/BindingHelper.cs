using System.Windows;
using System.Windows.Data;

namespace UI.Utilities.Helpers
{
    public static class BindingHelper
    {
        /// <summary>
        /// Reads the bound source value into the target property again; nothing happens when the
        /// property is not bound.
        /// </summary>
        public static void RefreshBinding(DependencyObject target, DependencyProperty property)
        {
            BindingOperations.GetBindingExpressionBase(target, property)?.UpdateTarget();
        }
    }
}
