/*
 * Compares exactly two bound values. Two DateTimes are compared only when the parameter is a
 * CompareOperators value; anything else is converted to double with the invariant culture, giving
 * a bool when an operator is passed or 0, 1 or -1 when none is. If conversion fails, the two
 * values are compared as strings. Null, unset or wrong-count input yields
 * DependencyProperty.UnsetValue.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UI.Converters
{
	public class CompareConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			try
			{
				if ((values.Length == 2))
				{
					if ((values[0] == null || values[1] == null || values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue))
					{
						return DependencyProperty.UnsetValue;
					}
					try
					{
						if ((values[0] is DateTime))
						{
							DateTime dt1 = (DateTime)values[0];
							if ((values[1] is DateTime))
							{
								DateTime dt2 = (DateTime)values[1];
								if (parameter is CompareOperators)
								{
									switch ((CompareOperators)parameter)
									{
										case CompareOperators.Equal: return dt1 == dt2;
										case CompareOperators.NotEqual: return dt1 != dt2;
										case CompareOperators.GreaterThan: return dt1 > dt2;
										case CompareOperators.GreaterThanOrEqual: return dt1 >= dt2;
										case CompareOperators.LessThan: return dt1 < dt2;
										case CompareOperators.LessThanOrEqual: return dt1 <= dt2;
										default: return DependencyProperty.UnsetValue;
									}
								}
							}
						}
						double arg01 = System.Convert.ToDouble(values[0], CultureInfo.InvariantCulture);
						double arg02 = System.Convert.ToDouble(values[1], CultureInfo.InvariantCulture);
						if (parameter != null && parameter is CompareOperators)
						{
							switch ((CompareOperators)parameter)
							{
								case CompareOperators.Equal: return arg01 == arg02;
								case CompareOperators.NotEqual: return arg01 != arg02;
								case CompareOperators.GreaterThan: return arg01 > arg02;
								case CompareOperators.GreaterThanOrEqual: return arg01 >= arg02;
								case CompareOperators.LessThan: return arg01 < arg02;
								case CompareOperators.LessThanOrEqual: return arg01 <= arg02;
								default: return DependencyProperty.UnsetValue;
							}
						}
						// With NaN on either side none of the three branches match, so control
						// leaves the try and UnsetValue is returned.
						if (arg01 == arg02)
						{
							return 0;
						}
						else if (arg01 > arg02)
						{
							return 1;
						}
						else if (arg01 < arg02)
						{
							return -1;
						}
					}
					catch
					{
						// Reached when a value cannot be converted to double; returns the
						// culture-sensitive string.Compare result of the two ToString texts.
						return string.Compare(values[0].ToString(), values[1].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				// Also covers a null values array; the error is logged at Trace level and
				// UnsetValue is returned.
				Logger.Write(LogLevel.Trace, ex);
			}
			return DependencyProperty.UnsetValue;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
