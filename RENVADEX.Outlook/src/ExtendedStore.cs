using NetOffice.OutlookApi;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// A mail store in a check list, shown by its name.
    /// </summary>
    public class ExtendedStore
    {
        public readonly Store store;

        public ExtendedStore(Store store, bool isChecked)
        {
            this.store = store;
            IsChecked = isChecked;
        }

        public bool IsChecked { get; set; }

        public override string ToString()
        {
            return store?.DisplayName;
        }
    }
}
