/*
 * Describes one selectable value by its number, stored text and label, set either property by
 * property or through constructors that fill the ID and value and optionally the label and locale.
 */
using RENVADEX.Script;

namespace RENVADEX.Core
{
    /// <summary>
    /// One value of a selection field or menu: its number, stored value and shown label.
    /// </summary>
    public class RenvadexEnum : IRenvadexEnum
    {
        /// <summary>
        /// Leaves ID and SortOrder at 0 and every string null until they are assigned.
        /// </summary>
        public RenvadexEnum()
        {
        }

        public RenvadexEnum(int id, string value)
        {
            ID = id;
            Value = value;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so ID and Value are set before Label and Locale.
        /// </summary>
        public RenvadexEnum(int id, string value, string label, string locale) : this(id, value)
        {
            Label = label;
            Locale = locale;
        }

        public string Group { get; set; }
        public int ID { get; set; }
        public string Label { get; set; }
        public string Locale { get; set; }
        public int SortOrder { get; set; }
        /// <summary>
        /// Recomputed from ID on each read, so it always follows ID; an ID of 7 gives "7".
        /// </summary>
        public string strID => ID.ToString();
        public string Value { get; set; }
        public int Selection_Field_Value { get; set; }
        public string Character_Field_Value { get; set; }
        public bool Menu_Visible { get; set; }
    }
}
