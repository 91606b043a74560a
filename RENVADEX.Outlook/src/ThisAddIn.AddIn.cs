using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Extensibility;
using NetOffice.OfficeApi;
using NetOffice.OfficeApi.Native;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Core;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.Properties;
using RENVADEX.Shared.Utilities.Logging;
using UI;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Outlook loads the add-in by its ProgId and calls it through IDTExtensibility2: the connection
    /// hands in the application, the start-up opens the windows' wrappers, the shutdown closes the
    /// task panes.
    /// </summary>
    [ComVisible(true), ProgId("RENVADEX.Outlook.ThisAddIn")]
    public partial class ThisAddIn : IDTExtensibility2, ICustomTaskPaneConsumer
    {
        private Explorers _explorers;
        private Inspectors _inspectors;
        private readonly List<NetOffice.OutlookApi.Items> _sentItems = new List<NetOffice.OutlookApi.Items>();

        /// <summary>
        /// The saved server of the last session becomes the current server.
        /// </summary>
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            Globals.ThisAddIn = this;
            Application = new NetOffice.OutlookApi.Application(null, application);
            Dispatcher.UnhandledException += Dispatcher_UnhandledException;

            using (var explorer = Application.ActiveExplorer())
                ErrorManager = new OutlookErrorManager(new OfficeWin32Window(explorer), Globals.Title, RENVADEX.Shared.Globals.LogFolder, Globals.AppConfigFolder);
            ErrorManager.Level = (LogLevel)Settings.Default.LogLevel;
            ErrorManager.Categories = Settings.Default.LogCategories?.Cast<string>().ToArray();
            Logger.AddListener(ErrorManager);

            try
            {
                StartWpfApplication();
            }
            catch (Exception e)
            {
                Logger.Warning(e);
            }

            var servers = RenvadexSettings.Get(RENVADEX.Shared.Globals.GlobalConfigFolder).Servers;
            servers.ToList().ForEach(s => s.CacheDirectory = RENVADEX.Shared.Globals.GlobalConfigFolder);
            if (!string.IsNullOrWhiteSpace(Settings.Default.RENVADEXServerInstance_GUID))
                Globals.CurrentServer = servers[Settings.Default.RENVADEXServerInstance_GUID];
            InitCurrentServerAsync();
        }

        /// <summary>
        /// The current server signs in and fetches its lists before the add-in calls it initialized;
        /// then the calendar's appointments follow the schedules of their tickets.
        /// </summary>
        internal async void InitCurrentServerAsync()
        {
            var server = Globals.CurrentServer;
            if (server == null) return;
            try
            {
                // A prompt for the sign-in is owned by the active explorer.
                var credentialProxy = RENVADEX.Office.Credentials.GetCredentialProxy(() => Helpers.GetOwnerHandle(Application.ActiveExplorer()), server, server.Name);
                await server.ServiceProvider.InitCheckAsync(server, credentialProxy);
                await System.Threading.Tasks.Task.Run(() => server.ServiceProvider.PreFetch(server, credentialProxy));
                Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                    if (Globals.CurrentServer != server) return;
                    Globals.CurrentServerInitialized = true;
                    var calendarSync = new Services.CalendarSync();
                    System.Threading.Tasks.Task.Run(calendarSync.SyncCalendar).ContinueWith(t => Logger.Error(t.Exception), System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
                }));
            }
            catch (Exception e)
            {
                Logger.Error(e);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new RENVADEX.Error.ErrorMessage(this, null, e));
            }
        }

        /// <summary>
        /// The dialogs and the side panel find their resources and dispatcher through the WPF
        /// application, which Outlook does not make.
        /// </summary>
        private void StartWpfApplication()
        {
            if (System.Windows.Application.Current == null)
                new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
        }

        public void OnStartupComplete(ref Array custom)
        {
            _explorers = Application.Explorers;
            _explorers.NewExplorerEvent += Explorers_NewExplorerEvent;
            foreach (var explorer in _explorers)
                Explorers_NewExplorerEvent(explorer);

            _inspectors = Application.Inspectors;
            _inspectors.NewInspectorEvent += Inspectors_NewInspectorEvent;
            foreach (var inspector in _inspectors)
                Inspectors_NewInspectorEvent(inspector);

            foreach (Store store in Session.Stores)
            {
                try
                {
                    var sentMail = store.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
                    var entryID = sentMail.EntryID;
                    var items = new NetOffice.OutlookApi.Items(Application, sentMail.Items.UnderlyingObject);
                    items.ItemAddEvent += item => SentItems_ItemAddEvent(entryID, item);
                    _sentItems.Add(items);
                }
                catch (Exception e)
                {
                    Logger.Info(e);
                }
            }

            IsStartupCompleted = true;
        }

        private void Explorers_NewExplorerEvent(_Explorer explorer)
        {
            try
            {
                new Api.Explorer(Application, explorer.UnderlyingObject).OnNewExplorer();
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private void Inspectors_NewInspectorEvent(_Inspector inspector)
        {
            try
            {
                AddInspector(inspector.UnderlyingObject);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Wrappers of closed windows, and of windows never activated within their life span, are
        /// let go.
        /// </summary>
        private void AddInspector(object comProxy)
        {
            foreach (var closed in Inspectors.Where(i => i.ShouldBeDisposed).ToList())
            {
                Inspectors.Remove(closed);
                closed.Dispose();
            }

            var apiInspector = Util.GetApiInspector(null, comProxy);
            if (!Inspectors.Contains(apiInspector))
                Inspectors.Add(apiInspector);
        }

        private void SentItems_ItemAddEvent(string folderEntryID, object item)
        {
            var comTracker = new DisposableTracker();
            try
            {
                comTracker.Add(item as IDisposable);
                if (item is MailItem oMail)
                    OnMailSent(comTracker, folderEntryID, oMail);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
            finally
            {
                comTracker.Dispose();
            }
        }

        /// <summary>
        /// A sent mail loses the sensitive information it carried; in the chosen stores, a sent
        /// mail that carries its record's ID is attached to that record.
        /// </summary>
        private void OnMailSent(DisposableTracker comTracker, string folderEntryID, MailItem oMail)
        {
            if (Settings.Default.MaskSensitiveInformation)
                Util.MaskSensitiveInformation(comTracker, oMail);
            if (Settings.Default.SaveSentItemAsAttachment?.Contains(folderEntryID) != true)
                return;
            var id = oMail.UserProperties.GetPropertyValue<string>("Ticket ID");
            if (!string.IsNullOrWhiteSpace(id))
                Util.GetTalreNiaItem(id)?.AddWorkInfo(comTracker, Helpers.GetOwnerHandle(), null, oMail);
        }

        public void CTPFactoryAvailable(object CTPFactoryInst)
        {
            TaskPaneFactory = new ICTPFactory(null, CTPFactoryInst);
        }

        public void OnBeginShutdown(ref Array custom)
        {
            Api.Explorer.CloseAllTalreNiaTaskPanes();
        }

        public void OnDisconnection(ext_DisconnectMode removeMode, ref Array custom)
        {
            Logger.RemoveListener(ErrorManager);
            ErrorManager?.Dispose();
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }
    }
}
