/*
 * Holds the options for a ServiceNow Table API request and renders them as a URL query string in
 * ToString. Null strings, a limit or offset of zero or less, and a domain flag with no value are
 * left out of the result.
 */
using System.Linq;
using System.Text;

namespace RENVADEX.Core.ServiceNow
{
    public class ServiceNowParameters
    {
        public const string SysparmQuery_Name = "sysparm_query";
        public const string DisplayValue_Name = "sysparm_display_value";
        public const string SysparmFields_Name = "sysparm_fields";
        public const string SysparmLimit_Name = "sysparm_limit";
        public const string SysparmOffset_Name = "sysparm_offset";
        public const string SysparmView_Name = "sysparm_view";
        public const string SysparmQueryCategory_Name = "sysparm_query_category";
        public const string SysparmQueryNoDomain_Name = "sysparm_query_no_domain";

        public string SysparmQuery { get; set; }
        public string DisplayValue { get; set; }
        public string SysparmFields { get; set; }
        /// <summary>
        /// Zero or a negative number means no sysparm_limit is sent; the same rule applies to
        /// SysparmOffset.
        /// </summary>
        public int SysparmLimit { get; set; }
        public int SysparmOffset { get; set; }
        public string SysparmView { get; set; }
        public string SysparmQueryCategory { get; set; }
        public bool? SysparmQueryNoDomain { get; set; }

        /// <summary>
        /// Values are inserted as given, with no URL encoding, in a fixed order that starts with
        /// the display value.
        /// </summary>
        public override string ToString()
        {
            var parasStr = new StringBuilder();
            if (DisplayValue != null)
            {
                parasStr.Append($"sysparm_display_value={DisplayValue}");
            }
            // Each later parameter starts with &, so when DisplayValue is null the string begins
            // with &, for example "&sysparm_limit=10".
            if (SysparmQuery != null)
            {
                parasStr.Append($"&sysparm_query={SysparmQuery}");
            }
            if (SysparmFields != null)
            {
                parasStr.Append($"&sysparm_fields={SysparmFields}");
            }
            if (SysparmLimit > 0)
            {
                parasStr.Append($"&{SysparmLimit_Name}={SysparmLimit}");
            }
            if (SysparmOffset > 0)
            {
                parasStr.Append($"&{SysparmOffset_Name}={SysparmOffset}");
            }
            if (SysparmView != null)
            {
                parasStr.Append($"&sysparm_view={SysparmView}");
            }
            if (SysparmQueryCategory != null)
            {
                parasStr.Append($"&sysparm_query_category={SysparmQueryCategory}");
            }
            if (SysparmQueryNoDomain.HasValue)
            {
                // bool.ToString writes True or False with a capital first letter.
                parasStr.Append($"&{SysparmQueryNoDomain_Name}={SysparmQueryNoDomain.Value}");
            }
            return parasStr.ToString();
        }
    }
}
