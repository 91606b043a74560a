/*
 * Calls Cleanup on an attached ICleanup target when its element is unloaded. Setting Target
 * subscribes to Unloaded. The handler reads the target at unload time, so replacing one non-null
 * target with another needs no resubscription.
 */
using GalaSoft.MvvmLight;
using System.Windows;

namespace UI.Behaviors
{
    public static class CleanUpBehavior
    {
        public static readonly DependencyProperty TargetProperty =
              DependencyProperty.RegisterAttached("Target", typeof(ICleanup), typeof(CleanUpBehavior),
                new PropertyMetadata(HandleTargetChanged));

        public static ICleanup GetTarget(FrameworkElement obj)
        {
            return (ICleanup)obj.GetValue(TargetProperty);
        }

        public static void SetTarget(FrameworkElement obj, ICleanup value)
        {
            obj.SetValue(TargetProperty, value);
        }

        private static void HandleTargetChanged(DependencyObject d,
                                     DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            if (element != null)
            {
                // Removing the handler first keeps at most one subscription however often the
                // target changes. A null target leaves the element unsubscribed.
                element.Unloaded -= AssociatedObject_Unloaded;

                if (e.NewValue != null)
                    element.Unloaded += AssociatedObject_Unloaded;
            }
        }

        private static void AssociatedObject_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The handler stays attached after Cleanup, so every Unloaded while a target is set
            // calls Cleanup again.
            var cleanUpTarget = CleanUpBehavior.GetTarget((FrameworkElement)sender);

            if (cleanUpTarget != null)
                cleanUpTarget.Cleanup();
        }


    }
}
