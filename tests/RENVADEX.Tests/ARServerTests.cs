using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Task = System.Threading.Tasks.Task;
using CredentialManagement;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using HPD = RENVADEX.Core.SOAP.Remedy.HPD;
using Xunit;

namespace RENVADEX.Tests
{
    public class ARServerTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor, so the stub already exists when the
        /// constructor starts it on the chosen port.
        /// </summary>
        readonly ARServerStub.ARServer _stub = new ARServerStub.ARServer();
        /// <summary>
        /// Internal so that ARTicketJobTests can reach the configured server through its own
        /// instance of this class.
        /// </summary>
        internal readonly RENVADEXServer _server;

        public ARServerTests()
        {
            // Binding port 0 makes the system choose an unused port; the listener is stopped at
            // once so the stub can bind that same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _stub.Start(port);
            // URL carries only host and port; Protocol supplies the scheme, and the cache goes to
            // the system temp folder.
            _server = new RENVADEXServer { ServerType = ServerTypes.DORVIMEXRemedy, AuthenticationType = AuthenticationTypes.Password, Protocol = "http", URL = "127.0.0.1:" + port, ServerName = "calbro", CacheDirectory = Path.GetTempPath() };
        }

        public void Dispose()
        {
            // The saved credential outlives this object, so it is removed here, before the stub
            // goes.
            Office.Credentials.ResetCredential(_server);
            _stub.Stop();
        }

        // A saved sign-in, as the credentials prompt keeps it: the proxy signs in with it and asks no one.
        internal GetCredentialProxy SignIn(string user, string password)
        {
            // The server's login and the username saved under its Target are the same user.
            _server.LoginID = user;
            new Credential { Target = _server.Target, Username = user, Password = password }.Save();
            // The last argument here is the URL; ConsoleTests passes the server's Name in this
            // place.
            return Office.Credentials.GetCredentialProxy(null, _server, _server.URL);
        }

        [Fact]
        public void IncidentsComeForAQualificationPageByPage()
        {
            var proxy = SignIn("allen", "allen-pw");
            var qual = "'Assigned Group' = \"Service Desk\" AND 'Status' != \"Closed\"";

            // Start record and count go as strings: "0","1" gives the first match and "1","1" the
            // second, so the two calls read consecutive one-row pages.
            Assert.Equal(new[] { "INC000000000101" }, _server.GetIncidentList(proxy, qual, "0", "1").Select(i => i.ID));
            Assert.Equal(new[] { "INC000000000103" }, _server.GetIncidentList(proxy, qual, "1", "1").Select(i => i.ID));
        }

        [Fact]
        public async Task AnIncidentComesWithItsWorkInfos()
        {
            var incident = await _server.GetIncidentAsync(SignIn("bob", "bob-pw"), "INC000000000102");

            Assert.Equal("VPN connection drops every few minutes", incident.Description);
            Assert.Equal("In Progress", incident.Status);
            // Work infos come back in the stub's order: the first has no attachment, so its name
            // is null.
            Assert.Equal(new[] { null, "vpnclient.log" }, incident.WorkInfos.Select(w => w.WorkInfoAttachment1Name));
        }

        [Fact]
        public void WorkOrdersComeWithTheirWorkInfos()
        {
            var proxy = SignIn("allen", "allen-pw");
            _server.UpdateApplicationProfile(proxy);

            // Single fails unless exactly one work order in the stub's data has status Assigned.
            var order = _server.GetWorkOrderList(proxy, "'Status' = \"Assigned\"", "0", "10").Single();
            Assert.Equal("WO0000000000601", order.ID);
            Assert.Equal(new[] { "Laptops ordered" }, order.WorkInfos.Select(w => w.Summary));
        }

        [Fact]
        public void ACreatedIncidentIsFoundByItsNewNumber()
        {
            var proxy = SignIn("allen", "allen-pw");
            var created = _server.CreateIncident(proxy, i =>
            {
                i.Summary = "Monitor flickers";
                i.First_Name = "Carla";
                i.Last_Name = "Customer";
                i.Impact = "4-Minor/Localized";
                i.Urgency = "4-Low";
                i.Reported_Source = "Email";
                i.Service_Type = "User Service Restoration";
                i.Status = "Assigned";
            });

            // A new number is the prefix followed by exactly twelve digits.
            Assert.Matches(@"^INC\d{12}$", created.Incident_Number);
            var found = _server.GetIncident(proxy, created.Incident_Number);
            Assert.Equal("Monitor flickers", found.Description);
            // Submitter is not set in the request; it comes from the signed-in user.
            Assert.Equal("allen", found.Submitter);
        }

