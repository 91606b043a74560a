namespace RENVADEX.Outlook {
	using System;

	public static class TimeSpanExtensions {
		/// <summary>
		/// Only whole days count, so the hours are dropped: 400 days gives about 1.095 years.
		/// </summary>
		public static double GetYears(this TimeSpan timespan) {
			// Use _Average_ Gregorian, Western year
			// ie, year = 365.2425 solar days . 
			double avgYears =  timespan.Days / 365.2425;

			return avgYears;
		}

		public static double GetMonths(this TimeSpan timespan) {
			// Use average Gregorian, Western month
			// timespan  365.2425 solar days/12 
			double avgMonths =  timespan.Days / 30.436875;

			return avgMonths;
		}

	}
}
