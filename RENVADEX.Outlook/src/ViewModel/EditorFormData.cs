/*
 * Messenger payload that carries a view name and ticket type between view models.
 */
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Shared;
using RENVADEX.Shared.Messaging;

namespace RENVADEX.Outlook.ViewModel
{
    public class EditorFormData : MessageBase
    {
        /// <summary>
        /// Get the current view name.
        /// </summary>
        public string ViewName { get; set; }

        public string TicketType { get; set; }
    }
}
