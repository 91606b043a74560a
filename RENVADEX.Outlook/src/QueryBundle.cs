/*
 * Groups a RenvadexQuery with its result collection, the active item, a source object and a saved
 * vertical offset, raising change notifications for ActiveItem and Source. Cleanup queues child
 * cleanup on the dispatcher, cleaning the active item first and then each result that implements
 * ICleanup, and logs any exception instead of throwing.
 */
using GalaSoft.MvvmLight;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Threading;
using UI.Collections;
using System.Windows;

namespace RENVADEX.Outlook
{
	public class QueryBundle : ViewModelBase
	{
		public bool Reset { get; set; }
		private IActivable _activeItem;
		public IActivable ActiveItem
		{
			get { return _activeItem; }
			set
			{
				_activeItem = value;
				RaisePropertyChanged(nameof(ActiveItem));
			}
		}

		public RenvadexQuery<ViewItem> Query;
		public ObservableRangeCollection<IID> Result;

		private object _source;
		public object Source
		{
			get
			{
				return _source;
			}
			set
			{
				_source = value;
				RaisePropertyChanged("Source");
			}
		}

		public double VerticalOffset;
		private Dispatcher Dispatcher;

		public QueryBundle(Dispatcher dispatcher, RenvadexQuery<ViewItem> query, ObservableRangeCollection<IID> result)
		{
			this.Dispatcher = dispatcher;
			this.Query = query;
			this.Result = result;
		}

		public override void Cleanup()
		{
			base.Cleanup();
			// Queued at ApplicationIdle, so the child cleanup runs later on the dispatcher's
			// thread, after this method has returned.
			this.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, (Action)(() =>
			{
				try
				{
					if (this.ActiveItem is ICleanup x && x != null)
						x.Cleanup();

					// ToList copies the filtered items before Cleanup is called on each one.
					this.Result?.Where(i => i is ICleanup).Cast<ICleanup>().ToList().ForEach(vm => vm?.Cleanup());
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
			}));
		}
	}
}
