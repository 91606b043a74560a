/*
 * Maps a bound bool to a Visibility through four preset instances, which differ in whether true or
 * false shows the element and whether the hidden state is Collapsed or Hidden. The constructor is
 * private, so callers can use only these presets.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UI.Converters
{
	public class BoolToVisibilityConverter : IValueConverter
	{
		public static BoolToVisibilityConverter FalseToCollapsed { get; private set; }
		public static BoolToVisibilityConverter FalseToHidden { get; private set; }
		public static BoolToVisibilityConverter TrueToCollapsed { get; private set; }
		public static BoolToVisibilityConverter TrueToHidden { get; private set; }
		public Visibility NonVisibleState { get; private set; }
		public bool Invert { get; private set; }

		static BoolToVisibilityConverter()
		{
			FalseToCollapsed = new BoolToVisibilityConverter();
			FalseToHidden = new BoolToVisibilityConverter { NonVisibleState = Visibility.Hidden };
			TrueToCollapsed = new BoolToVisibilityConverter { Invert = true };
			TrueToHidden = new BoolToVisibilityConverter { NonVisibleState = Visibility.Hidden, Invert = true };
		}

		/// <summary>
		/// Collapsed is the default hidden state; only the two Hidden presets override it in their
		/// initializers.
		/// </summary>
		private BoolToVisibilityConverter()
		{
			this.NonVisibleState = Visibility.Collapsed;
		}
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Unboxes value directly, so a null or non-bool binding throws; e.g. TrueToHidden
			// turns true into Hidden and false into Visible.
			return _InvertIfNeeded((bool)value) ? Visibility.Visible : this.NonVisibleState;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		private bool _InvertIfNeeded(bool value)
		{
			if (!Invert)
			{
				return value;
			}
			return !value;
		}
	}
}
