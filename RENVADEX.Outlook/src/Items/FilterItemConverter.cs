/*
 * Maps a bound UID to the FilterItem carrying it in the converter-parameter array, and a selected
 * FilterItem back to its UID.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.Items
{
	public class FilterItemConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			try
			{
				if (parameter is FilterItem[] filters && filters.Any())
				{
					try
					{
						// Zero or several matches make Single throw, so the first filter is chosen
						// instead.
						return filters.Where(i => object.Equals(i.UID, value)).Single();
					}
					catch
					{
						return filters[0];
					}
				}
			}
			catch(Exception e)
			{
				Logger.Write(LogLevel.Error, e);
			}
			// A parameter that isn't a non-empty FilterItem array ends here.
			return DependencyProperty.UnsetValue;
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			try
			{
				// A null or non-FilterItem value throws, gets logged, and returns null.
				return ((FilterItem)value).UID;
			}
			catch(Exception e)
			{
				Logger.Write(LogLevel.Error, e);
			}
			return null;
		}
	}
}
