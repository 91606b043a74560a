/*
 * Dialog for editing a view. It closes itself when its own view model sends a close request over
 * the shared messenger, and it forwards search text as a filter message. Its property rows start a
 * copy drag carrying the row's data when pressed. IsEditing and IsDragging keep this drag from
 * competing with cell editing: a click during an edit starts no drag, and starting an edit clears
 * the drag flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using GalaSoft.MvvmLight.Messaging;

using RENVADEX.Shared.Utilities.Logging;

using Xceed.Wpf.Toolkit.PropertyGrid;



namespace UI
{
	/// <summary>
	/// Interaction logic for ViewEditor.xaml
	/// </summary>
	public partial class ViewEditor : OfficeDialog
	{
        public ViewEditor() : base()
        {
            try
            {
                this.InitializeComponent();
                // Dialog_Closed ends the messenger subscription made below, so a closed dialog
                // stops reacting to messages.
                this.Closed += this.Dialog_Closed;

                Messenger.Default.Register<NotificationMessage>(this, (nm) => {
                    // The sender is compared with this dialog's DataContext, so requests from
                    // other view models on the same messenger are ignored.
                    if (nm.Notification == "RequestCloseWindow" && nm.Sender == this.DataContext)
                    {
                        this.Close();
                    }
                });
            }
            catch (Exception exception)
            {
                // Construction failures are logged as fatal and swallowed, which can leave the
                // dialog partly initialised.
                Logger.OnError(LogLevel.Fatal, exception);
            }
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            Messenger.Default.Unregister(this);
        }

        private void ErrorPresenter_OnExceptionDetail(object sender, FeedbackEventArgs e)
        {
            if (e.Exception != null)
            {
                // Feedback that carries no exception is ignored.
                Logger.OnError(LogLevel.Fatal, e.Exception);
            }
        }

        private void searchTextBox_Search(object sender, RoutedEventArgs e)
        {
            SearchTextBox searchTextBox = (SearchTextBox)sender;
            // The message names both this dialog and its view model, so receivers can tell which
            // editor the filter text came from.
            Messenger.Default.Send(new FilterMessage(this, this.DataContext, searchTextBox.Text));
        }



         public bool IsEditing { get; set; }
        public bool IsDragging { get; set; }


        private void Properties_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            IsEditing = true;


            if (IsDragging) {
                ResetDragDrop();
            }
        }

        private void Properties_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            IsEditing = false;
        }

        private void ResetDragDrop()
        {
            IsDragging = false;
        }

        private void PropertiesRow_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // While a cell is being edited, clicks reach the editor instead of starting a drag.
            if (IsEditing) {
                return;
            }


            if (e.LeftButton == MouseButtonState.Pressed) {
                var item = sender as FrameworkElement;


                if (item != null) {
                    IsDragging = true;

                    // DoDragDrop does not return until the drag finishes. The row's DataContext is
                    // the dragged data, offered as a copy only.
                    DragDrop.DoDragDrop(item, item.DataContext, DragDropEffects.Copy);
                }
            }
        }

        private void PropertiesRow_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ResetDragDrop();
        }


        private void PropertiesRow_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            var source = e.Source;

            const DragDropKeyStates keyState = DragDropKeyStates.LeftMouseButton;


            bool isKeyStateInactive = !e.KeyStates.HasFlag(keyState);
        }


        private void CancelDefaultDrag(object sender, DragEventArgs e)
        {
            // Marking the event handled stops it from being routed any further.
            e.Handled = true;
        }
    }
}
