/*
 * Maps error codes found in a WCF fault message to specific exception types, and rethrows
 * exceptions without losing their stack trace.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace RENVADEX.Core
{
public static class RenvadexException
    {
        public static bool Match(this string input, int errorId)
    {
        if (input == null)
            return false;
        // Matches "ARERR" or "ERROR", optional whitespace, then the id in square or round
        // brackets, for example "ARERR [302]" or "ERROR (302)". The bracket must close right after
        // the id, so "ERROR [3020]" does not match 302.
        string pattern = string.Format("(ARERR|ERROR)\\s*(\\[|\\(){0}(\\]|\\))", (object) errorId);
        return Regex.IsMatch(input, pattern);
    }

    public static Exception getRENVADEXException(this FaultException FaultEx)
    {
        // Codes are checked in this order and the first match wins. A null or blank message
        // returns FaultEx itself, null included.
        if (FaultEx != null && !string.IsNullOrWhiteSpace(FaultEx.Message))
        {
          if (FaultEx.Message.Match(623))
            return (Exception) new AuthenticationFailedException(FaultEx.Message, (Exception) FaultEx);

          if (FaultEx.Message.Match(149))
            return (Exception) new AuthenticationFailedException(FaultEx.Message, (Exception) FaultEx);

          if (FaultEx.Message.Match(302))
            return (Exception) new NoDatabaseEntryException(FaultEx.Message, (Exception) FaultEx);

          // This exception is built without the message or the original fault.
          if (FaultEx.Message.Match(8804))
            return (Exception) new MissingIntegrationPackException();

          if(FaultEx.Message.Match(353) || FaultEx.Message.Match(9200))
            return (Exception) new UnauthorizedAccessException(FaultEx.Message, (Exception) FaultEx);
        }
        return (Exception) FaultEx;
    }

    public static void Rethrow(this Exception ex)
    {
      // Unlike "throw ex", this keeps the exception's original stack trace.
      ExceptionDispatchInfo.Capture(ex).Throw();
    }
  }
}
