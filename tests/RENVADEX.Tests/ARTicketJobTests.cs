using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using RENVADEX.Core;
using RENVADEX.Core.Dynamic;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.Utilities.Script;
using RENVADEX.Script;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// The calls of the ticket jobs against the AR server's replacement. The forms (item view,
    /// resolve and cancel dialogs) keep WPF fields and do not load under Mono, so their calls run
    /// here as they make them: the view's properties, each mapped field's value written to the
    /// update request (ProxyDelegateMapper), then the item view's BeforeUpdate scripts (RemedyIncidentVM).
    /// </summary>
    public class ARTicketJobTests : IDisposable
    {
        // The replacement started on a free port, and the sign-in, as ARServerTests has them.
        readonly ARServerTests _ar = new ARServerTests();
        RENVADEXServer _server => _ar._server;

        public void Dispose() => _ar.Dispose();

        GetCredentialProxy SignIn(string user, string password) => _ar.SignIn(user, password);

        async Task Update(string view, string id, Dictionary<string, object> typed)
        {
            var proxy = SignIn("bob", "bob-pw");
            _server.UpdateApplicationProfile(proxy);
            var incident = _server.GetIncident(proxy, id);
            var properties = _server.ServiceProvider.GetProperties(_server, proxy, view, "Incident");
            // The scripts are the item view's, whose form runs them, in a dialog's update too.
            var scripts = _server.ServiceProvider.GetClientScrips(_server, proxy, "TalreNiaItemView", "Incident");
            CoreScriptingAPI.BuildScripts(scripts, ex => throw ex);
            var api = new CoreScriptingAPI(_server, proxy);

            await _server.UpdateAsyncIncident(proxy, async request =>
            {
                request.Incident_Number = incident.ID;
                foreach (var property in properties.Where(p => !string.IsNullOrWhiteSpace(p.MapTo)))
                {
                    // A field shows what the user typed, else its binding on the incident, else its default.
                    var value = typed.TryGetValue(property.OOBFieldName, out var input) ? input : property.Binding != null ? incident.GetDynamicMember(property.Binding) : property.defaultValue;
                    if (value != null)
                        request.SetDynamicMember(property.MapTo, value);
                }
                foreach (var script in scripts.Where(s => s.Type == "BeforeUpdate").OrderBy(s => s.SortOrder))
                    await api.RunClientScriptAsync(script, new ScriptingContext(CancellationToken.None, api) { Target = request }, CancellationToken.None);
            });
        }

        [Fact]
        public async Task TheResolveAndCancelDialogsSetTheIncidentsStatus()
        {
            await Update("TalreNiaItemView.Done", "INC000000000101", new Dictionary<string, object> { ["Resolution"] = "Paper path cleaned.", ["Status_Reason"] = "No Further Action Required" });
            await Update("TalreNiaItemView.Cancel", "INC000000000103", new Dictionary<string, object> { ["Resolution"] = "Raised twice.", ["Status_Reason"] = "Request Withdrawn" });

            var proxy = SignIn("bob", "bob-pw");
            var resolved = _server.GetIncident(proxy, "INC000000000101");
            Assert.Equal(new[] { "Resolved", "No Further Action Required", "Paper path cleaned." }, new[] { resolved.Status, resolved.Status_Reason, resolved.Resolution });
            var cancelled = _server.GetIncident(proxy, "INC000000000103");
            Assert.Equal(new[] { "Cancelled", "Request Withdrawn", "Raised twice." }, new[] { cancelled.Status, cancelled.Status_Reason, cancelled.Resolution });
        }

        [Fact]
        public async Task AnInlineEditSendsTheItemViewsFieldsThroughItsBeforeUpdateScript()
        {
            await Update("TalreNiaItemView", "INC000000000101", new Dictionary<string, object> { ["Description"] = "Printer on floor 3 jams" });

            var incident = _server.GetIncident(SignIn("bob", "bob-pw"), "INC000000000101");
            Assert.Equal("Printer on floor 3 jams", incident.Description);
            // StartWorkOnEdit takes an assigned incident in progress.
            Assert.Equal("In Progress", incident.Status);
        }

        [Fact]
        public void TheOverviewFindsATicketByItsNumber()
        {
            var item = _server.GetTalreNiaItem(SignIn("bob", "bob-pw"), "INC000000000102");

            Assert.Equal("INC000000000102", item.ID);
            Assert.Equal("VPN connection drops every few minutes", item.Description);
        }

        /// <summary>
        /// A provider's key, value and filter members may be numbers, as a row's ID is.
        /// </summary>
        [Fact]
        public void AProviderReadsNumericMembersOfItsRows()
        {
            var provider = new RENVADEX.Outlook.Providers.DynamicProvider();
            var status = new RenvadexProvider { ProviderName = "Status", KeyMember = "ID", ValueMember = "SortOrder", Filter = "Value\r\nID" };
            var row = new RenvadexEnum(2, "Pending") { SortOrder = 20 };

            Assert.Equal(2, provider.GetKey(status, row));
            Assert.Equal(20, provider.GetValue(status, row));
            Assert.True(provider.ItemFilter(row, "Pend", status, UI.MatchType.StartingWith));
        }

        /// <summary>
        /// A field of the view editor keeps its edited properties to save when it is renamed
        /// outside a view.
        /// </summary>
        [Fact]
        public void AnEditedFieldRenamedOutsideAViewIsStillSaved()
        {
            var field = new RENVADEX.Outlook.ViewModel.EditorFieldViewModel { IsEnabled = true };
            field.FieldName = "Summary";
            Assert.True(field.IsDirty);
        }

        /// <summary>
        /// A person that the server finds for a name typed with a capital stays among the
        /// suggestions that the people provider filters on the client.
        /// </summary>
        [Fact]
        public void APersonFoundForACapitalisedNameStaysInThePeopleSuggestions()
        {
            var people = _server.GetPeopleLight(SignIn("bob", "bob-pw"), "'Full Name' LIKE \"%Bob%\"", "0", "10");

            Assert.Equal(new[] { "Bob Baxter" }, people.Select(p => p.Full_Name));
            Assert.True(new RENVADEX.Outlook.Providers.PeopleSuggestionProvider().ItemFilter(people.Single(), "Bob", null, UI.MatchType.Contains));
        }

        /// <summary>
        /// The server's web-service data providers, called as DynamicProvider calls them: the client is
        /// built from the WSDL that the replacement serves. Under Mono the build stops past the
        /// download, where WebServiceInvoker.CreateWsdlImporter reads the WCF configuration
        /// (Mono's MetadataElement.LoadPolicyImportExtensions throws InvalidCastException).
        /// </summary>
        [Fact]
        public void TheWebServiceProvidersAreCalledThroughTheirWsdl()
        {
            var proxy = SignIn("allen", "allen-pw");
            _server.UpdateApplicationProfile(proxy);
            var providers = _server.ServiceProvider.GetDataProviders(_server, proxy).Select(p => p.Value).Where(p => p.ProviderTypes == "WebService").ToList();

            Assert.Equal(new[] { "MSO-CTM_Support_Group_Assoc_LookUp", "MSO-CTM_People" }, providers.Select(p => p.WebService));
            foreach (var provider in providers)
            {
                try
                {
                    Assert.NotEmpty((IEnumerable<object>)_server.InvokeWebService(proxy, provider.WebService, provider.WebOperationName, new object[] { provider.Qualification, "0", "10" }));
                }
                catch (Exception e) when (Type.GetType("Mono.Runtime") != null)
                {
                    Assert.Contains("MetadataElement.LoadPolicyImportExtensions", Assert.IsType<InvalidCastException>(e.InnerException).StackTrace);
                }
            }
        }
    }
}
