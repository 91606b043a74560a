/*
 * Presents a Remedy incident to the Outlook add-in and carries out its workflow commands against
 * the server in Globals.CurrentServer. Each command builds an update request through a proxy
 * delegate that first sets the incident number and then only the fields that command changes. It
 * sends the request with the view model's Credentials and reports success when the server returns
 * a non-null result. The Can* properties gate these commands on the item's active flag, assignee
 * login or status. Taking ownership also picks an assigned group from the logged-on user's support
 * groups.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Outlook.Properties;
using RENVADEX.Shared;
using NetOffice.OutlookApi;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyIncidentVM : TalreNiaItemViewModel
    {
        internal RemedyIncidentVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem)
        {
        }

        /// <summary>
        /// Yields null when the underlying item is not an Incident; ExecuteOwn checks for this,
        /// while the other commands read the ID straight from UnderlyingItem.
        /// </summary>
        public Incident UnderlyingIncident => UnderlyingItem as Incident;

        public override ILastModified GetLastModifiedInfo()
        {
            // With no underlying item there is nothing to query, so null is returned instead of
            // calling the server.
            return UnderlyingItem != null ? Globals.CurrentServer.GetIncidentLastModifyDate(Credentials, UnderlyingItem.ID) : null;
        }

        protected override async Task<bool> UpdateRecord(System.Func<object, Task> ProxyDelegateMapper)
        {
            // here we don't use the lamda expression but an explicit type since the method used in the called method is using a type
            var result = await Globals.CurrentServer.UpdateAsyncIncident(Credentials, new SetInputMapUpdateAsyncProxy(async updateRequest =>
            {
                updateRequest.Incident_Number = UnderlyingIncident.ID;
                await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);
                await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
            })).ConfigureAwait(false);
            return result != null;
        }

        /// <summary>
        /// Ownership is offered only for active incidents that have no assignee yet.
        /// </summary>
        public override bool CanOwn => UnderlyingItem.IsActive && !UnderlyingItem.IsAssigned;

        protected override bool ExecuteOwn()
        {
            // Short-circuits to false without contacting the server when UnderlyingItem is not an
            // Incident.
            return UnderlyingIncident != null && Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
            {
                updateRequest.Incident_Number = UnderlyingIncident.ID;
                updateRequest.Assignee = RenvadexUtil.GetUserName();
                updateRequest.Assignee_Login_ID = RenvadexUtil.GetLoginID();

                //Assigned to group must be set if the currently logged on user is a member of the group otherwise update
                //command will fail with an error or the assignee will be removed in remedy

                //get current user groups
                var groups = Globals.MainViewModel.UserGroups?.OfType<SupportGroupAssoc>();

                //find up incident group
                var incidentGroup = UnderlyingIncident.Assignee_SupportCompany + UnderlyingIncident.Assignee_SupportOrganization + UnderlyingIncident.Assignee_SupportGroup;

                //if null no search is required
                if (groups != null)
                {
                    //get only the group full name in a list (contatenation of company, org and name)
                    var loggedUserGroups = groups.Select(g => g.Company + g.Support_Organization + g.Support_Group_Name);

                    //check if the original incident group is the one of the logged user
                    if (loggedUserGroups.Contains(incidentGroup))
                    {
                        //uses the settings, if not set use the default group of the logged user
                        SupportGroupAssoc assignedSupportGroup = groups.Where(g => string.Equals(g.Company, Settings.Default.SupportCompany) && string.Equals(g.Support_Organization, Settings.Default.SettingSupportOrganization) && string.Equals(g.Support_Group_Name, Settings.Default.SupportGroup)).FirstOrDefault();

                        // Falls back to the user's group marked Default "Yes" when the configured
                        // company, organization and group do not match any of the user's
                        // memberships.
                        assignedSupportGroup = assignedSupportGroup ?? groups.Where(g => string.Equals(g.Default, "Yes")).FirstOrDefault();

                        // When neither lookup finds a group, only the assignee fields are sent and
                        // the incident keeps its current assigned group.
                        if (assignedSupportGroup != null)
                        {
                            updateRequest.Assigned_Support_Company = assignedSupportGroup.Company;
                            updateRequest.Assigned_Support_Organization = assignedSupportGroup.Support_Organization;
                            updateRequest.Assigned_Group = assignedSupportGroup.Support_Group_Name;
                            updateRequest.Assigned_Group_ID = assignedSupportGroup.Support_Group_ID;
                            // Status moves to "Assigned" only together with a group change;
                            // otherwise the status is left untouched.
                            updateRequest.Status = "Assigned";
                        }
                    }
                }
            })) != null;
        }

        /// <summary>
        /// "InProgress", "Start" and "Resume" all map to "In Progress", and "Assigned" maps to
        /// "Assigned". Any other action sends a request carrying only the incident number, which
        /// still counts as success if the server returns a result.
        /// </summary>
        protected override bool ExecuteActionCommand(string action) => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            switch (action)
            {
            case "InProgress":
            case "Start":
            case "Resume":
                updateRequest.Status = "In Progress";
                break;
            case "Assigned":
                updateRequest.Status = "Assigned";
                break;
            }
        })) != null;

        /// <summary>
        /// Putting an incident on hold always sets status "Pending" together with the given reason.
        /// </summary>
        protected override bool ExecuteStatusReason(string Status_Reason)=> Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            updateRequest.Status = "Pending";
            updateRequest.Status_Reason= Status_Reason;
        })) != null;

        /// <summary>
        /// Unassigning is allowed only when the current login ID equals the incident's assignee
        /// login.
        /// </summary>
        public override bool CanUnAssign => UnderlyingItem.IsActive && string.Equals(UnderlyingItem.Assignee_LoginID, RenvadexUtil.GetLoginID());

        protected override bool ExecuteUnAssign() => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            // Blank assignee fields with status "Assigned" return the incident to its assigned
            // group's queue; the group fields are not sent.
            updateRequest.Assignee = string.Empty;
            updateRequest.Assignee_Login_ID = string.Empty;
            updateRequest.Status = "Assigned";
        })) != null;

        /// <summary>
        /// Reopening applies only to incidents whose status is exactly "Resolved".
        /// </summary>
        public override bool CanReOpen => UnderlyingItem.Status == "Resolved";

        protected override bool ExecuteReOpen() => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            updateRequest.Status = "Assigned";
            // Clears any status reason left over from the earlier state.
            updateRequest.Status_Reason = string.Empty;
        })) != null;

        public override bool CanResolve => UnderlyingItem.IsActive && string.Equals(UnderlyingItem.Assignee_LoginID, RenvadexUtil.GetLoginID());
        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            var result = Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
            {
                updateRequest.Incident_Number = UnderlyingItem.ID;
                updateRequest.Status = "Resolved";
                //Note that Status_Reason is not allowed when status is resolved
            }));
            // A failed status change returns false before any work info is written, so the
            // resolution note only appears on incidents that actually reached "Resolved".
            if (result == null)
            {
                return false;
            }
            // Records the resolution text in a work info entry labelled "Resolved by " plus the
            // current user name, with "Email" and "Resolution Communications" passed alongside.
            UnderlyingItem.AddWorkInfo(Globals.CurrentServer, Credentials, null, "Resolved by " + RenvadexUtil.GetUserName(), Resolution, "Email", "Resolution Communications", true, null, null, null);
            return true;
        }

        public override bool CanCancel =>  UnderlyingItem.IsActive;
        protected override bool ExecuteCancel(string Notes, string Status_Reason) => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            // The cancellation notes are stored in the incident's Resolution field, and the status
            // reason is sent together with "Cancelled".
            updateRequest.Status = "Cancelled";
            updateRequest.Status_Reason = Status_Reason;
            updateRequest.Resolution = Notes;
        })) != null;

        public override bool CanAssignToGroup => UnderlyingItem.IsActive;

        /// <summary>
        /// SupportGroup is dynamic, so its members are resolved at run time; an object lacking one
        /// of them throws a binder exception inside the delegate. The assignee is cleared, so the
        /// incident lands unowned in the new group.
        /// </summary>
        protected override bool ExecuteAssignToGroup(dynamic SupportGroup) => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            updateRequest.Assigned_Support_Company = SupportGroup.Company;
            updateRequest.Assigned_Support_Organization = SupportGroup.Support_Organization;
            updateRequest.Assigned_Group = SupportGroup.Support_Group_Name;
            updateRequest.Assigned_Group_ID = SupportGroup.Support_Group_ID;
            updateRequest.Assignee = string.Empty;
            updateRequest.Assignee_Login_ID = string.Empty;
        })) != null;

        public override bool CanAssignTo => UnderlyingItem.IsActive;

        /// <summary>
        /// A single SupportGroupAssoc row supplies both the group fields and the individual
        /// assignee, so the person is always assigned within that row's group.
        /// </summary>
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee) => Globals.CurrentServer.UpdateIncident(Credentials, new SetInputMapUpdateProxy(updateRequest =>
        {
            updateRequest.Incident_Number = UnderlyingItem.ID;
            updateRequest.Assigned_Support_Company = Assignee.Company;
            updateRequest.Assigned_Support_Organization = Assignee.Support_Organization;
            updateRequest.Assigned_Group = Assignee.Support_Group_Name;
            updateRequest.Assigned_Group_ID = Assignee.Support_Group_ID;
            updateRequest.Assignee = Assignee.Full_Name;
            updateRequest.Assignee_Login_ID = Assignee.Login_ID;
        })) != null;

    }
}
