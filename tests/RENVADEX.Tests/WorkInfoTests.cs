/*
 * Adds work infos with attachments to tickets held by ARServerStub and reads them back through the
 * SOAP extension methods. The constructor starts the stub on a free loopback port, saves bob's
 * credential, signs in with UpdateApplicationProfile and makes this server Globals.CurrentServer.
 * It then creates one mail whose subject becomes its attachment name. Dispose restores the
 * previous current server, resets the credential and stops the stub. Each test fetches a ticket,
 * packs AttachmentViewModels through AddWorkInfo, fetches the ticket again, and calls
 * LoadAttachmentData before comparing names and bytes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CredentialManagement;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Outlook;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Outlook.ViewModel;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// Work infos with attachments against the AR server's replacement. The dialog that gathers them
    /// (AddWorkInfo) is WPF, which Mono lacks, so its calls are made here as it makes them: each
    /// attachment an AttachmentViewModel (a dropped file, or the mail itself), packed up to the
    /// ticket's MaxAttachmentNumber, sent by the ticket's AddWorkInfo.
    /// </summary>
    public class WorkInfoTests : IDisposable
    {
        readonly ARServerStub.ARServer _stub = new ARServerStub.ARServer();
        readonly RENVADEXServer _server;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the server that was
        /// current before it is replaced.
        /// </summary>
        readonly RENVADEXServer _savedServer = Globals.CurrentServer;
        readonly GetCredentialProxy _proxy;
        readonly MailItem _mail;

        public WorkInfoTests()
        {
            // The OS picks a free loopback port. The listener is stopped after its number is read,
            // and the stub takes that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _stub.Start(port);
            _server = new RENVADEXServer { ServerType = ServerTypes.DORVIMEXRemedy, AuthenticationType = AuthenticationTypes.Password, Protocol = "http", URL = "127.0.0.1:" + port, ServerName = "calbro", CacheDirectory = Path.GetTempPath(), LoginID = "bob" };
            new Credential { Target = _server.Target, Username = "bob", Password = "bob-pw" }.Save();
            _proxy = Office.Credentials.GetCredentialProxy(null, _server, _server.URL);
            // Signs in through the proxy before any ticket is read.
            _server.UpdateApplicationProfile(_proxy);
            Globals.CurrentServer = _server;
            // The subject names the mail's attachment, as the expected Printer status.msg shows.
            _mail = (MailItem)new NetOffice.OutlookApi.Application().CreateItem(OlItemType.olMailItem);
            _mail.Subject = "Printer status";
            _mail.Body = "The toner is low on tray 2.";
        }

        public void Dispose()
        {
            Globals.CurrentServer = _savedServer;
            Office.Credentials.ResetCredential(_server);
            _stub.Stop();
        }

        /// <summary>
        /// Packs the attachments as the dialog's caller does and adds the work info to the ticket.
        /// </summary>
        void AddWorkInfo(ITalreNiaItem ticket, ObservableCollection<AttachmentViewModel> attachments)
        {
            // Pack turns the collection into parallel arrays of names and data, limited by the
            // ticket's MaxAttachmentNumber.
            attachments.Pack(ticket.MaxAttachmentNumber, out var fileNames, out var filesData);
            ticket.AddWorkInfo(_server, _proxy, "bob", "Printer status", "See the attachments.", ticket.GetDefaultWorkInfoSource, "General Information", true, null, fileNames, filesData);
        }

        /// <summary>
        /// Reads the file at the view model's path, so a file must exist there for the mail as
        /// well.
        /// </summary>
        static byte[] Bytes(AttachmentViewModel attachment) => File.ReadAllBytes(attachment.AttachmentFilePath);

        [Fact]
        public void WorkInfosWithAFileAndAMailLandOnAnIncidentAProblemAndAWorkOrder()
        {
            var file = Path.Combine(Path.GetTempPath(), "status.txt");
            File.WriteAllText(file, "Toner low on tray 2");
            Func<string, ITalreNiaItem>[] tickets =
            {
                id => RENVADEXServerSOAPExtension.GetIncident(_server, _proxy, id),
                id => RENVADEXServerSOAPExtension.GetProblem(_server, _proxy, id),
                id => RENVADEXServerSOAPExtension.GetWorkOrder(_server, _proxy, id),
            };
            // Each ID lines up by index with the getter above it: an incident, a problem and a
            // work order.
            var ids = new[] { "INC000000000101", "PBI000000000401", "WO0000000000601" };
            for (int i = 0; i < ids.Length; i++)
            {
                // As a drop gives them: a file by its path, a mail of the mailbox as itself.
                var dropped = new ObservableCollection<AttachmentViewModel> { new AttachmentViewModel(file), new AttachmentViewModel(_mail) };
                // The ticket is fetched again below, so the checks read what the stub stored
                // rather than the object that was sent.
                AddWorkInfo(tickets[i](ids[i]), dropped);

                // Single requires exactly one work info with a first attachment on each ticket.
                var info = tickets[i](ids[i]).WorkInfosSource.Single(w => w.WorkInfoAttachment1Name != null);
                // The data fields are compared only after this call fills them.
                info.LoadAttachmentData(_server, _proxy);
                // The file keeps its name and the mail is named from its subject, in the order
                // they were dropped.
                Assert.Equal(new[] { "status.txt", "Printer status.msg" }, new[] { info.WorkInfoAttachment1Name, info.WorkInfoAttachment2Name });
                Assert.Equal(Bytes(dropped[0]), info.WorkInfoAttachment1Data);
                Assert.Equal(Bytes(dropped[1]), info.WorkInfoAttachment2Data);
            }
        }

        [Fact]
        public void ASentMailWithATicketIdLandsOnThatTicketAsAnAttachment()
        {
            _mail.UserProperties.GetProperty("Ticket ID", OlUserPropertyType.olText).Value = "INC000000000102";

            // OnMailSent: the ticket named by the mail's Ticket ID, the mail as the dialog's oMail.
            var ticket = _server.GetTalreNiaItem(_proxy, _mail.UserProperties.GetPropertyValue<string>("Ticket ID"));
            var attachments = new ObservableCollection<AttachmentViewModel> { new AttachmentViewModel(_mail) };
            AddWorkInfo(ticket, attachments);

            var info = _server.GetIncident(_proxy, "INC000000000102").WorkInfosSource.Single(w => w.WorkInfoAttachment1Name == "Printer status.msg");
            info.LoadAttachmentData(_server, _proxy);
            Assert.Equal("Printer status.msg", info.WorkInfoAttachment1Name);
            Assert.Equal(Bytes(attachments[0]), info.WorkInfoAttachment1Data);
        }

        [Fact]
        public void ADeletedAttachmentIsGoneOnReadingBack()
        {
            var incident = RENVADEXServerSOAPExtension.GetIncident(_server, _proxy, "INC000000000101");
            AddWorkInfo(incident, new ObservableCollection<AttachmentViewModel> { new AttachmentViewModel(_mail) });
            // Single fails unless the incident has exactly one work info after the add.
            var info = RENVADEXServerSOAPExtension.GetIncident(_server, _proxy, "INC000000000101").WorkInfosSource.Single();

            // WorkInfoViewModel.DeleteAttachment's request.
            Assert.NotNull(_server.Service(_proxy, new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping4Proxy(request =>
            {
                request.Action = "DELETE_ATTACHMENT";
                request.Int_01 = 1;
                request.Char_01 = incident.TicketType;
                request.Char_02 = info.InstanceId;
            })));

            info = RENVADEXServerSOAPExtension.GetIncident(_server, _proxy, "INC000000000101").WorkInfosSource.Single();
            info.LoadAttachmentData(_server, _proxy);
            // Both the name and the data of the first attachment read back as null once it is
            // deleted.
            Assert.Null(info.WorkInfoAttachment1Name);
            Assert.Null(info.WorkInfoAttachment1Data);
        }
    }
}
