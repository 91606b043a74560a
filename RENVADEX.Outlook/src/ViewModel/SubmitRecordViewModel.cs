/*
 * Base for view models that submit a new record from an Outlook e-mail. SubmitRecordInitData
 * carries the mail, contact details, text, attachments and a callback. OnDataReceived stores it as
 * both InitData and Context, adopts its token and copies the attachments. The submit command
 * disables the form and runs the derived Submit on a thread-pool task, then closes and cleans up
 * the window on the dispatcher. Failures are logged and published, and the form is re-enabled
 * either way. RecordCreated is a messenger message carrying a created ticket.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.SOAP;
using RENVADEX.Error;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice.OutlookApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using NOUI = NetOffice.OutlookApi.Enums.OlMailRecipientType;

#nullable enable
namespace RENVADEX.Outlook.ViewModel
{
    public class SubmitRecordInitData
    {
        private MailItem? _email;
        private string? _subject;

        public object? Token { get; set; }

        public MailItem? Email
        {
            get => _email;
            set
            {
                _email = value;
                // The subject is cached with invalid XML characters removed at assignment time, so
                // later changes to the mail's subject are not picked up.
                _subject = Email?.Subject?.RemoveInvalidXmlChars();
            }
        }

        public string? Customer_Email { get; set; }
        public string? Contact_Email { get; set; }
        public string? Description { get; set; }
        public string? Notes { get; set; }
        public string? CI_Name { get; set; }
        public string[]? LineContext { get; set; }
        public IEnumerable<AttachmentViewModel?>? Attachments { get; set; }
        public Action<string?>? OnRecordCreated { get; set; }

        public string? Subject
        {
            // For a mail subject "Re: Printer down" this gives "subject:Re Printer down"; a blank
            // subject gives "Added from Outlook".
            get => string.IsNullOrWhiteSpace(_subject) ? "Added from Outlook" : ("subject:" + _subject.Replace(":", string.Empty));
        }
    }

    public class RecordCreated : MessageBase
    {
        public ILastModified? Ticket { get; private set; }

        public RecordCreated(object? sender, ILastModified? ticket) : base(sender)
        {
            Ticket = ticket;
        }
    }

    public abstract class SubmitRecordViewModel : BaseFormViewModel<SubmitRecordInitData>
    {
        #region Properties
        private const string _viewName = "SubmitRecordView";
        public override string? ViewName => _viewName;

        #endregion

        public SubmitRecordViewModel(int viewID, Func<IntPtr>? getHandle) : base(viewID, getHandle)
        {
            // Metadata loading starts in the constructor with no callback, before any init data
            // arrives.
            LoadMetaData(null);
        }

        #region SubmitCommand
        private RelayCommand? _submitCommand;

        /// <summary>
        /// Gets the SubmitCommand.
        /// </summary>
        public RelayCommand SubmitCommand
        {
            get
            {
                return _submitCommand
                    ?? (_submitCommand = new RelayCommand(
                    ExecuteSubmitCommand,
                    CanExecuteSubmitCommand));
            }
        }

        protected string[]? fileNames;
        protected object[]? filesData;
        protected void Pack()
        {
            // fileNames and filesData are filled only when there are attachments; otherwise they
            // keep their earlier values, initially null.
            if (Attachments.Any())
            {
                AttachmentHelpers.Pack(Attachments, 3, out fileNames, out filesData);
            }
        }

        private void ExecuteSubmitCommand()
        {
            if (!SubmitCommand.CanExecute(null))
                return;

            LoadPropertiesTask = new NotifyTaskCompletion<bool>(ExecuteSubmitCommandAsync());
        }

        async Task<bool> ExecuteSubmitCommandAsync()
        {
            try
            {
                IsEnabled = false;
                LoadingMessage = $"Submitting {TicketType} into RENVADEX";

                // Submit runs on the thread pool, and ConfigureAwait(false) leaves the
                // continuation off the UI thread. Closing and cleanup are therefore marshalled
                // back through the dispatcher.
                await Task.Run(async () =>
                {
                    await Submit();
                }).ConfigureAwait(false);

                await Dispatcher.InvokeAsync(() =>
                {
                    NotifyWindowToClose();
                    Cleanup();
                });
                return true;
            }
            catch (Exception e)
            {
                Logger.OnError(Shared.Utilities.Logging.LogLevel.Error, e);
                PublishError(new ErrorMessage(this, this, e));
            }
            finally
            {
                // Runs on success as well as failure, clearing the loading message and re-enabling
                // the form.
                LoadingMessage = null;
                IsEnabled = true;
            }

            return false;
        }

        protected abstract Task Submit();

        protected void SubmitedWithError(string ID, Exception ex)
        {

            // For ticket type "Incident" and ID "INC1" this reads "Incident INC1 was created but
            // with the following error: …". It is only logged, not published as an error.
            var message = $"{TicketType} {ID} was created but with the following error: {ex.GetLastInnerMessage()} ";

            Logger.OnError(Shared.Utilities.Logging.LogLevel.Error, new Exception(message, ex));
        }

        private bool CanExecuteSubmitCommand()
        {
            return true;
        }
        #endregion

        #region InitData property
        public const string InitDataPropertyName = "InitData";
        private SubmitRecordInitData? _initData = null;

        public SubmitRecordInitData? InitData
        {
            get { return _initData; }
            set { Set(InitDataPropertyName, ref _initData, value); }
        }

        public override void OnDataReceived(SubmitRecordInitData data)
        {
            if (data != null)
            {
                Context = InitData = data;

                Token = data.Token;

                // A null attachment list is skipped; the items are appended as they are, nulls
                // included.
                if (data.Attachments != null)
                {
                    foreach (var item in data.Attachments)
                    {
                        Attachments.Add(item);
                    }
                }
            }
        }
        #endregion
    }

}
