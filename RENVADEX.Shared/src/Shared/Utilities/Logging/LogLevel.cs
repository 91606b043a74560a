namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// Lower values are more verbose: Logger keeps the lowest level any listener asked for.
    /// The upper-case and short names are aliases of the plain ones.
    /// </summary>
    public enum LogLevel
    {
        Trace = 0,
        Verbose = Trace,
        Debug = 1,
        DEBUG = Debug,
        Info = 2,
        INFO = Info,
        Warning = 3,
        Warn = Warning,
        WARNING = Warning,
        WarningPersistent = 4,
        Error = 5,
        ERROR = Error,
        Critical = 6,
        Fatal = 7,
        FatalPersistent = 8,
        Unhandled = 9,
        Off = 10
    }
}
