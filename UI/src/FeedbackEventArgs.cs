using System.Windows;

namespace UI
{
    /// <summary>
    /// Standard sender plus event-args signature for feedback events.
    /// </summary>
    public delegate void SendFeedbackHandler(object sender, FeedbackEventArgs e);

    /// <summary>
    /// The error a user acted on (asked for its details, dismissed it): the exception, the known
    /// error's ID and the context it was raised in.
    /// </summary>
    public class FeedbackEventArgs : RoutedEventArgs
    {
        public FeedbackEventArgs(System.Exception exception, string errorID = null, object context = null)
        {
            Exception = exception;
            ErrorID = errorID;
            Context = context;
        }

        public System.Exception Exception { get; }
        public string ErrorID { get; }
        public object Context { get; }
    }
}
