using System.Globalization;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// One line per entry: time, level, categories, then the message or the exception's message.
    /// </summary>
    public static class LogFormater
    {
        // Indexed by level value; Enum.ToString would pick any of a value's aliases.
        static readonly string[] LevelNames = { "Trace", "Debug", "Info", "Warning", "WarningPersistent", "Error", "Critical", "Fatal", "FatalPersistent", "Unhandled", "Off" };

        public static string FormatLogEntry(LogEntry logEntry)
        {
            if (logEntry == null)
                return string.Empty;
            string categories = logEntry.Categories == null ? string.Empty : string.Join(",", logEntry.Categories);
            string text = logEntry.Message ?? (logEntry.Ex == null ? string.Empty : logEntry.Ex.GetType().FullName + ": " + logEntry.Ex.Message);
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] [{2}] {3}",
                logEntry.TimeStamp, LevelNames[(int)logEntry.Level], categories, text);
        }
    }
}
