namespace UI
{
    /// <summary>
    /// DropDown is member zero and therefore the default display mode.
    /// </summary>
    public enum DisplayMode
    {
        DropDown,
        EditableDropDown,
        Search,
        /// <summary>
        /// Every item shows, whatever the filter.
        /// </summary>
        None
    }
}
