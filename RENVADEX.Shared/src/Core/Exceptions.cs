using RENVADEX.Shared.Extensions;
using System;

namespace RENVADEX.Core
{
    /// <summary>
    /// Exception used for testing purposes
    /// </summary>
    public class TestException : Exception
    {
        public TestException()
            : base("Test Exception")
        {
        }

        public TestException(string message)
            : base(message)
        {
        }

        public TestException(string message, Exception inner)
            : base(message, inner)
        {
        }

    }

    /// <summary>
    /// This is meant to indicate a generic server error that we want to forward to the user but is expected to happen bu doesn't require a feedback report
    /// </summary>
    public class InfoException : Exception
    {
        /// <summary>
        /// ErrorManager shows this as the dialog's body text under the exception message.
        /// </summary>
        public string Details { get; set; }

        public InfoException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Takes inner.GetLastInnerMessage() as its message. A null inner passes a null message, so
        /// Exception supplies its default text and there is no inner exception.
        /// </summary>
        public InfoException(Exception inner)
            : base(inner == null ? null : inner.GetLastInnerMessage(), inner)
        {
        }

        public InfoException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Exception based on Excepton that can represent any object as a context
    /// </summary>
    public class ContextualException : Exception
    {
        /// <summary>
        /// Any object, including null, kept alongside the exception.
        /// </summary>
        public object Context { get; set; }
        public ContextualException(object context)
            : base()
        {
            Context = context;
        }

        public ContextualException(string message, object context)
            : base(message)
        {
            Context = context;
        }

        public ContextualException(string message, Exception inner, object context)
            : base(message, inner)
        {
            Context = context;
        }
    }
    
    /// <summary>
    /// This exception is thrown when the server is missing the integration pack web service
    /// </summary>
    public class MissingWebServiceException : Exception
    {
        public MissingWebServiceException()
        {
        }

        public MissingWebServiceException(string message)
            : base(message)
        {
        }

        public MissingWebServiceException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    ///  Authentication Exception
    /// </summary>
    public class AuthenticationFailedException : BaseCoreException<AuthenticationFailedException>
    {
        public bool Catchable = true;
        /// <summary>
        /// This default message is what Get falls back to when given a blank message.
        /// </summary>
        public AuthenticationFailedException()
            : base("Authentication failed")
        {
        }

        public AuthenticationFailedException(string message)
            : base(message)
        {
        }

        public AuthenticationFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Missing Database Entry Exception
    /// </summary>
    public class NoDatabaseEntryException : Exception
    {
        /// <summary>
        /// The default message starts with "ERROR (302)", the same prefix ErrorManager matches on
        /// server faults. Both paths show the message alone as the dialog heading.
        /// </summary>
        public NoDatabaseEntryException()
            : base("ERROR (302): Entry does not exist in database")
        {
        }

        public NoDatabaseEntryException(string message)
            : base(message)
        {
        }

        public NoDatabaseEntryException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Invalid Server Exception
    /// </summary>
    public class InvalidServerException : Exception
    {
        /// <summary>
        /// ErrorManager.IsRelevant returns false for this type, so an entry carrying it and no
        /// message of its own is neither logged nor shown.
        /// </summary>
        public InvalidServerException()
            : base("No Server is currently define. Please review the RENVADEX for Office settings and the servers configuration.")
        {
        }

        public InvalidServerException(string message)
            : base(message)
        {
        }

        public InvalidServerException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Invalid Authentication Type Exception
    /// </summary>
    public class InvalidAuthenticationTypeException : BaseCoreException<InvalidAuthenticationTypeException>
    {
        /// <summary>
        /// Get falls back to this constructor when the message is blank.
        /// </summary>
        public InvalidAuthenticationTypeException()
            : base("The selected Authentication method is not valid for the current Server. Please review the servers configuration.")
        {
        }

        public InvalidAuthenticationTypeException(string message)
            : base(message)
        {
        }

        public InvalidAuthenticationTypeException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Invalid License Access
    /// </summary>
    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException()
            : base("The RENVADEX4Office Server License is Invalid or has expired. Please contact your administrator.")
        {
        }
        /// <summary>
        /// Keeps the fixed license text and attaches the cause as the inner exception.
        /// </summary>
        public InvalidLicenseException(Exception inner)
            : base("The RENVADEX4Office Server License is Invalid or has expired. Please contact your administrator.", inner)
        {
        }
        public InvalidLicenseException(string message)
            : base(message)
        {
        }

        public InvalidLicenseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// This exception is thrown when the server is missing the integration pack web service
    /// </summary>
    public class MissingIntegrationPackException : Exception
    {
        public MissingIntegrationPackException()
            : base("Server Integration Pack is missing, out of date or not properly setup. Please contact your administrator.")
        {
        }

        public MissingIntegrationPackException(string message)
            : base(message)
        {
        }

        public MissingIntegrationPackException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// This exception is thrown when a query cannot be parsed
    /// </summary>
    public class InvalidQualException : Exception
    {
        public InvalidQualException()
            : base("The query is invalid and cannot be parsed.")
        {
        }

        public InvalidQualException(string message)
            : base(message)
        {
        }

        public InvalidQualException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
