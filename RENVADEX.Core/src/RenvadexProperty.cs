/*
 * Carries the server-defined layout and validation settings of one field of a client view, from
 * names and bindings through length, range, menu and display options. It holds only settable
 * properties with no logic, so every rule these values express is applied by the code that reads
 * them.
 */
namespace RENVADEX.Core
{
    /// <summary>
    /// How one field of a client view is shown and edited, as defined on the server.
    /// </summary>
    public class RenvadexProperty
    {
        public string ClientView { get; set; }
        public string TicketType { get; set; }
        public string BaseForm { get; set; }
        public int FieldId { get; set; }
        public string fieldName { get; set; }
        public string OOBFieldName { get; set; }
        public string Binding { get; set; }
        public string DefaultKeyBinding { get; set; }
        public string MapTo { get; set; }
        public string Region { get; set; }
        public string Visibility { get; set; }
        public int SortOrder { get; set; }
        /// <summary>
        /// ReadOnly, Required and ForceRequired are independent flags, and IsRequiredExpression is
        /// kept as text; nothing here combines them or evaluates the expression.
        /// </summary>
        public bool ReadOnly { get; set; }
        public bool Required { get; set; }
        public bool ForceRequired { get; set; }
        public string IsRequiredExpression { get; set; }
        /// <summary>
        /// MaxLength is paired with lengthUnits and HideMaxLength; the class neither checks nor
        /// converts the limit.
        /// </summary>
        public int MaxLength { get; set; }
        public LengthUnits lengthUnits { get; set; }
        public bool HideMaxLength { get; set; }
        public int fieldType { get; set; }
        public string defaultValue { get; set; }
        public int datatype { get; set; }
        /// <summary>
        /// Both bounds are plain ints that stay 0 until assigned, and nothing here compares them
        /// with each other.
        /// </summary>
        public int rangeHigh { get; set; }
        public int rangeLow { get; set; }
        public string charMenu { get; set; }
        public string pattern { get; set; }
        public string MenuSourceName { get; set; }
        public string DataProvider { get; set; }
        public string Locale { get; set; }
        public string BindingGroup { get; set; }
        public string Group { get; set; }
        public string SelectedItemQual { get; set; }
        public string Style { get; set; }
        public string DataTemplate { get; set; }
        public string QualOverride { get; set; }
        public string ValueMember { get; set; }
        public string DispProp { get; set; }
        public string Watermark { get; set; }
        public bool IsMultiline { get; set; }
        /// <summary>
        /// MinLines and MaxLines sit beside IsMultiline and AcceptsReturn as independent values;
        /// the class does not tie them together.
        /// </summary>
        public int MinLines { get; set; }
        public int MaxLines { get; set; }
        public string Dock { get; set; }
        public string VerticalAlignment { get; set; }
        public string HorizontalAlignment { get; set; }
        public string LabelPosition { get; set; }
        public string DisplayMode { get; set; }
        public bool SharedSize { get; set; }
        public bool AcceptsReturn { get; set; }
        public string LiveFiltering { get; set; }
        public string PopupHostName { get; set; }
        public bool SimpleDropDown { get; set; }
        public int API { get; set; }
        public string Label { get; set; }
        public int enumtype { get; set; }
    }
}
