/*
 * Attached property that, once enabled on an element, replaces an ITalreNiaWorkInfo data context
 * with a WorkInfoViewModel wrapping it. This happens at enable time and on each later
 * DataContextChanged. Disabling only stops the watching; contexts already wrapped stay wrapped.
 */
using RENVADEX.Core.SOAP;
using System.Windows;

namespace RENVADEX.Outlook.ViewModel
{
    public static class ViewModelInjector
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(ViewModelInjector),
            new UIPropertyMetadata(false, OnIsEnabledChanged));

        public static bool GetIsEnabled(FrameworkElement FrameworkElement)
        {
            return (bool)FrameworkElement.GetValue(IsEnabledProperty);
        }


        public static void SetIsEnabled(FrameworkElement FrameworkElement, bool value)
        {
            FrameworkElement.SetValue(IsEnabledProperty, value);
        }

        private static void OnIsEnabledChanged(
            DependencyObject depObj,
            DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement el = depObj as FrameworkElement;
            if (el == null)
            {
                return;
            }
            // Non-bool values are ignored; WPF calls this only when the value changes, so repeated
            // true assignments add no duplicate handlers.
            if (!(e.NewValue is bool)) return;

            if ((bool)e.NewValue)
            {
                // Injecting before subscribing means the DataContextChanged raised by this first
                // replacement is not handled.
                InjectViewModel(el);
                el.DataContextChanged += OnFrameworkElementDataContextChanged;
            }
            else
            {
                el.DataContextChanged -= OnFrameworkElementDataContextChanged;
            }
        }

        private static void OnFrameworkElementDataContextChanged(
            object sender, DependencyPropertyChangedEventArgs e)
        {
            // DataContextChanged also fires when a context inherited from an ancestor changes, so
            // inherited work-info contexts are wrapped as well.
            InjectViewModel(sender as FrameworkElement);
        }

        private static void InjectViewModel(FrameworkElement el)
        {
            // A WorkInfoViewModel is only created when the context is ITalreNiaWorkInfo, so
            // assigning it raises DataContextChanged once more without wrapping again.
            if (el != null && el.DataContext != null && el.DataContext is ITalreNiaWorkInfo)
            {

                WorkInfoViewModel vm = new WorkInfoViewModel(el.DataContext as ITalreNiaWorkInfo);
                el.DataContext = vm;
            }
        }
    }
}
