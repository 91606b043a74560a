/*
 * Remembers which grouped sections of a WPF list are expanded, keyed by each CollectionViewGroup's
 * Name. The state lives in static members shared by every converter instance: Convert reads it,
 * while SetExpanded and Reset change it from outside.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook
{
    public class ExpandedMemoryConverter : IValueConverter
    {
        public static Dictionary<object, bool> _isExpanded = new Dictionary<object, bool>();
        /// <summary>
        /// Holds the state for groups whose Name is null, since a null dictionary key is not
        /// allowed; Reset leaves this value unchanged.
        /// </summary>
        public static bool NullValue = true;

        public static void Reset()
        {
            _isExpanded.Clear();
        }

        public static bool GetExpanded(object Key)
        {
            if (Key == null)
                return NullValue;

            // The first read of an unknown key stores true, so groups start expanded; for example,
            // GetExpanded("A") adds A=true, and after SetExpanded("A", false) it returns false.
            if (!_isExpanded.ContainsKey(Key))
                _isExpanded.Add(Key, true);
            return _isExpanded[Key];
        }
        public static void SetExpanded(object Key, bool Value)
        {
            if (Key == null)
            {
                NullValue = Value;
                return;
            }
            if (!_isExpanded.ContainsKey(Key))
            {
                _isExpanded.Add(Key, Value);
            }
            else
            {
                _isExpanded[Key] = Value;
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if(value is CollectionViewGroup group)
                {
                    return GetExpanded(group.Name);
                }
            }
            catch(Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }

            // Values that are not groups, and any errors, show as expanded.
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }
}
