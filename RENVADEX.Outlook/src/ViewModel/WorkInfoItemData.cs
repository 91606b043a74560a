/*
 * Form view model for the WorkInfoView, using an empty WorkInfoItemData as its data type and a
 * ticket type supplied by the caller.
 */
using RENVADEX.Core.SOAP;
using System;
using System.Windows;

namespace RENVADEX.Outlook.ViewModel
{
    public class WorkInfoItemData
    {
        public WorkInfoItemData()
        {
        }
    }

    public class WorkInfoItemDataProvider : BaseFormViewModel<WorkInfoItemData>
    {
        private const string _viewName = "WorkInfoView";
        public override string ViewName
        {
            get { return _viewName; }
        }

        /// <summary>
        /// Plain auto-property, left null by the parameterless constructor.
        /// </summary>
        public override string TicketType { get; set; }

        public WorkInfoItemDataProvider()
        {

        }

        public WorkInfoItemDataProvider(int? viewID, Func<IntPtr> getHandle, string ticketType) : base(viewID, getHandle)
        {
            TicketType = ticketType;
        }

        protected override bool ErrorFilter(Error.ErrorMessage message)
        {
            // Global error messages are rejected here without consulting the base filter; all
            // others go to base.ErrorFilter.
            if (message != null && message.IsGlobal)
                return false;

            return base.ErrorFilter(message);
        }
    }
}
