/*
 * Builds a diagnostic report on the Outlook host, the client version, the current server's
 * properties, system information and memory usage. It comes in two forms, HTML for display and
 * plain text. Both emit the same sections in the same order, separated by blank lines.
 */
using System;
using System.Linq;
using System.Text;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities;
using NetOffice.OutlookApi;
using Nito.AsyncEx;

namespace RENVADEX.Outlook.Utilities
{
    public static class DebugHelpers
    {
        /// <summary>
        /// Every key and value is HTML-encoded before being wrapped in bold, so any markup in
        /// server or system data shows as text.
        /// </summary>
        public static string GetHtmlSystemInfo()
        {
            const string PairFormat = "{0}: <b>{1}</b>";

            var sb = new StringBuilder();

            // Null-conditional access leaves the version blank when no add-in or application is
            // available; the bitness comes from the current process.
            sb.AppendLine(string.Format("<b>Outlook {0} {1}</b>", Globals.ThisAddIn?.Application?.Version?.HtmlEncode(), Environment.Is64BitProcess ? "x64" : "x86"));
            sb.AppendLine($"<b>RENVADEX4Outlook Client {Globals.GetVersion().HtmlEncode()}</b>");
            sb.AppendLine();

            // Globals.CurrentServer is dereferenced directly, so a current server must be set; a
            // null property set only drops this section.
            var serverProperties = Globals.CurrentServer.GetServerProperties();

            if (serverProperties != null)
                serverProperties.ToList().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Key.HtmlEncode(), p.Value.HtmlEncode())));

            sb.AppendLine();
            SysInfo.GetSystemInformation().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Item1.HtmlEncode(), p.Item2.HtmlEncode())));

            sb.AppendLine();
            SysInfo.GetMemoryUsage().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Item1.HtmlEncode(), p.Item2.HtmlEncode())));

            // Line breaks are converted last, so every AppendLine, including the blank separators,
            // becomes a <br/>.
            return sb.ToString().Replace(Environment.NewLine, "<br/>");
        }

        /// <summary>
        /// Plain-text counterpart of GetHtmlSystemInfo: server and system values are written as
        /// they are, and lines keep Environment.NewLine.
        /// </summary>
        public static string GetSystemInfo()
        {
            const string PairFormat = "{0}: {1}";

            var sb = new StringBuilder();

            sb.AppendLine(string.Format("Outlook {0} {1}", Globals.ThisAddIn?.Application?.Version?.HtmlEncode(), Environment.Is64BitProcess ? "x64" : "x86"));
            sb.AppendLine(string.Format("RENVADEX4Outlook Client {0}", Globals.GetVersion()));
            sb.AppendLine();

            var serverProperties = Globals.CurrentServer.GetServerProperties();

            if (serverProperties != null)
                serverProperties.ToList().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Key, p.Value)));

            sb.AppendLine();
            SysInfo.GetSystemInformation().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Item1, p.Item2)));

            sb.AppendLine();
            SysInfo.GetMemoryUsage().ForEach(p => sb.AppendLine(string.Format(PairFormat, p.Item1, p.Item2)));

            return sb.ToString();
        }
    }
}
