using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using CredentialManagement;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Outlook;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// The console as a new user meets it: Outlook loads the add-in with the saved server (a
    /// replacement) and a saved sign-in, the add-in initializes that server, and the console's views
    /// run. The console itself is WPF, which Mono lacks: its views run here through the calls the
    /// console makes (LoadViews' definitions, Rebuild_Query, then the server's Build and ExecQuery).
    /// </summary>
    public class ConsoleTests : IDisposable
    {
        readonly ApplicationSettingsBase _settings = (ApplicationSettingsBase)typeof(ThisAddIn).Assembly.GetType("RENVADEX.Outlook.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly OutlookHost.Host _host = new OutlookHost.Host(new StringWriter());
        readonly object _savedGuid, _savedPaneVisible;
        ARServerStub.ARServer _ar;
        ServiceNowStub.ServiceNowServer _sn;
        RENVADEXServer _server;

        public ConsoleTests()
        {
            _savedGuid = _settings["RENVADEXServerInstance_GUID"];
            _savedPaneVisible = _settings["TalreNiaTaskPaneVisible"];
        }

        public void Dispose()
        {
            _host.Shutdown();
            _settings["RENVADEXServerInstance_GUID"] = _savedGuid;
            _settings["TalreNiaTaskPaneVisible"] = _savedPaneVisible;
            RenvadexSettings.DiscardChanges(RENVADEX.Shared.Globals.GlobalConfigFolder);
            Office.Credentials.ResetCredential(_server);
            _ar?.Stop();
            _sn?.Stop();
        }

        // As stubs/OutlookHost/start.sh sets it up, with the sign-in the credentials prompt saves.
        void Start(string kind)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            if (kind == "ar")
            {
                (_ar = new ARServerStub.ARServer()).Start(port);
                _server = new RENVADEXServer { ServerType = ServerTypes.DORVIMEXRemedy, AuthenticationType = AuthenticationTypes.Password, ServerName = "calbro", LoginID = "allen" };
            }
            else
            {
                (_sn = new ServiceNowStub.ServiceNowServer()).Start(port);
                _server = new RENVADEXServer { ServerType = ServerTypes.ServiceNow, LoginID = "beth.anglin" };
            }
            _server.Name = "Replacement server";
            _server.URL = "127.0.0.1:" + port;
            _server.Protocol = "http";
            RenvadexSettings.Get(RENVADEX.Shared.Globals.GlobalConfigFolder).Servers.Add(_server);
            new Credential { Target = _server.Target, Username = _server.LoginID, Password = kind == "ar" ? "allen-pw" : "beth-pw" }.Save();
            _settings["RENVADEXServerInstance_GUID"] = _server.GUID;
            _settings["TalreNiaTaskPaneVisible"] = false;

            _host.Load();
            Assert.Null(Globals.GetCurrentServer());
            for (var end = DateTime.Now.AddSeconds(30); !Globals.CurrentServerInitialized && DateTime.Now < end; Thread.Sleep(20))
                _host.PumpMessages();
        }

        GetCredentialProxy Proxy => Office.Credentials.GetCredentialProxy(() => IntPtr.Zero, _server, _server.Name);

        // The groups as the console loads them once (LoadGroupAsync).
        object[] _userGroups;
        object[] UserGroups => _userGroups ?? (_userGroups = _server.CurrentUser.UserGroups ?? RENVADEXServerSOAPExtension.GetSupportGroupAssocList(_server, Proxy, "'Login ID'=$USER$ AND ('Status-SGP' = \"Enabled\") AND ('Status-SGA' = \"Enabled\")", "0", "1000"));

        // A view as Rebuild_Query completes it and LaunchQueryAsync runs it, one page.
        async System.Threading.Tasks.Task<string[]> RunView(ViewItem view, int startRecord = 0)
        {
            var server = Globals.GetCurrentServer();
            var types = new Dictionary<string, bool> { { "SERVICE_REQUEST", view.Request_IsChecked }, { "MAINHELPDESK", view.Incident_IsChecked }, { "TMSTASK", view.Task_IsChecked }, { "MAINWORKORDER", view.WorkOrder_IsChecked }, { "MAINCHANGE", view.Change_IsChecked }, { "MAINPROBLEM", view.Problem_IsChecked }, { "MAINKNOWNERROR", view.KnownError_IsChecked } };
            view.TicketTypes = types.Where(t => t.Value).Select(t => t.Key).ToList();
            if (view.Mode == ViewMode.Assignee) view.AssignedToGroups = UserGroups?.Where(g => ((dynamic)g).IsChecked == true).Select(g => ((dynamic)g).Support_Group_ID)?.Cast<string>()?.ToArray();
            var query = new RenvadexQuery<ViewItem>("Results", await server.Build(Proxy, view), "Unknown", startRecord, server.PageSize, await server.GetDataProvider(Proxy, view.Form, null, true)) { View = view };
            var items = await server.ExecQueryAsync(Proxy, query, null, (p, item) => new Row { Item = item });
            return items.Select(i => i.ID).ToArray();
        }

        class Row : IID
        {
            public object Item;
            public string ID => (((dynamic)Item).ID ?? ((dynamic)Item).number)?.ToString();
        }

        [Fact]
        public async Task OnTheARServerTheFirstViewListsTheUsersRequestsPageByPage()
        {
            Start("ar");
            Assert.Same(_server, Globals.GetCurrentServer());
            Assert.True(Globals.CurrentUser.IsSupportStaff);
            Assert.True(_server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0);

            // "My Requests" (LoadViews, integration pack 2.0 on), its ticket types as PostInit sets them for TT:=Request.
            _server.PageSize = 1;
            ViewItem MyRequests() => new ViewItem { Label = "My Requests", Type = ViewType.Default, Mode = ViewMode.User, SearchQual = @"TT:=Request custPersonId:=$ME$", UseGroupFiltering = false, Request_IsChecked = true };
            var first = await RunView(MyRequests());
            var next = await RunView(MyRequests(), 1);
            Assert.Equal(new[] { "REQ000000000702", "REQ000000000703" }, first.Concat(next).OrderBy(id => id));
        }

        [Fact]
        public async Task OnServiceNowTheFirstViewListsTheUsersTickets()
        {
            Start("sn");
            Assert.Same(_server, Globals.GetCurrentServer());
            Assert.True(Globals.CurrentUser.IsSupportStaff);

            // "My Requests" of servers without the integration pack: ServiceNow leaves out the
            // condition on a field that the task table lacks, so the user's tickets are among all.
            var rows = await RunView(new ViewItem { Label = "My Requests", Type = ViewType.Default, Mode = ViewMode.Assignee, SearchQual = @"custPersonId:=$ME$", UseGroupFiltering = false });
            Assert.Superset(new HashSet<string> { "INC0010001", "INC0010003", "REQ0010001" }, new HashSet<string>(rows));
        }

        [Fact]
        public async Task AnAssigneeViewFilteredByTheUsersGroupsListsTheirTickets()
        {
            Start("ar");
            var groups = UserGroups;
            ViewItem MyGroups() => new ViewItem { Label = "Assigned To My Groups", Type = ViewType.Default, Mode = ViewMode.Assignee, AssignedToMySelectedGroups = true, Request_IsChecked = true };
            Assert.Subset(new HashSet<string>(await RunView(MyGroups())), new HashSet<string> { "INC000000000101", "REQ000000000702", "REQ000000000703" });

            // A group unchecked in the Assigned Groups menu drops its tickets.
            ((RENVADEX.Core.SOAP.Remedy.CTM.SupportGroupAssoc)groups.Single(g => ((dynamic)g).Support_Group_Name == "Change Management")).IsChecked = false;
            var rows = await RunView(MyGroups());
            Assert.Contains("REQ000000000702", rows);
            Assert.DoesNotContain("REQ000000000703", rows);
        }

        [Fact]
        public async Task AViewsSavedTypeChoiceIsKeptWhenTheNextStartLoadsIt()
        {
            Start("ar");
            // A user's view whose Incident box is flipped: the change saves it to its file.
            var view = await new ViewItem { GUID = Guid.NewGuid().ToString(), Label = "Assigned To My Groups", Type = ViewType.Default, Mode = ViewMode.Assignee, AssignedToMySelectedGroups = true }.PostInit();
            var incident = !view.Incident_IsChecked;
            view.Incident_IsChecked = incident;
            var path = Path.Combine(RENVADEX.Shared.Globals.ViewFolder, view.GUID);
            for (var end = DateTime.Now.AddSeconds(15); !File.Exists(path) && DateTime.Now < end; Thread.Sleep(100)) { }
            try
            {
                // LoadViews at the next start.
                Assert.Equal(incident, (await ViewItem.Load(path).PostInit()).Incident_IsChecked);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public async Task TheSearchTabsMenusComeFromTheInitializedServer()
        {
            Start("ar");
            // The ribbon's menus take the list that the search fields, loaded since the start, fill.
            var items = Globals.GetCurrentServer().SearchMenuItems(null);
            await _server.GetSearchFieldsAsync(Proxy, null);
            Assert.Equal(new[] { "Request", "Incident", "Infrastructure Change", "Problem Investigation", "Known Error", "Work Order", "Task" }, items.Single(i => i.MenuName == "TicketType").Values.Select(v => v.Label));
            Assert.Equal("Priority", items.Single(i => i.MenuName == "Priority").MenuLabel);
            // Every menu of the tab (SRCH_Menu_GetContent names it by its control id) has items.
            var menus = System.Xml.Linq.XDocument.Parse(Globals.ThisAddIn.GetCustomUI("Microsoft.Outlook.Explorer")).Descendants().Where(e => e.Name.LocalName == "dynamicMenu" && e.Attribute("getContent")?.Value == "SRCH_Menu_GetContent");
            Assert.All(menus.Select(m => m.Attribute("id").Value.Substring("SRCH_".Length)), name => Assert.Contains(items, i => i.MenuName == name && i.Values?.Any() == true));

            // Its toggles write these aliases into the search.
            var qual = await _server.Build(Proxy, new ViewItem { SearchQual = "CreatedDate:ThisYear LastModifiedDate:ThisYear TargetResolutionDate:ThisYear Impact:\"4-Minor/Localized\"" });
            Assert.Contains("'Submit_Date'>=", qual);
            Assert.Contains("'Last_Modified_Date'>=", qual);
            Assert.Contains("'Estimated_Resolution_Date'>=", qual);
            Assert.Contains("'Impact'=\"4-Minor/Localized\"", qual);
        }
    }
}
