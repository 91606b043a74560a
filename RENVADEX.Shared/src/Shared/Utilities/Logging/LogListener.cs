using System;
using System.Collections.Generic;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// Base for log listeners. Subclasses call Filter themselves and write only when it returns
    /// false.
    /// </summary>
    public abstract class LogListener
    {
        /// <summary>
        ///     A storage of all categories that will be logged if the Level is at or below
        ///     <code>Logger.CategoryFilteringLevel</code>. <code>null</code> means nothing will be filtered out.
        /// </summary>
        public string[] Categories { get; set; }

        /// <summary>
        ///     Level determines the lowest level to log.  Any messages at a level below this value
        ///     will be filtered out.
        /// </summary>
        public LogLevel Level { get; set; }

        /// <summary>
        ///     Defines what exceptions Errors will be filtered out.
        /// </summary>
        public IEnumerable<ExceptionFilterEntry> ExceptionFilters { get; set; }

        /// <summary>
        /// ExceptionFilters stays null here, so no exceptions are filtered out.
        /// </summary>
        public LogListener()
        {
            Level = LogLevel.Error;
            Categories = null;
        }

        public LogListener(LogLevel level, string[] categories = null,IEnumerable<ExceptionFilterEntry> exceptionFilters = null)
        {
            Level = level;
            Categories = categories;
            ExceptionFilters = exceptionFilters;
        }

        /// <summary>
        /// Returns true to drop the entry. The checks run in order: level, then categories (only at
        /// Info or below), then exception filters. With Categories {"Lock"}, an Info entry in
        /// "Mapping" is dropped, a Warning entry in "Mapping" is kept, and an entry with no
        /// categories is kept.
        /// </summary>
        protected virtual bool Filter(LogEntry logEntry)
        {
            //Filter out logs with levels below Listener's
            if (logEntry.Level < Level) return true;

            //Filters out categories if Log level is LogLevel.Info or below
            if (logEntry.Level <= Logger.CategoryFilteringLevel)
            {
                
                var categories = logEntry.Categories;
                if ((Categories != null)&&(categories != null)&&(categories.Length > 0))
                {
                    bool found = false;
                    for (int i = 0; i < categories.Length; i++)
                    {
                        string rec = categories[i];
                        // Default string equality is used, so category names match
                        // case-sensitively.
                        if (-1 != Array.IndexOf(Categories, rec))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found) return true;
                }
            }

            //Filter out known exceptions
            if ((logEntry.Ex != null) && (ExceptionFilters != null)&&ExceptionFilters.MatchAny(logEntry.Ex)) 
                return true;      

            //Log the message
            return false;
        }


        public abstract void Write(LogEntry logEntry);

        public abstract void OnError(LogEntry logEntry);
    }
}
