/*
 * Generic exception base whose static Get builds a T, passing the message to T's constructor when
 * it is non-blank.
 */
using System;

namespace RENVADEX.Core
{
    public abstract class BaseCoreException<T> : Exception where T : new()
    {
        public static T Get(string message)
        {
            // Blank messages use the parameterless constructor; otherwise T needs a public
            // one-string constructor.
            if (string.IsNullOrWhiteSpace(message))
            {
                return new T();
            }

            return (T)Activator.CreateInstance(typeof (T), new object[] {message});
        }

        public BaseCoreException()
        {
        }

        public BaseCoreException(string message)
            : base(message)
        {
        }

        public BaseCoreException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
