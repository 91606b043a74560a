/*
 * WPF binding converters that turn values into display text or visibility. Two of them map enum
 * members to text taken from an XmlEnum or Description attribute, and back again by matching that
 * text case-insensitively against every member of the target enum. The others format a date
 * relative to today, collapse null values, and negate a bool.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Data;

using RENVADEX.Shared.Utilities.Logging;

namespace UI
{
	public class XmlEnumAttributeConverter : IValueConverter
	{
		public static string GetEnumDescription (object value)
		{
			if (value == null) return string.Empty;

			// The member field is found by the value's ToString name, so a value with no field of
			// that name gets no attributes and falls back to its plain text.
			FieldInfo field = value.GetType().GetField(value.ToString());
			if (field == null) return value.ToString();
			System.Xml.Serialization.XmlEnumAttribute[] attributes = (System.Xml.Serialization.XmlEnumAttribute[])field.GetCustomAttributes(typeof(System.Xml.Serialization.XmlEnumAttribute), false);

			// Only the first XmlEnum attribute counts, and its Name is what the user sees.
			return attributes.Length > 0 ? attributes[0].Name : value.ToString();
		}

		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return GetEnumDescription(value);
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				// This throws when targetType is not an enum, and the catch turns that into
				// UnsetValue, so the binding leaves its source unchanged.
				Array enumValues = Enum.GetValues(targetType);
				foreach (var e in enumValues)
				{
					string description = GetEnumDescription(e);
					// A value that is not a string becomes null and never matches. If two members
					// share a description, the first one in GetValues order wins.
					if (description.Equals(value as string, StringComparison.OrdinalIgnoreCase))
					{
						return e;
					}
				}
			}
			catch { return System.Windows.DependencyProperty.UnsetValue; }

			return System.Windows.DependencyProperty.UnsetValue;
		}
	}

	public class DescriptionAttributeConverter : IValueConverter
	{
		public static string GetEnumDescription (object value)
		{


            try
			{
                if (value == null) return string.Empty;

                var fi = value.GetType().GetField(value.ToString());
                // Unlike the XmlEnum version, a value with no matching field gives an empty string
                // here, not its name.
                if (fi == null) return string.Empty;
                DescriptionAttribute[] attributes = (DescriptionAttribute[])(fi.GetCustomAttributes(typeof(DescriptionAttribute), false));
                return attributes.Length > 0 ? attributes[0].Description : value.ToString();
            }
			catch (Exception exception)
			{
				// Reflection failures are logged and yield an empty string instead of reaching the
				// binding.
				Logger.Warning (exception);
			}

			return String.Empty;
		}

		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return GetEnumDescription(value);
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				Array enumValues = Enum.GetValues(targetType);
				foreach (var e in enumValues)
				{
					string description = GetEnumDescription(e);
					// The match uses the same lookup as Convert, so a member without a Description
					// matches on its own name.
					if (description.Equals(value as string, StringComparison.OrdinalIgnoreCase))
					{
						return e;
					}
				}
			}
			catch { return System.Windows.DependencyProperty.UnsetValue; }

			return System.Windows.DependencyProperty.UnsetValue;
		}
	}

	/// <example>
	/// <para><Converter:AdaptiveDateTime  x:Key="AdaptiveDateTime" /></para>
	/// <para><local:... Converter={StaticResource AdaptiveDateTime} /></para>
	/// </example>
	public class AdaptiveDateTime : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Anything that is not a DateTime, null included, shows as nothing.
			DateTime? dateTime = value as DateTime?;
			if (!dateTime.HasValue) { return null; };
			var dateTimeValue = (DateTime)dateTime;


			if (dateTimeValue.Date == DateTime.Today)
			{
				// These formats use the thread's current culture, not the culture argument. Today
				// at 15:05 shows as "3:05 PM".
				return dateTimeValue.ToString("h:mm tt");
			}

			else if (DateTime.Today.AddDays(-7).CompareTo(dateTimeValue) < 0)
			{
				// This applies to anything strictly after midnight seven days back, future dates
				// included. At 09:00 seven days ago the weekday form is used; at exactly that
				// midnight the value falls through to the short date.
				return dateTimeValue.ToString("ddd M/d");
			}


			return dateTimeValue.ToShortDateString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The conversion is one-way and never writes back to the source.
			return System.Windows.DependencyProperty.UnsetValue;
		}
	}

	/// <example>
	/// <para><Converter:NullObjectToVisibility  x:Key="NullObjectToVisibility" /></para>
	/// <para><local:... Visibility="{Binding Path=name, Converter={StaticResource NullObjectToVisibility}}" /></para>
	/// </example>
	public class NullObjectToVisibility : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Only null collapses. Empty strings, zero and false all stay visible.
			return (value == null) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// This converter is usable only in one-way bindings.
			throw new NotSupportedException();
		}
	}



	/// <summary>
	/// Converts a bool to the opposite bool.
	/// </summary>
	[ValueConversion(typeof(bool), typeof(bool))]
	public class InverseBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A binding whose target is bool? fails here, because its targetType is not bool.
			if (targetType != typeof(bool))
				throw new InvalidOperationException("The target must be a boolean");

			// A null or non-bool value throws at this cast.
			return !(bool)value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// This converter is usable only in one-way bindings.
			throw new NotSupportedException();
		}
	}

}
