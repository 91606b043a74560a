/*
 * Describes an entry with ID, label, locale, sort order and value members; DynamicContext exposes
 * each through its DataContext, converting the int members to strings.
 */
namespace RENVADEX.Script {
    public interface IRenvadexEnum {
        string Group { get; set; }
        int ID { get; set; }
        string Label { get; set; }
        string Locale { get; set; }
        int SortOrder { get; set; }
        string strID { get; }
        string Value { get; set; }
        int Selection_Field_Value { get; set; }
        string Character_Field_Value { get; set; }
        bool Menu_Visible { get; set; }
    }
}
