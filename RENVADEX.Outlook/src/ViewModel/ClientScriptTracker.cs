/*
 * Guards against starting a client script while another is running: BlockReentrancy marks the
 * monitor busy and returns it as a disposable, and CheckReentrancy throws while it is busy.
 */
using System;
using RENVADEX.Shared.Utilities;

namespace RENVADEX.Outlook.ViewModel
{


	public class ClientScriptTracker
	{
		#region Re-entrancy Monitor

		private readonly SimpleMonitor _monitor = new SimpleMonitor();

		public System.IDisposable BlockReentrancy()
		{
			_monitor.Enter();
			return _monitor;
		}

		public void CheckReentrancy()
		{
			if (_monitor.Busy)
			{
				throw new SimpleMonitorBusyException("Script Already Running");
			}
		}

		public bool Busy
		{
			get { return _monitor.Busy; }
		}

		#endregion
	}
}
