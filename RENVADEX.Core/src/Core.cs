/*
 * Shared vocabulary for the core layer: enums for server kinds, login forms, user ID
 * transformations and authentication, string constants naming ticket types and settings keys, and
 * small interfaces for keying collection elements and fetching item lists from a provider. Other
 * code compares against these values, so changing a constant's text changes what matches.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;

using RENVADEX.Core.SOAP;

namespace RENVADEX.Core
{
    public enum LengthUnits { Bytes = 0, Char = 1 }

    public enum ServerTypes
    {
        /// <summary>
        /// XmlSerializer writes and reads this member as the text "DORVIMEX Remedy RENVADEX", not
        /// as its identifier; the other two members serialize under their own names.
        /// </summary>
        [XmlEnum("DORVIMEX Remedy RENVADEX")]
        DORVIMEXRemedy = 0,
        ServiceNow = 1,
        BWA = 2
    }

    public enum LoginTypes
    {
        /// <summary>
        /// The Description texts are display labels that can be read through reflection; the member
        /// names, such as userPrincipalName, remain the actual enum values.
        /// </summary>
        [Description("Default")] Default,
        [Description("sAMAccountName (User logon)")] sAMAccountName,
        [Description(@"userPrincipal (user@domain)")] userPrincipalName,
        [Description(@"DomainUsername (domain\user)")] DomainUsername,
        [Description("mail")] mail
    }

    public enum UserIDTransformationTypes
    {
        [Description("None")] None = 0,
        [Description("Remove '@dorvimex.com' domain")] RemoveDORVIMEXDomain = 1,
        [Description(@"Remove Domain ({domain\}user)")] RemoveDomain = 2,
        [Description(@"Remove Email Domain (user{@domain})")] RemoveEmailDomain = 3,
        [Description("To Lowercase")] ToLowerCase = 4,
        [Description("To Uppercase")] ToUpperCase = 5,
        [Description("Replace Pattern")] ReplacePattern = 6
    }

    public enum AuthenticationTypes { Unknown, Password, RSSO, Token }

    public delegate TResult CallWebServiceDelegate<T, TResult>(T proxy);

    public static class ServerSettings
    {
        public const string DWP_URL = @"DWP_URL_REQ_WITH_INSTANCEID";
        public const string DWP_Name = @"BRANDING_DWP_NAME";
    }

    public static class TicketTypes
    {
        /// <summary>
        /// nameof yields the identifier itself, so Incident holds "Incident"; multi-word types are
        /// written as literals with spaces, which an identifier cannot contain.
        /// </summary>
        public const string Incident = nameof(Incident);
        public const string Change = nameof(Change);
        public const string ProblemInvestigation = "Problem Investigation";
        public const string KnownError = "Known Error";
        public const string Solution = nameof(Solution);
        public const string Task = nameof(Task);
        public const string CIUnavailability = "CI Unavailability";
        public const string PurchaseRequisition = "Purchase Requisition";
        public const string WorkOrder = "Work Order";
        public const string Activity = nameof(Activity);
        public const string Release = nameof(Release);
        public const string Request = nameof(Request);
    }

    /// <summary>
    /// Every value here is nameof its own member, so none has spaces: KnownError holds
    /// "KnownError", whereas TicketTypes.KnownError holds "Known Error".
    /// </summary>
    public static class RenvadexType
    {
        public const string ServiceRequest = nameof(ServiceRequest);
        public const string Incident = nameof(Incident);
        public const string Change = nameof(Change);
        public const string Workorder = nameof(Workorder);
        public const string Task = nameof(Task);
        public const string Problem = nameof(Problem);
        public const string KnownError = nameof(KnownError);
        public const string CI = nameof(CI);
        public const string Unknown = nameof(Unknown);
        public const string Vendor = nameof(Vendor);
        public const string Invalid = nameof(Invalid);
    }

    public interface ICollectionElement
    {
        string GetElementKey();
    }

    public interface ICoreProvider
    {
        /// <summary>
        /// Returns the items matching qual for the range start to end, and passes back through
        /// comparer the equality rule to use when comparing those objects; ct allows the fetch to
        /// be cancelled.
        /// </summary>
        IEnumerable<object> GetItemList(CancellationToken ct, GetCredentialProxy credential, object provider,
            string qual, int start, int end, out IEqualityComparer<object> comparer);
    }
}
