namespace RENVADEX.Shared.Utilities.Logging
{
    /// <summary>
    /// Runs on every error entry before the listeners see it; may change its level or discard it.
    /// </summary>
    public interface IPreProcessor
    {
        void Process(LogEntry logEntry);
    }
}
