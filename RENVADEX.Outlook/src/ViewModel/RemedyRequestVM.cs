/*
 * Adapts a remedy Request item to the shared item view model so that Outlook-side commands become
 * server updates. Each command calls a SetRequest helper on the current server with the item's
 * credentials and a delegate that fills in the update object, always setting Request_ID first so
 * the server knows which request to change. A non-null return from the helper is read as success.
 * UpdateRecord is the async path used for general field edits. Every Can... property shown returns
 * false.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.SRM;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using RENVADEX.Shared;


namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyRequestVM : TalreNiaItemViewModel
    {
        internal RemedyRequestVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) :base(root, UnderlyingItem) { }

        /// <summary>
        /// Null when there is no underlying item or it is not a Request, because of the as cast;
        /// only ExecuteOwn checks this before reading ID.
        /// </summary>
        public Request UnderlyingRequest { get { return UnderlyingItem as Request; } }
        public override ILastModified GetLastModifiedInfo()
        {
            // Returns null without a server call when there is no item; otherwise asks the server
            // for the last-modified data of that item's ID.
            return UnderlyingItem == null ? null : RENVADEXServerSOAPExtension.GetRequestLastModifyDate(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
        }
      
        /// <summary>
        /// The update is built in three steps: the ID is set first, then the caller's mapper copies
        /// the edited values onto it, and the client script BeforeUpdate runs last. The task yields
        /// true when SetRequestAsync returns non-null.
        /// </summary>
        protected async override Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper) {           
            return await RENVADEXServerSOAPExtension.SetRequestAsync(Globals.CurrentServer, Credentials, async (updateRequest) => {
                updateRequest.Request_ID = UnderlyingRequest.ID;
                await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);
                // Runs after the mapper, so the script sees, and can change, the final values
                // before the update is sent.
                await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
            }) != null;
        }

        public override bool CanOwn { get { return false; } }
        protected override bool ExecuteOwn()
        {
            // The && short-circuits, so with no request this returns false without calling the
            // server.
            return UnderlyingRequest != null && RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                    updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }

        protected override bool ExecuteActionCommand(string action)
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
               
                // The first three actions and "aaa" all set the same status. Any other action
                // leaves Status untouched, and an update carrying only the ID is still sent.
                switch (action)
                {
                    case "xxx":
                    case "yyy":
                    case "zzz":
                        {
                            updateRequest.Status = "xxx";
                            break;
                        }                   
                    case "aaa":
                        {
                            updateRequest.Status = "xxx";
                            break;
                        }
                  
                }

            }) != null;
        }

        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            // The delegate sets only Request_ID, so Status_Reason is not placed on the update.
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;

            }) != null;

        }

        public override bool CanUnAssign { get { return false; } }
        protected override bool ExecuteUnAssign()
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }

        public override bool CanReOpen { get { return false; } }
        protected override bool ExecuteReOpen()
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }

        public override bool CanResolve { get { return false; } }
        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            // The SetRequest result is discarded here, so the steps below run whatever the update
            // returns.
            RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
            });

            // Records the Resolution text as a work-info entry whose summary names the current
            // user, then reports success unconditionally.
            UnderlyingItem.AddWorkInfo(Globals.CurrentServer, Credentials, null, "Resolved by " + RenvadexUtil.GetUserName(), Resolution, "Email", "Resolution Communications", true, null, null, null);
            return true;
        }

        public override bool CanCancel { get { return false; } }
        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }

        #region AssignToGroupCommand
        public override bool CanAssignToGroup { get { return false; } }
        /// <summary>
        /// SupportGroup is not read, so the update carries only the request ID.
        /// </summary>
        protected override bool ExecuteAssignToGroup(object SupportGroup)
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {
                updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }

        #endregion AssignToGroupCommand

        #region AssignToCommand
        public override bool CanAssignTo { get { return false; } }
        /// <summary>
        /// Assignee is not read, so the update carries only the request ID.
        /// </summary>
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return RENVADEXServerSOAPExtension.SetRequest(Globals.CurrentServer, Credentials, (updateRequest) =>
            {         
                updateRequest.Request_ID = UnderlyingRequest.ID;
            }) != null;
        }
        #endregion AssignToCommand
    }
}
