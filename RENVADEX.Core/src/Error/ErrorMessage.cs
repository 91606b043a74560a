/*
 * Carries an error through the messenger together with its ID, level, blocking flag and context.
 * The constructors chain down to the first one, so every message starts with the given sender and
 * target at level Error, and later constructors then overwrite fields.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace RENVADEX.Error
{
    public enum ErrorLevels { Error, Warning }

    public enum ErrorAction { Dismiss }

    /// <summary>
    /// An error sent through the messenger to the views that show errors. Without a target every
    /// view takes it; a global error concerns the whole server rather than one form.
    /// </summary>
    public class ErrorMessage : MessageBase
    {
        public ErrorMessage(object sender, object target, Exception exception) : base(sender, target)
        {
            Exception = exception;
            Level = ErrorLevels.Error;
        }

        /// <summary>
        /// Has no sender or target, so every receiver accepts it; it stays at level Error and is
        /// neither blocking nor global.
        /// </summary>
        public ErrorMessage(Exception exception, string errorID, object context) : this((object)null, null, exception)
        {
            ErrorID = errorID;
            Context = context;
        }

        public ErrorMessage(Exception exception, string errorID, ErrorLevels level, bool isBlocking, object context, bool isGlobal)
            : this(null, null, exception, errorID, level, isBlocking, context, isGlobal)
        {
        }

        public ErrorMessage(object sender, object target, Exception exception, string errorID, ErrorLevels level, bool isBlocking, object context, bool isGlobal = false)
            : this(sender, target, exception)
        {
            ErrorID = errorID;
            Level = level;
            IsBlocking = isBlocking;
            Context = context;
            IsGlobal = isGlobal;
        }

        public Exception Exception { get; }
        public string ErrorID { get; }
        public ErrorLevels Level { get; }
        public bool IsBlocking { get; }
        public object Context { get; }
        public bool IsGlobal { get; }
        public ErrorAction? Action { get; set; }

        /// <summary>
        /// Target is compared by reference, so a message addressed to one view is accepted only by
        /// that same instance, while a null target is accepted by any.
        /// </summary>
        public bool IsTargetOrNotSpecified(object target) => Target == null || Target == target;
    }
}
