/*
 * Lets the add-in act on Remedy change requests by calling RENVADEXServerSOAPExtension against
 * Globals.CurrentServer with the inherited Credentials. Each one-step command builds a SetInputMap
 * through a SetInputMapProxy callback that writes Infrastructure_Change_ID from the wrapped item.
 * It counts as a success when SetChange returns a non-null result. UpdateRecord is the
 * asynchronous path: it writes the ID, lets the caller's mapper fill the request, then passes the
 * request to the "BeforeUpdate" client script before it is sent. Every Can* property in this class
 * returns false.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.CTM;
using System;
using System.Threading.Tasks;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyChangeVM : TalreNiaItemViewModel
    {
        internal RemedyChangeVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem) { }

        /// <summary>
        /// Null when the wrapped item is not a Change, because `as` yields null instead of
        /// throwing. The callbacks below read its ID only when the proxy invokes them.
        /// </summary>
        public Change UnderlyingChange { get { return UnderlyingItem as Change; } }

        /// <summary>
        /// Returns null without a server round trip when no item is wrapped. Otherwise it asks the
        /// server for the change's last-modify data, keyed by the item's ID.
        /// </summary>
        public override ILastModified GetLastModifiedInfo()
        {            
            return UnderlyingItem!=null? RENVADEXServerSOAPExtension.GetChangeLastModifyDate(Globals.CurrentServer, Credentials, UnderlyingItem.ID):null;
        }

        /// <summary>
        /// Sends a caller-defined update asynchronously and returns true when SetChangeAsync yields
        /// a non-null result. The mapper receives the request typed as object, so it has to cast it
        /// to reach the SetInputMap fields.
        /// </summary>
        protected override async Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper)
        {
            return null != await RENVADEXServerSOAPExtension.SetChangeAsync(Globals.CurrentServer, Credentials,
                new SetInputMapAsyncProxy(async (SetInputMap updateRequest) =>
                {
                    // The ID is written first, so both the mapper and the script see which change
                    // is targeted. A mapper that writes this field again replaces it.
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;

                    await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);

                    // This runs after the mapper, so the "BeforeUpdate" script sees the final
                    // field values and can still change them before the request is sent.
                    // ConfigureAwait(false) keeps the continuations off the captured context.
                    await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
                })) ;
        }

        /// <summary>
        /// Reports ownership as unavailable for change items. ExecuteOwn below still sends an
        /// update if it is called directly.
        /// </summary>
        public override bool CanOwn
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteOwn() 
        {
            // The && short-circuits: when the wrapped item is not a Change, no request is built
            // and false is returned.
            return UnderlyingChange != null && RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        /// <summary>
        /// Maps an action name onto the change status and sends it in one SetChange call. It
        /// returns true when the call result is non-null.
        /// </summary>
        protected override bool ExecuteActionCommand(string action)
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;

                    // Each of the four recognised names writes a status literal into
                    // Change_Request_Status. Any other name leaves that field unwritten by this
                    // callback, yet the update is still sent with the ID.
                    switch (action)
                    {
                        case "xxx":
                            updateRequest.Change_Request_Status = "xxx";
                            break;
                        case "yyy":
                            updateRequest.Change_Request_Status = "xxx";
                            break;
                        case "zzz":
                            updateRequest.Change_Request_Status = "xxx";
                            break;
                        case "aaa":
                            updateRequest.Change_Request_Status = "xxx";
                            break;
                    }
                })) != null;
        }

        /// <summary>
        /// Sends an update that carries the change ID and returns whether SetChange gave back a
        /// non-null result.
        /// </summary>
        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        public override bool CanUnAssign
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Same pattern as the other one-step commands: true exactly when SetChange returns
        /// non-null.
        /// </summary>
        protected override bool ExecuteUnAssign()
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        public override bool CanReOpen
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteReOpen()
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        public override bool CanResolve
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Makes two server calls in order: the change update first, then a work-info entry on the
        /// wrapped item. The entry's summary is "Resolved by " plus the current user name, and its
        /// text is Resolution. Returns true whenever both calls complete without throwing.
        /// </summary>
        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                }));

            // The work info is tagged "Email" and "Resolution Communications" and passes true for
            // its flag argument. The nulls leave the remaining optional arguments empty.
            UnderlyingItem.AddWorkInfo(Globals.CurrentServer, Credentials, null, "Resolved by " + RenvadexUtil.GetUserName(), Resolution, "Email", "Resolution Communications", true, null, null, null);

            return true;
        }

        public override bool CanCancel
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Sends the change ID through SetChange and reports a non-null reply as success.
        /// </summary>
        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        public override bool CanAssignToGroup
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Issues one SetChange call keyed by the change ID and returns whether it produced a
        /// result.
        /// </summary>
        protected override bool ExecuteAssignToGroup(object SupportGroup)
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }

        public override bool CanAssignTo
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Issues one SetChange call keyed by the change ID and reports true on a non-null result.
        /// </summary>
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return RENVADEXServerSOAPExtension.SetChange(Globals.CurrentServer, Credentials,
                new SetInputMapProxy((SetInputMap updateRequest) =>
                {                    
                    updateRequest.Infrastructure_Change_ID = UnderlyingChange.ID;
                })) != null;
        }
    }
}
