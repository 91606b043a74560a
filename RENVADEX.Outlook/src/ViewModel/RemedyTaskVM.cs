/*
 * Wraps a Remedy task for the view model layer and turns each user command (own, start, resume,
 * pending, close with a reason, unassign, assign to a group or a person) into one update request
 * sent through the SOAP extension. Each command builds a proxy whose callback fills the request,
 * setting TaskID from the wrapped task, and counts as a success when the server call returns
 * non-null. Reopen, resolve and cancel are switched off for tasks. Shared state comes from Globals
 * (current server, current user, the main view model's user groups) and from Settings for the
 * preferred support group.
 */
using System;
using System.Linq;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.TMS;
using RENVADEX.Outlook.Properties;
using RENVADEX.Script;
using RENVADEX.Shared.Extensions;
using NetOffice.OutlookApi.Enums;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyTaskVM : TalreNiaItemViewModel
    {
        internal RemedyTaskVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem)
        {
        }

        /// <summary>
        /// The as cast gives null when the wrapped item is not a Task; ExecuteOwn checks for that
        /// and returns false without calling the server.
        /// </summary>
        public Task UnderlyingTask => UnderlyingItem as Task;

        public override ILastModified GetLastModifiedInfo()
        {
            // With no underlying item there is nothing to ask about, so null is returned;
            // otherwise the server is queried by the item's ID.
            return UnderlyingItem != null
                ? RENVADEXServerSOAPExtension.GetTaskLastModifyDate(Globals.CurrentServer, Credentials,
                    UnderlyingItem.ID)
                : null;
        }

        /// <summary>
        /// The caller's mapper fills the request, and the client script "BeforeUpdate" then
        /// receives the same request; the result is true only when the server returns a non-null
        /// response.
        /// </summary>
        protected override async System.Threading.Tasks.Task<bool> UpdateRecord(Func<object, System.Threading.Tasks.Task> ProxyDelegateMapper)
        {
            return (await RENVADEXServerSOAPExtension.UpdateTaskOnlyAsync(Globals.CurrentServer, Credentials,
                new TaskObjectUpdateAsyncProxy(async updateRequest =>
                {
                    // TaskID is filled before the mapper and the script run, so both see which
                    // task the request targets.
                    updateRequest.TaskID = UnderlyingTask.ID;

                    await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);
                    // The script runs after the mapper, so it sees the mapped values and any
                    // change it makes is what gets sent.
                    await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
                }))) != null;
        }

        /// <summary>
        /// Only an active task with no assignee can be taken by the current user.
        /// </summary>
        public override bool CanOwn => UnderlyingItem.IsActive && !UnderlyingItem.IsAssigned;

        protected override bool ExecuteOwn()
        {
            return UnderlyingTask != null && RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;
                           // Assignee name, login and person ID all come from Globals.CurrentUser.
                           updateRequest.Assignee = Globals.CurrentUser.Full_Name;
                           updateRequest.Assignee_LoginID = Globals.CurrentUser.Login_ID;
                           updateRequest.Assignee_Id = Globals.CurrentUser.Person_ID;

                           // The task's current group is keyed by plain concatenation, e.g.
                           // company "A", organization "B", group "C" give "ABC", and it is
                           // matched against the same concatenation for each of the user's groups.
                           string temp = UnderlyingTask.Assignee_SupportCompany +
                                         UnderlyingTask.Assignee_SupportOrganization +
                                         UnderlyingTask.Assignee_SupportGroup;

                           // The assigned group is changed only when the user's groups are loaded
                           // and none of them matches the task's group; if UserGroups is null,
                           // only the assignee fields are sent.
                           if (Globals.MainViewModel.UserGroups != null &&
                               !Globals.MainViewModel.UserGroups.OfType<SupportGroupAssoc>().Select(g => g.Company + g.Support_Organization + g.Support_Group_Name).Contains(temp)
                               )
                           {
                               // First choice is the user's group matching the configured support
                               // company, organization and group exactly.
                               SupportGroupAssoc assignee = Globals.MainViewModel.UserGroups.OfType<SupportGroupAssoc>().Where(g => string.Equals(g.Company, Settings.Default.SupportCompany)
                               && string.Equals(g.Support_Organization, Settings.Default.SettingSupportOrganization)
                               && string.Equals(g.Support_Group_Name, Settings.Default.SupportGroup)).FirstOrDefault();

                               // Fallback is the user's group whose Default field equals "Yes".
                               if (assignee == null)
                                   assignee = Globals.MainViewModel.UserGroups.OfType<SupportGroupAssoc>().Where(g => string.Equals(g.Default, "Yes"))
                                       .FirstOrDefault();

                               // If neither lookup finds a group, the task keeps its current group
                               // while the assignee changes.
                               if (assignee != null)
                               {
                                   updateRequest.AssignedCompany = assignee.Company;
                                   updateRequest.AssignedOrganization = assignee.Support_Organization;
                                   updateRequest.AssignedGroup = assignee.Support_Group_Name;
                                   updateRequest.Assignee_GroupID = assignee.Support_Group_ID;
                               }
                           }
                       }
                           )) != null;
        }

        protected override bool ExecuteActionCommand(string action)
        {
            return RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;

                           // Any action other than the three named ones sends a request carrying
                           // only TaskID, and the method still reports success if the server
                           // answers.
                           switch (action)
                           {
                               case "Start":
                               case "Resume":
                                   updateRequest.Status = "Work In Progress";
                                   // The status reason is cleared so a reason from an earlier
                                   // status is not carried into Work In Progress.
                                   updateRequest.StatusReasonSelection = null;
                                   break;
                               case "Pending":
                                   updateRequest.Status = "Pending";
                                   updateRequest.StatusReasonSelection = null;
                                   break;
                           }
                       }
                           )) != null;
        }

        /// <summary>
        /// Closes the task with the chosen reason and stamps the actual end date in one request.
        /// </summary>
        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;
                           updateRequest.Status = "Closed";
                           updateRequest.StatusReasonSelection = Status_Reason;

                           // DateTime.Now is local time, passed through Truncate with a one-second
                           // span.
                           updateRequest.ActualEndDate = DateTime.Now.Truncate(TimeSpan.FromSeconds(1));
                       }
                           )) != null;
        }

        /// <summary>
        /// Unassigning is allowed only on an active task whose assignee login equals the login
        /// returned by RenvadexUtil.GetLoginID().
        /// </summary>
        public override bool CanUnAssign => UnderlyingItem.IsActive &&
                                            string.Equals(UnderlyingItem.Assignee_LoginID, RenvadexUtil.GetLoginID());

        protected override bool ExecuteUnAssign()
        {
            return RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;
                           // Empty strings, not null, are sent to clear all three assignee fields.
                           updateRequest.Assignee = "";
                           updateRequest.Assignee_LoginID = "";
                           updateRequest.Assignee_Id = "";
                       }
                           )) != null;
        }

        /// <summary>
        /// Reopen is not offered for tasks, and its execute method returns false without contacting
        /// the server.
        /// </summary>
        public override bool CanReOpen => false;

        protected override bool ExecuteReOpen()
        {
            return false;
        }

        /// <summary>
        /// Resolve is likewise unavailable, and its execute method returns false without contacting
        /// the server.
        /// </summary>
        public override bool CanResolve => false;

        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            return false;
        }

        /// <summary>
        /// Cancel is likewise unavailable, and its execute method returns false without contacting
        /// the server.
        /// </summary>
        public override bool CanCancel => false;

        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return false;
        }

        public override bool CanAssignToGroup => UnderlyingItem.IsActive;

        /// <summary>
        /// SupportGroup is dynamic, so its members are bound at run time; an object without them
        /// throws a RuntimeBinderException inside the callback.
        /// </summary>
        protected override bool ExecuteAssignToGroup(dynamic SupportGroup)
        {
            return RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;
                           updateRequest.AssignedCompany = SupportGroup.Company;
                           updateRequest.AssignedOrganization = SupportGroup.Support_Organization;
                           updateRequest.AssignedGroup = SupportGroup.Support_Group_Name;
                           updateRequest.Assignee_GroupID = SupportGroup.Support_Group_ID;
                           // The individual assignee is cleared so the task sits with the new
                           // group unassigned.
                           updateRequest.Assignee = "";
                           updateRequest.Assignee_LoginID = "";
                           updateRequest.Assignee_Id = "";
                       }
                           )) != null;
        }

        public override bool CanAssignTo => UnderlyingItem.IsActive;

        /// <summary>
        /// Group and person both come from one SupportGroupAssoc, so the assignee is always set
        /// together with that entry's own group.
        /// </summary>
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return RENVADEXServerSOAPExtension.UpdateTaskOnly(Globals.CurrentServer, Credentials,
                       new TaskObjectUpdateProxy(updateRequest =>
                       {
                           updateRequest.TaskID = UnderlyingTask.ID;
                           updateRequest.AssignedCompany = Assignee.Company;
                           updateRequest.AssignedOrganization = Assignee.Support_Organization;
                           updateRequest.AssignedGroup = Assignee.Support_Group_Name;
                           updateRequest.Assignee_GroupID = Assignee.Support_Group_ID;
                           updateRequest.Assignee = Assignee.Full_Name;
                           updateRequest.Assignee_LoginID = Assignee.Login_ID;
                           updateRequest.Assignee_Id = Assignee.Person_ID;
                       }
                           )) != null;
        }
    }
}
