/*
 * A serializable menu entry for search. Its name and label setters split slash-separated paths
 * into a top entry and sub-entry arrays. Names have spaces turned into underscores, while labels
 * keep their spaces. Label getters never return blank.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace RENVADEX.Core
{
    [DataContract()]
    public class SearchMenuItem
    {
        [DataMember()]
        public string MenuName
        {
            get { return this._menuName; }
            set
            {
                // Spaces are replaced before splitting. "Main Menu/Sub A/Sub B" gives MenuName
                // "Main_Menu" and SubMenus ["Sub_A","Sub_B"]. Empty segments are dropped, so "/"
                // alone leaves MenuName null. A value without "/" leaves SubMenus as it was.
                this._menuName = value?.Replace(' ', '_');
                if (this._menuName != null && this._menuName.Contains("/"))
                {
                    var split = this._menuName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    this._menuName = split.FirstOrDefault();
                    this.SubMenus = split.Skip(1).ToArray();
                }
            }
        }
        private string _menuName;

        
        [DataMember()]
        public string MenuLabel
        {
            // A null, empty or whitespace label reads as "Missing Label".
            get { return !string.IsNullOrWhiteSpace(this._menuLabel) ? this._menuLabel : "Missing Label"; }
            set
            {
                // "Tools/Find" gives MenuLabel "Tools" and SubMenuLabels ["Find"]. Spaces are
                // kept.
                this._menuLabel = value;
                if (this._menuLabel != null && this._menuLabel.Contains("/"))
                {
                    var split = this._menuLabel.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    this._menuLabel = split.FirstOrDefault();
                    this.SubMenuLabels = split.Skip(1).ToArray();
                }
            }
        }
        private string _menuLabel;

        [DataMember()]
        public string Name
        {
            get { return this._name; }
            // Spaces become underscores, as in MenuName, but no splitting on "/" happens here.
            set { this._name = value?.Replace(' ', '_'); }
        }
        private string _name;

        [DataMember()]
        public string Label
        {
            get { return !string.IsNullOrWhiteSpace(this._label) ? this._label : "Missing Label"; }
            set { this._label = value; }
        }
        private string _label;

        [DataMember()]
        public string Type { get; set; }
        [DataMember()]
        public Core.RenvadexEnum[] Values { get; set; }
        [DataMember()]
        public int SortOrder { get; set; }
        [DataMember()]
        public bool SortAlphabetically { get; set; }
        [DataMember()]
        public bool IsFutureDate { get; set; }
        [DataMember()]
        public string Alias { get; set; }

        [DataMember()]
        public string DataProvider { get; set; }
        [DataMember()]
        public string ImageMso { get; set; }
        [DataMember()]
        public string DefaultValue { get; set; }
        [DataMember()]
        public string DefaultOperator { get; set; }
        [DataMember()]
        public string ViewQual { get; set; }
        [DataMember()]
        public string[] SubMenus { get; set; }
        [DataMember()]
        public string[] SubMenuLabels { get; set; }
        /// <summary>
        /// Only an exact, case-sensitive "datetime" with IsFutureDate set becomes "futuredate".
        /// Every other Type is returned as is.
        /// </summary>
        public string ComputedType => string.Equals(this.Type, "datetime") && this.IsFutureDate ? "futuredate" : this.Type;
    }
}
