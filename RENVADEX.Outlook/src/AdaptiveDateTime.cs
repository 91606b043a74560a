/*
 * Formats a nullable DateTime for one-way WPF binding, shorter the nearer it is: the time alone
 * for today, the weekday with month/day within the last seven days, and otherwise the culture's
 * short date.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace RENVADEX.Outlook {
	public class AdaptiveDateTime : IValueConverter {

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			DateTime? date = value as DateTime?;
			if(date == null || !date.HasValue)
				return null;

			DateTime dt = date.Value;
			if(dt.Date == DateTime.Today)
				return dt.ToString("h:mm tt");

			DateTime weekAgo = DateTime.Today;
			weekAgo = weekAgo.AddDays(-7);
			// weekAgo is midnight seven days before today, so any moment after that midnight gets
			// the weekday form.
			if(weekAgo.CompareTo(dt) < 0)
				return dt.ToString("ddd M/d");

			return dt.ToShortDateString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			return DependencyProperty.UnsetValue;
		}
		#endregion
	}
}
