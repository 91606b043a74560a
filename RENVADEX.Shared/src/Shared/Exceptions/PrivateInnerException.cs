/*
 * Exception type with the three standard constructors: none, a message, or a message plus an inner
 * exception.
 */
using System;

namespace RENVADEX.Shared.Exceptions
{
    public class PrivateInnerException : Exception
    {
        public PrivateInnerException()
        {
        }

        public PrivateInnerException(string message) : base(message)
        {
        }

        public PrivateInnerException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
