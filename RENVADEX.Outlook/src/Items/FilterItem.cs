namespace RENVADEX.Outlook.Items
{
    /// <summary>
    /// An entry of a filter menu: the UID the filter code tests, and the label shown.
    /// </summary>
    public class FilterItem
    {
        public string UID { get; set; }

        public string Label { get; set; }

        public override string ToString()
        {
            return Label ?? UID;
        }
    }
}
