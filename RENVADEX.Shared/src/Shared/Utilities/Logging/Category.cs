/*
 * Wraps a category name so callers can log without repeating it. Every Write, Trace, Debug and
 * Warning method here ends in a Logger.Write call that passes Name as the category, along with the
 * level and the message, arguments or exception.
 */
using System;

namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// A named log category: its methods write through Logger with this category attached.
    /// </summary>
    public class Category
    {
        public string Name { get; }

        public Category(string name)
        {
            Name = name;
        }

        /// <summary>
        /// A null type gives a null Name instead of throwing, because of the null-conditional
        /// access.
        /// </summary>
        public Category(Type type) : this(type?.Name)
        {
        }

        public void Write(LogLevel level, string message) => Logger.Write(level, Name, message);
        public void Write(LogLevel level, string message, params object[] args) => Logger.Write(level, Name, message, args);
        public void Write(LogLevel level, Exception ex) => Logger.Write(level, Name, ex);

        /// <summary>
        /// The convenience methods route through this class's Write overloads, which fix the level
        /// before adding Name.
        /// </summary>
        public void Trace(string message) => Write(LogLevel.Trace, message);
        public void Trace(string message, params object[] args) => Write(LogLevel.Trace, message, args);
        public void Trace(Exception ex) => Write(LogLevel.Trace, ex);

        public void Debug(string message) => Write(LogLevel.Debug, message);
        public void Debug(string message, params object[] args) => Write(LogLevel.Debug, message, args);
        public void Debug(Exception ex) => Write(LogLevel.Debug, ex);

        public void Warning(Exception ex) => Write(LogLevel.Warning, ex);

        /// <summary>
        /// Lets a Category be formatted straight into text; the result is null for a category built
        /// from a null type.
        /// </summary>
        public override string ToString() => Name;
    }
}
