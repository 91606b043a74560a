/*
 * Static logging hub that passes each log entry through the registered preprocessors and then to
 * every registered listener. Callers use the Write, WriteExtended and level-named shorthands,
 * which drop entries below Level before building a LogEntry, or the OnError family, which skips
 * that check and reaches the listeners' OnError. Level is kept at the lowest level of all
 * listeners and is recomputed on add, remove, clear and LogLevelUpdated, so it is only a coarse
 * pre-filter and each listener still filters for itself. One lock guards both lists; preprocessors
 * run on a snapshot outside it, while listeners are called with it held.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace RENVADEX.Shared.Utilities.Logging
{
    public sealed class Logger
    {
        public static Category Authentication = new Category("Authentication");
        public static Category Mapping = new Category("Mapping");
        public static Category Registry = new Category("Registry");
        public static Category WebAuth = new Category("WebAuthentication");
        public static Category Lock = new Category("Lock");
        public static Category Dynamic = new Category("Dynamic");
        public static Category Metadata = new Category("Metadata");
        /// <summary>
        /// Starting value of Level before any listener is added.
        /// </summary>
        private const LogLevel DefaultLogLevel = (LogLevel.Error);
        /// <summary>
        /// Entries at or below this level go through each listener's category check in
        /// LogListener.Filter; entries above it bypass that check.
        /// </summary>
        public const LogLevel CategoryFilteringLevel = (LogLevel.Info);

        /// <summary>
        /// Single lock for both _listeners and _preProcessors; every mutation and both listener
        /// dispatch loops take it.
        /// </summary>
        private static object _listenersLock=new object();
        private static List<LogListener> _listeners = new List<LogListener>();
        private static List<IPreProcessor> _preProcessors = new List<IPreProcessor>();

        /// <summary>
        /// Wraps the live list rather than a copy, so later additions and removals show through the
        /// returned collection.
        /// </summary>
        public static ReadOnlyCollection<LogListener> Listeners { get { return new ReadOnlyCollection<LogListener>(_listeners); } }
        /// <summary>
        /// Lowest level any listener accepts; the Write methods drop entries below it before doing
        /// any work. The setter is public, so assigning it directly bypasses the recomputation done
        /// by the listener methods.
        /// </summary>
        public static LogLevel Level { get; set; }

        /// <summary>
        /// Starts at Error and registers a trace listener, so entries reach Trace output without
        /// any setup; that listener's default level is also Error, which leaves Level unchanged.
        /// </summary>
        static Logger()
        {
            Level = DefaultLogLevel;
            AddListener(new TraceLogListener());
        }
        private Logger() { }

        /// <summary>
        /// Lets callers skip building costly messages for a level that would be dropped anyway; it
        /// uses the same comparison as the Write methods.
        /// </summary>
        public static bool CanWrite(LogLevel level)
        {
            return (level >= Level);
        }
        public static void AddPreProcessor(IPreProcessor preProcessor)
        {
            lock (_listenersLock)
            {
                // Null and already registered preprocessors are ignored silently.
                if (preProcessor == null || _preProcessors.Contains(preProcessor))
                    return;
                
                _preProcessors.Add(preProcessor);
            }
        }
        public static bool RemovePreProcessor(IPreProcessor preProcessor)
        {
                lock (_listenersLock)
                {
                    // Returns false for null or unregistered preprocessors, otherwise the result
                    // of List.Remove.
                    if (preProcessor == null || !_preProcessors.Contains(preProcessor))
                        return false;
                    
                    return(_preProcessors.Remove(preProcessor));
                }
        }
        public static void ClearPreProcessor()
        {
            lock(_listenersLock)
            {
                _preProcessors.Clear();
            }
        }
        public static void AddListener(LogListener logListener)
        {
            lock (_listenersLock)
            {
                // Null or already registered listeners are ignored, so Level is not recomputed for
                // them.
                if (logListener==null || _listeners.Contains(logListener))
                    return;
                
                _listeners.Add(logListener);

                // Level can only go down here: if Level is 4 and the new listener's level is 2,
                // Level becomes 2, while a listener at 5 leaves it at 4.
                Level = (LogLevel)Math.Min((int)logListener.Level, (int)Level);
            }
        }

        public static bool RemoveListener(LogListener logListener)
        {
            lock (_listenersLock)
            {
                if (logListener == null || !_listeners.Contains(logListener))
                    return false;
                
                var status = _listeners.Remove(logListener);

                // Recomputed from scratch because the removed listener may have been the one
                // holding Level low; with no listeners left it falls back to Error.
                Level = _listeners.Any() ? (LogLevel)_listeners.Select(l => (int)l.Level).Min() : LogLevel.Error;
                return status;
            }
        }

        public static void ClearListeners()
        {
            lock (_listenersLock)
            {
                _listeners.Clear();
                // Level returns to Error, which matches the empty case in RemoveListener.
                Level = LogLevel.Error;
            }
        }

        /// <summary>
        /// Call this after changing a listener's Level directly, because LogListener.Level cannot
        /// notify Logger; otherwise Level can stay above a lowered listener and drop entries that
        /// listener wants.
        /// </summary>
        public static void LogLevelUpdated()
        {
            lock (_listenersLock)
            {
                Level = _listeners.Any() ? (LogLevel)_listeners.Select(l => (int)l.Level).Min() : LogLevel.Error;
            }
        }
        /// <summary>
        /// Sets Logger.Level and every listener to the same value, so no minimum has to be
        /// recomputed afterwards.
        /// </summary>
        public static void SetAllLevel(LogLevel level)
        {
            lock(_listenersLock)
            {
                Level = level;
                _listeners.ForEach(l => { l.Level = level; });
            }
        }

        public static void Write(LogEntry logEntry)
        {
            // This is the only Level gate on this path; preprocessors run only after it, so they
            // cannot rescue an entry dropped here.
            if (logEntry.Level >= Level)
                WritePrivate(logEntry);
        }

        /// <summary>
        /// The WriteExtended overloads mirror Write but carry a context object into the LogEntry;
        /// each one checks Level first, so no arrays or strings are built for dropped entries.
        /// </summary>
        public static void WriteExtended(LogLevel level, string category, object context, string message)
        {
            if (level < Level)
                return;
            // A single category is wrapped in a one-element array; overloads without categories
            // pass null, which LogListener.Filter treats as matching any listener.
            WritePrivate(level, new string[] { category }, context, message);
        }

        public static void WriteExtended(LogLevel level, string category, object context, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, new string[] { category }, context, message, args);
        }

        public static void WriteExtended(LogLevel level, string[] categories, object context, string message)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, context, message);
        }

        public static void WriteExtended(LogLevel level, string[] categories, object context, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, context, message, args);
        }
        public static void WriteExtended(LogLevel level, object context, string message)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, context, message);
        }

        public static void WriteExtended(LogLevel level, object context, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, context, message, args);
        }
        public static void WriteExtended(LogLevel level,string category, object context, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, new string[] { category }, context, ex);
        }

        public static void WriteExtended(LogLevel level,string[] categories, object context, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, context, ex);
        }
        public static void WriteExtended(LogLevel level, object context, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, context, ex);
        }
        /// <summary>
        /// The Write overloads behave like WriteExtended with a null context.
        /// </summary>
        public static void Write(LogLevel level, string category, string message)
        {
            if (level < Level)
                return;
            WritePrivate(level, new string[] { category }, null, message);
        }

        public static void Write(LogLevel level, string category, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, new string[] { category }, null, message, args);
        }

        public static void Write(LogLevel level, string[] categories, string message)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, null, message);
        }

        public static void Write(LogLevel level, string[] categories, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, null, message, args);
        }
        public static void Write(LogLevel level, string message)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, null, message);
        }

        public static void Write(LogLevel level, string message, params object[] args)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, null, message, args);
        }
        public static void Write(LogLevel level,string category, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, new string[] { category }, null, ex);
        }

        public static void Write(LogLevel level,string[] categories, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, categories, null, ex);
        }
        public static void Write(LogLevel level, Exception ex)
        {
            if (level < Level)
                return;
            WritePrivate(level, null, null, ex);
        }
        private static void WritePrivate(LogLevel level, string[] categories, object context, string message, params object[] args)
        {
            // Returns before formatting when no listeners exist, so the cost of string.Format is
            // skipped entirely.
            if (_listeners.Count == 0)
                return;

            try
            {
                // A FormatException from a bad format string or an ArgumentNullException from a
                // null message reaches the caller, unlike failures inside listeners.
                WritePrivate(level, categories, context, string.Format(message, args));
            }
            catch (System.FormatException) { throw; }
            catch (System.ArgumentNullException) { throw; }
        }
        private static void WritePrivate(LogLevel level,string[] categories,object context, string message)
        {
            WritePrivate(new LogEntry(level, categories, context, message));
        }
        private static void WritePrivate(LogLevel level,string[] categories,object context, Exception ex)
        {
            WritePrivate(new LogEntry(level, categories, context, ex));
        }
        /// <summary>
        /// Shared dispatch for the Write family: preprocessors see the entry first and may change
        /// it, then each listener's Write is called.
        /// </summary>
        private static void WritePrivate(LogEntry logEntry)
        {
            IPreProcessor[] preProcessors;
            lock (_listenersLock)
            {
                // Snapshot taken so preprocessors run outside the lock; a preprocessor that logs
                // or registers another cannot alter the list being iterated.
                preProcessors = _preProcessors.ToArray();
            }
            foreach (var p in preProcessors)
            {
                try
                {
                    // Exceptions from a preprocessor are swallowed, so one failing preprocessor
                    // neither blocks the others nor stops the entry.
                    if (p != null)
                        p.Process(logEntry);
                }
                catch { }
            }
            // Any preprocessor can veto the entry by setting Discard; the flag is checked only
            // after all of them have run.
            if (logEntry.Discard)
                return;

            // Listeners are called while the lock is held, so AddListener or RemoveListener on
            // another thread waits until dispatch finishes.
            lock (_listenersLock)
            {
                foreach (var l in _listeners)
                {
                    // Try-Catch each location because we don't want problems on 1 listener
                    // stopping the rest from receiving a log entry.
                    try
                    {
                        if (l != null)
                            l.Write(logEntry);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// The OnError overloads skip the Level check, so these entries always reach the
        /// preprocessors and the listeners' OnError; each listener decides whether to act.
        /// </summary>
        public static void OnError(LogLevel level, Exception ex)
        {
            // The cast selects the string[] overload; a bare null would be ambiguous with the
            // string category overload.
            OnError(level, (string[])null, ex);
        }

        public static void OnError(LogLevel level,string category, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, new string[] { category }, null, ex));
        }

        public static void OnError(LogLevel level,string[] categories,Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, categories, null, ex));
        }

        public static void OnErrorExtended(LogLevel level,object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, null, context, ex));
        }

        public static void OnErrorExtended(LogLevel level,string category, object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, new string[] { category }, context, ex));
        }

        public static void OnErrorExtended(LogLevel level,string[] categories, object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, categories, context, ex));
        }

        public static void OnKnownError(LogLevel level,string category,string ErrorID,Exception ex)
        {
            // Preprocessors and listeners receive the entry returned by LogEntry.KnownError for
            // the given ID.
            OnErrorPrivate(new LogEntry(level, new string[] { category }, null, ex).KnownError(ErrorID));
        }

        public static void OnKnownError(LogLevel level,string[] categories,string ErrorID, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, categories, null, ex).KnownError(ErrorID));
        }
        public static void OnKnownErrorExtended(LogLevel level, string ErrorID, object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, null, context, ex).KnownError(ErrorID));
        }

        public static void OnKnownErrorExtended(LogLevel level,string category, string ErrorID, object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, new string[] { category }, context, ex).KnownError(ErrorID));
        }

        public static void OnKnownErrorExtended(LogLevel level,string[] categories, string ErrorID, object context, Exception ex)
        {
            OnErrorPrivate(new LogEntry(level, categories, context, ex).KnownError(ErrorID));
        }

        /// <summary>
        /// Same sequence as the LogEntry overload of WritePrivate, but it calls each listener's
        /// OnError instead of Write.
        /// </summary>
        private static void OnErrorPrivate(LogEntry logEntry)
        {
            IPreProcessor[] preProcessors;
            lock (_listenersLock)
            {
                preProcessors = _preProcessors.ToArray();
            }
            foreach (var p in preProcessors)
            {
                try
                {
                    if (p != null)
                        p.Process(logEntry);
                }
                catch { }
            }
            if (logEntry.Discard)
                return;

            lock (_listenersLock)
            {
                foreach (var l in _listeners)
                {
                    // Try-Catch each location because we don't want problems on 1 listener
                    // stopping the rest from receiving a log entry.
                    try
                    {
                        if (l != null)
                            l.OnError(logEntry);
                    }
                    catch { }
                }
            }
        }

        // Common shorthand utilities for Write function
        public static void Trace(string message)
        {
            // With no args this reaches the non-formatting Write overload, so braces in message
            // are written literally.
            Write(LogLevel.Trace, message);
        }
        public static void Debug(string message)
        {
            Write(LogLevel.Debug, message);
        }
        public static void Info(string message)
        {
            Write(LogLevel.Info, message);
        }
        public static void Warning(string message)
        {
            Write(LogLevel.Warning, message);
        }
        public static void Error(string message)
        {
            Write(LogLevel.Error, message);
        }
        public static void Fatal(string message)
        {
            Write(LogLevel.Fatal, message);
        }

        public static void Trace(string message, params object[] messageArgs)
        {
            // These overloads format message with messageArgs through string.Format, so format
            // errors propagate to the caller.
            Write(LogLevel.Trace, message, messageArgs);
        }
        public static void Debug(string message, params object[] messageArgs)
        {
            Write(LogLevel.Debug, message, messageArgs);
        }
        public static void Info(string message, params object[] messageArgs)
        {
            Write(LogLevel.Info, message, messageArgs);
        }
        public static void Warning(string message, params object[] messageArgs)
        {
            Write(LogLevel.Warning, message, messageArgs);
        }
        public static void Error(string message, params object[] messageArgs)
        {
            Write(LogLevel.Error, message, messageArgs);
        }
        public static void Fatal(string message, params object[] messageArgs)
        {
            Write(LogLevel.Fatal, message, messageArgs);
        }
        public static void Trace(Exception ex)
        {
            // The exception shorthands log with no category and no context.
            Write(LogLevel.Trace, ex);
        }

        public static void Debug(Exception ex)
        {
            Write(LogLevel.Debug, ex);
        }

        public static void Info(Exception ex)
        {
            Write(LogLevel.Info, ex);
        }

        public static void Warning(Exception ex)
        {
            Write(LogLevel.Warning, ex);
        }

        public static void Error(Exception ex)
        {
            Write(LogLevel.Error, ex);
        }

        public static void Fatal(Exception ex)
        {
            Write(LogLevel.Fatal, ex);
        }
    }
}
