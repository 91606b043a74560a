/*
 * Names two modes, Time and Percent, valued zero and one.
 */
namespace UI
{
    public enum AdaptiveMode
    {
        Time,
        Percent
    }
}
