/*
 * Holds one user's identity, company and group data together with per-area role flags. Every
 * member is a plain settable property with no logic, so the values are filled in and read by other
 * code.
 */
namespace RENVADEX.Core
{
    /// <summary>
    /// The signed-in user of a server and the roles read from the server. A null role flag means
    /// not read yet.
    /// </summary>
    public class RENVADEXUser
    {
        public string Login_ID { get; set; }
        public string Person_ID { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Full_Name { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Company_ID { get; set; }
        public string DefaultGroup_ID { get; set; }
        public string Groups { get; set; }
        public string GroupIDs { get; set; }
        public object[] UserGroups { get; set; }
        /// <summary>
        /// Roles is dynamic, so member access on its items is resolved only at run time and a
        /// misspelt member fails only when that line runs.
        /// </summary>
        public dynamic[] Roles { get; set; }

        /// <summary>
        /// Readers must handle the null case themselves: a test such as IsSupportStaff == true
        /// treats an unread flag as false, while reading .Value on an unread flag throws
        /// InvalidOperationException.
        /// </summary>
        public bool? IsSupportStaff { get; set; }
        public bool? IsIncidentUser { get; set; }
        public bool? IsIncidentSubmitter { get; set; }
        public bool? IsIncidentViewer { get; set; }
        public bool? IsWorkorderUser { get; set; }
        public bool? IsWorkorderSubmitter { get; set; }
        public bool? IsWorkorderViewer { get; set; }
        public bool? IsChangeUser { get; set; }
        public bool? IsChangeSubmitter { get; set; }
        public bool? IsChangeViewer { get; set; }
        public bool? IsProblemUser { get; set; }
        public bool? IsProblemSubmitter { get; set; }
        public bool? IsProblemViewer { get; set; }
    }
}
