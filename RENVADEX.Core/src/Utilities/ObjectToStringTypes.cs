namespace RENVADEX.Core.Utilities
{
    /// <summary>
    /// How to Json objects
    /// </summary>
    public enum ObjectToStringTypes
    {

        Properties,

        /// <summary>
        /// Includes both public properties and fields when turning an object into text.
        /// </summary>
        PropertiesAndFields,

        Fields,
    }

}
