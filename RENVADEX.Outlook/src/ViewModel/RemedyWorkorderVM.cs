/*
 * A view model for a work order item that sends each user action to the server as a single SOAP
 * update. Each update is built inside an InputMapping7Proxy delegate that always stamps the
 * request with the underlying work order's ID before setting any other field. UpdateRecord uses
 * the async SetWorkOrderAsync path, and the Execute methods use the synchronous SetWorkOrder.
 * Success is reported as a non-null server response. Every capability property overridden here
 * returns false.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.WOI;
using System;
using System.Threading.Tasks;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyWorkorderVM : TalreNiaItemViewModel
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the view model; root and item go
        /// straight to the base class.
        /// </summary>
        internal RemedyWorkorderVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem) { }

        /// <summary>
        /// The as-cast yields null when the item is null or not a WorkOrder, so callers that read
        /// UnderlyingWorkorder.ID depend on the item really being a work order.
        /// </summary>
        public WorkOrder UnderlyingWorkorder
        {
            get => UnderlyingItem as WorkOrder;
        }

        public override RENVADEX.Core.SOAP.ILastModified GetLastModifiedInfo()
        {
            if (UnderlyingItem != null)
            {
                // The item is cast to IID for its ID; an item that does not implement IID throws
                // InvalidCastException here rather than returning null.
                return RENVADEXServerSOAPExtension.GetWorkOrderLastModifyDate(Globals.CurrentServer, Credentials, ((IID)UnderlyingItem).ID);
            }

            return null;
        }

        protected override async Task<bool> UpdateRecord(Func<Object, Task> ProxyDelegateMapper)
        {
            // The delegate fills the request in a fixed order. The ID is set first, then the
            // caller's mapper runs, then the BeforeUpdate client script runs. The result is true
            // only when the server returns a non-null response.
            return (await RENVADEXServerSOAPExtension.SetWorkOrderAsync(Globals.CurrentServer, Credentials,
                    new InputMapping7AsyncProxy(async updateRequest =>
                    {
                        updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                        // Because the mapper runs after the ID is set, it can still overwrite
                        // Work_Order_ID. ConfigureAwait(false) lets the rest of the delegate
                        // continue off the calling context.
                        await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);

                        // The script runs last, so it sees and can change the fully mapped request
                        // just before it is sent.
                        await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
                    })
                )) != null;
        }

        public override bool CanOwn => false;

        protected override bool ExecuteOwn()
        {
            // The && short-circuits, so with no work order the method returns false without making
            // any server call.
            return UnderlyingWorkorder != null && RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                   new InputMapping7Proxy(updateRequest =>
                   {
                       updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                   })) != null;

        }

        protected override bool ExecuteActionCommand(string action)
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                  new InputMapping7Proxy(updateRequest =>
                  {
                      updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                      // For example, "Start", "Resume" or "InProgress" all map to Status "In
                      // Progress". An action not listed leaves Status unset, so the request
                      // carries only the ID.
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
        }

        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                    new InputMapping7Proxy(updateRequest =>
                    {
                        updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                        // A status reason is always sent together with Status "Pending", never on
                        // its own.
                        updateRequest.Status = "Pending";
                        updateRequest.Status_Reason = Status_Reason;
                    })) != null;
        }

        public override bool CanUnAssign => false;

        protected override bool ExecuteUnAssign()
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                new InputMapping7Proxy(updateRequest =>
                {
                    updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                })) != null;
        }

        public override bool CanReOpen => false;

        protected override bool ExecuteReOpen()
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                    new InputMapping7Proxy(updateRequest =>
                    {
                        updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                    })) != null;
        }

        public override bool CanResolve => false;

        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            // The method returns true once both this update and the work info call return,
            // whatever response SetWorkOrder gives.
            RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                 new InputMapping7Proxy(updateRequest =>
                 {
                     updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                 })
                 );

            // The work info summary is built from the current user's name, with Resolution as its
            // text; the other arguments are passed as literal values.
            UnderlyingItem.AddWorkInfo(Globals.CurrentServer, Credentials,
                                        null,
                                        "Resolved by " + RenvadexUtil.GetUserName(),
                                        Resolution,
                                        "Email",
                                        "Resolution Communications",
                                        true, null, null, null);

            return true;
        }

        public override bool CanCancel => false;

        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                    new InputMapping7Proxy(updateRequest =>
                    {
                        updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                    })) != null;
        }

        public override bool CanAssignToGroup => false;

        protected override bool ExecuteAssignToGroup(object SupportGroup)
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                   new InputMapping7Proxy(updateRequest =>
                   {
                       updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                   })) != null;
        }

        public override bool CanAssignTo => false;

        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return RENVADEXServerSOAPExtension.SetWorkOrder(Globals.CurrentServer, Credentials,
                    new InputMapping7Proxy(updateRequest =>
                    {
                        updateRequest.Work_Order_ID = UnderlyingWorkorder.ID;
                    })) != null;
        }
    }
}
