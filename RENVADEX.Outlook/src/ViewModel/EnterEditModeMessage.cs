/*
 * Messenger message types that pass a sender and target to MessageBase: one names a group to enter
 * edit mode, one carries a callback of type Action<T>, and one carries a payload of type T.
 */
using GalaSoft.MvvmLight.Messaging;

namespace RENVADEX.Outlook.ViewModel
{
	public class EnterEditModeMessage : MessageBase
	{
		public EnterEditModeMessage(object sender, object target, string groupName)
			: base(sender, target)
		{
			GroupName = groupName;
		}

		public string GroupName { get; set; }
	}

	public class ViewModelReadyMessage<T> : MessageBase
	{
		public System.Action<T> Callback { get; set; }

		public ViewModelReadyMessage(object sender, object target, System.Action<T> callback)
			: base(sender, target)
		{
			Callback = callback;
		}
	}

	public class UpdateViewModelMessage<T> : MessageBase
	{
		public T Payload{ get; set; }

		public UpdateViewModelMessage(object sender, object target, T payload)
			: base(sender, target)
		{
			Payload = payload;
		}
	}
}
