namespace RENVADEX.Core
{
    /// <summary>
    /// A named template defined on the server. Matches holds one pattern per line; among the
    /// templates of a category that match, the highest Priority wins.
    /// </summary>
    public class XamlTemplate
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Categories { get; set; }
        public string Matches { get; set; }
        public int Priority { get; set; }
    }
}
