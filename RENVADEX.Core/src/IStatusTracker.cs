/*
 * Contract for storing enabled and checked flags by string key, each getter taking a fallback
 * default.
 */
namespace RENVADEX.Core
{
    public interface IStatusTracker
    {
        bool GetIsEnabled(string key, bool defaultValue);
        void SetIsEnabled(string key, bool value);
        bool GetIsChecked(string key, bool defaultValue);
        void SetIsChecked(string key, bool value);
    }
}
