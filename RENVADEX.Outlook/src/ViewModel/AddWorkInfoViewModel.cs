using System;
using GalaSoft.MvvmLight.Command;
using NetOffice.OutlookApi;
using System.Windows;
using System.Windows.Interop;
using RENVADEX.Shared.Extensions;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;

using RENVADEX.Office;
using RENVADEX.Office.Utilities;


using RENVADEX.Shared.Utilities;


using xNetOffice = NetOffice.OutlookApi;

using _cbt = NetOffice.OfficeApi.Enums.MsoControlType;
using _cbp = NetOffice.OfficeApi.Enums.MsoBarPosition;
using _cbpro = NetOffice.OfficeApi.Enums.MsoBarProtection;

using RENVADEX.Shared;

using static RENVADEX.Outlook.Helpers;
using Selection = NetOffice.OutlookApi.Selection;
using _MailItem = NetOffice.OutlookApi._MailItem;

using System.ServiceModel;
using GalaSoft.MvvmLight.Ioc;
using System.Net.Http;
using Nito.AsyncEx;



namespace RENVADEX.Outlook.ViewModel
{
	/// <summary>
	/// The data passed to the add work info view model.
	/// </summary>
	public class AddWorkInfoData
	{
		/// <summary>
		/// The ticket type is given in full text, such as Incident or Problem.
		/// </summary>
		public string TicketType { get; set; }
		public MailItem oMail { get; set; }
		public DisposableTracker ComTracker { get; set; }
	}

	/// <summary>
	/// View model for the add work info view.
	/// </summary>
	public class AddWorkInfoViewModel : BaseFormViewModel<AddWorkInfoData>
	{
		#region Private Fields

		/// <summary>
		/// Default view name.
		/// </summary>
		private const string _viewName = "AddWorkInfoView";

		#endregion Private Fields

		#region Ticket Type

		/// <summary>
		/// Backing field for the ticket type.
		/// </summary>
		private string _ticketType;

		/// <summary>
		/// Property name for the ticket type.
		/// </summary>
		public const string TicketTypePropertyName = "TicketType";

		#endregion Ticket Type

		#region Constructors

		/// <summary>
		/// Constructor for the add work info view model.
		/// </summary>
		/// <param name="viewID">id of the view</param>
		/// <param name="getHandle">returns the handle of the owning window</param>
		public AddWorkInfoViewModel(int viewID, Func<System.IntPtr> getHandle)
			: base(viewID: viewID, getHandle: getHandle)
		{
		}

		#endregion Constructors

		/// <summary>
		/// Initialize the view.
		/// </summary>
		/// <param name="data">event-specific data</param>
		public override void OnDataReceived(AddWorkInfoData data)
		{
			// The ticket type is set before the metadata loads, so the load sees the type of this
			// ticket.
			TicketType = data.TicketType;
			LoadMetaData();
		}

		/// <summary>
		/// The name of the view that corresponds to the view model.
		/// </summary>
		public override string ViewName
		{
			// The base class uses this name to find the view that pairs with this view model.
			get { return _viewName; }
		}

		/// <summary>
		/// The ticket type in full text- e.g. Incident, Problem.
		/// </summary>
		public override string TicketType
		{
			get { return _ticketType; }
			// Passing true broadcasts the old and new values through the messenger, so other view
			// models can react to a ticket type change.
			set { Set(ref _ticketType, value, true, TicketTypePropertyName); }
		}

	}

}
