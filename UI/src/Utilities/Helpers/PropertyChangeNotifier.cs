using System;
using System.Windows;
using System.Windows.Data;

namespace UI.Utilities.Helpers
{
    /// <summary>
    /// Watches a property of another object through a binding and raises ValueChanged when it
    /// changes.
    /// </summary>
    public sealed class PropertyChangeNotifier : DependencyObject
    {
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(PropertyChangeNotifier),
            new FrameworkPropertyMetadata(null, (d, e) => ((PropertyChangeNotifier)d).ValueChanged?.Invoke(d, EventArgs.Empty)));

        /// <param name="path">The property path on propertySource, e.g. "ComputedVerticalScrollBarVisibility"</param>
        public PropertyChangeNotifier(DependencyObject propertySource, string path)
        {
            if (propertySource == null)
                throw new ArgumentNullException("propertySource");

            BindingOperations.SetBinding(this, ValueProperty, new Binding(path) { Mode = BindingMode.OneWay, Source = propertySource });
        }

        public event EventHandler ValueChanged;
    }
}
