/*
 * Code-behind for a record submission dialog whose view model is chosen by the RecordType
 * dependency property. Each of five record type strings lazily creates and caches its own view
 * model, and any other value clears the DataContext. SetVM runs on load and whenever RecordType
 * changes. InitData stores the initial data and hands it to any ready message targeted at this
 * window's hash code, which is the id every view model is built with. The window closes on a
 * "RequestCloseWindow" notification from its current DataContext, and error presenter dismissals
 * are forwarded as ErrorMessages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Error;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using System.Windows.Threading;


namespace RENVADEX.Outlook
{
    /// <summary>
    /// Interaction logic for SubmitRecordDialog.xaml
    /// </summary>
    public partial class SubmitRecordDialog
    {
        #region Fields
        /// <summary>
        /// The default is "Incident". Because the change callback only fires on an actual change,
        /// the default view model is created by Dialog_Loaded instead.
        /// </summary>
        public static readonly DependencyProperty RecordTypeProperty =
        DependencyProperty.Register("RecordType", typeof(string), typeof(SubmitRecordDialog), new PropertyMetadata("Incident", OnRecordTypeChange));
        public string RecordType
        {
            get { return (string)GetValue(RecordTypeProperty); }
            set { SetValue(RecordTypeProperty, value); }
        }
        private static void OnRecordTypeChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = d as SubmitRecordDialog;
            if (sender != null)
            {
                sender.SetVM();
            }
        }

        /// <summary>
        /// Stays held after use, so it is handed out again to any later ready message that targets
        /// this window.
        /// </summary>
        private SubmitRecordInitData _initData;
        /// <summary>
        /// One cached view model per record type. All of them get the same hash code and GetHandle,
        /// so they share the Target used in ready messages.
        /// </summary>
        private SubmitRemedyChangeViewModel changeVM;
        private SubmitRemedyIncidentViewModel incidentVM;
        private SubmitRemedyKnownErrorViewModel knownErrorVM;
        private SubmitRemedyProblemViewModel problemVM;
        private SubmitRemedyWorkOrderViewModel workOrderVM;

        #endregion 
        #region Constructor
        public SubmitRecordDialog()
		{
			try
			{
				InitializeComponent();
				Messenger.Default.Register<NotificationMessage>(this, nm =>
				{
					// Only the view model that is currently the DataContext can close the window.
					if (nm.Notification == "RequestCloseWindow" && nm.Sender == DataContext)
					{
						Close();
					}
				});
			}
			catch (Exception ex)
			{
				Logger.OnError(LogLevel.Error, ex);
			}
		}
		#endregion
		#region Init
		/// <summary>
		/// The ready-message registration is made here, so only messages sent after this call are
		/// answered.
		/// </summary>
		public void InitData(SubmitRecordInitData data)
		{
			_initData = data;
			Messenger.Default.Register<ViewModelReadyMessage<SubmitRecordInitData>>(this, msg =>
			{
				// The hash code is the id passed to each view model constructor in SetVM.
				if (object.Equals(msg.Target, GetHashCode()) && _initData != null)
				{
					msg.Callback(_initData);
				}
			});
		}
		#endregion
		#region Wrappers
		void Dialog_Loaded(object sender, RoutedEventArgs e)
		{
            // Needed for the default "Incident" type, which never raises OnRecordTypeChange.
            SetVM();
        }
		private void Dialog_Closed(object sender, EventArgs e)
		{
			Messenger.Default.Unregister(this);
        }

        public RENVADEXUser CurrentUser
        {
            get
            {
                return Globals.CurrentUser;
            }
        }

        /// <summary>
        /// Returns the current VM - should always be of a type that derives from SubmitRecordViewModel
        /// </summary>
        public SubmitRecordViewModel Vm
        {
            get
            {
                // Returns null when DataContext was cleared for an unknown record type.
                return this.DataContext as SubmitRecordViewModel;
            }
        }


        protected void SetVM()
        {
            // Example: switching from Incident to Change and back to Incident reuses the cached
            // incident view model. It sets IsLoaded to false, and the deferred action turns it
            // back on. Newly created view models are not touched.
            bool deferedReady = false;

            switch (RecordType)
            {
                case "Change":
                    if (changeVM == null) { changeVM = new SubmitRemedyChangeViewModel(GetHashCode(), GetHandle); }
                    else { changeVM.IsLoaded = false; deferedReady = true; }
                    this.DataContext = changeVM;
                    break;
                case "Incident":
                    if (incidentVM == null) { incidentVM = new SubmitRemedyIncidentViewModel(GetHashCode(), GetHandle); }
                    else { incidentVM.IsLoaded = false; deferedReady = true; }
                    this.DataContext = incidentVM;
                    break;
                case "Known Error":
                    if (knownErrorVM == null) { knownErrorVM = new SubmitRemedyKnownErrorViewModel(GetHashCode(), GetHandle); }
                    else { knownErrorVM.IsLoaded = false; deferedReady = true; }
                    this.DataContext = knownErrorVM;
                    break;
                case "Problem Investigation":
                    if (problemVM == null) { problemVM = new SubmitRemedyProblemViewModel(GetHashCode(), GetHandle); }
                    else { problemVM.IsLoaded = false; deferedReady = true; }
                    this.DataContext = problemVM;
                    break;
                case "Work Order":
                    if (workOrderVM == null) { workOrderVM = new SubmitRemedyWorkOrderViewModel(GetHashCode(), GetHandle); }
                    else { workOrderVM.IsLoaded = false; deferedReady = true; }
                    this.DataContext = workOrderVM;
                    break;

                default:
                    // An unrecognised string, such as "Task", leaves the dialog with no view
                    // model, so Vm is null.
                    this.DataContext = null;
                    break;
            }
            if (deferedReady)
            {
                //set the view model IsLoaded to true after the dialog has mostly rendered
                Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        // Vm is read again when the action runs, so if RecordType changed in the
                        // meantime the current view model gets the flag. The null check covers the
                        // default branch.
                        if (Vm != null)
                            Vm.IsLoaded = true;
                    })
                    , DispatcherPriority.Loaded); 
            }            
        }
		#endregion
		#region Eventhandlers
		private void ErrorPresenter_OnExceptionDetail(object sender, FeedbackEventArgs e)
		{
			if (e.Exception != null)
			{
				Logger.OnError(LogLevel.Error, e.Exception);
			}
		}

		private void ErrorPresenter_OnDismiss(object sender, FeedbackEventArgs e)
        {
            if (e.Exception != null)
            {
                // Only presenter events that carry an exception are forwarded, marked as a
                // dismissal. Vm may be null here.
                Messenger.Default.Send(new ErrorMessage(this, Vm, e.Exception, e.ErrorID, ErrorLevels.Error, true, e.Context, false) { Action = ErrorAction.Dismiss });
            }
        }
		#endregion
	}
}
