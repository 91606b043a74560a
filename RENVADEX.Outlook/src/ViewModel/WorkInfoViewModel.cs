/*
 * Presents one work-info entry of a parent record as a WPF view model inside an Outlook add-in. It
 * builds an editable field provider on first open, lets the user open, drop or delete attachments
 * in three slots, and runs save and client-script actions. Each write from the save, script and
 * drop paths goes through UpdateRecord, which picks a server call by TicketType, puts the entry's
 * InstanceId on the request and lets the caller's mapper fill the rest. After a successful write
 * the parent item is reloaded. Long work runs on background tasks wrapped in ShowLoaderFor with a
 * label.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.PBM;
using RENVADEX.Core.SOAP.Remedy.SRV;
using RENVADEX.Core.SOAP.Remedy.TMS;
using RENVADEX.Core.SOAP.Remedy.WOI;
using RENVADEX.Error;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.Providers;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Outlook.Utilities.WPF;
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.CodeAnalysis.Scripting;
using NetOffice;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Shared.Exceptions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using System.Windows.Forms;
using UI;
using UI.Converters;

namespace RENVADEX.Outlook.ViewModel
{
	/// <summary>
	/// Also acts as a drop target: CanDragDrop decides whether a drag is accepted, and OnDrop
	/// writes the dropped attachments into the entry's slots.
	/// </summary>
	public class WorkInfoViewModel : LoaderBaseViewModel, IDragDropTarget
	{
		/// <summary>
		/// Identifiers of the owning record. OpenAttachment writes Ticket_ID and Ticket_ParentID
		/// onto mail files it opens, and the dialog path passes the formatted Ticket_ID to the
		/// form.
		/// </summary>
		protected string Ticket_ID { get; set; }

		protected string Ticket_ParentID { get; set; }

		/// <summary>
		/// Selects the server call in UpdateRecord and is sent as-is in DeleteAttachment's request;
		/// a value outside the six known names makes UpdateRecord return false without a call.
		/// </summary>
		protected string TicketType { get; set; }

		#region Overridden Properties

		/// <summary>
		/// Stays null until the view is first opened; CanExecuteActionCommand returns false and the
		/// save and script paths do nothing while it is null.
		/// </summary>
		private WorkInfoItemDataProvider _dataProvider;

		/// <summary>
		/// Gets the data provider for this work info
		/// </summary>
		public WorkInfoItemDataProvider DataProvider
		{
			get { return _dataProvider; }
			protected set
			{
				_dataProvider = value;
				RaisePropertyChanged("DataProvider");
			}
		}
		#endregion Overridden Properties

		#region Bound Properties

		private ITalreNiaWorkInfo _workInfo;
		public ITalreNiaWorkInfo WorkInfo
		{
			get { return _workInfo; }
			set
			{
				_workInfo = value;
				RaisePropertyChanged("WorkInfo");
			}
		}

		private bool _isOpen;

		/// <summary>
		/// The setter calls Onloaded on every assignment, true or false, and raises the change even
		/// when the value is unchanged; Onloaded itself builds the provider only on the first true.
		/// </summary>
		public bool IsOpen
		{
			get { return _isOpen; }
			set
			{
				_isOpen = value;
				RaisePropertyChanged("IsOpen");
				Onloaded(value);
			}
		}

		private int _collectionMaxAttachmentNumber;
		public int CollectionMaxAttachmentNumber
		{
			get { return _collectionMaxAttachmentNumber; }
			set
			{
				if (_collectionMaxAttachmentNumber == value) return;
				_collectionMaxAttachmentNumber = value;
				RaisePropertyChanged("CollectionMaxAttachmentNumber");
			}
		}

		/// <summary>
		/// Maps slot numbers 1 to 3 to their stored names; any other number, or a null WorkInfo,
		/// gives null. UpdateAttachment treats a blank result as a free slot, and DeleteAttachment
		/// puts the result in its prompt, where String.Format turns a null into an empty name.
		/// </summary>
		public string GetAttachmentName(int attachmentNumber)
		{
			switch (attachmentNumber)
			{
				case 1: return WorkInfo?.WorkInfoAttachment1Name;
				case 2: return WorkInfo?.WorkInfoAttachment2Name;
				case 3: return WorkInfo?.WorkInfoAttachment3Name;
				default: return null;
			}
		}

		#endregion Bound Properties

		#region Constructor

		/// <summary>
		/// Without a parent the ticket identifiers and TicketType remain null, and HandleError and
		/// ReloadUnderlyingItem fall back to their no-parent behaviour.
		/// </summary>
		public WorkInfoViewModel(ITalreNiaWorkInfo WorkInfo)
			:
			this(null, WorkInfo)
		{
		}

		public WorkInfoViewModel(TreeViewItemViewModel Parent, ITalreNiaWorkInfo WorkInfo)
			:
			base(Parent)
		{
			// Set Data Model
			this.WorkInfo = WorkInfo;

			// Ticket identifiers come only from a TalreNiaItemViewModel parent; with any other
			// parent, or none, they stay null and UpdateRecord sends nothing.
			if (Parent is TalreNiaItemViewModel sTItem)
			{
				this.Ticket_ID = sTItem.UnderlyingItem?.ID;
				this.Ticket_ParentID = sTItem.UnderlyingItem?.ParentID;
				this.TicketType = sTItem.UnderlyingItem?.TicketType;
			}

			// The parameter is dereferenced here, so a null work info throws at construction; the
			// handler turns attachment-name changes into CanOpenAttachment notifications.
			WorkInfo.PropertyChanged += OnPropertyChanged;
		}

		#endregion Constructor

		#region [-Metadata + Grid-]

		/// <summary>
		/// Runs on each IsOpen change but acts only when opening with no provider yet, so metadata
		/// loads once per instance. LoadAsync is not awaited; the continuation logs its exception
		/// only if the task faults, and a failure building the provider is logged here instead of
		/// thrown.
		/// </summary>
		public void Onloaded(bool isOpen)
		{
			if (isOpen && DataProvider == null)
			{
				try
				{
					// Context is the work info, which is what the "Context." binding path of the
					// fallback Notes field resolves against.
					DataProvider = new WorkInfoItemDataProvider(Root?.ViewID, Root?.GetHandle, TicketType) { Context = this.WorkInfo };

					// load metadata (async)
					LoadAsync(AsyncStatus.Loading).ContinueWith(t => Logger.OnError(LogLevel.Error, t.Exception),
					   TaskContinuationOptions.OnlyOnFaulted);
				}
				catch (Exception ex)
				{
					Logger.OnError(LogLevel.Error, ex);
				}
			}
		}

		/// <summary>
		/// Asynchronously prepare/initialize the Data Provider, this includes the possibility of Metadata load
		/// </summary>
		public async Task LoadAsync(AsyncStatus status = AsyncStatus.Loading)
		{
			try
			{
				// The status stays as passed in for the whole load, and the finally block sets it
				// to Loaded whether loading succeeded or failed.
				AsyncLoadStatus = status;

				await ShowLoaderFor(DataProvider.LoadMetaData(async () =>
				{
					// This callback adds a single multiline Notes field only when metadata
					// produced no fields at all, so an entry without metadata still gets an
					// editable notes box.
					if (DataProvider.Fields.Count == 0)
					{
						// Dispatcher.InvokeAsync with an async lambda yields an operation whose
						// result is the inner Task. The first await gets that Task and the second
						// waits until the field is added, grouped and bound, before the loader
						// finishes.
						await await DataProvider.Dispatcher.InvokeAsync(async () =>
						{
							var NoteField = new FieldViewModel(_CurrentDispatcher) {
								FieldName = "Notes",
								LabelPosition = FieldLabelPosition.Bottom,
								Label = "Notes",
								AcceptsReturn = true,
								DataType = AR_DATA_TYPE.CHAR,
								IsMultiline = true,
								DisplayMode = FieldDisplayType.TextBox,
							};

							// Text conversion uses the current server's encoding and newline
							// sequence.
							NoteField.TextFormatter = new StringAndBytesFormatter(Globals.CurrentServer.Encoding, Globals.CurrentServer.NewLine);

							DataProvider.Add(NoteField);

							// Add field to data grid's new group, when this kicks in the data grid will refresh on DataProvider selection (it is switching providers, so the ui is blocked)
							await DataProvider.AddToGroup(NoteField, "WorkLog");

							// The path is built from the field name, giving "Context.Notes", so
							// the field binds to the Notes value under the provider's Context.
							NoteField.DataModel.BindValue("Context." + NoteField.FieldName);

							((ObservableObject)DataProvider).RaisePropertyChanged("FieldGroup");
						});
					}
				}),
				"Loading");
			}
			catch (Exception ex)
			{
				// Goes through the override below, so with a TalreNiaItemViewModel parent the
				// error is handled by the parent.
				this.HandleError(ex);
			}
			finally
			{
				AsyncLoadStatus = AsyncStatus.Loaded;
			}
		}
		#endregion [-Metadata + Grid-]

		#region OnVisibleChanged

		private RelayCommand<System.Windows.Visibility> _isVisibleChangedCommand;
		/// <summary>
		/// Gets the IsVisibleChangedCommand.
		/// </summary>
		public RelayCommand<System.Windows.Visibility> IsVisibleChangedCommand
		{
			get
			{
				// Created on first access and cached. Only a change to Visible sends the
				// "SizeToContent" notification; Hidden and Collapsed are ignored.
				return _isVisibleChangedCommand
					?? (_isVisibleChangedCommand = new RelayCommand<System.Windows.Visibility>(v =>
					{
						if (v == System.Windows.Visibility.Visible)
							Messenger.Default.Send(new NotificationMessage(this, "SizeToContent"));
					}));
			}
		}

		private RelayCommand<bool> _isExpandedChangedCommand;

		/// <summary>
		/// Gets the IsExpandedChangedCommand.
		/// </summary>
		public RelayCommand<bool> IsExpandedChangedCommand
		{
			get
			{
				// Works like the visibility command but fires when the element is expanded;
				// collapsing sends nothing.
				return _isExpandedChangedCommand
					?? (_isExpandedChangedCommand = new RelayCommand<bool>(exp =>
					{
						if (exp)
							Messenger.Default.Send(new NotificationMessage(this, "SizeToContent"));
					}));
			}
		}
		#endregion OnVisibleChanged

		#region OnCommand

		/// <summary>
		/// CanOpenAttachment01 to 03 are computed getters with no setters, so a change to a slot
		/// name is relayed here to refresh their bindings.
		/// </summary>
		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "WorkInfoAttachment1Name": RaisePropertyChanged("CanOpenAttachment01"); break;
				case "WorkInfoAttachment2Name": RaisePropertyChanged("CanOpenAttachment02"); break;
				case "WorkInfoAttachment3Name": RaisePropertyChanged("CanOpenAttachment03"); break;
				default: break;
			}
		}

		#region OpenAttachments

		private bool _isAttachment1Loading;
		public bool IsAttachment1Loading
		{
			get { return _isAttachment1Loading; }
			set
			{
				if (_isAttachment1Loading == value) return;
				_isAttachment1Loading = value;
				RaisePropertyChanged("IsAttachment1Loading");
			}
		}

		private bool _isAttachment2Loading;

		public bool IsAttachment2Loading
		{
			get { return _isAttachment2Loading; }
			set
			{
				if (_isAttachment2Loading == value) return;
				_isAttachment2Loading = value;
				RaisePropertyChanged("IsAttachment2Loading");
			}
		}

		private bool _isAttachment3Loading;

		public bool IsAttachment3Loading
		{
			get { return _isAttachment3Loading; }
			set
			{
				if (_isAttachment3Loading == value) return;
				_isAttachment3Loading = value;
				RaisePropertyChanged("IsAttachment3Loading");
			}
		}

		/// <summary>
		/// A name made only of whitespace counts as no attachment, so the open command stays
		/// disabled for that slot.
		/// </summary>
		public bool CanOpenAttachment01
		{
			get { return WorkInfo != null && !string.IsNullOrWhiteSpace(WorkInfo.WorkInfoAttachment1Name); }
		}

		public bool CanOpenAttachment02
		{
			get { return WorkInfo != null && !string.IsNullOrWhiteSpace(WorkInfo.WorkInfoAttachment2Name); }
		}

		public bool CanOpenAttachment03
		{
			get { return WorkInfo != null && !string.IsNullOrWhiteSpace(WorkInfo.WorkInfoAttachment3Name); }
		}

		private RelayCommand _getAttachment01cmd;

		public RelayCommand GetAttachment01cmd
		{
			get
			{
				// Built once and cached; the can-execute check reads CanOpenAttachment01, and the
				// other two slot commands follow the same pattern for their own slot.
				return _getAttachment01cmd ?? (_getAttachment01cmd = new RelayCommand(
					async () =>
					{
						await this.OpenAttachment01Async();
					},
					() => CanOpenAttachment01));
			}
		}

		private RelayCommand _getAttachment02cmd;

		public RelayCommand GetAttachment02cmd
		{
			get
			{
				return _getAttachment02cmd ?? (_getAttachment02cmd = new RelayCommand(
					async () =>
					{
						await this.OpenAttachment02Async();
					},
					() => CanOpenAttachment02));
			}
		}

		private RelayCommand _getAttachment03cmd;

		public RelayCommand GetAttachment03cmd
		{
			get
			{
				return _getAttachment03cmd ?? (_getAttachment03cmd = new RelayCommand(
					async () =>
					{
						await this.OpenAttachment03Async();
					},
					() => CanOpenAttachment03));
			}
		}

		/// <summary>
		/// Opens given Attachment
		/// </summary>
		/// <param name="Name">Attachment Name</param>
		/// <param name="Data">Attachment data</param>
		public void OpenAttachment(string Name, byte[] Data)
		{
			// The bytes are written to a temporary file by CoreUtil.GetTempFile; if it returns
			// null or the file is missing, nothing is opened.
			string fileName = CoreUtil.GetTempFile(Name, Data);

			if (fileName != null && File.Exists(fileName))
			{
				// With no Outlook application object, the mail handling is skipped and the file
				// goes straight to its default program.
				if (Globals.ThisAddIn.Application != null)
				{
					using (var comTracker = new DisposableTracker())
					{
						try
						{
							string ext = Path.GetExtension(fileName);

							// Compared without regard to case, so "Report.MSG" and "note.Eml" both
							// take the mail path.
							if (String.Equals(ext, ".msg", StringComparison.InvariantCultureIgnoreCase) ||
								String.Equals(ext, ".eml", StringComparison.InvariantCultureIgnoreCase))
							{
								// A mail file is loaded as an Outlook item, stamped with the
								// record's ID properties, saved and displayed, and the return
								// skips the default-application launch. A null item, or an
								// exception (logged as a warning), falls through to opening the
								// file with its associated program.
								MailItem mailItem = OutlookUtil.GetMailFromFile(comTracker, fileName, false);
								if (mailItem != null)
								{
									Util.SetIDProperties(mailItem, this.Ticket_ID, this.Ticket_ParentID);
									mailItem.Save();
									// Open the mail, the user could be forwarding/replying there
									mailItem.Display();
									return;
								}
							}
						}
						catch (Exception ex)
						{
							Logger.Warning(ex);
						}
					}
				}

				// open with default application
				System.Diagnostics.Process.Start(fileName);
			}
		}

		/// <summary>
		/// Fetches attachment bytes from the current server only while IsAttachmentDataLoaded is
		/// false. The blocking LoadAttachmentData call runs on a pool task; its errors are logged
		/// and swallowed, so callers go on to open whatever data the slots hold.
		/// </summary>
		private async Task LoadAttachmentsAsync()
		{
			try
			{
				if (this.WorkInfo == null) return;

				if (!this.WorkInfo.IsAttachmentDataLoaded)
				{
					await Task.Factory.StartNew(() =>
					{
						try
						{
							// Credentials come from a proxy built with this view's GetHandle.
							WorkInfo.LoadAttachmentData(Globals.CurrentServer, Helpers.GetCredentialProxy(this.GetHandle, null));
						}
						catch (Exception ex)
						{
							Logger.Error(ex);
						}
					}
					).ConfigureAwait(false);
				}
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}

		/// <summary>
		/// Waits for attachment data, then opens slot 1 by name and bytes; OpenAttachment02Async
		/// and OpenAttachment03Async do the same for their slots. Errors are logged rather than
		/// thrown, since the commands await these calls with no handler of their own.
		/// </summary>
		public async Task OpenAttachment01Async()
		{
			try
			{
				if (this.WorkInfo == null) return;

				await LoadAttachmentsAsync();

				this.IsAttachment1Loading = false;

				OpenAttachment(WorkInfo.WorkInfoAttachment1Name, WorkInfo.WorkInfoAttachment1Data);
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}

		public async Task OpenAttachment02Async()
		{
			
			try
			{
				if (this.WorkInfo == null) return;
				await LoadAttachmentsAsync();

				this.IsAttachment2Loading = false;
				OpenAttachment(WorkInfo.WorkInfoAttachment2Name, WorkInfo.WorkInfoAttachment2Data);
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}
		
		public async Task OpenAttachment03Async()
		{
			try
			{
				if (this.WorkInfo == null) return;

				await LoadAttachmentsAsync();

				this.IsAttachment3Loading = false;

				OpenAttachment(WorkInfo.WorkInfoAttachment3Name, WorkInfo.WorkInfoAttachment3Data);
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}
		#endregion 

		public void CheckModifiedSinceLastDate()
		{
		}

		/// <summary>
		/// Errors are forwarded to a TalreNiaItemViewModel parent when there is one, otherwise to
		/// the base handling.
		/// </summary>
		public override void HandleError(Exception ex)
		{
			if (Parent is TalreNiaItemViewModel sTItem)
				sTItem.HandleError(ex);
			else
				base.HandleError(ex);
		}

		/// <summary>
		/// Created once; execution goes through ExecuteActionCommandAsync and availability through
		/// CanExecuteActionCommand.
		/// </summary>
		private RelayCommand<object> _actionCommand;
		/// <summary>
		/// Gets the ActionCommand.
		/// <para>Accepts CommandParameter as: (1) action name (String) | (2) ClientScript | (3) Converter.ConverterBundle [0] = ClientScript, [1..] = data</para>
		/// </summary>
		public RelayCommand<object> ActionCommand
		{
			get
			{
				return _actionCommand
					?? (_actionCommand = new RelayCommand<object>(
					async a => await ExecuteActionCommandAsync(a),
					a => CanExecuteActionCommand(a)));
			}
		}

		private async Task ExecuteActionCommandAsync(Object param)
		{
			// Rechecks CanExecute, which for a ClientScript runs its CanExecuteRunner again, and
			// ignores the call when there is no work info.
			if (!ActionCommand.CanExecute(param) || this.WorkInfo == null) return;

			try
			{
				if (param is String)
				{
					switch (param as String)
					{
						// Marks the view dirty so the ResetView in the finally block restores the
						// provider's view, then closes the editor.
						case "CancelEdit":
							this.isDirty = true;
							IsOpen = false;
							break;

						// Closes the editor, then on a pool thread sends the provider's
						// ProxyDelegateMapper through UpdateRecord. It reloads the parent item
						// when that call reports success. With no provider nothing is saved.
						case "SaveEdit":
							if (DataProvider != null)
							{
								IsOpen = false;
								await ShowLoaderFor(Task.Run(async () =>
								{
									this.CheckModifiedSinceLastDate();

                                    if (await UpdateRecord(DataProvider.ProxyDelegateMapper))
										ReloadUnderlyingItem();
								}), (string)param);
							}
							break;

						default:
							break;
					}
				}
				else
				{
					// DATA is the extra input handed to the script; it stays null for a plain
					// ClientScript parameter.
					Object DATA = null;
					ClientScript script = null;

					if (param is ClientScript)
						script = param as ClientScript;

					if (param is ConverterBundle cv)
					{
						object[] vals = cv.Values;
						if (vals != null && vals.Length > 0)
						{
							if (vals[0] is ClientScript)
								script = vals[0] as ClientScript;

							// With exactly two values the second is passed on by itself; otherwise
							// the rest become an array. For example, [script, a, b] gives {a, b}
							// and [script] gives an empty array.
							if (vals.Length == 2)
								DATA = vals[1];
							else
								DATA = vals.Skip(1).ToArray();
						}
					}

					// An unknown script type, or a Dialog script with no view name, falls through
					// and does nothing.
					if (script != null && DataProvider != null)
					{
						// The script runner is executed inside the update mapper, so it fills the
						// same request UpdateRecord sends. A cancellation is swallowed, and any
						// other script failure is reported by message and log, so it does not
						// propagate out of the mapper. IsRunning is cleared in every case.
						if (script.Type == "Command" && script.Runner != null)
						{
							await ShowLoaderFor(Task.Run(async () =>
							{
								this.CheckModifiedSinceLastDate();

								if (await UpdateRecord(async updateRequest =>
								{
									script.IsRunning = true;
									try
									{
										await script.Runner(ScriptingContextFactory.GetContext(DataProvider.Cts.Token, DataProvider, WorkInfo, Root?.SelectedView?.Mode.ToString(), updateRequest, DATA), DataProvider.Cts.Token);
									}
									catch (OperationCanceledException)
									{
										//expected ignore
									}
									catch (Exception ex)
									{
										var ce = new PrivateInnerException($"[Execution Error] Script '{script.ScriptName}' failed with: {ex.Message}", ex);
										Messenger.Default.Send(new ErrorMessage(this, DataProvider, ce));
										Logger.Write(LogLevel.Error, ce);
									}
									finally
									{
										script.IsRunning = false;
									}
								}))
								{
									ReloadUnderlyingItem();
								}
							}), script.ScriptName);
						}
						else if (script.Type == "Dialog" && !string.IsNullOrWhiteSpace(script.DialogViewName))
						{
							// Filled in by the dialog through SendProxyDelegateMapper; if the
							// dialog never supplies one, no update is made.
							Func<Object, Task> proxyDelegateMapper = null;

							await ShowLoaderFor(Task.Run(() =>
							{
								this.CheckModifiedSinceLastDate();
							}), "CheckingLastModified");

							var frmDialog = new SimpleFormDialog();
							// The form data carries the script, work info, ticket type and
							// formatted ID to the dialog's view model before the dialog is shown.
							Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(this, frmDialog.Vm, new SimpleFormData(script, WorkInfo, TicketType, OutlookExtensions.OutputID(this.Ticket_ID))
							{
								SendProxyDelegateMapper = proxy => proxyDelegateMapper = proxy
							}));

							// Modal: execution waits here until the dialog closes. The dialog is
							// owned by this view's window handle, or by no window when none is
							// available.
							frmDialog.ShowDialog(GetHandle?.Invoke() ?? IntPtr.Zero);

							if (proxyDelegateMapper != null)
							{
								await ShowLoaderFor(Task.Run(async () =>
								{
									this.CheckModifiedSinceLastDate();

									if (await UpdateRecord(async updateRequest =>
									{
										try
										{
											// The dialog's mapper fills the request first; the
											// script runner, if any, runs after it against the
											// same request and the same DATA.
											await proxyDelegateMapper(updateRequest); // call dialog defined proxyDelegateMapper

											if (script.Runner != null)
											{
												// set is running and execute script runner
												script.IsRunning = true;
												await script.Runner(ScriptingContextFactory.GetContext(DataProvider.Cts.Token, DataProvider, WorkInfo, Root?.SelectedView?.Mode.ToString(), updateRequest, DATA), DataProvider.Cts.Token);
											}
										}
										catch (OperationCanceledException)
										{
											//expected ignore
										}
										catch (Exception ex)
										{
											var ce = new PrivateInnerException($"[Execution Error] Script '{script.ScriptName}' failed with: {ex.Message}", ex);
											Messenger.Default.Send(new ErrorMessage(this, DataProvider, ce));
											Logger.Write(LogLevel.Error, ce);
										}
										finally
										{
											script.IsRunning = false;
										}
									}))
									{
										ReloadUnderlyingItem();
									}
								}), script.ScriptName);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure outside the script mappers goes to HandleError. ResetView runs after
				// every action but acts only when CancelEdit marked the view dirty.
				HandleError(ex);
			}
			finally
			{
				ResetView();
			}
		}

		/// <summary>
		/// Returns false without a work info or provider. For a ClientScript it runs
		/// CanExecuteRunner synchronously, blocking until done, stores the answer in IsVisible and
		/// returns it. When that runner throws, the error is logged and the command stays enabled.
		/// Any other parameter, including action names, is allowed.
		/// </summary>
		private bool CanExecuteActionCommand(object param)
		{
			if (WorkInfo == null || DataProvider == null)
				return false;

			if (param is ClientScript)
			{
				var script = (ClientScript)param;
				try
				{
					if (script != null)
					{
						if (script.CanExecuteRunner != null)
							script.IsVisible = script.CanExecuteRunner(ScriptingContextFactory.GetContext(DataProvider.Cts.Token, DataProvider, WorkInfo, Root?.SelectedView?.Mode.ToString()), DataProvider.Cts.Token).GetAwaiter().GetResult();
						else
							script.IsVisible = true;

						return script.IsVisible;
					}
				}
				catch (Exception ex)
				{
					var ce = new PrivateInnerException($"[Execution Error] CanExecute Script '{script.ScriptName}' failed with: {ex.Message}", ex);
					Logger.Write(LogLevel.Error, ce);
				}
			}

			return true;
		}

		#region ResetView

		/// <summary>
		/// Set by CancelEdit and cleared only by the callback given to the provider's ResetView.
		/// </summary>
		private bool isDirty;

		public void ResetView()
		{
			try
			{
				// Nothing happens unless the view was marked dirty and a provider exists.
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

		#endregion ResetView

		/// <summary>
		/// Only a TalreNiaItemViewModel parent is reloaded; with any other parent, refreshed data
		/// is not fetched.
		/// </summary>
		private void ReloadUnderlyingItem()
		{
			if (Parent is TalreNiaItemViewModel sTItem)
				sTItem.ReloadUnderlyingItem(null, true);
		}

		/// <summary>
		/// Chooses the server call from TicketType and wraps the caller's mapper in the matching
		/// request proxy. The proxy sets InstanceId to this entry's value before the mapper runs,
		/// so a mapper can still overwrite it. Returns true when the call gives a non-null result;
		/// for example, "Incident" goes to SetIncidentWorkLogAsync, while an unknown or null type
		/// returns false with no call.
		/// </summary>
		protected async Task<bool> UpdateRecord(Func<Object, Task> ProxyDelegateMapper)
		{
			switch (TicketType)
			{
				case "Change":
					return await Globals.CurrentServer.SetChangeWorkLogAsync(Credentials,
						new RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7UpdateWorkInfoAsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;

				case "Incident":
					return await Globals.CurrentServer.SetIncidentWorkLogAsync(Credentials,
						new RENVADEX.Core.SOAP.Remedy.HPD.InputMapping7UpdateWorkInfoAsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;

				case "Known Error":
					return await Globals.CurrentServer.SetKnownErrorWorkLogAsync(Credentials,
						new InputMapping7UpdateWorkInfo1AsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;

				case "Problem Investigation":
					return await Globals.CurrentServer.SetProblemWorkLogAsync(Credentials,
						new RENVADEX.Core.SOAP.Remedy.PBM.InputMapping7UpdateWorkInfoAsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;

				case "Task":
					return await Globals.CurrentServer.SetTaskWorkLogAsync(Credentials,
						new InputMapping8UpdateWorkInfoAsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;

				case "Work Order":
					return await Globals.CurrentServer.SetWorkOrderWorkInfoAsync(Credentials,
						new InputMapping9UpdateWorkInfoAsyncProxy(
							async updateRequest =>
							{
								updateRequest.InstanceId = WorkInfo.InstanceId;
								await ProxyDelegateMapper(updateRequest);
							}
						)) != null;
			}
			return false;
		}
		#endregion OnCommand

		#region IDragDropTarget

		/// <summary>
		/// Null data is ignored. An int parameter of 1 to 3 replaces that slot, passing its current
		/// name for the overwrite prompt; other ints do nothing. Any other parameter fills free
		/// slots by passing slot 0. Errors are logged, not thrown.
		/// </summary>
		public async Task OnDrop(DisposableTracker comTracker, Object data, Object parameter)
		{
			try
			{
				if (data == null)
					return;

				if (parameter is int attachmentNumber)
				{
					switch (attachmentNumber)
					{
						case 1:
							await UpdateAttachment(attachmentNumber, WorkInfo.WorkInfoAttachment1Name, data);
							break;

						case 2:
							await UpdateAttachment(attachmentNumber, WorkInfo.WorkInfoAttachment2Name, data);
							break;

						case 3:
							await UpdateAttachment(attachmentNumber, WorkInfo.WorkInfoAttachment3Name, data);
							break;

						default:
							break;
					}
				}
				else
				{
					// attach into the free attachment slots
					await UpdateAttachment(0, null, data);
				}
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}

		/// <summary>
		/// Only a collection of AttachmentViewModel is handled; other data is silently ignored.
		/// Replacing a named slot first asks for confirmation and stops unless the user answers
		/// Yes.
		/// </summary>
		protected async Task UpdateAttachment(int attachmentNumber, string AttachmentName, Object data)
		{
			var attachment = data as ObservableCollection<AttachmentViewModel>;
			if (attachment != null)
			{
				if (!string.IsNullOrWhiteSpace(AttachmentName) && System.Windows.Forms.MessageBox.Show(Helpers.GetOwnerWindow(true),
							String.Format(RENVADEX.Shared.Properties.Resources.WorkInfo_ConfirmAttDelete, AttachmentName),
							RENVADEX4Outlook.TitleWithInstanceName,
							 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
					return;

				await ShowLoaderFor(Task.Run(async () =>
				{
					this.CheckModifiedSinceLastDate();

					if (await this.UpdateRecord(async updateRequest =>
					{
						// A specific slot takes only the first packed attachment; if Name or Data
						// is null, null is sent for that slot.
						if (attachmentNumber > 0)
						{
							AttachmentHelpers.Pack(attachment, 1, out string[] Name, out object[] Data);
							updateRequest.SetAttachment(attachmentNumber, Name?.FirstOrDefault(), Data?.FirstOrDefault());
						}
						else
						{
							// Free slots are those among 1 to 3 whose name is blank. For example,
							// names "", "a.txt", "" give slots [1, 3]; the first packed attachment
							// goes to slot 1 and the second to slot 3.
							var slot = new List<int>();
							for (int i = 1; i <= 3; i++)
							{
								if (string.IsNullOrWhiteSpace(this.GetAttachmentName(i))) slot.Add(i);
							}

							// With every slot named, the drop fails with an informational
							// exception before anything is set on the request.
							if (slot.Count == 0) throw new InfoException(RENVADEX.Shared.Properties.Resources.WorkInfo_NoSlotAvailable);

							// The free-slot count is passed to Pack, and the loop walks Name's
							// length against the slot list, so Pack must not return more names
							// than there are free slots.
							AttachmentHelpers.Pack(attachment, slot.Count, out string[] Name, out object[] Data);

							for (int i = 0; i < Name.Length; i++)
							{
								updateRequest.SetAttachment(slot.ElementAt(i), Name[i], Data[i]);
							}
						}
					}))
					{
						ReloadUnderlyingItem();
					}
				}), "UpdatingWorkInfo");

			}
		}
		#endregion IDragDropTarget

		#region IDragDropTarget

		private bool _isDragging;

		private bool _isValidDropTarget;

		public bool CanDragDrop(System.Windows.IDataObject data, Object parameter)
		{
			if (Globals.CurrentServer.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0)
			{
				if (parameter != null || WorkInfo.AttachmentsNumber < 3)
				{
					if (WorkInfo?.IsLocked == false)
						return data.IsFileFormat();
				}
			}

			return false;
		}

		public bool IsDragging
		{
			get { return _isDragging; }
			set
			{
				if (value == _isDragging) return;
				_isDragging = value;
				this.RaisePropertyChanged("IsDragging");
			}
		}

		public bool IsValidDropTarget
		{
			get { return _isValidDropTarget; }
			set
			{
				if (value == _isValidDropTarget) return;
				_isValidDropTarget = value;
				this.RaisePropertyChanged("IsValidDropTarget");
			}
		}
		#endregion IDragDropTarget

		#region DeleteAttachmentCommand

		private RelayCommand<int> _deleteAttachmentCommand;

		public RelayCommand<int> DeleteAttachmentCommand
		{
			get
			{
				// Uses the same version and unlocked checks as CanDragDrop; the slot number is the
				// command parameter.
				return _deleteAttachmentCommand
					?? (_deleteAttachmentCommand = new RelayCommand<int>(async a => await DeleteAttachment(a),
									a => Globals.CurrentServer.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0 && WorkInfo?.IsLocked == false));
			}
		}

		/// <summary>
		/// The confirmation shows the slot's current name, and only Yes continues. The delete is a
		/// generic service call with action "DELETE_ATTACHMENT", the slot in Int_01, TicketType in
		/// Char_01 and the entry's InstanceId in Char_02. It runs on a pool thread, and the parent
		/// reloads when the service returns a result. Errors are logged.
		/// </summary>
		protected async Task DeleteAttachment(int attachmentNumber)
		{
			try
			{
				if (System.Windows.Forms.MessageBox.Show(Helpers.GetOwnerWindow(true),
				   String.Format(RENVADEX.Shared.Properties.Resources.WorkInfo_ConfirmAttDelete, this.GetAttachmentName(attachmentNumber)),
				   RENVADEX4Outlook.TitleWithInstanceName,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
					return;

				await ShowLoaderFor(Task.Run(() =>
				{
					CheckModifiedSinceLastDate();
					if (Globals.CurrentServer.Service(Credentials, new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping4Proxy(request =>
					{
						request.Action = "DELETE_ATTACHMENT";
						request.Int_01 = attachmentNumber;
						request.Char_01 = TicketType;
						request.Char_02 = WorkInfo.InstanceId;
					})) != null)
					{
						ReloadUnderlyingItem();
					}
				}), "UpdatingWorkInfo");
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}
	}
	#endregion DeleteAttachmentCommand
}
