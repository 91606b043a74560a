using System;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Shared.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The message of the innermost exception; for an AggregateException, of its first inner one.
        /// </summary>
        public static string GetLastInnerMessage(this Exception ex)
        {
            return ex.GetLastInnerException()?.Message;
        }

        /// <summary>
        /// The innermost exception; for an AggregateException, its first inner one's.
        /// </summary>
        public static Exception GetLastInnerException(this Exception ex)
        {
            if (ex == null)
                return null;
            while (true)
            {
                var inner = ex is AggregateException agg && agg.InnerExceptions.Count > 0 ? agg.InnerExceptions[0] : ex.InnerException;
                if (inner == null)
                    return ex;
                ex = inner;
            }
        }

        /// <summary>
        /// True when the exception's type, a base type or an interface has this full or short name,
        /// so types of assemblies that may not be loaded can be tested.
        /// </summary>
        public static bool Is(this Exception obj, string typeName)
        {
            if (obj == null || string.IsNullOrEmpty(typeName))
                return false;
            for (var t = obj.GetType(); t != null; t = t.BaseType)
            {
                if (t.FullName == typeName || t.Name == typeName)
                    return true;
            }
            foreach (var i in obj.GetType().GetInterfaces())
            {
                if (i.FullName == typeName || i.Name == typeName)
                    return true;
            }
            return false;
        }

        public static string FormatException(this Exception ex)
        {
            return ExceptionFormater.FormatException(ex, 0);
        }

        /// <summary>
        /// The messages of the exception and of all its inner exceptions, one per line.
        /// </summary>
        public static string GetErrorMessages(this Exception ex)
        {
            var messages = new System.Collections.Generic.List<string>();
            for (var e = ex; e != null; e = e.InnerException)
                messages.Add(e.Message);
            return string.Join(Environment.NewLine, messages);
        }
    }
}
