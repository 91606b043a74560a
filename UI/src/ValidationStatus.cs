/*
 * Four states, None, Checked, Warning and Error, numbered zero to three.
 */
namespace UI
{
    public enum ValidationStatus
    {
        None,
        Checked,
        Warning,
        Error,
    }
}
