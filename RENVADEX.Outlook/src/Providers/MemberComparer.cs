/*
 * Provides key-based equality for provider rows, so grouping and merging treat two rows as the
 * same item when their named properties match. Keys come from a newline-separated list, and with
 * no keys the objects' own Equals is used. On first use, equality and hashing delegates are
 * compiled for the runtime type of the first non-null row seen. Those delegates are then reused
 * for every later call. If compiling fails, a plain Equals/GetHashCode fallback replaces the
 * delegate and the error is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.ExceptionServices;

namespace RENVADEX.Outlook.Providers
{
    /// <summary>
    /// A Comparer to compare objects based on multiple keys using a compiled expression tree for speed.
    /// </summary>
    internal class MemberComparer : IEqualityComparer<object>
    {
        private string[] Keys;

        private Func<object, object, bool> _equals;
        private Func<object, int> _getHashCode;

        internal MemberComparer(string key)
        {
            // Each non-empty line of key names one property. For example "Name\nID" gives the two
            // keys Name and ID, and blank lines are dropped.
            this.Keys = key.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void CompileComparer(Type type)
        {
            var x = Expression.Parameter(typeof(object), "x");
            var y = Expression.Parameter(typeof(object), "y");

            if (this.Keys.Length == 1)
            {
                // Expression.Equal uses the property type's == operator. Strings therefore compare
                // by value, while reference types without that operator compare by reference.
                var bExpr = Expression.Equal(
                    Expression.Property(Expression.Convert(x, type), this.Keys[0]),
                    Expression.Property(Expression.Convert(y, type), this.Keys[0])
                );

                this._equals = Expression.Lambda<Func<object, object, bool>>(bExpr, x, y).Compile();
            }
            else
            {
                Expression equalsExp = null;
                foreach (string key in this.Keys)
                {
                    var tempExpr = Expression.Equal(
                        Expression.Property(Expression.Convert(x, type), key),
                        Expression.Property(Expression.Convert(y, type), key)
                    );

                    if (equalsExp == null)
                    {
                        equalsExp = tempExpr;
                    }
                    else
                    {
                        // Expression.And is a bitwise And on the bool results, so every key's
                        // comparison is evaluated even after one fails.
                        equalsExp = Expression.And(equalsExp, tempExpr);
                    }
                }
                this._equals = Expression.Lambda<Func<object, object, bool>>(equalsExp, x, y).Compile();
            }
        }

        private void CompileGetHashCode(Type type)
        {
            var obj = Expression.Parameter(typeof(object), "obj");

            // keep it simple for single key 
            if (this.Keys.Length == 1)
            {
                var safeExpr = Expression.TypeAs(Expression.Property(Expression.Convert(obj, type), this.Keys[0]), typeof(object));
                // A null key value hashes to 0, matching Equals, where two rows with a null key
                // can still be equal.
                var getHashExpr = Expression.Condition(
                    Expression.Equal(safeExpr, Expression.Constant(null)),
                    Expression.Constant(default(int)),
                    Expression.Call(safeExpr, "GetHashCode", Type.EmptyTypes)
                );

                _getHashCode = Expression.Lambda<Func<object, int>>(getHashExpr, obj).Compile();
            }
            else
            {
                Func<object[], int> getHashMethod = (fields) =>
                {
                    unchecked
                    {
                        int hash = 17;
                        foreach (var item in fields)
                        {
                            // For two keys whose values hash to 5 and 7, the hash is 17*31+5 =
                            // 532, then 532*31+7 = 16499. The unchecked block lets larger values
                            // wrap instead of throwing.
                            hash = hash * 31 + (item?.GetHashCode()) ?? 17;
                        }
                        return hash;
                    }
                };

                var propList = new List<Expression>();
                foreach (string key in this.Keys)
                {
                    propList.Add(Expression.TypeAs(Expression.Property(Expression.Convert(obj, type), key), typeof(object)));

                }
                // With no keys this array is empty, so every non-null object hashes to 17. Equals
                // for that case still uses the objects' own Equals.
                var newArrayExpr = Expression.NewArrayInit(typeof(object), propList);

                var invocationExpr = Expression.Invoke(Expression.Constant(getHashMethod), newArrayExpr);

                this._getHashCode = Expression.Lambda<Func<object, int>>(invocationExpr, obj).Compile();
            }
        }

        #region IEqualityComparer<T> Members

        public bool Equals(object x, object y)
        {
            // Wrapped items are compared by the row they wrap, so a wrapper in target matches a
            // raw row coming from the service.
            if (x is IItemWrapper wX)
            {
                x = wX.WrappedItem;
            }
            if (y is IItemWrapper wY)
            {
                y = wY.WrappedItem;
            }

            if (x == null && y == null)
            {
                return true;
            }
            else if (x == null || y == null)
            {
                return false;
            }

            //default comparer
            if (this.Keys.Length == 0)
            {
                return x.Equals(y);
            }

            if (this._equals != null)
            {
                return this._equals(x, y);
            }
            try
            {
                // A bad key, such as a name that is not a property of the row type, makes
                // Expression.Property throw, which lands in the catch below.
                CompileComparer(x.GetType());

                if (this._equals != null)
                {
                    return this._equals(x, y);
                }
            }
            catch (Exception ex)
            {
                var err = new InvalidOperationException($"Invalid DataProvider Key(s) '{String.Join("|", Keys)}' (Object Type is '{x?.GetType()?.Name}')", ex);
                Logger.Error(err);
                // The fallback is installed before the rethrow, so only the first failing call
                // throws and later calls use the objects' own Equals.
                _equals = (a, b) => a.Equals(b);
                ExceptionDispatchInfo.Capture(err).Throw();
            }
            return false;
        }

        public int GetHashCode(object obj)
        {
            if (obj is IItemWrapper wObj)
            {
                obj = wObj.WrappedItem;
            }

            if (obj == null)
            {
                return 0;
            }
            try
            {
                if (this._getHashCode == null)
                {
                    // Hashing compiles independently of Equals, for the type of whichever row is
                    // hashed first.
                    CompileGetHashCode(obj.GetType());
                }

                if (this._getHashCode != null)
                {
                    return this._getHashCode(obj);
                }
            }
            catch (Exception ex)
            {
                var err = new InvalidOperationException($"Invalid DataProvider Key(s) '{String.Join("|", Keys)}' (Object Type is '{obj?.GetType()?.Name}')", ex);
                Logger.Error(err);
                // As with Equals, later calls after a failure hash with the object's own
                // GetHashCode instead of throwing.
                _getHashCode = (o) => o != null ? o.GetHashCode() : 0;
                ExceptionDispatchInfo.Capture(err).Throw();
            }
            return obj.GetHashCode();
        }

        #endregion
    }
}
