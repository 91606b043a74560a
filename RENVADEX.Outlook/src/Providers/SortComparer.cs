/*
 * Orders provider rows by a newline-separated list of property names, one key after another, so
 * lists can be sorted by several columns. On first use it compiles a delegate for the runtime type
 * of the first non-null row. That delegate reads each key from both rows and compares the pairs in
 * key order, so the first key that differs decides the result. Wrapped items are compared by the
 * rows they wrap. A null row or null key value sorts before any value. If compiling fails, object
 * comparison replaces the delegate and the error is logged and rethrown.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using RENVADEX.Core;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Runtime.ExceptionServices;

namespace RENVADEX.Outlook.Providers
{
    /// <summary>
    /// A Comparer to compare objects based on multiple keys using a compiled expression tree for speed.
    /// </summary>
    internal class SortComparer : IComparer
    {
        /// <summary>
        /// RenvadexEnum values sort by ID, not by display text.
        /// </summary>
        public static Comparer<RenvadexEnum> RenvadexEnumComparer = Comparer<RenvadexEnum>.Create((a, b) => a.ID.CompareTo(b.ID));

        private string[] Keys;

        private Func<object, object, int> _compare;

        internal SortComparer(string key)
        {
            // Distinct drops repeated key names, since a repeated key could never change the
            // result.
            this.Keys = key.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
        }

        private void CompileComparer(Type type)
        {
            var x = Expression.Parameter(typeof(object), "x");
            var y = Expression.Parameter(typeof(object), "y");

            List<Expression> propList = new List<Expression>();
            foreach (string key in this.Keys)
            {
                var kList = new List<Expression>();
                kList.Add(Expression.TypeAs(Expression.Property(Expression.Convert(x, type), key), typeof(object)));
                kList.Add(Expression.TypeAs(Expression.Property(Expression.Convert(y, type), key), typeof(object)));

                var pair = Expression.NewArrayInit(typeof(object), kList);
                propList.Add(pair);
            }
            // The result is an array of [xValue, yValue] pairs, one per key, in the order the keys
            // were listed.
            var propListExpr = Expression.NewArrayInit(typeof(object[]), propList);
            Func<object[][], int> compMethod = (pairs) =>
            {
                foreach (var pair in pairs)
                {
                    // This is a reference check on boxed objects. Only the same instance or two
                    // nulls are skipped here; equal ints still go on to the typed comparison
                    // below.
                    if (pair[0] != pair[1])
                    {
                        if (pair[0] == null)
                        {
                            return -1;
                        }
                        else if (pair[1] == null)
                        {
                            return 1;
                        }
                        else if (pair[0] is int intX && pair[1] is int intY)
                        {
                            // Example with keys Priority then Name: Priority 2 against 2 gives
                            // diff 0, so the loop moves on and Name decides.
                            var diff = Comparer<int>.Default.Compare(intX, intY);
                            if (diff != 0)
                            {
                                return diff;
                            }
                        }
                        else if (pair[0] is DateTime dateX && pair[1] is DateTime dateY)
                        {
                            var diff = Comparer<DateTime>.Default.Compare(dateX, dateY);
                            if (diff != 0)
                            {
                                return diff;
                            }
                        }
                        else if (pair[0] is RenvadexEnum enumX && pair[1] is RenvadexEnum enumY)
                        {
                            var diff = RenvadexEnumComparer.Compare(enumX, enumY);
                            if (diff != 0)
                            {
                                return diff;
                            }
                        }
                        else
                        {
                            // Strings compare by the current culture ignoring case, so "apple"
                            // sorts before "Banana". Other non-string values fall back to their
                            // IComparable.CompareTo.
                            var diff = StringComparer.CurrentCultureIgnoreCase.Compare(pair[0], pair[1]);
                            if (diff != 0)
                            {
                                return diff;
                            }
                        }
                    }
                }
                // Zero means every key matched, so the two rows rank as equal.
                return 0;
            };

            _compare = Expression.Lambda<Func<object, object, int>>(
                    Expression.Invoke(Expression.Constant(compMethod), propListExpr), x, y
                ).Compile();
        }

        #region IComparer Members

        public int Compare(object x, object y)
        {
            if (x is IItemWrapper wX)
            {
                x = wX.WrappedItem;
            }
            if (y is IItemWrapper wY)
            {
                y = wY.WrappedItem;
            }

            // Reference equality also covers the case where both arguments are null.
            if (x == y)
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }

            if (this._compare != null)
            {
                return this._compare(x, y);
            }
            try
            {
                // The delegate is compiled once, for the type of the first non-null x, and reused
                // for every later pair.
                CompileComparer(x.GetType());
                if (this._compare != null)
                {
                    return this._compare(x, y);
                }
            }
            catch (Exception ex)
            {
                var err = new InvalidOperationException($"[Compare] Invalid DataProvider Key(s) '{String.Join("|", Keys)}' (Object Type is '{x?.GetType()?.Name}')", ex);
                Logger.Error(err);
                // The fallback is installed before the rethrow, so later calls use
                // Comparer<object>.Default instead of throwing again.
                _compare = (a, b) => Comparer<object>.Default.Compare(a, b);
                ExceptionDispatchInfo.Capture(err).Throw();
            }
            return 0;
        }

        #endregion
    }
}
