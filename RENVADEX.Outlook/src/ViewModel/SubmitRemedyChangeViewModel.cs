/*
 * Creates a Remedy change from the submit form, then finishes it once the server returns a
 * non-blank change identifier. Finishing packs attachments, adds them as one work-info entry,
 * fetches the change's last-modified data, runs the OnRecordCreated client script and sends a
 * RecordCreated message under Token. Errors during finishing are logged and reported with the
 * identifier; a blank response skips all of it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.ViewModel
{
    internal class SubmitRemedyChangeViewModel : SubmitRecordViewModel
    {
        public override string TicketType
        {
            get { return "Change"; }
            // The setter ignores assignments, so TicketType always reads "Change".
            set { }
        }

        public SubmitRemedyChangeViewModel(int viewID, Func<IntPtr> getHandle) : base(viewID, getHandle)
        {
        }

        [SuppressMessage("ReSharper", "UnusedVariable")]
        protected override async Task Submit()
        {
            GetCredentialProxy proxy = Helpers.GetCredentialProxy(GetHandle);
            string response = null;
            ILastModified result = null;
            // Inside the callback the steps run in order: the shared mapper fills the request,
            // Action is set to CREATE, then the BeforeSubmit script receives the filled request.
            response = await Globals.CurrentServer.CreateChangeAsync(proxy, async request =>
            {
                await ProxyDelegateMapper(request);
                request.Action = "CREATE";
                await InvokeClientScript("BeforeSubmit", request).ConfigureAwait(false);
            });
            if (response != null && !string.IsNullOrWhiteSpace(response))
            {
                try
                {
                    if (Attachments.Any())
                    {
                        // Packing runs on the UI dispatcher before fileNames is checked, so
                        // attachments packed here can be part of the work-info entry.
                        await Dispatcher.InvokeAsync(Pack);
                    }
                    if (fileNames != null && fileNames.Any())
                    {
                        // All file names are joined into one work-info text, one per line, so
                        // a.pdf and b.png become "a.pdf", a newline, then "b.png".
                        Change.AddWorkInfo(Globals.CurrentServer, proxy, response,
                            null, InitData.Subject, string.Join(Environment.NewLine, fileNames),
                            "1000", "General Information", true,
                            InitData?.Email?.ReceivedTime,
                            fileNames, filesData);
                    }
                    
                    result = await Globals.CurrentServer.GetChangeLastModifyDateAsync(proxy, response);
                    await InvokeClientScript("OnRecordCreated", result).ConfigureAwait(false);
                    Messenger.Default.Send(new RecordCreated(this, result), Token);
                    result = null;
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Fatal, ex);
                    await Dispatcher.InvokeAsync(() => SubmitedWithError(response, ex));
                }
            }
        }
    }
}
