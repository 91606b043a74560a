/*
 * Writes each entry that passes LogListener.Filter to System.Diagnostics.Trace as formatted text;
 * OnError runs the filter but writes nothing.
 */
using System.Diagnostics;

namespace RENVADEX.Shared.Utilities.Logging
{
    public sealed class TraceLogListener : LogListener
    {
        public override void Write(LogEntry logEntry)
        {
            if (!Filter(logEntry))
                Trace.WriteLine(LogFormater.FormatLogEntry(logEntry));
        }

        public override void OnError(LogEntry logEntry)
        {
            Filter(logEntry);
        }
    }
}
