/*
 * Carries a request to show the simple form dialog through the MVVM Light default messenger and
 * hands the outcome back as a MessageBoxResult. The static constructor registers one handler
 * before the first message can be created. That handler builds the dialog, sends the form data to
 * the dialog's view model, shows it modally and passes the mapped result to the message's
 * callback.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;

#nullable enable
namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// Shows FormView as a dialog.
    /// </summary>
    public class ShowSimpleFormMessage : NotificationMessageAction<MessageBoxResult>
    {
        /// <summary>
        /// Held in a static field so the recipient of the one registration stays reachable for the
        /// life of the type.
        /// </summary>
        private static object recipient = new object();

        private SimpleFormData Data { get; set; }
        private Func<IntPtr>? GetHandle { get; set; }

        public ShowSimpleFormMessage(object sender, object? target, SimpleFormData data, Func<IntPtr>? getHandle, Action<MessageBoxResult>? callback)
         : base(sender, target, "ShowSimpleForm", callback)
        {
            Data = data;
            GetHandle = getHandle;
        }

        static ShowSimpleFormMessage()
        {
            Messenger.Default.Register<ShowSimpleFormMessage>(recipient, msg =>
            {
                var dlg = new SimpleFormDialog();
                Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(msg.Sender, dlg.Vm, msg.Data));

                // Without a handle provider the dialog is shown with IntPtr.Zero as its owner
                // handle.
                bool? dialogResult = dlg.ShowDialog(msg.GetHandle?.Invoke() ?? IntPtr.Zero);
                // The dialog result maps true to OK, false to Cancel and null to None.
                msg?.Execute(dialogResult == true ? MessageBoxResult.OK : dialogResult == false ? MessageBoxResult.Cancel : MessageBoxResult.None);
            }, false);
        }
    }
}
