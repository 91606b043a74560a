using System;
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// Matches an exception of ExceptionType (or a subclass), and, when FailedMethod is set, only
    /// when the exception was thrown by that method ("Namespace.Type.Method").
    /// </summary>
    public class ExceptionFilterEntry
    {
        public Type ExceptionType { get; set; }
        public string FailedMethod { get; set; }

        public bool Match(Exception ex)
        {
            if (ex == null || ExceptionType == null || !ExceptionType.IsInstanceOfType(ex))
                return false;
            if (string.IsNullOrEmpty(FailedMethod))
                return true;
            var method = ex.TargetSite;
            return method != null && string.Equals(method.DeclaringType?.FullName + "." + method.Name, FailedMethod);
        }
    }

    public static class ExceptionFilterEntryExtensions
    {
        public static bool MatchAny(this IEnumerable<ExceptionFilterEntry> filters, Exception ex)
        {
            return filters.Any(f => f != null && f.Match(ex));
        }
    }
}
