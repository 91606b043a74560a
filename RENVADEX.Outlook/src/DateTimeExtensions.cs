/*
 * Finds the midnight that starts the week containing a date, for a given first weekday.
 */
using System;
using System.Security.Cryptography;

namespace RENVADEX.Outlook {
	public static class DateTimeExtensions {
		public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek) {
			int diff = dt.DayOfWeek - startOfWeek;
			// A negative gap wraps around: a Sunday with a Monday week start gives -1 + 7 = 6 days
			// back.
			if(diff < 0) {
				diff += 7;
			}

			return dt.AddDays(-1 * diff).Date;
		}
	}
}
