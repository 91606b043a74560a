namespace RENVADEX.Shared
{
    /// <summary>
    /// An object standing in for another one (e.g. a view model around a record); WrappedItem is
    /// the original.
    /// </summary>
    public interface IItemWrapper
    {
        object WrappedItem { get; set; }
    }
}
