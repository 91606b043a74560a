/*
 * Two attached Style properties that set a FrameworkElement's Style. Style replaces the current
 * style outright. ExtendStyle first chains the new style onto whatever style the element already
 * has, then applies it. On other DependencyObjects the value is stored but has no effect.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Windows;

namespace UI.Behaviors
{
    public static class AttachedStyle
    {
        public static Style GetStyle(DependencyObject obj)
        {
            return (Style)obj.GetValue(StyleProperty);
        }

        public static void SetStyle(DependencyObject obj, Style value)
        {
            obj.SetValue(StyleProperty, value);
        }

        public static DependencyProperty StyleProperty = DependencyProperty.RegisterAttached("Style", typeof(Style), typeof(AttachedStyle),
            new FrameworkPropertyMetadata((Style)null, new PropertyChangedCallback(OnStyleChanged)));

        private static void OnStyleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            if (element != null)
            {
                element.Style = (Style)e.NewValue;
            }
        }

        public static Style GetExtendStyle(DependencyObject obj)
        {
            return (Style)obj.GetValue(ExtendStyleProperty);
        }

        public static void SetExtendStyle(DependencyObject obj, Style value)
        {
            obj.SetValue(ExtendStyleProperty, value);
        }

        public static DependencyProperty ExtendStyleProperty = DependencyProperty.RegisterAttached("ExtendStyle", typeof(Style), typeof(AttachedStyle),
            new FrameworkPropertyMetadata((Style)null, new PropertyChangedCallback(OnExtendStyleChanged)));

        private static void OnExtendStyleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            if (element != null)
            {
                try
                {
                    var currentStyle = element.Style;
                    var newStyle = (Style)e.NewValue;

                    // A sealed style cannot be edited, so it is applied as is and replaces the
                    // current style. WPF seals a Style once it is applied, so a Style object
                    // shared by several elements is chained only on its first use.
                    if (currentStyle != null && newStyle != null && !newStyle.IsSealed)
                    {
                        // hook up the current style to the new style
                        newStyle.BasedOn = currentStyle;
                        // TargetType is copied from the current style so the extending style
                        // targets the same type as the style it is based on.
                        newStyle.TargetType = currentStyle.TargetType;
                    }

                    element.Style = newStyle;
                }
                catch (Exception exception)
                {
                    // Errors are logged as warnings. If BasedOn or TargetType throws, the
                    // assignment is skipped and the element keeps its old style.
                    Logger.Warning(exception);
                }
            }
        }
    }
}
