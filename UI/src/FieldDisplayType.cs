/*
 * Display kinds are valued Read 0, Edit and its alias Modify 1, Editable 2, TextBox 3.
 */
namespace UI
{
    public enum FieldDisplayType
    {
        Read,
        Edit,
        Editable,
        Modify = Edit,
        TextBox = 3,
    }
}
