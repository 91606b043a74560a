/*
 * Renders an exception tree as plain text for logs, and as HTML-encoded preformatted text.
 * FormatException calls itself for inner exceptions, adding four spaces of indent per level.
 * ToHTML starts at level zero and encodes the result, so characters such as < in messages show as
 * text.
 */
using System;
using System.Net;
using System.Text;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// Writes an exception with its type, message, stack trace and inner exceptions, each level
    /// indented one step further.
    /// </summary>
    public static class ExceptionFormater
    {
        public static string FormatException(Exception ex, int level)
        {
            if (ex == null)
                return string.Empty;
            // Level 2 gives eight spaces, as for the inner exception of an inner exception.
            var indent = new string(' ', level * 4);
            var sb = new StringBuilder();
            sb.AppendLine(indent + "Exception: " + ex.GetType().FullName);
            sb.AppendLine(indent + "Message: " + ex.Message);
            if (!string.IsNullOrEmpty(ex.Source))
                sb.AppendLine(indent + "Source: " + ex.Source);
            if (!string.IsNullOrEmpty(ex.StackTrace))
            {
                sb.AppendLine(indent + "StackTrace:");
                // Every stack trace line gets the indent, so a nested trace lines up under its own
                // exception.
                foreach (var line in ex.StackTrace.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                    sb.AppendLine(indent + line);
            }
            // Each of an AggregateException's InnerExceptions is written one level deeper. Its
            // InnerException is only the first of these, so the else branch keeps it from being
            // written twice.
            if (ex is AggregateException agg)
            {
                foreach (var inner in agg.InnerExceptions)
                    sb.Append(FormatException(inner, level + 1));
            }
            else if (ex.InnerException != null)
            {
                sb.Append(FormatException(ex.InnerException, level + 1));
            }
            return sb.ToString();
        }

        public static string ToHTML(Exception ex)
        {
            return "<pre>" + WebUtility.HtmlEncode(FormatException(ex, 0)) + "</pre>";
        }
    }
}
