// Stand-in for Xceed's Extended WPF Toolkit (Xceed.Wpf.Toolkit): the controls the add-in names,
// with the members it uses, as plain WPF controls.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit.PropertyGrid")]
[assembly: XmlnsPrefix("http://schemas.xceed.com/wpf/xaml/toolkit", "xctk")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A date and time picker. Its drop-down calendar and time part are the template parts
    /// PART_Calendar and PART_TimeUpDown, kept in _calendar and _timePicker.
    /// </summary>
    public class DateTimePicker : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private Calendar _calendar;
        private TimePicker _timePicker;

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _calendar = GetTemplateChild("PART_Calendar") as Calendar;
            _timePicker = GetTemplateChild("PART_TimeUpDown") as TimePicker;
        }
    }

    public class TimePicker : Control
    {
    }

    /// <summary>
    /// A numeric entry for integers; a value below Minimum is raised to it.
    /// </summary>
    public class IntegerUpDown : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int?), typeof(IntegerUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, CoerceValue));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(int?), typeof(IntegerUpDown),
            new FrameworkPropertyMetadata(null, (d, e) => d.CoerceValue(ValueProperty)));

        public int? Value
        {
            get { return (int?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public int? Minimum
        {
            get { return (int?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        private static object CoerceValue(DependencyObject d, object value)
        {
            var minimum = ((IntegerUpDown)d).Minimum;
            var current = (int?)value;
            if (current.HasValue && minimum.HasValue && current.Value < minimum.Value)
                return minimum;
            return value;
        }
    }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    /// <summary>
    /// Shows the properties of an object for editing; EditorDefinitions hold the custom editors.
    /// </summary>
    public class PropertyGrid : Control
    {
        public EditorDefinitionCollection EditorDefinitions { get; } = new EditorDefinitionCollection();
    }

    public class EditorDefinitionCollection : ObservableCollection<EditorDefinitionBase>
    {
    }

    public abstract class EditorDefinitionBase : DependencyObject
    {
    }

    public class EditorTemplateDefinition : EditorDefinitionBase
    {
        public static readonly DependencyProperty EditingTemplateProperty = DependencyProperty.Register("EditingTemplate", typeof(DataTemplate), typeof(EditorTemplateDefinition));

        public DataTemplate EditingTemplate
        {
            get { return (DataTemplate)GetValue(EditingTemplateProperty); }
            set { SetValue(EditingTemplateProperty, value); }
        }
    }
}
