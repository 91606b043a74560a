/*
 * Starts the Outlook add-in through OutlookHost.Host and checks what Outlook would see: startup,
 * the chosen server, explorer registration, ribbon refreshes after a selection, and the signature
 * of every ribbon callback. Before Load, the constructor adds a server to the settings, points the
 * saved server GUID at it and turns the task-pane flag off, so startup reads those values. Dispose
 * first shuts the host down, then restores both settings values and discards the server list
 * change.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using NetOffice.OfficeApi;
using RENVADEX.Core;
using RENVADEX.Outlook;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// The add-in as Outlook starts it: loaded by the Outlook stand-in, with a saved server chosen in
    /// its settings (kept in memory only, so the user's own settings stay as they are).
    /// </summary>
    public class StartTests : IDisposable
    {
        readonly RENVADEXServer _server = new RENVADEXServer { Name = "Saved", ServerType = ServerTypes.ServiceNow, Protocol = "http", URL = "127.0.0.1:1" };
        /// <summary>
        /// Settings.Default is private to the add-in, so it is reached by reflection. Its indexer
        /// reads and writes values by name.
        /// </summary>
        readonly ApplicationSettingsBase _settings = (ApplicationSettingsBase)typeof(ThisAddIn).Assembly.GetType("RENVADEX.Outlook.Properties.Settings").GetProperty("Default").GetValue(null);
        /// <summary>
        /// Hold the values in effect before the test so Dispose can restore them.
        /// </summary>
        readonly object _savedGuid, _savedPaneVisible;
        readonly StringWriter _output = new StringWriter();
        readonly OutlookHost.Host _host;

        public StartTests()
        {
            _host = new OutlookHost.Host(_output);
            RenvadexSettings.Get(RENVADEX.Shared.Globals.GlobalConfigFolder).Servers.Add(_server);
            _savedGuid = _settings["RENVADEXServerInstance_GUID"];
            _settings["RENVADEXServerInstance_GUID"] = _server.GUID;
            // A panel left open is made again once Outlook is idle; Mono's dispatcher cannot queue that.
            _savedPaneVisible = _settings["TalreNiaTaskPaneVisible"];
            _settings["TalreNiaTaskPaneVisible"] = false;
            _host.Load();
        }

        public void Dispose()
        {
            _host.Shutdown();
            _settings["RENVADEXServerInstance_GUID"] = _savedGuid;
            _settings["TalreNiaTaskPaneVisible"] = _savedPaneVisible;
            RenvadexSettings.DiscardChanges(RENVADEX.Shared.Globals.GlobalConfigFolder);
        }

        [Fact]
        public void StartedByOutlookTheAddInRegistersItsExplorerAndSetsTheSavedServer()
        {
            Assert.Same(_host.AddIn, Globals.ThisAddIn);
            Assert.True(Globals.ThisAddIn.IsStartupCompleted);
            // Startup picked the server by the GUID written before Load.
            Assert.Equal(_server.GUID, Globals.CurrentServer?.GUID);
            Assert.Equal("127.0.0.1:1", Globals.CurrentServer.URL);

            // Explorers is private and static, so it is read by reflection as an IDictionary keyed
            // by each explorer's underlying object's hash code.
            var explorers = (IDictionary)typeof(ThisAddIn).Assembly.GetType("RENVADEX.Outlook.Api.Explorer").GetField("Explorers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.True(explorers.Contains(_host.Application.ActiveExplorer().UnderlyingObject.GetHashCode()));
        }

        [Fact]
        public void TheRegisteredExplorerRefreshesTheRibbonOnSelectionAndATypedControlReachesItsHelper()
        {
            // Selecting an item makes the registered explorer invalidate these ribbon controls,
            // which RibbonUI records.
            _host.Select(1);
            Assert.Contains("SubmitRecordButton", _host.RibbonUI.InvalidatedControls);
            Assert.Contains("RENVADEXMagicReply", _host.RibbonUI.InvalidatedControls);

            // The button asks Util whether a sent or received mail is selected; under Mono, Util
            // (which keeps a WPF resource dictionary) stops at PresentationFramework. Once another
            // test has met that in this process, the callback's tracker speaks last: its Dispose
            // queues on a dispatcher overload that Mono lacks.
            _host.Click("SubmitRecordButton");
            // Only without WPF is the helper's error line expected in the host's output.
            if (!_host.HasWpf)
                Assert.Matches("MailItem_GetEnabled: System\\.(TypeLoadException|NotImplementedException)", _output.ToString());
        }

        [Fact]
        public void EveryCallbackOfTheRibbonExistsWithTheSignatureOutlookCalls()
        {
            var addIn = new ThisAddIn();
            // Templates come from every non-public static field: a dictionary adds all its values
            // as strings, any other field adds itself when it is a string, and nulls are dropped.
            var templates = typeof(ThisAddIn).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .SelectMany(f => f.GetValue(null) is IDictionary dictionary ? dictionary.Values.Cast<string>() : new[] { f.GetValue(null) as string })
                .Where(t => t != null)
                .Select(t => XElement.Parse(string.Format(t, "id", "label", "tag", string.Empty)));
            // Each RibbonID is passed to GetCustomUI, and nulls are skipped. Every element of each
            // ribbon, and each template, is then checked.
            var elements = OutlookHost.Host.RibbonIDs.Select(addIn.GetCustomUI).Where(x => x != null)
                .SelectMany(x => XElement.Parse(x).DescendantsAndSelf()).Concat(templates).ToList();
            // Guards against an empty element list by requiring at least one dynamicMenu.
            Assert.Contains(elements, e => e.Name.LocalName == "dynamicMenu");

            foreach (var element in elements)
                foreach (var attribute in element.Attributes().Where(a => a.Name.LocalName.StartsWith("on") || a.Name.LocalName.StartsWith("get")))
                {
                    var kind = element.Name.LocalName;
                    var name = attribute.Name.LocalName;
                    // The defaults are one IRibbonControl parameter and a void return, and each
                    // branch changes one of them. For example, a toggleButton's onAction takes
                    // (IRibbonControl, bool), and getLabel returns string.
                    Type returns = typeof(void);
                    Type[] parameters = { typeof(IRibbonControl) };
                    if (name == "onLoad") parameters = new[] { typeof(IRibbonUI) };
                    else if (name == "onAction" && (kind == "toggleButton" || kind == "checkBox")) parameters = new[] { typeof(IRibbonControl), typeof(bool) };
                    else if (name == "onChange") parameters = new[] { typeof(IRibbonControl), typeof(string) };
                    else if (name == "getPressed" || name == "getEnabled" || name == "getVisible") returns = typeof(bool);
                    else if (name == "getLabel" || name == "getContent") returns = typeof(string);

                    // Only a public instance method with exactly these parameters matches. The
                    // message names the element, the attribute and the method when it is missing
                    // or returns another type.
                    var method = typeof(ThisAddIn).GetMethod(attribute.Value, BindingFlags.Public | BindingFlags.Instance, null, parameters, null);
                    Assert.True(method != null && method.ReturnType == returns, $"{kind} {name}=\"{attribute.Value}\"");
                }
        }
    }
}
