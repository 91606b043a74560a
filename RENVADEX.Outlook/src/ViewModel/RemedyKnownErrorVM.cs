/*
 * Lets the add-in act on Remedy known errors through RENVADEXServerSOAPExtension against
 * Globals.CurrentServer with the inherited Credentials. Each one-step command builds an
 * InputMapping3 through an InputMapping3Proxy callback that writes Known_Error_ID from the wrapped
 * item. It reports success when SetKnownError returns non-null. UpdateRecord is the asynchronous
 * path: it writes the ID, runs the caller's mapper, then hands the request to the "BeforeUpdate"
 * client script before SetKnownErrorAsync sends it. Every Can* property here returns false.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.PBM;
using System;
using System.Threading.Tasks;
using InputMapping3 = RENVADEX.Core.SOAP.Remedy.PBM.InputMapping3;
using InputMapping3Proxy = RENVADEX.Core.SOAP.Remedy.PBM.InputMapping3Proxy;
using InputMapping3AsyncProxy = RENVADEX.Core.SOAP.Remedy.PBM.InputMapping3AsyncProxy;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyKnownErrorVM : TalreNiaItemViewModel
    {
        internal RemedyKnownErrorVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem) { }

        /// <summary>
        /// Null when the wrapped item is not a KnownError, since `as` returns null rather than
        /// throwing. The callbacks read its ID when the proxy calls them.
        /// </summary>
        public KnownError UnderlyingKnownError { get { return UnderlyingItem as KnownError; } }

        /// <summary>
        /// With no wrapped item this returns null and makes no server call. Otherwise the server is
        /// queried for the known error's last-modify data by the item's ID.
        /// </summary>
        public override ILastModified GetLastModifiedInfo()
        {            
            return UnderlyingItem!=null? RENVADEXServerSOAPExtension.GetKnownErrorLastModifyDate(Globals.CurrentServer, Credentials, UnderlyingItem.ID):null;
        }

        /// <summary>
        /// Returns true when SetKnownErrorAsync yields a non-null result. The mapper receives the
        /// request as object and must cast it to InputMapping3 to write fields.
        /// </summary>
        protected override async Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper)
        {
            return null != await RENVADEXServerSOAPExtension.SetKnownErrorAsync(Globals.CurrentServer, Credentials,
                new InputMapping3AsyncProxy(async (InputMapping3 updateRequest) =>
                {
                    // Written before the mapper runs, so the mapper and the script both see the
                    // target ID. A later write to this field by either of them replaces it.
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;

                    await ProxyDelegateMapper(updateRequest).ConfigureAwait(false);

                    // Runs last, so the "BeforeUpdate" script sees the mapper's values and may
                    // adjust them before the request is sent. ConfigureAwait(false) avoids
                    // resuming on the captured context.
                    await DataProvider.InvokeClientScript("BeforeUpdate", updateRequest).ConfigureAwait(false);
                })) ;
        }

        /// <summary>
        /// Reports ownership as unavailable for known errors. ExecuteOwn still sends an update if
        /// it is invoked directly.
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
            // Because && short-circuits, a wrapped item that is not a KnownError yields false with
            // no request built.
            return UnderlyingKnownError != null && RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
                })) != null;
        }

        /// <summary>
        /// Turns an action name into a status value and sends it in a single SetKnownError call. It
        /// returns true on a non-null reply.
        /// </summary>
        protected override bool ExecuteActionCommand(string action)
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;

                    // Four names each write a status literal into Known_Error_Status. An unmatched
                    // name writes nothing here, but the request still goes out with the ID.
                    switch (action)
                    {
                        case "xxx":
                            updateRequest.Known_Error_Status = "xxx";
                            break;
                        case "yyy":
                            updateRequest.Known_Error_Status = "xxx";
                            break;
                        case "zzz":
                            updateRequest.Known_Error_Status = "xxx";
                            break;
                        case "aaa":
                            updateRequest.Known_Error_Status = "xxx";
                            break;
                    }
                })) != null;
        }

        /// <summary>
        /// Sends the known-error ID through SetKnownError and returns whether the reply was
        /// non-null.
        /// </summary>
        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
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
        /// Same shape as the other one-step commands: true exactly when SetKnownError returns
        /// non-null.
        /// </summary>
        protected override bool ExecuteUnAssign()
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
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
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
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
        /// First sends the known-error update, then adds a work-info entry through the wrapped
        /// item. The entry's summary is "Resolved by " plus the current user name, and its text is
        /// Resolution. True is returned whenever both calls complete without throwing.
        /// </summary>
        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
                }));

            // The entry is tagged "Email" and "Resolution Communications" with the flag set to
            // true. The trailing nulls leave the optional arguments empty.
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
        /// Sends one SetKnownError call keyed by the known-error ID and reports true on a non-null
        /// result.
        /// </summary>
        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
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
        /// Sends one SetKnownError call keyed by the known-error ID and returns whether it produced
        /// a result.
        /// </summary>
        protected override bool ExecuteAssignToGroup(object SupportGroup)
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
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
        /// Sends one SetKnownError call keyed by the known-error ID and returns true when the reply
        /// is non-null.
        /// </summary>
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return RENVADEXServerSOAPExtension.SetKnownError(Globals.CurrentServer, Credentials,
                new InputMapping3Proxy((InputMapping3 updateRequest) =>
                {                    
                    updateRequest.Known_Error_ID = UnderlyingKnownError.ID;
                })) != null;
        }
    }
}
