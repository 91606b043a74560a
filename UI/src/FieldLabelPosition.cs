/*
 * Five label positions: Left, Top, Right, Bottom, or Hidden.
 */
namespace UI
{
    public enum FieldLabelPosition
    {
        Left,
        Top,
        Right,
        Bottom,
        Hidden
    }
}
