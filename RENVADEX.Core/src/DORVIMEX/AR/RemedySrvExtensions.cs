/*
 * Builds a SearchMenuItem from a SearchField, copying most values directly and deriving labels,
 * flags and a cleaned view qualification.
 */
namespace RENVADEX.Core.DORVIMEX.AR
{
    public static class RemedySrvExtensions
    {
        public static SearchMenuItem GetMenuItem(this RENVADEX.Core.SOAP.Remedy.DATA.SearchField f, string[] names, RenvadexEnum[] enumvalues)
        {
            var value = new SearchMenuItem() { MenuName = f.Menu };
            value.MenuLabel = f.MenuLocalized ?? f.Menu;
            // Without a Label, names are joined with " or " only when FieldConjunction is exactly
            // "OR"; any other value, even "or", gives " and ". Underscores then become spaces, so
            // ["First_Name","Last_Name"] with "OR" yields "First Name or Last Name".
            value.Name = f.Label ?? string.Join(string.Equals(f.FieldConjunction, "OR") ? " or " : " and ", names)?.Replace('_', ' ');
            value.Label = f.LabelLocalized ?? string.Join(string.Equals(f.FieldConjunction, "OR") ? " or " : " and ", names)?.Replace('_', ' ');
            value.Type = f.Value_Type;
            value.Values = enumvalues;
            value.SortOrder = f.SortOrder.GetValueOrDefault();
            value.SortAlphabetically = string.Equals(@"Alphabetically", f.SortBy);
            value.IsFutureDate = string.Equals(@"IsFutureDate", f.IsFutureDate);
            value.Alias = f.Alias.Trim();
            value.DataProvider = f.DataProvider;
            value.ImageMso = f.imageMso;
            value.DefaultValue = f.DefaultValue;
            value.DefaultOperator = f.DefaultOperator;
            // Removes a backslash that sits between a dollar sign and a run of letters closed by
            // another dollar sign, ignoring case, so "$\USER$" becomes "$USER$".
            value.ViewQual = f.ViewQual == null ? null : System.Text.RegularExpressions.Regex.Replace(f.ViewQual, @"(?<=\$)\\(?=[A-Z]+\$)", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return value;
        }
    }
}
