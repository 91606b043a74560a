/*
 * Turns a nullable DateTime into due or overdue text such as "Due in 2 hours, 5 minutes". The unit
 * is chosen by the size of the gap to now, and unless a converter parameter is given, the absolute
 * date and time is appended. Binding is one-way only.
 */
namespace RENVADEX.Outlook {
	using System;
	using System.Windows;
	using System.Windows.Data;

	public class DueDateToStringConverter : IValueConverter {

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			DateTime? date = value as DateTime?;
			if(date == null || !date.HasValue)
				return null;

			DateTime dt = date.Value;

			TimeSpan elapsed;
			string dueness = "";
			string ago = "";
			// A time exactly equal to now counts as passed, so it reads "Passed by 0 minutes".
			if(dt <= DateTime.Now) {
				// This event has already passed
				elapsed = DateTime.Now - dt;
				dueness = "Passed by ";
			}
			else {
				// This event is still coming up
				elapsed = dt - DateTime.Now;
				dueness = "Due in ";
			}


			string elapsedLength;
			// Each branch shows only the leading TimeSpan components, truncated rather than
			// rounded: 90 minutes gives "1 hour, 30 minutes", and a second part of zero is left
			// out.
			if(elapsed.TotalMinutes < 60) {
				var minutes = elapsed.Minutes;
				elapsedLength = minutes.ToString() + (minutes == 1 ? " minute" : " minutes");
			}
			else if(elapsed.TotalHours < 24) {
				var hours = elapsed.Hours;
				var minutes = elapsed.Minutes;
				elapsedLength = hours.ToString() + (hours == 1 ? " hour" : " hours") + (minutes == 0 ? "" : ", " + minutes.ToString() + (minutes == 1 ? " minute" : " minutes"));
			}
			else if(elapsed.TotalDays < 31) {
				var days = elapsed.Days;
				var hours = elapsed.Hours;
				elapsedLength = days.ToString() + (days == 1 ? " day" : " days") + (hours == 0 ?  "" : ", " + hours.ToString() + (hours == 1 ? " hour" : " hours"));
			}
			else if(elapsed.TotalDays < 365) {
				// GetMonths divides whole days by 30.436875 and {0:0} rounds the result, so 50
				// days (about 1.64) shows "2 month(s)".
				elapsedLength = String.Format("{0:0} month(s)", elapsed.GetMonths());
			}
			else {
				elapsedLength = String.Format("{0:0} year(s)", elapsed.GetYears());
			}
			elapsedLength = dueness + elapsedLength + ago;

			// Any non-null parameter returns the relative text alone, without the date in
			// parentheses.
			if(parameter != null) {
				return elapsedLength;
			}

			if(dt.Date == DateTime.Today)
				return elapsedLength + " (" + "Today at " + dt.ToString("h:mm tt") + ")";

			DateTime weekAgo = DateTime.Today;
			weekAgo = weekAgo.AddDays(-7);
			if(weekAgo.CompareTo(dt) < 0)
				return elapsedLength + " (" + dt.ToString("ddd, MMM d, yyyy h:mm tt") + ")";

			return elapsedLength + " (" + dt.ToString("MMM d, yyyy h:mm tt") + ")";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			return DependencyProperty.UnsetValue;
		}
		#endregion
	}
}
