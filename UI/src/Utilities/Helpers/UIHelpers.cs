using System.Windows;
using System.Windows.Media;

namespace UI.Utilities.Helpers
{
    public static class UIHelpers
    {
        /// <summary>
        /// The first descendant of type T in the visual tree, searched depth first; null when
        /// there is none.
        /// </summary>
        public static T FindVisualChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                return null;

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                    return found;
                found = FindVisualChild<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The nearest ancestor of type T, through the visual tree and, for elements outside it
        /// (e.g. content elements), the logical tree; null when there is none.
        /// </summary>
        public static T FindParent<T>(this DependencyObject child) where T : DependencyObject
        {
            var parent = GetParent(child);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                parent = GetParent(parent);
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject child)
        {
            if (child == null)
                return null;
            if (child is Visual || child is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(child) ?? LogicalTreeHelper.GetParent(child);
            return LogicalTreeHelper.GetParent(child);
        }

        /// <summary>
        /// Gets the data behind a UI element (its DataContext), or the object itself when it is
        /// already data of type T. False when neither is a T.
        /// </summary>
        public static bool DataContextAs<T>(this object source, out T data)
        {
            object context = source is FrameworkElement element ? element.DataContext
                : source is FrameworkContentElement contentElement ? contentElement.DataContext
                : null;
            if (context is T fromContext)
            {
                data = fromContext;
                return true;
            }
            if (source is T itself)
            {
                data = itself;
                return true;
            }
            data = default(T);
            return false;
        }
    }
}
