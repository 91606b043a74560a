using System;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// One log record as it travels through the preprocessors and the listeners.
    /// </summary>
    public class LogEntry
    {
        public LogEntry(LogLevel level, string[] categories, object context, string message)
        {
            Level = level;
            Categories = categories;
            Context = context;
            Message = message;
            TimeStamp = DateTime.Now;
        }

        public LogEntry(LogLevel level, string[] categories, object context, Exception ex)
            : this(level, categories, context, (string)null)
        {
            Ex = ex;
        }

        public LogLevel Level { get; set; }
        public string[] Categories { get; set; }
        public object Context { get; set; }
        public string Message { get; set; }
        public Exception Ex { get; set; }
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// Set by a preprocessor to keep the entry from reaching the listeners.
        /// </summary>
        public bool Discard { get; set; }
        public string KnownErrorID { get; set; }

        public LogEntry KnownError(string errorID)
        {
            KnownErrorID = errorID;
            return this;
        }
    }
}
