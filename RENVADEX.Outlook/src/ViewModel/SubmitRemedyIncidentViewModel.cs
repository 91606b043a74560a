/*
 * Creates a Remedy incident from the submit form, then finishes it once the server returns an
 * output map with a non-blank incident number. Before sending, the request is filled by the shared
 * mapper, marked CREATE with reported source Email, given a status based on the assignee, and
 * passed to the BeforeSubmit script. Finishing passes the number to the caller's OnRecordCreated
 * callback, packs attachments and records them as one work-info entry, fetches the last-modified
 * data, runs the OnRecordCreated script and sends RecordCreated under Token. Errors while
 * finishing are logged and reported with the number.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.ViewModel
{
    public class SubmitRemedyIncidentViewModel : SubmitRecordViewModel, IRemedyForm
    {
        public override string TicketType
        {
            get { return "Incident"; }
            set { }
        }

        public SubmitRemedyIncidentViewModel(int viewID, Func<IntPtr> getHandle) : base(viewID, getHandle)
        {
        }

        [SuppressMessage("ReSharper", "UnusedVariable")]
        protected override async Task Submit()
        {
            GetCredentialProxy proxy = Helpers.GetCredentialProxy(GetHandle);
            CreateOutputMap response = null;
            ILastModified result = null;
            response = await Globals.CurrentServer.CreateIncidentAsync(proxy, async request =>
            {
                await ProxyDelegateMapper(request);
                request.Action = "CREATE";
                request.Reported_Source = "Email";
                // The status is chosen by an exact, case-sensitive ordinal comparison: if Assignee
                // and the current user name are both "abc", the status is In Progress, but "ABC"
                // against "abc" gives Assigned.
                request.Status = string.Equals(request.Assignee, RenvadexUtil.GetUserName()) ? "In Progress" : "Assigned";
                await InvokeClientScript("BeforeSubmit", request).ConfigureAwait(false);
            });
            if (response != null && !string.IsNullOrWhiteSpace(response.Incident_Number))
            {
                try
                {
                    if (InitData?.OnRecordCreated != null)
                    {
                        // The caller's callback runs synchronously on the dispatcher with the new
                        // incident number, before any attachment packing or work-info update.
                        Dispatcher.Invoke(InitData.OnRecordCreated, response.Incident_Number);
                    }
                    if (Attachments.Any())
                    {
                        await this.Dispatcher.InvokeAsync(this.Pack);
                    }
                    if (fileNames != null && fileNames.Any())
                    {
                        Incident.AddWorkInfo(Globals.CurrentServer, proxy, response.Incident_Number,
                            null, InitData.Subject, string.Join(Environment.NewLine, fileNames),
                            "1000",
                            "2000", true, InitData?.Email?.ReceivedTime, 
                            fileNames, filesData);
                    }
                    result = await Globals.CurrentServer.GetIncidentLastModifyDateAsync(proxy, response.Incident_Number);
                    await InvokeClientScript("OnRecordCreated", result).ConfigureAwait(false);
                    Messenger.Default.Send(new RecordCreated(this, result), Token);
                    result = null;
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Fatal, ex);
                    await Dispatcher.InvokeAsync(() => SubmitedWithError(response?.Incident_Number, ex));
                }
            }

        }
    }
}
