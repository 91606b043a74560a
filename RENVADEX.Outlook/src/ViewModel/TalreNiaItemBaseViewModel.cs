/*
 * Abstract base view model for one tree item: it exposes a data provider's fields, turns UI
 * commands and messenger messages into record updates, client-script runs and reloads, and tracks
 * the "load on demand" state of its child list. Each constructor registers for ActionMessage and
 * NotificationMessage on the default messenger, and Cleanup undoes that. Actions and scripts run
 * in background tasks under ShowLoaderFor, then go through the subclass's UpdateRecord; on success
 * the provider's "OnRecordUpdated" script runs and the item is reloaded. Subclasses supply
 * reloading, string actions, record updates, edit permission and interaction handling.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Forms;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Error;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Shared;
using RENVADEX.Shared.Collections;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Outlook.Properties;
using PSTaskDialog;
using UI.Converters;
using cdp = RENVADEX.Shared.Properties;

namespace RENVADEX.Outlook.ViewModel
{
	public abstract class TalreNiaItemBaseViewModel : LoaderBaseViewModel
	{
		/// <summary>
		/// Set to true by the "CancelEdit" action; ResetView acts only while it is true, and it
		/// goes back to false only through the callback handed to the provider's ResetView.
		/// </summary>
		protected bool isDirty;
		/// <summary>
		/// Designates if there are still more children available and refreshing would make sense
		/// </summary>
		public bool AreMoreChildrenAvailable { get; set; }

		/// <summary>
		/// Display only a number of Children (e.g. work notes) after refreshing the tree
		/// </summary>
		protected bool CompactView = true;
		/// <summary>
		/// RefreshChildren sets this to 0 before refreshing the view, and
		/// UpdateLoadOnDemandVariables reads it afterwards, where 0 means there are no entries to
		/// show.
		/// </summary>
		protected int NextChildenIndex;
		private TalreNiaItemDataProvider _dataProvider;
		/// <summary>
		/// Starts as Disabled to match the "no entries" label below, the same state
		/// UpdateLoadOnDemandVariables sets when NextChildenIndex is 0.
		/// </summary>
		private MoreLessToggleType _moreLessToggle = MoreLessToggleType.Disabled;
		private bool _IsReloading;
		private RelayCommand _ReloadCommand;
		private string _LoadOnDemandLabel = cdp.Resources.LoadOnDemandLabel_NoEntries;
		private string _LoadOnDemandButtonText;
		public abstract string ID { get; }
		public abstract string TicketType { get; set; }


		/// <summary>
		/// RegisterMessenger is virtual and called from the base constructor, so an override runs
		/// before the derived constructor's body has set any of its fields.
		/// </summary>
		public TalreNiaItemBaseViewModel() => RegisterMessenger();

		public TalreNiaItemBaseViewModel(TreeViewItemViewModel parent)
			: base(parent) => RegisterMessenger();

		public TalreNiaItemBaseViewModel(TalreNiaViewModel root)
			: base(root) => RegisterMessenger();

		/// <summary>
		///  Expose <see cref="TalreNiaItemDataProvider" />
		/// </summary>
		public TalreNiaItemDataProvider DataProvider
		{
			get { return _dataProvider; }
			protected set
			{
				_dataProvider = value;
				RaisePropertyChanged(nameof(DataProvider));
			}
		}

		/// <summary>
		/// Fields are accessible as properties. Pass through to the Provider.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public object this[string name]
		{
			get
			{
				// Provider fields win over dynamic members; with no provider the Contains check is
				// not true, so the lookup falls back to GetDynamicMember.
				if (_dataProvider?.Contains(name) == true)
					return _dataProvider?.Fields[name];
				return GetDynamicMember(name);
			}
		}

		/// <summary>
		/// Expose <see cref="Fields"/>
		/// </summary>
		public PassthruDictionary<string, FieldViewModel> Fields => _dataProvider?.Fields;

		/// <summary>
		/// Expose <see cref="FieldGroup"/>
		/// </summary>
		public PassthruDictionary<string, ICollectionView> FieldGroup => _dataProvider?.FieldGroup;

		protected virtual void RegisterMessenger()
		{
			// The async lambda is effectively fire-and-forget, so exceptions are caught and logged
			// here instead of escaping; only messages whose sender is this item's DataProvider are
			// acted on.
			Messenger.Default.Register<ActionMessage>(this, async msg =>
			{
				try
				{
					if (msg?.IsSender(DataProvider) == true)
					{
						await ExecuteActionCommandAsync(msg.Param);
					}
				}
				catch (Exception e)
				{
					Logger.Error(e);
				}
			});
			Messenger.Default.Register<NotificationMessage>(this, OnNotificationMessage);
		}

		/// <summary>
		/// After Unregister this instance no longer receives ActionMessage or NotificationMessage,
		/// so Cleanup must be called to stop handlers running on a discarded item.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();

			if (DataProvider != null)
			{
				DataProvider.Cleanup();
			}

			Messenger.Default.Unregister(this);
		}

		public virtual void ResetView()
		{
			try
			{
				// A clean item is left alone; the provider decides when the reset is done and
				// clears isDirty through the callback.
				if (isDirty && DataProvider != null)
				{
					DataProvider.ResetView(() => isDirty = false);
				}
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
		}

		public bool IsReloading
		{
			get { return _IsReloading; }
			set
			{
				_IsReloading = value;
				RaisePropertyChanged(nameof(IsReloading));
			}
		}

		/// <summary>
		/// Created lazily once; the command's CanExecute currently returns true in every case.
		/// </summary>
		public RelayCommand ReloadCommand => _ReloadCommand ?? (_ReloadCommand = new RelayCommand(async () => await ExecuteReloadCommand(), CanExecuteReloadCommand));

		/// <summary>
		/// The base implementation completes immediately without doing anything; subclasses
		/// override it to reload their item.
		/// </summary>
		public virtual async Task ReloadUnderlyingItemAsync(Task<bool> waitForTask = null, bool forceUpdate = false)
		{
		}

		private bool CanExecuteReloadCommand()
		{
			return true;
		}

		private async Task ExecuteReloadCommand()
		{
			if (!ReloadCommand.CanExecute(null))
				return;
			try
			{
				IsReloading = true;
				await ReloadUnderlyingItemAsync(null, true);
			}
			catch (Exception ex)
			{
				this.HandleError(ex);
			}
			finally
			{
				// Runs whether the reload succeeded or threw, so the busy flag is cleared and any
				// pending reset is applied in both cases.
				IsReloading = false;
				this.ResetView();
			}
		}

		public MoreLessToggleType MoreLessToggle
		{
			get { return _moreLessToggle; }
			set
			{
				_moreLessToggle = value;
				RaisePropertyChanged(nameof(MoreLessToggle));
			}
		}

		public string LoadOnDemandLabel
		{
			get { return _LoadOnDemandLabel; }
			set
			{
				_LoadOnDemandLabel = value;
				RaisePropertyChanged(nameof(LoadOnDemandLabel));
			}
		}

		public string LoadOnDemandButtonText
		{
			get { return _LoadOnDemandButtonText; }
			set
			{
				_LoadOnDemandButtonText = value;
				RaisePropertyChanged(nameof(LoadOnDemandButtonText));
			}
		}

		/// <summary>
		/// Flips between compact and full child lists and refreshes the view so the filter and
		/// labels follow the new mode.
		/// </summary>
		protected void LoadOnDemandToggle()
		{
			CompactView = !CompactView;
			RefreshChildren();
		}

		/// <summary>
		/// Refresh Children-View by just calling the ICollectionView.Refresh()
		/// </summary>
		public void RefreshChildren()
		{
			try
			{
				// With no source the labels and toggle keep their previous state.
				if (null == ChildensSource)
					return;

				// The index must be reset before Refresh, because UpdateLoadOnDemandVariables uses
				// the value it reaches after the refresh.
				NextChildenIndex = 0;
				ChildensView.Refresh();
				UpdateLoadOnDemandVariables();
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
		}

		/// <summary>
		/// Based on the value of the CompactView toggle ReloadCommand's button label 
		/// and the LoadOnDemand label are toggled between all and most recent (work)info
		/// </summary>
		protected void UpdateLoadOnDemandVariables()
		{
			// Example with TalreNia_WorkInfoLenght set to 5 and no more children available:
			// NextChildenIndex 8 gives label All with a Less button, 3 gives label All with the
			// toggle disabled, and 0 gives the no-entries state.
			if (NextChildenIndex > 0)
			{

				IsLoadOnDemandEnable = true;
				if (AreMoreChildrenAvailable)
				{
					LoadOnDemandButtonText = cdp.Resources.LoadOnDemandButtonText_More;
					LoadOnDemandLabel = cdp.Resources.LoadOnDemandLabel_RecentOnly;
					MoreLessToggle = MoreLessToggleType.More;
				}
				else
				{
					LoadOnDemandLabel = cdp.Resources.LoadOnDemandLabel_All;
					if (NextChildenIndex > Settings.Default.TalreNia_WorkInfoLenght)
					{
						LoadOnDemandButtonText = cdp.Resources.LoadOnDemandButtonText_Less;
						MoreLessToggle = MoreLessToggleType.Less;
					}
					else
					{
						IsLoadOnDemandEnable = false;
						LoadOnDemandButtonText = String.Empty;
						MoreLessToggle = MoreLessToggleType.Disabled;
					}
				}
			}
			else
			{
				IsLoadOnDemandEnable = false;
				LoadOnDemandLabel = cdp.Resources.LoadOnDemandLabel_NoEntries;
				LoadOnDemandButtonText = String.Empty;
				MoreLessToggle = MoreLessToggleType.Disabled;
			}
		}

		private bool _isDragging;
		private bool _isValidDropTarget;

		public bool IsDragging
		{
			get { return _isDragging; }
			set
			{
				// Skipping equal values avoids raising PropertyChanged on every drag event.
				if (value == _isDragging)
				{
					return;
				}

				_isDragging = value;
				RaisePropertyChanged(nameof(IsDragging));
			}
		}

		public bool IsValidDropTarget
		{
			get { return _isValidDropTarget; }
			set
			{
				if (value == _isValidDropTarget)
				{
					return;
				}

				_isValidDropTarget = value;
				RaisePropertyChanged(nameof(IsValidDropTarget));
			}
		}

		public virtual void CheckModifiedSinceLastDate()
		{
		}

		private RelayCommand<object> _ActionCommand;

		public RelayCommand<object> ActionCommand => _ActionCommand ?? (_ActionCommand = new RelayCommand<object>(async (a) => await ExecuteActionCommandAsync(a), CanExecuteActionCommand));

		private async Task ExecuteActionCommandAsync(object param)
		{
			// This early return happens before the try block, so ResetView in the finally is not
			// run for it.
			if (!ActionCommand.CanExecute(param) || WrappedItem == null)
				return;

			try
			{
				var a = param as string;
				if (a != null)
				{
					switch (a)
					{
						case "CancelEdit":
							// Nothing is saved; marking the item dirty makes the ResetView in the
							// finally block restore the view through the provider.
							isDirty = true;
							return;

						case "SaveEdit":
							if (DataProvider != null)
							{
								// Runs off the UI thread; if UpdateRecord with the provider's own
								// mapper returns true, "OnRecordUpdated" runs and a forced reload
								// follows. With no provider nothing happens.
								await ShowLoaderFor(Task.Run(async () =>
								{
									CheckModifiedSinceLastDate();
									if (await UpdateRecord(DataProvider.ProxyDelegateMapper))
									{
										await DataProvider.InvokeClientScript("OnRecordUpdated", this).ConfigureAwait(false);
										ReloadUnderlyingItem(null, forceUpdate: true);
									}
								}), a);
							}
							return;

						default:
							// Any other string goes to the subclass's ExecuteActionCommand, and
							// only a true result triggers a reload with default arguments.
							await ShowLoaderFor(Task.Run(() =>
							{
								CheckModifiedSinceLastDate();
								if (ExecuteActionCommand(a))
									ReloadUnderlyingItem();
							}), a);
							return;
					}
				}
				else
				{
					// A non-string parameter is either a ClientScript itself or a ConverterBundle
					// whose first value is the script.
					ClientScript script = null;
					object DATA = null;
					if (param is ClientScript)
						script = (param as ClientScript);

					var bundle = param as ConverterBundle;
					if (bundle != null)
					{
						var pars = bundle.Values;
						// The values after the first become DATA: [script, x] gives x itself,
						// [script, a, b] gives an array of a and b, and [script] alone gives an
						// empty array.
						if (pars?.Length > 0)
						{
							if (pars[0] is ClientScript)
								script = (pars[0] as ClientScript);

							//use the rest of p as passin data
							if (pars.Length == 2)
								DATA = pars[1];
							else
								DATA = pars.Skip(1).ToArray();
						}
					}

					if (script != null && DataProvider != null)
					{
						// The runner is invoked inside the delegate passed to UpdateRecord, so it
						// can write into the update request; its errors are reported and logged
						// but not rethrown, leaving UpdateRecord's result to decide whether
						// "OnRecordUpdated" and an unforced reload follow.
						if (script.Type == "Command" && script.Runner != null)
						{
							await ShowLoaderFor(Task.Run(async () =>
							{
								CheckModifiedSinceLastDate();
								if (await UpdateRecord(async updateRequest =>
								{
									try
									{
										script.IsRunning = true;
										await script.Runner.Invoke(ScriptingContextFactory.GetContext(
											DataProvider.Cts.Token, DataProvider, WrappedItem,
											Root?.SelectedView?.Mode.ToString(), updateRequest, DATA), DataProvider.Cts.Token);
									}
									catch (OperationCanceledException)
									{
									}
									catch (Exception e)
									{
										var ae = new PrivateInnerException($"[Execution Error] Script '{script.ScriptName}' failed with: {e.Message}", e);
										Messenger.Default.Send(new ErrorMessage(this, DataProvider, ae));
										Logger.Write(LogLevel.Error, ae);
									}
									finally
									{
										script.IsRunning = false;
									}
								}))
								{
									await DataProvider.InvokeClientScript("OnRecordUpdated", this).ConfigureAwait(false);
									ReloadUnderlyingItem(null, forceUpdate: false);
								}
							}), script.ScriptName);
						}
						else if (script.Type?.Contains("Dialog") == true && !String.IsNullOrWhiteSpace(script.DialogViewName))
						{
							// The modification check runs and finishes under the loader before the
							// dialog opens.
							await ShowLoaderFor(Task.Run(() =>
							{
								CheckModifiedSinceLastDate();
							}), "CheckingLastModified");

							// Filled only if the dialog hands over a mapper through
							// SendProxyDelegateMapper; while it stays null, closing the dialog
							// leads to no update.
							Func<object, Task> proxyDelegateMapper = null;

							SimpleFormDialog simpleFormDialog = new SimpleFormDialog();
							SimpleFormData data = new SimpleFormData(script, WrappedItem, TicketType, ID.OutputID())
							{
								SendProxyDelegateMapper = (proxy) => proxyDelegateMapper = proxy
							};
							// The form data reaches the dialog's view model by message before
							// ShowDialog; the owner window comes from GetHandle, or IntPtr.Zero
							// when none is set.
							Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(this, simpleFormDialog.Vm, data));
							simpleFormDialog.ShowDialog(GetHandle?.Invoke() ?? IntPtr.Zero);
							if (proxyDelegateMapper != null)
							{
								await ShowLoaderFor(Task.Run(async () =>
								{
									CheckModifiedSinceLastDate();
									if (await UpdateRecord(async updateRequest =>
									{
										try
										{
											// The dialog's mapper writes its values into the
											// update request first, then the optional runner gets
											// the same request.
											await proxyDelegateMapper(updateRequest);
											if (script.Runner != null)
											{
												script.IsRunning = true;
												await script.Runner.Invoke(ScriptingContextFactory.GetContext(
													DataProvider.Cts.Token, DataProvider, WrappedItem,
													Root?.SelectedView?.Mode.ToString(), updateRequest, DATA)
												, DataProvider.Cts.Token);
											}
										}
										catch (OperationCanceledException)
										{
										}
										catch (Exception e)
										{
											var ae = new PrivateInnerException($"[Execution Error] Script '{script.ScriptName}' failed with: {e.Message}", e);
											Messenger.Default.Send(new ErrorMessage(this, DataProvider, ae));
											Logger.Write(LogLevel.Error, ae);
										}
										finally
										{
											script.IsRunning = false;
										}
									}))
									{
										await DataProvider.InvokeClientScript("OnRecordUpdated", this).ConfigureAwait(false);
										ReloadUnderlyingItem(null, forceUpdate: false);
									}
								}), script.ScriptName);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
			finally
			{
				ResetView();
			}
		}

		private bool CanExecuteActionCommand(object param)
		{
			// Without an item or a provider every action is disabled.
			if (WrappedItem == null || DataProvider == null)
				return false;

			var a = param as string;
			if (a != null)
			{
				switch (a)
				{
					// Only "SaveEdit" is checked against CanEdit; any other string falls through
					// to true.
					case "SaveEdit":
						return CanEdit();
				}
			}
			else
			{
				var script = param as ClientScript;
				if (script != null)
				{
					// evaluate CanExecute
					try
					{
						// The script's CanExecuteRunner is waited on synchronously; a script
						// without one counts as executable, and the result also sets the script's
						// visibility. If it throws, the error is logged, IsVisible keeps its old
						// value and the method returns true.
						script.IsVisible =
							script.CanExecuteRunner?.Invoke(ScriptingContextFactory.GetContext(
								DataProvider.Cts.Token, DataProvider, WrappedItem,
								Root?.SelectedView?.Mode.ToString()), DataProvider.Cts.Token).GetAwaiter().GetResult() ?? true;
						return script.IsVisible;
					}
					catch (Exception e)
					{
						var ae = new PrivateInnerException($"[Execution Error] CanExecute Script '{script.ScriptName}' failed with: {e.Message}", e);
						Logger.Write(LogLevel.Error, ae);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Subclass contract: reload the item, run a named action (true means reload), apply a
		/// record update through the given mapper (true means updated), and decide whether saving
		/// is allowed.
		/// </summary>
		public abstract void ReloadUnderlyingItem(Task<bool> waitForTask = null, bool forceUpdate = false);
		protected abstract bool ExecuteActionCommand(string action);
		protected abstract Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper);
		protected abstract bool CanEdit();

		private RelayCommand<object> _interactionCommand;

		public RelayCommand<object> InteractionCommand => _interactionCommand ?? (_interactionCommand = new RelayCommand<object>(ExecuteInteractionCommand, CanExecuteInteractionCommand));

		private void ExecuteInteractionCommand(object param)
		{
			try
			{
				var mea = param as MouseButtonEventArgs;
				if (mea != null)
				{
					// A double-click becomes the "DoubleClick" interaction with no script name or
					// parameter, and the subclass's result marks the event handled; other mouse
					// events end at the bundle check.
					if (mea.RoutedEvent?.Name == "MouseDoubleClick")
					{
						mea.Handled = OnInteractionCommand("DoubleClick", null, null);
						return;
					}
				}

				ConverterBundle bundle = param as ConverterBundle;
				if (bundle != null)
				{
					var pars = bundle.Values;
					// Only bundles of exactly three values (interaction name, script name,
					// parameter) are dispatched; anything else is ignored.
					if (pars != null && pars.Length == 3)
					{
						var interaction = pars[0] as string;
						if (interaction != null)
						{
							OnInteractionCommand(interaction, pars[1] as string, pars[2]);
						}
					}
				}
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}
		}

		private bool CanExecuteInteractionCommand(object param)
		{
			return true;
		}

		protected abstract bool OnInteractionCommand(string interaction, string scriptName, object parameter);

		private void OnNotificationMessage(NotificationMessage msg)
		{
			try
			{
				// Notifications from other providers are ignored.
				if (msg.Sender == DataProvider)
				{
					if ("RaiseCanExecuteChanged" == msg.Notification)
					{
						// Queued on the stored dispatcher instead of running on the sender's
						// thread, so CanExecute is re-evaluated there.
						_CurrentDispatcher.InvokeAsync(ActionCommand.RaiseCanExecuteChanged);
					}
					else if ("MetaDataChanged" == msg.Notification)
					{
						// "Item[]" is the name WPF uses for indexer bindings, so this refreshes
						// every binding made through this[name] along with Fields and FieldGroup.
						RaisePropertyChanged("Item[]", false);
						RaisePropertyChanged(nameof(Fields));
						RaisePropertyChanged(nameof(FieldGroup));
					}
				}
			}
			catch (Exception e)
			{
				Logger.Error(e);
			}
		}
	}
}
