/*
 * Lets a behavior be switched on from a style setter. An attached bool property adds one instance
 * of TBehavior to an element's Interaction behaviors when it becomes true, and removes that
 * instance when it becomes false.
 */
using System.Linq;
using System.Windows;
using System.Windows.Interactivity;

namespace UI.Behaviors
{
    public class AttachableForStyleBehavior<TComponent, TBehavior> : Behavior<TComponent>
        where TComponent : DependencyObject
        where TBehavior : AttachableForStyleBehavior<TComponent, TBehavior>, new()
    {
        /// <summary>
        /// Registered on each closed generic type, so every TBehavior gets its own property. The
        /// default is false, so nothing is added until the value turns true.
        /// </summary>
        public static DependencyProperty IsEnabledForStyleProperty = DependencyProperty.RegisterAttached("IsEnabledForStyle", typeof(bool), typeof(AttachableForStyleBehavior<TComponent, TBehavior>),
            new FrameworkPropertyMetadata(false, OnIsEnabledForStyleChanged));

        public bool IsEnabledForStyle
        {
            get { return (bool)GetValue(IsEnabledForStyleProperty); }
            set { SetValue(IsEnabledForStyleProperty, value); }
        }

        private static void OnIsEnabledForStyleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                var behaviors = Interaction.GetBehaviors(element);
                // Matches the exact runtime type, so an attached subclass of TBehavior does not
                // count as existing.
                var existingBehavior = behaviors.FirstOrDefault(b => b.GetType() == typeof(TBehavior)) as TBehavior;

                // Only real transitions act: true while an instance is already present adds
                // nothing, which keeps at most one instance per element.
                if (!(bool)e.NewValue && existingBehavior != null)
                {
                    behaviors.Remove(existingBehavior);
                }
                else if ((bool)e.NewValue && existingBehavior == null)
                {
                    behaviors.Add(new TBehavior());
                }
            }
        }
    }
}
