using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;

namespace RENVADEX.Outlook.Converters
{
    /// <summary>
    /// A record id in its short form (see OutputID).
    /// </summary>
    public class ShortIdConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString().OutputID();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Like a PriorityBinding: the first of the bound values that is not empty.
    /// </summary>
    public class PriorityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values?.FirstOrDefault(v => !IsEmpty(v));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        internal static bool IsEmpty(object value)
        {
            return value == null || value == DependencyProperty.UnsetValue || string.IsNullOrWhiteSpace(value.ToString());
        }
    }

    /// <summary>
    /// The bound values that are not empty, in order, joined by the parameter (a space by
    /// default).
    /// </summary>
    public class PriorityJoinConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Join(parameter as string ?? " ", (values ?? new object[0]).Where(v => !PriorityConverter.IsEmpty(v)));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The value put into the format given as parameter, e.g. "Due {0:d}".
    /// </summary>
    public class StringformatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return parameter is string format ? string.Format(culture, format, value) : value?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The bound values put into the format given as parameter, "{0} {1}" by position.
    /// </summary>
    public class FormatConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var args = (values ?? new object[0]).Select(v => v == DependencyProperty.UnsetValue ? null : v).ToArray();
            return parameter is string format ? string.Format(culture, format, args) : string.Join(" ", args);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Whether the text matches the pattern given as parameter.
    /// </summary>
    public class RegexIsMatchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter is string pattern && Regex.IsMatch(value.ToString(), pattern, RegexOptions.IgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The part of the text that matches the pattern given as parameter; empty when none does.
    /// </summary>
    public class RegexMatchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !(parameter is string pattern)) return value;
            return Regex.Match(value.ToString(), pattern, RegexOptions.IgnoreCase).Value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The text with each match replaced. The parameter is a string array of pattern and
    /// replacement; a single string is a pattern whose matches are removed.
    /// </summary>
    public class RegexReplaceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            if (parameter is string[] prms && prms.Length >= 2)
                return Regex.Replace(value.ToString(), prms[0], prms[1], RegexOptions.IgnoreCase);
            if (parameter is string pattern)
                return Regex.Replace(value.ToString(), pattern, string.Empty, RegexOptions.IgnoreCase);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The items of a list joined by the parameter (", " by default); other values as they are.
    /// </summary>
    public class JoinConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string || !(value is IEnumerable items)) return value;
            return string.Join(parameter as string ?? ", ", items.Cast<object>());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The text split at the parameter (";" by default), without empty pieces.
    /// </summary>
    public class SplitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string text)) return value;
            return text.Split(new[] { parameter as string ?? ";" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Collapsed for null, empty or blank text, else Visible.
    /// </summary>
    public class IsNullOrWhiteSpaceToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value?.ToString()) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
