/*
 * Two placement options: Left, valued zero, and Right, valued one.
 */
namespace UI
{
    public enum IconPlacement
    {
        Left,
        Right,
    }
}
