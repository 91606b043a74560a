/*
 * Starts one shared STA thread that runs a WPF dispatcher loop, so data-model binding work has a
 * single dispatcher thread to run on.
 */
using System.Threading;
using System.Windows.Threading;

namespace RENVADEX.Outlook
{
	public static class BindingThreadHolder
	{
		public static Thread BindingThread = null;

		private static readonly object _newThreadLock = new object();
		public static void InitBindingThread()
		{
			// Double-checked: the outer test skips the lock once the thread exists, and the inner
			// test stops racing callers from each creating a thread.
			if (BindingThread == null)
			{
				lock (_newThreadLock)
				{
					if (BindingThread == null)
					{
						using (var startedEvent = new ManualResetEventSlim())
						{
							BindingThread = new Thread(() =>
							{
								// Capture the dispatcher to ensure model binding matches dispatcher thread
								SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Dispatcher.CurrentDispatcher));

								Dispatcher.CurrentDispatcher.UnhandledException += Globals.ThisAddIn.Dispatcher_UnhandledException;

								// Queued before Run, so Set fires only once the dispatcher loop is
								// pumping; the WaitOne below holds the caller until then.
								Dispatcher.CurrentDispatcher.InvokeAsync(startedEvent.Set);
								System.Windows.Threading.Dispatcher.Run();
							});

							BindingThread.Name = "DataModelBindingThread";
							// ReSharper disable once PossibleNullReferenceException
							BindingThread.SetApartmentState(ApartmentState.STA); // https://stackoverflow.com/questions/31588713/attach-console-c-sharp-shows-error-with-keybd-event
							BindingThread.IsBackground = true;
							BindingThread.Start();
							startedEvent.WaitHandle.WaitOne();
						}
					}
				}
			}
		}

	}
}