        [Fact]
        public void AnUpdatedStatusIsReadBack()
        {
            var proxy = SignIn("bob", "bob-pw");
            _server.UpdateIncident(proxy, u =>
            {
                u.Incident_Number = "INC000000000101";
                u.Status = "In Progress";
            });

            var incident = _server.GetIncident(proxy, "INC000000000101");
            Assert.Equal("In Progress", incident.Status);
            // The last modifier is the user who signed in for the update, not one sent in the
            // request.
            Assert.Equal("bob", incident.Last_Modified_By);
        }

        [Fact]
        public void AWorkLogsAttachmentIsReadBack()
        {
            var proxy = SignIn("bob", "bob-pw");
            var data = Encoding.UTF8.GetBytes("Toner low on tray 2");
            _server.CreateIncidentWorkLog(proxy, w =>
            {
                w.Incident_Number = "INC000000000101";
                w.WorkInfoType = "General Information";
                w.WorkInfoSummary = "Printer status page";
                w.WorkInfoAttachment1Name = "status.txt";
                w.WorkInfoAttachment1Data = data;
                w.WorkInfoAttachment1OrigSize = data.Length;
            });

            var info = _server.GetIncident(proxy, "INC000000000101").WorkInfos.Single();
            // Clearing the bytes makes LoadAttachmentData fetch them from the server rather than
            // keep what GetIncident returned.
            info.WorkInfoAttachment1Data = null;
            info.LoadAttachmentData(_server, proxy);
            Assert.Equal("status.txt", info.WorkInfoAttachment1Name);
            Assert.Equal(data, info.WorkInfoAttachment1Data);
        }

        [Fact]
        public async Task AWrongPasswordEndsInAuthenticationFailed()
        {
            // A wrong password must surface as AuthenticationFailedException, not as a general
            // fault.
            await Assert.ThrowsAsync<AuthenticationFailedException>(() =>
                _server.GetAppProfileListAsync(new NetworkCredential("allen", "wrong"), null, "'Status'=\"Enabled\"", "0", "1"));
        }

        [Fact]
        public async Task AQualificationThatMatchesNothingEndsInNoDatabaseEntry()
        {
            // An empty result is reported as NoDatabaseEntryException rather than as an empty
            // list, for incidents and known errors alike.
            await Assert.ThrowsAsync<NoDatabaseEntryException>(() =>
                _server.GetIncidentListAsync(new NetworkCredential("allen", "allen-pw"), null, "'Status' = \"Nonexistent\"", "0", "10"));
            await Assert.ThrowsAsync<NoDatabaseEntryException>(() =>
                _server.GetKnownErrorListAsync(new NetworkCredential("allen", "allen-pw"), null, "'Status' = \"Nonexistent\"", "0", "10"));
        }

        [Fact]
        public void TheProfileCarriesNoLicenceSoTheCommunityEditionApplies()
        {
            var proxy = SignIn("allen", "allen-pw");
            _server.UpdateApplicationProfile(proxy);

            Assert.True(_server.Initialized);
            Assert.Equal("2.2.0.0", _server.IntegrationPackVersion);
            Assert.Equal("Allen Allbrook", _server.CurrentUser.Full_Name);
            Assert.True(_server.CurrentUser.IsIncidentUser);
            // The stub's profile carries no licence, so ServerLicense stays null after the profile
            // loads.
            Assert.Null(_server.ServerLicense);
            // With no licence terms the check passes without a subscription.
            _server.ServiceProvider.ValidateServerLicense(_server, proxy, typeof(HPD.HPD_IncidentInterface_PortType));
            // Validation with no licence terms leaves SubscriptionID unset.
            Assert.Null(_server.SubscriptionID);
        }
    }
}
