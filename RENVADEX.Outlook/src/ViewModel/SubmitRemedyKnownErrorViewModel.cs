/*
 * Submits a Known Error record to the current Remedy server from a view whose ticket type is
 * fixed. Submit sends a create request that the base mapper fills and the "BeforeSubmit" client
 * script can change. When an incident number comes back, it packs any attachments into one
 * work-info entry and reads the record's last-modified data. It then runs the "OnRecordCreated"
 * script and broadcasts a RecordCreated message on the view's token.
 */
#region Using Directivies
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.PBM;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace RENVADEX.Outlook.ViewModel
{
    internal class SubmitRemedyKnownErrorViewModel : SubmitRecordViewModel
    {
        public override string TicketType
        {
            get
            {
                return "Known Error";
            }
            // Assigned values are dropped, so the type always reads "Known Error".
            set
            {
                // do nothing
            }
        }

        public SubmitRemedyKnownErrorViewModel(int viewID, Func<IntPtr> getHandle) : base(viewID, getHandle)
        {
        }

        protected override async Task Submit()
        {
            var credentialProxy = Helpers.GetCredentialProxy(this.GetHandle);
            CreateOutputMap response = await RENVADEXServerSOAPExtension.CreateIncidentAsync(Globals.CurrentServer, credentialProxy,
                                                                    async (request) =>
                                                                    {
                                                                        // The mapper runs first and Action is set after it,
                                                                        // so the mapper cannot change the action; the client
                                                                        // script runs last and sees the final request.
                                                                        await this.ProxyDelegateMapper(request);

                                                                        request.Action = "CREATE";

                                                                        // ConfigureAwait(false) lets later code resume off
                                                                        // the UI thread, which is why the steps below that
                                                                        // touch the view go through the Dispatcher.
                                                                        await this.InvokeClientScript("BeforeSubmit", request).ConfigureAwait(false);
                                                                    }
                                                                );
            // A null response or blank incident number skips every follow-up step without an
            // error.
            if (response != null && !string.IsNullOrWhiteSpace(response.Incident_Number))
            {
                try
                {
                    // create for submit with content
                    {
                        if (Attachments.Any())
                        {
                            // Pack runs on the dispatcher before fileNames and filesData are read;
                            // a null or empty fileNames adds no work-info entry.
                            await this.Dispatcher.InvokeAsync(this.Pack);
                            if (fileNames != null && fileNames.Any())
                                KnownError.AddWorkInfo(Globals.CurrentServer, credentialProxy, response.Incident_Number, null, InitData.Subject, string.Join(Environment.NewLine, fileNames), "1000", "General Information", true, this.InitData?.Email?.ReceivedTime, fileNames, filesData);
                        }
                    }

                    var known = await RENVADEXServerSOAPExtension.GetKnownErrorLastModifyDateAsync(Globals.CurrentServer, credentialProxy, response.Incident_Number);
                    // The "as" cast gives null when the result is not ILastModified, and that null
                    // still goes to the script and the message.
                    var lst = known as ILastModified;

                    await InvokeClientScript("OnRecordCreated", lst).ConfigureAwait(false);

                    Messenger.Default.Send(new RecordCreated(this, lst), Token);
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Critical, ex);
                    // The failure is reported with the number already created, so the record is
                    // known to exist even though a later step failed.
                    await this.Dispatcher.InvokeAsync(() => SubmitedWithError(response?.Incident_Number, ex));
                }
            }
        }
    }
}
