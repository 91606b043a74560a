/*
 * Renders a nullable DateTime as its absolute time followed by relative text in parentheses, for
 * example "3:15 PM (2 hour(s) ago)" or "due in 10 min.". It uses the same today and last-week
 * tiers as AdaptiveDateTime. A non-null converter parameter returns only the relative part.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace RENVADEX.Outlook {

	public class ElapsedDateTime : IValueConverter {

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			DateTime? date = value as DateTime?;
			if(date == null || !date.HasValue)
				return null;

			DateTime dt = date.Value;

			TimeSpan elapsed;
			string dueness = "";
			string ago = "";
			if(dt <= DateTime.Now) {
				// This event has already passed
				elapsed = DateTime.Now - dt;
				ago = " ago";
			}
			else {
				// This event is still coming up
				elapsed = dt - DateTime.Now;
				dueness = "due in ";
			}


			string elapsedLength;
			if(elapsed.TotalMinutes < 60) {
				// Each custom TimeSpan format prints a single truncated component, so 3 hours 50
				// minutes shows "3 hour(s)".
				elapsedLength = elapsed.ToString("%m' min.'");
			}
			else if(elapsed.TotalHours < 24) {
				elapsedLength = elapsed.ToString("%h' hour(s)'");
			}
			else if(elapsed.TotalDays < 31) {
				elapsedLength = elapsed.ToString("%d' day(s)'");
			}
			else if(elapsed.TotalDays < 365) {
				// From 31 days the size switches to averaged months, and from 365 days to years,
				// both rounded by {0:0}.
				elapsedLength = String.Format("{0:0} month(s)", elapsed.GetMonths());
			}
			else {
				elapsedLength = String.Format("{0:0} year(s)", elapsed.GetYears());
			}
			// Exactly one of dueness and ago is non-empty, depending on whether the time has
			// passed.
			elapsedLength = dueness + elapsedLength + ago;

			if(parameter != null) {
				return elapsedLength;
			}

			if(dt.Date == DateTime.Today)
				return dt.ToString("h:mm tt") + " (" + elapsedLength + ")";

			DateTime weekAgo = DateTime.Today;
			weekAgo = weekAgo.AddDays(-7);
			if(weekAgo.CompareTo(dt) < 0)
				return dt.ToString("ddd M/d") + " (" + elapsedLength + ")";

			return dt.ToShortDateString() + " (" + elapsedLength + ")";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			return DependencyProperty.UnsetValue;
		}
		#endregion
	}
}
