namespace UI
{
    /// <summary>
    /// EULA is member zero and therefore the default view mode.
    /// </summary>
    public enum ViewMode
    {
        EULA,
        Copyright,
    }
}
