/*
 * Maps a URL scheme to a boolean for WPF binding and back: "https" in any letter case gives true,
 * and any other value gives false; true converts back to "https", anything else to "http".
 */
using System;

namespace RENVADEX.Office
{
    public class SslConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String s = value as String;
            return s != null && s.ToLower().Equals("https");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-boolean value falls through to "http".
            bool? b = value as bool?;
            return b.HasValue && b.Value ? "https" : "http";
        }
    }
}
