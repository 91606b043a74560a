/*
 * Maps a bound value to a group heading. Dates fall into buckets relative to today and the current
 * culture's first weekday, and enums become their description. Blank strings and null become
 * "(Blank)", while other values pass through unchanged. Any exception is logged as critical and
 * yields null.
 */
using System;
using System.Windows;
using System.Windows.Data;
using RENVADEX.Core;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook {

	public class GroupingConverter : IValueConverter {
		private const string NullValue = "(Blank)";
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			try {
				if(value != null) {
					if(value is DateTime?) {
						DateTime? date = value as DateTime?;
						if(date == null || !date.HasValue)
							return NullValue;

						DateTime itemDate = date.Value;
						DateTime startOfWeek = DateTime.Today.StartOfWeek(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);

						// Checks run from nearest to oldest and the first match wins, so yesterday
						// reads "Yesterday" even when it falls inside the current week.
						if(itemDate.Date == DateTime.Today)
							return @"Today";

						if(itemDate.Date == DateTime.Today.AddDays(-1))
							return "Yesterday";

						// Other days on or after this week's start show their English DayOfWeek
						// name, for example "Monday".
						if(itemDate.Date >= startOfWeek)
							return itemDate.Date.DayOfWeek.ToString();

						if(itemDate.Date >= startOfWeek.AddDays(-7))
							return "Last Week";

						if(itemDate.Date >= startOfWeek.AddDays(-14))
							return "Two Weeks Ago";

						if(itemDate.Date >= startOfWeek.AddDays(-21))
							return "Three Weeks Ago";

						// Anything from the first of the previous month onward that is older than
						// three weeks before this week's start is "Last Month".
						if(itemDate.Date >= new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1))
							return "Last Month";

						return "Older";
					}
					else if(value is Enum) {
						string desc = CoreUtil.GetEnumDescription(value) as string;
						if(string.IsNullOrWhiteSpace(desc))
							return NullValue;
						return desc;
					}
					else if(value is string) {
						if(string.IsNullOrWhiteSpace(value as string))
							return NullValue;
						return value;
					}
					else
						return value;
				}

				return NullValue;
			}
			catch(Exception ex) {
				Logger.OnError(LogLevel.Critical, ex);
			}
			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			return DependencyProperty.UnsetValue;
		}
		#endregion
	}
}
