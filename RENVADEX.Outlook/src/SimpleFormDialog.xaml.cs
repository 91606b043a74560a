/*
 * Code-behind for a dialog that runs on a SimpleFormViewModel, built from this window's hash code
 * and GetHandle, and closes itself when that view model sends a "RequestCloseWindow" notification
 * through the MVVM Light messenger. The registration is removed again when the window closes. Once
 * the content viewport first becomes visible, the SizeChanged handler is attached for exactly two
 * passes. The first pass fixes the minimum width and switches sizing to height only. The second
 * fixes the minimum height and detaches the handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Error;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using DateTime = System.DateTime;
using RENVADEX.Core;

namespace RENVADEX.Outlook
{
	/// <summary>
	/// Interaction logic for SimpleFormDialog.xaml
	/// </summary>
	public partial class SimpleFormDialog
	{
		private int PassCount = 0;
		private bool IsWindowSizeChangedEventWired = false;
		public SimpleFormDialog()
		{
			try
			{
				// The view model is assigned before InitializeComponent, so the XAML bindings find
				// it as soon as the markup loads.
				DataContext = new SimpleFormViewModel(GetHashCode(), GetHandle);
				InitializeComponent();
                Messenger.Default.Register<NotificationMessage>(this, nm =>
				{
					// The reference check against DataContext means close requests from other
					// dialogs' view models are ignored.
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
        private void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a first change to a width of 400 sets MinWidth to 430. A second change to a
            // height of 300 sets MinHeight to 310 and detaches the handler.
            PassCount += 1;
            if (PassCount == 1)
            {
                this.MinWidth = e.NewSize.Width + 30;
                this.SizeToContent = SizeToContent.Height;
            }
            else
            {
                this.MinHeight = e.NewSize.Height + 10;
                this.SizeChanged -= OnWindowSizeChanged;
            }
        }
        private void ContentViewPort_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The flag stops the handler being added twice if visibility toggles, and after the
            // handler detaches itself it is never added again.
            if ((IsWindowSizeChangedEventWired == false) && (bool)e.NewValue == true)
            {
                this.SizeChanged += OnWindowSizeChanged;
                IsWindowSizeChangedEventWired = true;
            }
        }
        #region Wrappers
        void OfficeDialog_Loaded(object sender, RoutedEventArgs e)
		{
		}
		private void Dialog_Closed(object sender, EventArgs e)
		{
			// Removes the close-request registration made in the constructor.
			Messenger.Default.Unregister(this);
		}

        public SimpleFormViewModel Vm
        {
            get
            {
                // The direct cast throws if DataContext holds another type, and it yields null if
                // the constructor failed before setting it.
                return (SimpleFormViewModel)this.DataContext;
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
		#endregion
	}
}
