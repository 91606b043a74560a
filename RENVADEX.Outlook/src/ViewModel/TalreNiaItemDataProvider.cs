/*
 * A form view model for the item view, with an empty data class, that stores the ticket type and
 * whether the view runs standalone. Its error filter uses that flag to drop global error messages
 * when the view is not standalone, and keeps every other message, including null.
 */
using RENVADEX.Error;
using System;

namespace RENVADEX.Outlook.ViewModel
{
    public class TalreNiaItemData
    {
    }

    public class TalreNiaItemDataProvider : BaseFormViewModel<TalreNiaItemData>
    {
        /// <summary>
        /// Set only through the four-argument constructor; the parameterless constructor leaves it
        /// false, so global errors are filtered.
        /// </summary>
        private bool IsStandalone;

        const string _viewName = "TalreNiaItemView";

        public override string ViewName
        {
            get
            {
                return _viewName;
            }
        }

        public override string TicketType { get; set; }

        public TalreNiaItemDataProvider() : base()
        {
        }

        public TalreNiaItemDataProvider(int? viewID, Func<IntPtr> getHandle, string ticketType, bool isStandalone) : base(viewID, getHandle)
        {
            TicketType = ticketType;
            IsStandalone = isStandalone;
        }

        protected override bool ErrorFilter(ErrorMessage message)
        {
            if (message != null && !IsStandalone && message.IsGlobal)
            {
                return false;//未在当前上下文，通过outlook 插件右键调用此工单界面时，需要过滤掉一些并无实际意义的检查
            }

            return true;
        }
    }
}
