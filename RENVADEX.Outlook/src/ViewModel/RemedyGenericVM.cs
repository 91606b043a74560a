/*
 * Gives items without a specific Remedy form a view model in which nothing can be done. Each Can*
 * property returns false, and each Execute* method returns false without contacting the server.
 * GetLastModifiedInfo returns null, and UpdateRecord completes with false. No member reads the
 * wrapped item or the credentials, so this class never generates SOAP traffic. Callers that treat
 * false as failure will see every command on such an item fail.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy.CTM;
using System;
using System.Threading.Tasks;

namespace RENVADEX.Outlook.ViewModel
{
    public class RemedyGenericVM : TalreNiaItemViewModel
    {
        /// <summary>
        /// Passes the root view model and the wrapped item straight to the base class, and keeps no
        /// state of its own.
        /// </summary>
        internal RemedyGenericVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root, UnderlyingItem) { }

        /// <summary>
        /// Null here means no last-modified information is available for comparison.
        /// </summary>
        public override ILastModified GetLastModifiedInfo()
        {            
            return null;
        }

        /// <summary>
        /// Completes with false without invoking the mapper or the "BeforeUpdate" script, so no
        /// field mapping runs for these items.
        /// </summary>
        protected override async Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper)
        {
            return false;
        }

        public override bool CanOwn
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteOwn() 
        {
            return false;
        }

        public override bool CanUnAssign
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteUnAssign()
        {
            return false;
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
            return false;
        }

        public override bool CanResolve
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteResolve(string Resolution, string Status_Reason)
        {
            return false;
        }

        /// <summary>
        /// Ignores the action name and reports failure for any value, including null.
        /// </summary>
        protected override bool ExecuteActionCommand(string action)
        {
            return false;
        }

        protected override bool ExecuteStatusReason(string Status_Reason)
        {
            return false;
        }

        public override bool CanCancel
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteCancel(string Notes, string Status_Reason)
        {
            return false;
        }

        public override bool CanAssignToGroup
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteAssignToGroup(object SupportGroup)
        {
            return false;
        }

        public override bool CanAssignTo
        {
            get
            {
                return false;
            }
        }
        protected override bool ExecuteAssignTo(SupportGroupAssoc Assignee)
        {
            return false;
        }
    }
}
