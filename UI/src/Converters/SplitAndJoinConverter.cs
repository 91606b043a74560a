/*
 * Splits a string on a separator and rejoins the parts, with optional special joiners after the
 * first part and before the last, as in a readable list. Non-string values, including null, pass
 * through unchanged.
 */
using System;
using System.Linq;

namespace UI.Converters
{
	public class SplitAndJoinConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
            if (value is string str)
            {
                string split = ";";
                string join = " ";
                string jf = null;
                string jl = null;

                // Parameter order is split, join, first joiner, last joiner. A string[] with fewer
                // than two items returns the input as is, while any other kind of parameter keeps
                // the ";" and space defaults.
                if (parameter is string[] prms)
                {
                    if (prms.Length >= 2)
                    {
                        split = prms[0];
                        join = prms[1];
                        if (prms.Length >= 3) jf = prms[2];
                        if (prms.Length >= 4) jl = prms[3];
                    }
                    else
                    {
                        return value;
                    }
                }

                // Empty pieces are dropped, so "a;;b" with the defaults gives "a b".
                var whos = str.Split(new string[] { split }, StringSplitOptions.RemoveEmptyEntries);
                if (whos.Length == 0) return string.Empty;
                if (whos.Length == 1) return whos[0];
                if (whos.Length == 2)
                {
                    if (jf != null) return whos.First() + jf + whos.Last();
                    else return string.Join(jl ?? join, whos);
                }
                if (whos.Length == 3)
                {
                    // For three parts a first joiner takes priority: with [";", ", ", ": ", " and
                    // "] the input "a;b;c" becomes "a: b and c".
                    if (jf != null) return whos.First() + jf + string.Join(jl ?? join, whos.Skip(1));
                    else return string.Join(join, whos.Take(whos.Length - 1)) + (jl ?? join) + whos.Last();
                }
                // Four or more parts: with [";", ", ", ": ", " and "] the input "a;b;c;d" becomes
                // "a: b, c and d".
                return whos.First() + (jf ?? join) + string.Join(join, whos.Skip(1).Take(whos.Length - 2)) + (jl ?? join) + whos.Last();
            }
            return value;
        }

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
