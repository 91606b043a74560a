/*
 * Creates a Remedy work order through the server's SOAP extension, then completes the submission
 * if the server returns a non-blank response. In that case, attachments are packed on the UI
 * dispatcher and added as a work-info entry, and the record's last-modified date is fetched. The
 * BeforeSubmit and OnRecordCreated client scripts and a RecordCreated message bracket this work.
 * The response string is used as the new record's identifier in every follow-up call.
 */
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.WOI;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace RENVADEX.Outlook.ViewModel
{
    internal class SubmitRemedyWorkOrderViewModel : SubmitRecordViewModel
    {
        /// <summary>
        /// The setter discards any value, so TicketType always reads Work Order.
        /// </summary>
        public override string TicketType
        {
            get 
            {
				return "Work Order";
            }
            set 
            {  
            }
        }

        public SubmitRemedyWorkOrderViewModel(int viewID, Func<IntPtr> getHandle) : base(viewID, getHandle)
        {

        }

        protected override async Task Submit()
        {
            Core.SOAP.GetCredentialProxy credentialProxy = Helpers.GetCredentialProxy(GetHandle);
            
            // ProxyDelegateMapper fills the request first, then the action is set, and
            // BeforeSubmit runs last so the script sees the mapped fields and the CREATE action.
            // This call sits outside the try, so its exceptions go to the caller rather than to
            // SubmitedWithError.
            string response = await RENVADEXServerSOAPExtension.CreateWorkOrderAsync(Globals.CurrentServer, credentialProxy, async (request) =>
            {
                await ProxyDelegateMapper(request);
                request.z1D_Action = "CREATE";
                await this.InvokeClientScript("BeforeSubmit", request).ConfigureAwait(false);
            });

            try
            {
                if ((response != null) && (!string.IsNullOrWhiteSpace(response)))
                {
                    if (Attachments.Any())
                    {
                        // Pack runs on the UI thread, and the work-info entry is added only if
                        // fileNames is non-empty afterwards.
                        await this.Dispatcher.InvokeAsync(Pack);

                        if ((fileNames != null) && (fileNames.Any()))
                        {
                            WorkOrder.AddWorkInfo(Globals.CurrentServer, credentialProxy, response, null, InitData.Subject, string.Join(Environment.NewLine,  fileNames), "1000", "General Information", true, InitData?.Email?.ReceivedTime, fileNames, filesData);
                        }
                    }

					var lastModified = await RENVADEXServerSOAPExtension.GetWorkOrderLastModifyDateAsync(Globals.CurrentServer, credentialProxy, response);
                    await this.InvokeClientScript("OnRecordCreated", lastModified).ConfigureAwait(false);
                    Messenger.Default.Send(new RecordCreated(this, lastModified), Token);

                    lastModified = null;
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Unhandled, ex);

                string localResponse = response;
                Exception localEx = ex;

                await this.Dispatcher.InvokeAsync(new Action(() => 
				{
					SubmitedWithError(localResponse, localEx); 
				}));
            }
        }
    }
}
