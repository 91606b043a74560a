/*
 * Three binding converters that turn bound values into comparison results or items. Compare orders
 * a single value against the parameter, DeltaConverter subtracts the first of two values from the
 * second and can test that difference against a threshold, and GetEnumerableItem picks an element
 * by position or key. None of them supports converting back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace UI.Converters
{
    public class Compare : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter is converted to the value's own type before comparing, so a double
            // value 2.5 with parameter "3" compares 2.5 to 3 and returns -1.
            if (value is double)
            {
                double v1 = (double)value;
                return System.Collections.Generic.Comparer<double>.Default.Compare(v1, System.Convert.ToDouble(parameter, System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (value is int)
            {
                int v2 = (int)value;
                return System.Collections.Generic.Comparer<int>.Default.Compare(v2, System.Convert.ToInt32(parameter, System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (value is string)
            {
                string v1 = value as string;
                return System.Collections.Generic.Comparer<string>.Default.Compare(v1, System.Convert.ToString(parameter, System.Globalization.CultureInfo.InvariantCulture));
            }
            // Other types are compared as they stand through invariant-culture IComparable
            // comparison; the result is negative, zero or positive.
            return System.Collections.Comparer.DefaultInvariant.Compare(value, parameter);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
    public class DeltaConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if ((values.Length == 2))
                {
                    if ((values[0] == null || values[1] == null || values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue))
                    {
                        return DependencyProperty.UnsetValue;
                    }
                    // The result is second minus first: values 3 and 10 give 7.
                    var v1 = System.Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture);
                    var v2 = System.Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture) - v1;
                    // A two-element object[] parameter holds an operator and a threshold, so
                    // [GreaterThan, 5] turns the delta 7 into true. A typed array such as int[]
                    // fails the object[] cast, and the plain delta is returned.
                    if (parameter != null && parameter is System.Array)
                    {
                        var _params = parameter as object[];
                        if (_params != null && _params.Length == 2)
                        {
                            var v3 = System.Convert.ToDouble(_params[1], System.Globalization.CultureInfo.InvariantCulture);
                            // A first element that is not a CompareOperators throws on the cast
                            // and is logged, giving UnsetValue; an operator outside the six cases
                            // falls through to return the delta.
                            switch ((CompareOperators)_params[0])
                            {
                                case CompareOperators.Equal: return v2 == v3;
                                case CompareOperators.NotEqual: return v2 != v3;
                                case CompareOperators.GreaterThan: return v2 > v3;
                                case CompareOperators.GreaterThanOrEqual: return v2 >= v3;
                                case CompareOperators.LessThan: return v2 < v3;
                                case CompareOperators.LessThanOrEqual: return v2 <= v3;
                            }
                        }
                    }
                    return v2;
                }
            }
            catch (Exception ex)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.Write(RENVADEX.Shared.Utilities.Logging.LogLevel.Trace, ex);
            }
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
    public class GetEnumerableItem : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // values[0] is the collection and values[1] the index or key; fewer than two values or
            // a null in either returns null.
            if(values != null && values.Length > 1 && values[0] != null && values[1] != null)
            {
                try
                {
                    var prm = values[1];
                    if (prm is int index)
                    {
                        // Covariance makes this true only for collections of reference types, so a
                        // List<int> skips positional lookup and falls to the dictionary check.
                        if (typeof(IEnumerable<object>).IsAssignableFrom(values[0].GetType()))
                        {
                            // An index past the end throws, which is logged as a warning and
                            // yields null.
                            return ((IEnumerable<object>)values[0]).ElementAt(index);
                        }
                    }
                    // Dictionaries are recognised by an implemented interface whose name starts
                    // with IDictionary, and are indexed through dynamic so the key's runtime type
                    // selects the indexer.
                    if (values[0].GetType().GetInterfaces().Any(i => i.Name.StartsWith("IDictionary")))
                    {
                        dynamic value = values[1];
                        return ((dynamic)values[0])[value];
                    }
                }
                catch (Exception ex)
                {
                    RENVADEX.Shared.Utilities.Logging.Logger.Warning(ex);
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
