/*
 * Tests the ServiceNow server type against a local ServiceNowStub server: start-up, view queries,
 * reading a record, sort lists and a failed sign-in. xUnit builds a new instance for each test, so
 * each test gets its own stub on a fresh loopback port and its own RENVADEXServer pointing at it.
 * Dispose removes both. Each test first calls SignIn for a proxy, and RunView drives the
 * qualification, the data provider and the query in the order the task pane uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Task = System.Threading.Tasks.Task;
using CredentialManagement;
using RENVADEX.Core;
using RENVADEX.Core.Dynamic;
using RENVADEX.Core.ServiceNow;
using RENVADEX.Core.SOAP;
using Xunit;

namespace RENVADEX.Tests
{
    public class ServiceNowTests : IDisposable
    {
        readonly ServiceNowStub.ServiceNowServer _stub = new ServiceNowStub.ServiceNowServer();
        readonly RENVADEXServer _server;

        public ServiceNowTests()
        {
            // Binding to port 0 lets the OS pick a free loopback port. The listener is stopped
            // once its number is read, and the stub then listens on that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _stub.Start(port);
            _server = new RENVADEXServer { ServerType = ServerTypes.ServiceNow, Protocol = "http", URL = "127.0.0.1:" + port, CacheDirectory = Path.GetTempPath() };
        }

        public void Dispose()
        {
            // Saved credentials outlive the test instance, so they are reset before the stub
            // stops.
            Office.Credentials.ResetCredential(_server);
            _stub.Stop();
        }

        // A saved sign-in, as the credentials prompt keeps it: the proxy signs in with it and asks no one.
        GetCredentialProxy SignIn(string user, string password)
        {
            // LoginID is set before the save so that the proxy and the credential saved under the
            // server's Target name the same user.
            _server.LoginID = user;
            new Credential { Target = _server.Target, Username = user, Password = password }.Save();
            return Office.Credentials.GetCredentialProxy(null, _server, _server.URL);
        }

        /// <summary>
        /// Every flag read returns the caller's default and every write is dropped, so only
        /// SearchQual shapes the query.
        /// </summary>
        class View : QueryViewBase<View>
        {
            public override bool GetIsEnabled(string key, bool defaultValue) => defaultValue;
            public override void SetIsEnabled(string key, bool value) { }
            public override bool GetIsChecked(string key, bool defaultValue) => defaultValue;
            public override void SetIsChecked(string key, bool value) { }
        }

        class Row : IID
        {
            public SNBaseObject Item;
            /// <summary>
            /// Null when the item has no sys_id member.
            /// </summary>
            public string ID => Item.GetDynamicMember("sys_id")?.ToString();
        }

        // As the task pane runs a view: its qualification from the server, then the task query.
        async System.Threading.Tasks.Task<Row[]> RunView(GetCredentialProxy proxy, string searchQual)
        {
            var view = new View { SearchQual = searchQual };
            var qual = await _server.Build(proxy, view);
            // The query starts at record 0 and asks for one page of PageSize items, so only the
            // first page is returned.
            var query = new RenvadexQuery<View>("Results", qual, "Unknown", 0, _server.PageSize, await _server.GetDataProvider(proxy, view.Form, null, true)) { View = view };
            var items = await _server.ExecQueryAsync(proxy, query, null, (p, item) => new Row { Item = (SNBaseObject)item });
            return items.Cast<Row>().ToArray();
        }

        [Theory]
        [InlineData("beth.anglin", "beth-pw", "Beth Anglin", true, new[] { "Service Desk", "Hardware" })]
        [InlineData("david.miller", "david-pw", "David Miller", false, new[] { "Globex Staff" })]
        public async Task StartUpLoadsTheUserWithItsGroupsAndRoles(string user, string password, string name, bool supportStaff, string[] groups)
        {
            var proxy = SignIn(user, password);
            // InitCheckAsync is awaited before PreFetch. The assertion below needs both
            // Initialized and IsPreLoaded to be true.
            await _server.ServiceProvider.InitCheckAsync(_server, proxy);
            _server.ServiceProvider.PreFetch(_server, proxy);

            Assert.True(_server.Initialized && _server.IsPreLoaded);
            Assert.Equal(user, _server.CurrentUser.Login_ID);
            Assert.Equal(name, _server.CurrentUser.Full_Name);
            Assert.Equal(groups, _server.CurrentUser.UserGroups.Select(g => (string)((dynamic)g).name));
            Assert.Equal(supportStaff, _server.CurrentUser.IsSupportStaff);
        }

        /// <summary>
        /// The rows show how terms narrow: short_description:VPN gives INC0010002 and PRB0040001,
        /// and adding AND state:=1 leaves only INC0010002.
        /// </summary>
        [Theory]
        [InlineData("assignment_group:=Network", new[] { "INC0010002", "CHG0030001", "PRB0040001" })]
        [InlineData("short_description:VPN", new[] { "INC0010002", "PRB0040001" })]
        [InlineData("short_description:VPN AND state:=1", new[] { "INC0010002" })]
        public async Task AViewReturnsTheMatchingTasksOnly(string searchQual, string[] numbers)
        {
            var rows = await RunView(SignIn("beth.anglin", "beth-pw"), searchQual);
            // Both sides are sorted, so the server's order does not matter, but an extra or
            // missing number does.
            Assert.Equal(numbers.OrderBy(n => n), rows.Select(r => (string)((dynamic)r.Item).number).OrderBy(n => n));
        }

        [Fact]
        public async Task ARecordIsReadByItsClassAndSysId()
        {
            var proxy = SignIn("beth.anglin", "beth-pw");
            // Single fails unless the exact-number view yields one row, and that row supplies the
            // sys_id to read by.
            var row = (await RunView(proxy, "number:=INC0010001")).Single();

            dynamic incident = row.Item.GetItem(_server, proxy);
            Assert.Equal(row.ID, (string)incident.sys_id);
            // The full record comes back with reference fields such as caller_id as objects that
            // carry a display_value.
            Assert.Equal("David Miller", (string)incident.caller_id.display_value);
        }

        [Theory]
        [InlineData(null, new[] { "Last Modified", "Number" })]
        [InlineData("incident", new[] { "Opened", "Number" })]
        public async Task AViewsSortListComesWithTheProvider(string form, string[] labels)
        {
            var items = await _server.GetSortItems(SignIn("beth.anglin", "beth-pw"), form, null);
            Assert.Equal(labels, items.Select(i => i.Label));
        }

        [Fact]
        public void AWrongPasswordEndsInTheServersMessage()
        {
            // The bad password surfaces as an InfoException from UpdateApplicationProfile, and the
            // server stays uninitialized.
            var ex = Assert.Throws<InfoException>(() => _server.UpdateApplicationProfile(SignIn("beth.anglin", "wrong")));
            Assert.StartsWith("User Not Authenticated", ex.Message);
            Assert.False(_server.Initialized);
        }
    }
}
