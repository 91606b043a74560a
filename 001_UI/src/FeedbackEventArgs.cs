using System.Windows;

namespace UI
{
    /// <summary>
    /// Standard sender plus event-args signature for feedback events.
    /// </summary>
    public delegate void SendFeedbackHandler(object sender, FeedbackEventArgs e);
}
