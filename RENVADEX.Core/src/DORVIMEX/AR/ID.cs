/*
 * Holds string identifiers, mostly numeric, under readable names, plus the literal names ID and
 * ParentID.
 */
namespace RENVADEX.Core.DORVIMEX.AR
{
    public class ID
    {
        public const string RequestID = "ID";
        public const string ParentID = "ParentID";
        public const string LOOKUPKEYWORD = "230000009";
        public const string Status = "301569500";
        public const string LastModifiedDate = "6";
        public const string Submitter = "2";
        public const string AssigneeLoginID = "4";
        public const string ManagerLoginID = "1000000716";
        public const string AssigneeGroupID = "1000000079";
        public const string ManagerGroupID = "1000000427";
        public const string IncidentNumber = "1000000161";
        public const string InfrastructureChangeID = "1000000182";
        public const string ProblemInvestigationID = "1000000232";
        public const string KnownErrorID = "1000000979";
        /// <summary>
        /// WorkOrderID has the same value as InfrastructureChangeID, so the two cannot be told
        /// apart by value.
        /// </summary>
        public const string WorkOrderID = "1000000182";
    }
}
