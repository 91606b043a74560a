/*
 * Converts enum values to their descriptions via CoreUtil, and converts back by matching a string
 * case-insensitively against the description of every value of the target enum type.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using RENVADEX.Core;

namespace RENVADEX.Outlook {
	public class XmlEnumAttributeConverter : IValueConverter {
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			return CoreUtil.GetEnumDescription(value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            try {
                // The first value whose description matches wins. No match, or an exception such
                // as Enum.GetValues rejecting a non-enum target type, yields UnsetValue.
                foreach(object enumItem in Enum.GetValues(targetType)) {
                    if(string.Equals((CoreUtil.GetEnumDescription(enumItem) as string) , value as string,StringComparison.OrdinalIgnoreCase))
                        return enumItem;
                }
            }
			catch(Exception) {
				return DependencyProperty.UnsetValue;
			}
			return DependencyProperty.UnsetValue;
		}

		#endregion
	}
}
