using System;
using RENVADEX.Shared.Resources;

namespace RENVADEX.Error
{
    /// <summary>
    /// Errors with a known cause and a known remedy, shown with their own text instead of the
    /// generic error dialog.
    /// </summary>
    public static class KnownErrors
    {
        public class KnownError
        {
            public string ID { get; set; }
            public string Message { get; set; }
            public string Solution { get; set; }
            public string Details { get; set; }
            public bool AllowFeedback { get; set; }
            public bool CanDismiss { get; set; }
            /// <summary>
            /// The least time between two showings of the error.
            /// </summary>
            public TimeSpan Interval { get; set; } = TimeSpan.Zero;
            public DateTime LastShown { get; set; } = DateTime.MinValue;

            public bool HasExpired => DateTime.Now - LastShown >= Interval;
        }

        public static readonly KnownError PowerShellNotFound = new KnownError
        {
            ID = "PowerShellNotFound",
            Message = ErrorMessages.PowerShellVersionErrorMessage,
            CanDismiss = true,
            Interval = TimeSpan.FromHours(1)
        };
    }
}
