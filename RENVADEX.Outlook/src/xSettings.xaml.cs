/*
 * Backs the add-in's settings window. The window loads saved preferences into its controls when it
 * loads, lets the user pick, add, edit, reorder and check a server, and writes everything back to
 * Properties.Settings.Default and the server list when OK is clicked. Choosing a server runs
 * ValidateServer. For BWA servers it fetches the user's support groups on a worker thread into a
 * company, organization and group tree that feeds three cascading combo boxes. For other server
 * types it takes identity from the server's current user. Reentrancy flags stop handlers from
 * retriggering one another, and InvalidateSettings decides whether OK is enabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Core;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Office;
using RENVADEX.Office.Utilities;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using RenvadexServerSoap = RENVADEX.Core.SOAP.Remedy.RENVADEXServerSOAPExtension;
namespace RENVADEX.Outlook
{
    public partial class xSettings : OfficeDialog
    {
        #region ComTracker

        /// <summary>
        /// Collects the Outlook COM wrappers this window obtains: the stores list and the template
        /// folder objects. OfficeDialog_Closed disposes the tracker, so anything added here is held
        /// until the window closes.
        /// </summary>
        readonly DisposableTracker ComTracker = new DisposableTracker();

        #endregion ComTracker

        #region DefaultIdClickAction

        /// <summary>
        /// Reentrancy guard for OnDefaultIdClickActionChanged. That method writes the other click
        /// property, which raises the same callback again. The flag makes that nested call return
        /// at once.
        /// </summary>
        bool _defaultIdClickActionChanging;

        /// <summary>
        /// Server settings loaded from the global config folder in the constructor. It stays null
        /// if loading threw, and OfficeDialog_Loaded checks for that before restoring the saved
        /// server. Its Servers collection is the ItemsSource of RenvadexServers, so adding,
        /// deleting or reordering servers edits it directly. Close_Click discards those edits and
        /// OkButton_Click saves them.
        /// </summary>
        private RenvadexSettings _RenvadexSettings;

        /// <summary>
        /// Action for a plain click on an ID, defaulting to Focus. Both click properties share one
        /// change callback, which keeps their values different.
        /// </summary>
        public static readonly DependencyProperty DefaultIdClickActionProperty = DependencyProperty.Register(
            nameof(DefaultIdClickAction), typeof(DefaultIdClickAction), typeof(xSettings),
            new PropertyMetadata(DefaultIdClickAction.Focus, DefaultIdClickActionChanged));

        /// <summary>
        /// Folder used for reply templates. It is set on load from the saved entry and store IDs,
        /// or by PickTemplate_Click. OkButton_Click saves both of its IDs, or clears both settings
        /// when this is null.
        /// </summary>
        private NetOffice.OutlookApi.Folder TemplateFolder;

        /// <summary>
        /// Action for Ctrl+click, defaulting to OpenInBrowser1. That default differs from the
        /// plain-click default, so the two start out distinct.
        /// </summary>
        public static readonly DependencyProperty DefaultIdCtrlClickActionProperty = DependencyProperty.Register(
            nameof(DefaultIdCtrlClickAction), typeof(DefaultIdClickAction), typeof(xSettings),
            new PropertyMetadata(DefaultIdClickAction.OpenInBrowser1, DefaultIdClickActionChanged));
        /// <summary>
        /// Static callback required by the property metadata. It forwards to the instance together
        /// with which of the two properties changed, so one handler can serve both.
        /// </summary>
        private static void DefaultIdClickActionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((xSettings)d).OnDefaultIdClickActionChanged(e.Property, (DefaultIdClickAction)e.NewValue);
        }

        public DefaultIdClickAction DefaultIdClickAction
        {
            get => (DefaultIdClickAction)GetValue(DefaultIdClickActionProperty);
            set => SetValue(DefaultIdClickActionProperty, value);
        }

        /// <summary>
        /// What to do on ctrl + click
        /// </summary>
        public DefaultIdClickAction DefaultIdCtrlClickAction
        {
            get => (DefaultIdClickAction)GetValue(DefaultIdCtrlClickActionProperty);
            set => SetValue(DefaultIdCtrlClickActionProperty, value);
        }

        /// <summary>
        /// Keeps the two click actions different. When one property receives the value the other
        /// already holds, the other moves to newValue.Next(). Example: plain is Focus and ctrl is
        /// OpenInBrowser1; setting plain to OpenInBrowser1 moves ctrl to OpenInBrowser1.Next().
        /// That assignment raises this callback again, and the guard flag makes it return without
        /// touching plain.
        /// </summary>
        void OnDefaultIdClickActionChanged(DependencyProperty property, DefaultIdClickAction newValue)
        {
            try
            {
                if (_defaultIdClickActionChanging) return;
                _defaultIdClickActionChanging = true;
                if (property == DefaultIdClickActionProperty)
                {
                    // Only the other property is changed here, and only when the two would clash.
                    // When they already differ, nothing is written.
                    if (DefaultIdCtrlClickAction == newValue) DefaultIdCtrlClickAction = newValue.Next();
                }
                else if (property == DefaultIdCtrlClickActionProperty && DefaultIdClickAction == newValue)
                    DefaultIdClickAction = newValue.Next();
            }
            catch (Exception e)
            {
                Logger.Warning(e);
            }
            finally
            {
                // Cleared in finally, so an exception from the update cannot leave the guard set
                // and silently block every later change.
                _defaultIdClickActionChanging = false;
            }
        }

        #endregion DefaultIdClickAction

        #region public props

        /// <summary>
        /// Support group associations keyed by company, then support organization, then group name.
        /// publish_WorkGroups_Result assigns it from a BWA server's lookup. It is null until then,
        /// and the cascading combo box handlers read from it.
        /// </summary>
        public Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>> WorkGroups;
        /// <summary>
        /// Support_Group_ID of the chosen group. It is set to null when the selected company,
        /// organization and group do not match the tree. Whether it is blank, compared with
        /// IsSupportStaff, decides the OK button in InvalidateSettings, and OkButton_Click saves
        /// it.
        /// </summary>
        public string DefaultGroupID;

        /// <summary>
        /// When true, OfficeDialog_Loaded opens the add-server dialog as soon as the window has
        /// loaded.
        /// </summary>
        public bool FireAddServerDialogOnLaunch { get; set; }

        /// <summary>
        /// PersonID and Support_LoginID come from the chosen support group or from the server's
        /// CurrentUser. InvalidateSettings requires both to be non-blank before OK is enabled.
        /// </summary>
        public string PersonID;
        public string Support_LoginID;
        /// <summary>
        /// True when the group lookup returned at least one group and false when it returned none.
        /// For non-BWA servers it comes from CurrentUser.IsSupportStaff, with null read as false.
        /// </summary>
        public bool IsSupportStaff;

        #endregion public props

        #region singleton

        /// <summary>
        /// The single shared window. It is created lazily by Instance and cleared in OnClosing, so
        /// access after a close builds a fresh window instead of reusing a closed one.
        /// </summary>
        private static xSettings _singleton;

        /// <summary>
        /// Creates the window on first access and returns the same object on later accesses until
        /// OnClosing clears the field.
        /// </summary>
        public static xSettings Instance
        {
            get
            {
                if (_singleton == null)
                    _singleton = new xSettings();
                return _singleton;
            }
        }

        /// <summary>
        /// Drops the shared reference after the base closing logic, so the next Instance call
        /// constructs a new dialog.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            _singleton = null;
        }

        /// <summary>
        /// Calling Show on a window that is already loaded brings it to the front instead of
        /// showing it a second time.
        /// </summary>
        public void Show()
        {
            // ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (IsLoaded)
                Activate();
            else
                base.Show();
        }

        /// <summary>
        /// Same rule for the owner overload: an open window is activated, otherwise it is shown
        /// with the given owner and topmost flag.
        /// </summary>
        public override void Show(OfficeWin32Window owner, bool? topmost = null)
        {
            // ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (IsLoaded)
                Activate();
            else
                base.Show(owner, topmost);
        }

        #endregion singleton

        /// <summary>
        /// One flag per cascading combo box handler. Each is set while its handler, or ResetFields,
        /// changes selections, so that the SelectionChanged event those changes raise on the same
        /// box is ignored.
        /// </summary>
        private bool SupportCompany_SelectedIndexChanged_ongoing;
        private bool SupportOrganization_SelectedIndexChanged_ongoing;
        private bool SupportGroupName_SelectedIndexChanged_ongoing;
        /// <summary>
        /// Set by the LoginID setter while it writes tb_LoginID.Text, so Tb_LoginID_TextChanged
        /// does not treat the programmatic update as a user edit and reset the fields.
        /// </summary>
        private bool LoginIDUpdating;

        /// <summary>
        /// Set by ItemUp_Click and ItemDown_Click while they move a server, so the selection
        /// changes raised by the move do not trigger validation.
        /// </summary>
        bool IgnoreSelectionChanged;

        /// <summary>
        /// Private, so Instance is the only way to get the window. A failure in InitializeComponent
        /// is logged and construction continues, so the server settings below are still loaded.
        /// </summary>
        private xSettings()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.ERROR, e);
            }

            // Makes the window its own data context, so bindings resolve against the properties
            // declared here.
            DataContext = this;

            try
            {
                _RenvadexSettings = RenvadexSettings.Get(RENVADEX.Shared.Globals.GlobalConfigFolder);
                RenvadexServers.ItemsSource = _RenvadexSettings.Servers;
                // Gives every loaded server the global config folder as its cache directory.
                // ToList turns the collection into a list so ForEach can be used.
                _RenvadexSettings.Servers.ToList().ForEach(s => s.CacheDirectory = RENVADEX.Shared.Globals.GlobalConfigFolder);
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.ERROR, new Exception("Error loading Server Settings", e));
            }
        }




        /// <summary>
        /// Fills the controls from saved settings once the window is loaded. The server is restored
        /// first, and that selection starts ValidateServer asynchronously. The remaining controls
        /// are filled while that validation runs. Any exception not handled by the inner try blocks
        /// is logged, and the rest of the loading is skipped.
        /// </summary>
        private void OfficeDialog_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                lb_Version.Content = Outlook.Globals.GetVersion();
                // Restores the last saved server. It runs here rather than in the constructor so
                // that RenvadexServers_SelectionChanged, which returns early until IsLoaded, runs its
                // validation now.
                if (_RenvadexSettings != null && !string.IsNullOrWhiteSpace(Properties.Settings.Default.RENVADEXServerInstance_GUID))
                {
                    // Looks up the saved server by its GUID string in the Servers collection.
                    // Setting SelectedItem raises RenvadexServers_SelectionChanged, which now
                    // passes its IsLoaded check.
                    RenvadexServers.SelectedItem = _RenvadexSettings.Servers[Properties.Settings.Default.RENVADEXServerInstance_GUID];
                    RenvadexServers.ScrollIntoView(RenvadexServers.SelectedItem);
                }

                try
                {
                    // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                    if (Globals.ThisAddIn.Session != null)
                    {
                        // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                        var stores = Globals.ThisAddIn.Session.Stores;
                        if (stores != null)
                        {
                            // The stores collection is tracked, so it is disposed with the window.
                            ComTracker.Add(stores);
                            // Only Exchange stores are listed: the primary mailbox, other Exchange
                            // mailboxes and Exchange non-mailbox stores. Each store is shown
                            // checked when the EntryID of its Sent Mail folder appears in the
                            // saved SaveSentItemAsAttachment collection.
                            foreach (var store in stores.Cast<Store>().Where(s => s.ExchangeStoreType == OlExchangeStoreType.olPrimaryExchangeMailbox ||
                                                                                   s.ExchangeStoreType == OlExchangeStoreType.olExchangeMailbox ||
                                                                                   s.ExchangeStoreType == OlExchangeStoreType.olExchangeNotMailbox))
                                try
                                {
                                    SaveSentItemAsAttachmentList.Items.Add(new ExtendedStore(store, Properties.Settings.Default.SaveSentItemAsAttachment != null && Properties.Settings.Default.SaveSentItemAsAttachment.Contains(store.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).EntryID)));
                                }
                                catch (Exception ex)
                                {
                                    // A store whose lookup throws is logged at info level and left
                                    // out of the list, while the loop continues with the remaining
                                    // stores.
                                    Logger.Info(ex);
                                }
                        }
                    }
                }
                catch (COMException x)
                {
                    Logger.Write(LogLevel.ERROR, x);
                }
                catch (Exception x)
                {
                    Logger.Write(LogLevel.ERROR, new Exception("Could not retrieve Outlook Mailbox Store", x));
                }

                UseShortIDs.IsChecked = Properties.Settings.Default.UseShortIDs;
                MaskSensitiveInformation.IsChecked = Properties.Settings.Default.MaskSensitiveInformation;
                flagWhenAttached.IsChecked = Properties.Settings.Default.flagWhenAttached;
                UseSenderAsSubmitter.IsChecked = Properties.Settings.Default.UseSenderAsSubmitter;
                AddTicketID.IsChecked = Properties.Settings.Default.ReplyWithID;
                AddParentTicketID.IsChecked = Properties.Settings.Default.ReplyWithParentID;
                ReplyWithOverrideSubject.IsChecked = Properties.Settings.Default.ReplyWithOverrideSubject;
                ReplyWithOverrideSubjectValue.Text = Properties.Settings.Default.ReplyWithOverrideSubjectValue;
                cb_AutoRefresh.IsChecked = Properties.Settings.Default.AutoRefreshEnable;
                // The setting is stored in seconds and shown in minutes, so a stored 600 appears
                // as 10. OkButton_Click multiplies by 60 when it saves.
                AutoRefreshTimeSpan.Value = Properties.Settings.Default.AutoRefreshTimeSpan / 60;
                cb_DisplayButtonLabel.IsChecked = Properties.Settings.Default.DisplayButtonLabel;
                MenuHistory.Value = Properties.Settings.Default.MenuHistory;
                WorkInfoLenght.Value = Properties.Settings.Default.TalreNia_WorkInfoLenght;
                cb_WorInfoAutoExpand.IsChecked = Properties.Settings.Default.TalreNia_WorkInfoAutoExpand;
                cb_DisableHWRendering.IsChecked = Properties.Settings.Default.DisableHWRenderMode;
                cb_IncludeSysInfoInBugReport.IsChecked = Properties.Settings.Default.IncludeSysInfoInBugReport;
                // The log level is stored as an int and cast back to the LogLevel enum to select
                // the matching item.
                cb_LogLevel.SelectedItem = (LogLevel)Properties.Settings.Default.LogLevel;
                // Must run after cb_LogLevel.SelectedItem is set, because it reads that item to
                // decide whether the category list is visible.
                PopulateCategories();
                // Each assignment can raise the clash rule in OnDefaultIdClickActionChanged.
                // Example: with saved plain X and saved ctrl Y, plain becomes X first and ctrl
                // moves to X.Next() only if it still held X; then ctrl becomes Y, and if Y equals
                // plain, plain moves to Y.Next().
                DefaultIdClickAction = (DefaultIdClickAction)Properties.Settings.Default.TalreNia_IdClickAction;
                DefaultIdCtrlClickAction = (DefaultIdClickAction)Properties.Settings.Default.TalreNia_IdClickCtrlAction;
                // Attached only here, after the server restore above has already started its
                // validation. The handler only calls ValidateServer while the button is enabled.
                bt_WorkGroupsRefresh.Checked += bt_WorkGroupsRefresh_Checked;

                try
                {
                    // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                    if (Globals.ThisAddIn.Session != null &&
                        !string.IsNullOrWhiteSpace(Properties.Settings.Default.TemplateFolderEntryID) &&
                        !string.IsNullOrWhiteSpace(Properties.Settings.Default.TemplateFolderStoreID))
                    {
                        // Restores the template folder from the saved entry and store IDs. This
                        // runs only when a session exists and both IDs are non-blank; any failure
                        // is logged and leaves the text box empty.
                        var olFolder = Globals.ThisAddIn.Session.GetFolderFromID(Properties.Settings.Default.TemplateFolderEntryID, Properties.Settings.Default.TemplateFolderStoreID);
                        ComTracker.Add(olFolder);
                        if (olFolder != null)
                        {
                            // Wraps the folder's underlying COM object in a new Folder bound to
                            // the add-in's Application. Both the returned folder and the wrapper
                            // are tracked for disposal.
                            TemplateFolder = new Folder(Outlook.Globals.ThisAddIn.Application, olFolder.UnderlyingObject);
                            ComTracker.Add(TemplateFolder);
                            TemplateFolderTextBox.Text = TemplateFolder.Name;
                        }
                    }
                }
                catch (Exception x)
                {
                    Logger.Error(x);
                }

                // Shows whether performance tracing is running. It is false when the add-in or its
                // error manager is null.
                Trace_bt.IsChecked = Globals.ThisAddIn?.ErrorManager?.PerformanceTraceOn == true;
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (FireAddServerDialogOnLaunch)
                {
                    ShowAddServerDialog();
                }

            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }

        /// <summary>
        /// Restores the saved company, organization and group, but only when each saved value is
        /// present at its level of WorkGroups. In that case the identity fields are filled from
        /// that group and the method returns. Example: if the saved company exists but its saved
        /// organization is no longer in the tree, the method falls through to
        /// SelectDefaultSupportGroup.
        /// </summary>
        private void SetDefaultAssignment()
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (WorkGroups == null) return;
            if (Properties.Settings.Default.SupportCompany != null &&
                Properties.Settings.Default.SettingSupportOrganization != null && Properties.Settings.Default.SupportGroup != null)
            {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (Properties.Settings.Default.SupportCompany != null && WorkGroups.ContainsKey(Properties.Settings.Default.SupportCompany))
                {
                    // Levels are set from the top down, because a change of company selection
                    // clears organization and group in SupportCompany_SelectionChanged, and a
                    // change of organization clears the group.
                    SupportCompany.Text = Properties.Settings.Default.SupportCompany;
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                    if (Properties.Settings.Default.SettingSupportOrganization != null && WorkGroups[Properties.Settings.Default.SupportCompany].ContainsKey(Properties
                            .Settings.Default.SettingSupportOrganization))
                    {
                        SupportOrganization.Text = Properties.Settings.Default.SettingSupportOrganization;

                        if (Properties.Settings.Default.SupportGroup != null && WorkGroups[Properties.Settings.Default.SupportCompany]
                                [Properties.Settings.Default.SettingSupportOrganization].ContainsKey(Properties.Settings.Default.SupportGroup))
                        {
                            SupportGroupName.Text = Properties.Settings.Default.SupportGroup;
                            PersonID = WorkGroups[Properties.Settings.Default.SupportCompany][Properties.Settings.Default.SettingSupportOrganization][
                                Properties.Settings.Default.SupportGroup].Person_ID;
                            DefaultGroupID = WorkGroups[Properties.Settings.Default.SupportCompany][Properties.Settings.Default.SettingSupportOrganization][
                                Properties.Settings.Default.SupportGroup].Support_Group_ID;

                            Support_LoginID = WorkGroups[Properties.Settings.Default.SupportCompany][Properties.Settings.Default.SettingSupportOrganization][
                                Properties.Settings.Default.SupportGroup].Login_ID;
                            RequestAssignee.Text = WorkGroups[Properties.Settings.Default.SupportCompany][Properties.Settings.Default.SettingSupportOrganization][
                                Properties.Settings.Default.SupportGroup].Full_Name;
                            return;
                        }
                    }
                }
            }

            // Reached when any saved value is null or missing from the tree, and also when the
            // fetched tree no longer matches the saved choice.
            SelectDefaultSupportGroup();
        }

        /// <summary>
        /// Picks the first group whose Default is "Yes", or otherwise the first group overall, in
        /// the enumeration order of the nested dictionaries. It fills the same combo boxes and
        /// identity fields as the restore path in SetDefaultAssignment. When the tree has no groups
        /// at all, nothing changes.
        /// </summary>
        private void SelectDefaultSupportGroup()
        {
            try
            {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (WorkGroups == null) return;
                var sg = WorkGroups.Values.SelectMany(c => c.Values.SelectMany(o => o.Values))
                    .Where(g => g.Default == "Yes").FirstOrDefault() ??
                         WorkGroups.Values.SelectMany(c => c.Values.SelectMany(o => o.Values))
                             .FirstOrDefault();


                if (sg != null)
                {
                    SupportCompany.Text = sg.Company;
                    SupportOrganization.Text = sg.Support_Organization;
                    SupportGroupName.Text = sg.Support_Group_Name;
                    PersonID = sg.Person_ID;
                    DefaultGroupID = sg.Support_Group_ID;
                    Support_LoginID = sg.Login_ID;
                    RequestAssignee.Text = sg.Full_Name;
                }
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.ERROR, e);
            }
        }

        /// <summary>
        /// Returns null when nothing is selected or when the selected item is not a RENVADEXServer.
        /// Every caller below handles that null.
        /// </summary>
        private RENVADEXServer GetRenvadexServer()
        {
            return RenvadexServers.SelectedItem as RENVADEXServer;
        }

        /// <summary>
        /// Cancel path. Server list edits made in this window go straight into the loaded settings,
        /// so RenvadexSettings is asked to discard pending changes for the config folder before the
        /// window closes. OkButton_Click saves them instead.
        /// </summary>
        public override void Close_Click(object sender, RoutedEventArgs e)
        {
            RenvadexSettings.DiscardChanges(RENVADEX.Shared.Globals.GlobalConfigFolder);
            base.Close_Click(sender, e);
        }



        #region GroupControlEvent

        /// <summary>
        /// A new company invalidates the lower levels. The handler clears the organization and
        /// group selections and republishes the organization list for the chosen company. The flag
        /// ignores reentrant company events raised while this runs.
        /// </summary>
        private void SupportCompany_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!SupportCompany_SelectedIndexChanged_ongoing)
            {
                SupportCompany_SelectedIndexChanged_ongoing = true;
                SupportOrganization.SelectedIndex = -1;
                SupportGroupName.SelectedIndex = -1;
                PublishSupportOrganization();
                SupportCompany_SelectedIndexChanged_ongoing = false;
            }
        }
        /// <summary>
        /// A new organization clears the group selection and republishes the group names for the
        /// current company and organization.
        /// </summary>
        private void SupportOrganization_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!SupportOrganization_SelectedIndexChanged_ongoing)
            {
                SupportOrganization_SelectedIndexChanged_ongoing = true;
                SupportGroupName.SelectedIndex = -1;
                PublishSupportGroupName();

                SupportOrganization_SelectedIndexChanged_ongoing = false;
            }
        }

        /// <summary>
        /// Looks up the selected company, organization and group in WorkGroups. On a full match it
        /// copies that group's person, group ID, login and assignee name. Otherwise only
        /// DefaultGroupID is cleared, and the other identity fields keep their previous values.
        /// InvalidateSettings then recomputes OK.
        /// </summary>
        private void SupportGroupName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!SupportGroupName_SelectedIndexChanged_ongoing)
            {

                SupportGroupName_SelectedIndexChanged_ongoing = true;
                var compagny = SupportCompany.SelectedValueText();
                var org = SupportOrganization.SelectedValueText();
                var group = SupportGroupName.SelectedValueText();
                if (compagny != null && org != null && group != null && WorkGroups.ContainsKey(compagny) && WorkGroups[compagny].ContainsKey(org) &&
                    WorkGroups[compagny][org].ContainsKey(group))
                {
                    PersonID = WorkGroups[compagny][org][group].Person_ID;
                    DefaultGroupID = WorkGroups[compagny][org][group].Support_Group_ID;
                    Support_LoginID = WorkGroups[compagny][org][group].Login_ID;
                    RequestAssignee.Text = WorkGroups[compagny][org][group].Full_Name;
                }
                else DefaultGroupID = null;
                // OK depends on DefaultGroupID, so every group change re-evaluates it.
                InvalidateSettings();

                SupportGroupName_SelectedIndexChanged_ongoing = false;
            }
        }

        /// <summary>
        /// Publishes the company names. When there is exactly one company it is selected
        /// automatically, which cascades through SupportCompany_SelectionChanged to the
        /// organizations.
        /// </summary>
        private void PublishSupportCompany()
        {
            SupportCompany.ItemsSource = WorkGroups.Keys;
            if (WorkGroups.Count == 1)
                SupportCompany.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the organization list for the selected company and auto-selects it when it is the
        /// only one. When no company is selected, or the company is unknown, the list is left as it
        /// was.
        /// </summary>
        private void PublishSupportOrganization()
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            var compagny = SupportCompany.SelectedValueText();
            if (compagny != null && WorkGroups.ContainsKey(compagny))
            {
                SupportOrganization.ItemsSource = WorkGroups[compagny].Keys;
                if (WorkGroups[compagny].Count == 1)
                    SupportOrganization.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the group list for the selected company and organization, copying the keys into an
        /// array. A single group is auto-selected, which runs SupportGroupName_SelectionChanged and
        /// fills the identity fields.
        /// </summary>
        private void PublishSupportGroupName()
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            var compagny = SupportCompany.SelectedValueText();
            var org = SupportOrganization.SelectedValueText();
            if (compagny != null && org != null && WorkGroups.ContainsKey(compagny) && WorkGroups[compagny].ContainsKey(org))
            {
                SupportGroupName.ItemsSource = WorkGroups[compagny][org].Keys.ToArray();
                if (WorkGroups[compagny][org].Count == 1)
                    SupportGroupName.SelectedIndex = 0;
            }
        }


        #endregion GroupControlEvent

        /// <summary>
        /// Re-enables the refresh button and the login box after validation, unchecks refresh, and
        /// recomputes OK through InvalidateSettings instead of enabling it outright. Unchecking
        /// does not raise Checked, so no new validation starts.
        /// </summary>
        private void InteractionOn()
        {

            bt_WorkGroupsRefresh.IsChecked = false;
            bt_WorkGroupsRefresh.IsEnabled = true;
            tb_LoginID.IsEnabled = true;
            InvalidateSettings();
        }

        /// <summary>
        /// Locks the UI while a server is being validated. IsEnabled is cleared before IsChecked is
        /// set, so the Checked event raised here finds the button disabled and
        /// bt_WorkGroupsRefresh_Checked does not call ValidateServer again.
        /// </summary>
        private void InteractionOff()
        {
            btn_OK.IsEnabled = false;
            bt_WorkGroupsRefresh.IsEnabled = false;
            bt_WorkGroupsRefresh.IsChecked = RenvadexServers.SelectedItem != null;
            tb_LoginID.IsEnabled = false;
        }

        /// <summary>
        /// Returns at once before the window is loaded. It clears and disables the three group
        /// combo boxes with their flags raised, so the selection changes are ignored. It then
        /// resets the identity fields to the selected server's CurrentUser, or to null and an empty
        /// assignee when there is none, and clears DefaultGroupID.
        /// </summary>
        private void ResetFields()
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (!IsLoaded)
                return;
            SupportOrganization_SelectedIndexChanged_ongoing = true;
            SupportOrganization_SelectedIndexChanged_ongoing = true;
            SupportGroupName_SelectedIndexChanged_ongoing = true;
            SupportCompany.ItemsSource = null;
            SupportOrganization.ItemsSource = null;
            SupportGroupName.ItemsSource = null;
            SupportCompany.SelectedIndex = -1;
            SupportOrganization.SelectedIndex = -1;
            SupportGroupName.SelectedIndex = -1;
            SupportCompany.Text = null;
            SupportOrganization.Text = null;
            SupportGroupName.Text = null;
            SupportCompany.IsEnabled = false;
            SupportOrganization.IsEnabled = false;
            SupportGroupName.IsEnabled = false;
            // GetRenvadexServer is re-read for each field, so each field falls back to null
            // independently when there is no server or no current user.
            PersonID = GetRenvadexServer()?.CurrentUser?.Person_ID;
            Support_LoginID = GetRenvadexServer()?.CurrentUser?.Login_ID;
            DefaultGroupID = null;
            RequestAssignee.Text = GetRenvadexServer()?.CurrentUser?.Full_Name ?? string.Empty;
            SupportOrganization_SelectedIndexChanged_ongoing = false;
            SupportOrganization_SelectedIndexChanged_ongoing = false;
            SupportGroupName_SelectedIndexChanged_ongoing = false;
        }



        /// <summary>
        /// Runs on a worker thread through BeginInvoke, called from ValidateServer. It queries
        /// enabled group associations that are available for assignment for the $USER$ login, and
        /// builds the company, organization and group tree from them. The sender, which is the
        /// server GUID, is echoed in the response so the UI can drop stale replies. A null result
        /// from the server leaves Data null. Any exception is returned in Error instead of being
        /// thrown.
        /// </summary>
        public GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>> GetSupportGroupAssocLookUpTree(object sender, Func<IntPtr> GetHandle, RENVADEXServer Server)
        {
            var response = new GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>>();
            response.sender = sender;
            try
            {
                var sga = RenvadexServerSoap.GetSupportGroupAssocList(Server,
                    Helpers.GetCredentialProxy(GetHandle, Server),
                    "'Login ID'=$USER$ AND ('Status-SGP' = \"Enabled\") AND ('Status-SGA' = \"Enabled\") AND ('Assignment Availability' = \"Yes\")", "0", "1000");

                if (sga != null)
                {
                    // This local variable shadows the WorkGroups field, so the field is untouched
                    // here. The field is assigned on the UI thread in publish_WorkGroups_Result.
                    Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>> WorkGroups = new Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>();
                    foreach (var assoc in sga)
                    {
                        if (!WorkGroups.ContainsKey(assoc.Company))
                            WorkGroups.Add(assoc.Company, new Dictionary<string, Dictionary<string, SupportGroupAssoc>>());
                        if (!WorkGroups[assoc.Company].ContainsKey(assoc.Support_Organization))
                            WorkGroups[assoc.Company].Add(assoc.Support_Organization, new Dictionary<string, SupportGroupAssoc>());
                        // Dictionary.Add throws when two associations share a group name within
                        // the same company and organization. The catch below then stores that
                        // exception in Error, and the whole tree is discarded.
                        WorkGroups[assoc.Company][assoc.Support_Organization].Add(assoc.Support_Group_Name, assoc);
                    }
                    response.Data = WorkGroups;
                }

            }
            catch (Exception e)
            {
                // The error travels back in the response. publish_WorkGroups_Result sees IsValid
                // and forwards it to publish_WorkGroups_Error.
                response.Error = e;
            }
            return response;
        }

        /// <summary>
        /// Validate Server content
        /// </summary>
        private void ValidateServer()
        {
            // Disable
            ServerErrorPresenter.ErrorException = null;
            // Validation always starts by clearing the previous error, locking the UI and
            // resetting the group fields. The remote work that follows finishes later, through
            // publish_WorkGroups_Result or publish_WorkGroups_Error, which unlock the UI again.
            InteractionOff();
            ResetFields();

            var server = GetRenvadexServer();
            if (server != null)
            {
                // Clears the server's stored credential dialog result and copies the login from
                // the text box before any remote call, so the profile update uses what is typed.
                server.ResetCredentialDialogResult();
                server.LoginID = tb_LoginID.Text;

                ((DispatcherObject)this).Dispatcher.InvokeAsync(async delegate
                {
                    try
                    {
                        // The profile update runs on the thread pool so the window stays
                        // responsive. The await continues inside the dispatcher call, so the
                        // control updates below run on the UI thread.
                        await System.Threading.Tasks.Task.Run(delegate
                        {
                            server.UpdateApplicationProfile(Outlook.Helpers.GetCredentialProxy(GetHandle, server));
                        });

                        // BWA servers fetch the support group tree through the delegate's
                        // BeginInvoke on a worker thread, passing the server GUID as sender, and
                        // WorkGroupsCallbackMethod receives the result. Other server types take
                        // identity straight from CurrentUser and unlock the UI here.
                        if (server.ServerType == ServerTypes.BWA)
                            new AsyncGetSupportGroupAssocLookUpTree(GetSupportGroupAssocLookUpTree).BeginInvoke(server.GUID, GetHandle, server,
                                WorkGroupsCallbackMethod, null);
                        else
                        {
                            // Non-BWA path: the group comes from CurrentUser.DefaultGroup_ID
                            // rather than from a combo box selection.
                            PersonID = server.CurrentUser.Person_ID;
                            DefaultGroupID = server.CurrentUser.DefaultGroup_ID;
                            Support_LoginID = server.CurrentUser.Login_ID;
                            RequestAssignee.Text = server.CurrentUser.Full_Name;
                            IsSupportStaff = server.CurrentUser.IsSupportStaff ?? false;
                            InteractionOn();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is tagged with the server GUID, so publish_WorkGroups_Error
                        // shows it only while that server is still selected.
                        await ((DispatcherObject)this).Dispatcher.InvokeAsync(() => publish_WorkGroups_Error(server.GUID, ex));
                    }
                });
            }
            else
                publish_WorkGroups_Error(null, new Exception("Select a Valid RENVADEX Server or Check your configuration."));
        }

        /// <summary>
        /// Acts only on a user check of the enabled button. The Checked event raised inside
        /// InteractionOff occurs while the button is disabled and is ignored.
        /// </summary>
        private void bt_WorkGroupsRefresh_Checked(object sender, RoutedEventArgs e)
        {
            if (bt_WorkGroupsRefresh.IsEnabled) ValidateServer();
        }


        /// <summary>
        /// Delegate type whose BeginInvoke and EndInvoke run GetSupportGroupAssocLookUpTree
        /// asynchronously.
        /// </summary>
        public delegate GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>> AsyncGetSupportGroupAssocLookUpTree(object sender, Func<IntPtr> GetHandle, RENVADEXServer Server);

        /// <summary>
        /// Runs on the worker thread when the lookup finishes. The AsyncResult gives back the
        /// original delegate, whose EndInvoke returns the response. The response is then posted to
        /// the dispatcher, so publish_WorkGroups_Result touches controls only on the UI thread.
        /// </summary>
        private void WorkGroupsCallbackMethod(IAsyncResult result)
        {
            try
            {
                AsyncResult asyncResult = (AsyncResult)result;
                AsyncGetSupportGroupAssocLookUpTree caller = (AsyncGetSupportGroupAssocLookUpTree)asyncResult.AsyncDelegate;
                GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>> response = caller.EndInvoke(result);
                ((DispatcherObject)this).Dispatcher.BeginInvoke((Delegate)new publish_WorkGroups_ResultDelegate(publish_WorkGroups_Result), new object[1] { response });

            }
            catch (Exception e)
            {
                ((DispatcherObject)this).Dispatcher.BeginInvoke((Delegate)new publish_WorkGroups_ErrorDelegate(publish_WorkGroups_Error), new object[1] { e });
            }

        }

        private delegate void publish_WorkGroups_ResultDelegate(GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>> response);

        /// <summary>
        /// Applies a finished lookup. It does nothing once the window has unloaded, and it treats a
        /// null response or a missing selection as an unexpected error.
        /// </summary>
        private void publish_WorkGroups_Result(GenericResponse<Dictionary<string, Dictionary<string, Dictionary<string, SupportGroupAssoc>>>> Response)
        {
            try
            {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (!IsLoaded)
                    return;

                var server = GetRenvadexServer();
                if (Response != null && server != null)
                {
                    // Drops the reply when the user selected a different server while the lookup
                    // was running, so a slow reply cannot overwrite the newer server's state.
                    if (!object.Equals(server.GUID, Response.sender))
                        return; // Not for us
                    // Successful connection update LoginID
                    if (!string.IsNullOrWhiteSpace(server?.LoginID))
                        LoginID = server.LoginID;
                    if (Response.IsValid)
                    {
                        // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                        if (Response.Data?.Any() == true)
                        {
                            // Any groups at all mark the user as support staff and enable the
                            // cascading boxes, then the saved or default assignment is restored.
                            // An empty tree marks the user as not support staff and resets the
                            // fields to the server's current user.
                            IsSupportStaff = true;
                            WorkGroups = Response.Data;
                            SupportCompany.IsEnabled = true;
                            SupportOrganization.IsEnabled = true;
                            SupportGroupName.IsEnabled = true;
                            PublishSupportCompany();
                            SetDefaultAssignment();
                        }
                        else
                        {
                            IsSupportStaff = false;
                            ResetFields();
                        }


                        // Runs for both outcomes, so OK is recomputed for support staff and
                        // non-staff alike.
                        InteractionOn();
                    }
                    else
                    {
                        publish_WorkGroups_Error(Response.sender, Response.Error);
                    }
                }
                else
                {
                    publish_WorkGroups_Error(null, new Exception("Unexpected Error Loading WorkGroups"));
                }
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.ERROR, e);
            }
        }

        private delegate void publish_WorkGroups_ErrorDelegate(object sender, Exception Ex);

        /// <summary>
        /// Shows a validation error for the selected server. It returns without doing anything when
        /// the window is unloaded, when no server is selected, or when the sender does not equal
        /// the selected server's GUID. Otherwise it resets the fields, unlocks the UI and hands the
        /// exception to the error presenter.
        /// </summary>
        private void publish_WorkGroups_Error(object sender, Exception Ex)
        {
            try
            {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (!IsLoaded)
                    return;
                var item = GetRenvadexServer();
                if (item == null)
                {
                    return;
                }

                if (!object.Equals(item.GUID, sender))
                    return;
                // Reset before unlocking, so the fields show the server's current user rather than
                // a half-loaded group.
                ResetFields();
                InteractionOn();

                ServerErrorPresenter.ErrorException = Ex;
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.ERROR, e);
            }

        }

        /// <summary>
        /// After confirmation, resets the hit list obtained under the key "TransferedWorkGroups".
        /// </summary>
        private void ClearHistory_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Are you sure that you want to reset history?", RENVADEX4Outlook.TitleWithInstanceName, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                HitList.getHitList("TransferedWorkGroups", 500).Reset();
        }

        /// <summary>
        /// Lets the user pick a template folder. When the picker returns null the previous folder
        /// is kept. Activate brings the settings window back to the front after the picker closes.
        /// </summary>
        private void PickTemplate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both the picked folder and its wrapper below are tracked, so they are disposed
                // when the window closes.
                var olFolder = Globals.ThisAddIn.Session.PickFolder();
                ComTracker.Add(olFolder);
                if (olFolder != null)
                {
                    TemplateFolder = new Folder(Outlook.Globals.ThisAddIn.Application, olFolder.UnderlyingObject);
                    ComTracker.Add(TemplateFolder);
                    TemplateFolderTextBox.Text = TemplateFolder.Name;
                }

                Activate();
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }


        #region SERVER

        /// <summary>
        /// Ignored before the window loads, because OfficeDialog_Loaded restores the selection and
        /// triggers this handler itself, and ignored while servers are being reordered. Any
        /// exception is shown in the error presenter rather than logged.
        /// </summary>
        private void RenvadexServers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (!IsLoaded || IgnoreSelectionChanged) return;
                RenvadexServers.ScrollIntoView(RenvadexServers.SelectedItem);

                // The login comes from the server's stored LoginID, or else from the stored
                // credential user name. Setting the text runs Tb_LoginID_TextChanged, and
                // ValidateServer then resets and revalidates the fields.
                tb_LoginID.Text = GetRenvadexServer()?.LoginID ?? Credentials.GetCredentialUsername(GetRenvadexServer());
                ValidateServer();
            }
            catch (Exception x)
            {
                ServerErrorPresenter.ErrorException = x;
            }
        }

        /// <summary>
        /// Opens the server dialog owned by this window. Only a confirmed dialog that returns a
        /// server changes anything: the server is added, selected (which starts validation through
        /// RenvadexServers_SelectionChanged) and given the config folder as its cache directory.
        /// </summary>
        private void ShowAddServerDialog()
        {
            var form = new RenvadexServerDialog { Title = "New RENVADEX Server", Owner = GetWindow(this) };
            if (form.ShowDialog() == true && form.RenvadexServer != null)
            {
                _RenvadexSettings.Servers.Add(form.RenvadexServer);
                RenvadexServers.SelectedItem = form.RenvadexServer;
                form.RenvadexServer.CacheDirectory = RENVADEX.Shared.Globals.GlobalConfigFolder;
            }
        }

        private void AddServer_Click(object sender, RoutedEventArgs e)
        {
            ShowAddServerDialog();
        }

        /// <summary>
        /// The dialog edits the selected server object in place, and it receives null when nothing
        /// is selected. Confirming the dialog revalidates, so the edited settings are checked at
        /// once.
        /// </summary>
        private void EditServer_Click(object sender, RoutedEventArgs e)
        {
            var form = new RenvadexServerDialog(){RenvadexServer = RenvadexServers.SelectedItem as RENVADEXServer};
            form.Owner = GetWindow(this);
            // ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (form.ShowDialog() == true)
            {
                ValidateServer();
            }
        }

        private void DeleteServer_Click(object sender, RoutedEventArgs e)
        {
            // After removal the same index stays selected, or the last item when the removed item
            // was at the end. Example: removing index 2 of 3 servers leaves 2, and Math.Min(2, 1)
            // selects index 1. The new selection triggers validation.
            var idx = RenvadexServers.SelectedIndex;
            _RenvadexSettings.Servers.Remove(RenvadexServers.SelectedItem as RENVADEXServer);
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (RenvadexServers.HasItems)
                RenvadexServers.SelectedIndex = Math.Min(idx, RenvadexServers.Items.Count - 1);
        }

        /// <summary>
        /// Clears the stored credential of the selected server, and any error is logged.
        /// </summary>
        private void ResetCred_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Credentials.ResetCredential(GetRenvadexServer());
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }

        /// <summary>
        /// Flushes the selected server's cache and does nothing when no server is selected.
        /// </summary>
        private void ClearCache_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var renvadexServer = GetRenvadexServer();
                renvadexServer?.FlushCache();
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }


        #endregion SERVER

        /// <summary>
        /// Writes every control back to Properties.Settings.Default, saves the user settings and
        /// the server list, applies changes to open controls, and closes. Close is in finally, so
        /// the window closes even when saving fails, and the error is only logged.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.SaveSentItemAsAttachment == null)
                    Properties.Settings.Default.SaveSentItemAsAttachment = new StringCollection();

                // The collection is rebuilt from the checked stores, so unchecked stores drop out.
                // A store whose Sent Mail lookup throws is silently left out.
                Properties.Settings.Default.SaveSentItemAsAttachment.Clear();
                foreach (var item in SaveSentItemAsAttachmentList.Items.OfType<ExtendedStore>().Where(i => i.IsChecked))
                {
                    try
                    {
                        Properties.Settings.Default.SaveSentItemAsAttachment.Add(item.store.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).EntryID);
                    }
                    catch
                    {
                    }
                }

                Properties.Settings.Default.UseShortIDs = UseShortIDs.IsChecked == true;
                Properties.Settings.Default.MaskSensitiveInformation = MaskSensitiveInformation.IsChecked == true;
                Properties.Settings.Default.flagWhenAttached = flagWhenAttached.IsChecked == true;
                Properties.Settings.Default.UseSenderAsSubmitter = UseSenderAsSubmitter.IsChecked == true;
                Properties.Settings.Default.ReplyWithID = AddTicketID.IsChecked == true;
                Properties.Settings.Default.ReplyWithParentID = AddParentTicketID.IsChecked == true;
                Properties.Settings.Default.ReplyWithOverrideSubject = ReplyWithOverrideSubject.IsChecked == true;
                Properties.Settings.Default.ReplyWithOverrideSubjectValue = ReplyWithOverrideSubjectValue.Text;
                Properties.Settings.Default.AutoRefreshEnable = cb_AutoRefresh.IsChecked == true;
                // Minutes are converted back to seconds: 10 is saved as 600, and an empty value
                // saves 0.
                Properties.Settings.Default.AutoRefreshTimeSpan = AutoRefreshTimeSpan.Value.GetValueOrDefault() * 60;
                Properties.Settings.Default.DisplayButtonLabel = cb_DisplayButtonLabel.IsChecked == true;
                Properties.Settings.Default.MenuHistory = MenuHistory.Value.GetValueOrDefault();
                Properties.Settings.Default.TalreNia_WorkInfoLenght = WorkInfoLenght.Value.GetValueOrDefault();
                Properties.Settings.Default.TalreNia_WorkInfoAutoExpand = cb_WorInfoAutoExpand.IsChecked == true;
                Properties.Settings.Default.IncludeSysInfoInBugReport = cb_IncludeSysInfoInBugReport.IsChecked == true;
                // The log level is applied to the running logger immediately as well as saved.
                Properties.Settings.Default.LogLevel = (int)cb_LogLevel.SelectedItem;
                UpdateLogLevelAndCategories();
                Properties.Settings.Default.TalreNia_IdClickAction = (int)DefaultIdClickAction;
                Properties.Settings.Default.TalreNia_IdClickCtrlAction = (int)DefaultIdCtrlClickAction;
                // The process-wide render mode is changed only when the checkbox differs from the
                // saved value. Checked means software-only rendering.
                var hwRenderCache = cb_DisableHWRendering.IsChecked == true;
                if (Properties.Settings.Default.DisableHWRenderMode != hwRenderCache)
                    RenderOptions.ProcessRenderMode = hwRenderCache ? RenderMode.SoftwareOnly : RenderMode.Default;
                Properties.Settings.Default.DisableHWRenderMode = hwRenderCache;
                // The combo box texts are saved as they are, together with DefaultGroupID.
                // SetDefaultAssignment checks them against the fetched tree when the window opens
                // next time.
                Properties.Settings.Default.SupportCompany = SupportCompany.Text;
                Properties.Settings.Default.SettingSupportOrganization = SupportOrganization.Text;
                Properties.Settings.Default.SupportGroup = SupportGroupName.Text;
                Properties.Settings.Default.DefaultGroupID = DefaultGroupID;
                // Without a template folder, both saved IDs are cleared, so OfficeDialog_Loaded
                // skips the restore next time.
                if (TemplateFolder != null)
                {
                    Properties.Settings.Default.TemplateFolderEntryID = TemplateFolder.EntryID;
                    Properties.Settings.Default.TemplateFolderStoreID = TemplateFolder.StoreID;
                }
                else
                {
                    Properties.Settings.Default.TemplateFolderEntryID = null;
                    Properties.Settings.Default.TemplateFolderStoreID = null;
                }

                // The selected server becomes the current server and receives the typed login.
                // InitCurrentServerAsync is called without awaiting its result. With no selection,
                // the saved GUID is cleared.
                var renvadexServer = GetRenvadexServer();
                if (renvadexServer != null)
                {
                    Properties.Settings.Default.RENVADEXServerInstance_GUID = renvadexServer.GUID;
                    Globals.CurrentServer = renvadexServer;
                    renvadexServer.LoginID = tb_LoginID.Text;
                    Globals.ThisAddIn.InitCurrentServerAsync();
                }
                else Properties.Settings.Default.RENVADEXServerInstance_GUID = null;

                // Two separate stores are saved: the user settings and the server list in the
                // config folder.
                Properties.Settings.Default.Save();
                _RenvadexSettings.Save();

                // Open TalreNia controls and the reply-template menu are refreshed so the new
                // settings take effect without a restart.
                foreach (var control in Outlook.Api.Explorer.TalreNiaControlList)
                {
                    control.InvalidateComponent();
                    // Button labels follow the checkbox on every open TalreNia control.
                    control.Settings_ActionButtonLabelVisibility = cb_DisplayButtonLabel.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                }
                Globals.ThisAddIn.InvalidateControl("ReplyWithTemplateMenu");
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
            finally
            {
                // Closing runs OnClosing, which clears the singleton, and then
                // OfficeDialog_Closed, which disposes the tracked COM objects.
                Close();
            }
        }

        private void ErrorPresenter_OnExceptionDetail(object sender, FeedbackEventArgs e)
        {
            if (e.Exception != null)
                Logger.OnError(LogLevel.ERROR, e.Exception);
        }

        /// <summary>
        /// OK is enabled only when PersonID, Support_LoginID and the login box are all non-blank,
        /// and DefaultGroupID is blank exactly when the user is not support staff. Example: support
        /// staff with no group yields true != true, so OK is disabled; non-staff with a null group
        /// yields true != false, so OK is enabled. Nothing happens before the window loads.
        /// </summary>
        private void InvalidateSettings()
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (!IsLoaded)
                return;
            var now = false;
            // The != between two bools acts as an exclusive or: support staff need a group ID, and
            // non-staff must have none.
            if (!string.IsNullOrWhiteSpace(PersonID) && !string.IsNullOrWhiteSpace(Support_LoginID) &&
                !string.IsNullOrWhiteSpace(tb_LoginID.Text) && string.IsNullOrWhiteSpace(DefaultGroupID) != IsSupportStaff)
            {
                now = true;
            }

            btn_OK.IsEnabled = now;
        }

        private void RequestAssignee_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Write-only property used after a successful lookup. It updates the login box with
        /// LoginIDUpdating raised, so no field reset happens, and it copies the value to the
        /// selected server only when it differs.
        /// </summary>
        private string LoginID
        {
            set
            {
                LoginIDUpdating = true;
                tb_LoginID.Text = value;
                var srvr = GetRenvadexServer();
                if (srvr != null && !string.Equals(srvr.LoginID, value)) srvr.LoginID = value;
                LoginIDUpdating = false;
            }
        }

        /// <summary>
        /// A manual edit of the login invalidates the fetched assignment. The fields reset to the
        /// server's current user and OK is re-evaluated. No lookup starts here; the refresh button
        /// or a server change revalidates.
        /// </summary>
        private void Tb_LoginID_TextChanged(object sender, TextChangedEventArgs e)
        {
// ReSharper disable once ConditionIsAlwaysTrueOrFalse
            if (LoginIDUpdating || !IsLoaded)
                return;

            ResetFields();
            InvalidateSettings();
        }


        #region restart

        private void ViewLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // At DEBUG level or lower the debug file is opened, otherwise the log file. When
                // the error manager is null the lifted comparison is false, and the LogFile branch
                // also yields null.
                var fileName = Globals.ThisAddIn?.ErrorManager?.Level <= LogLevel.DEBUG ? Globals.ThisAddIn?.ErrorManager?.DebugFile : Globals.ThisAddIn?.ErrorManager?.LogFile;

                // A missing or null path shows a message instead of starting a process.
                if (fileName != null && File.Exists(fileName))
                {
                    Process.Start(fileName);
                }
                else
                    MessageBox.Show("No Error Log to Show!", Globals.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }

        private void ClearLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deletes every file in the log folder. A file that cannot be deleted is skipped
                // silently, and the loop continues.
                var dicr = new DirectoryInfo(RENVADEX.Shared.Globals.LogFolder);
                foreach (var d in dicr.GetFiles())
                    try
                    {
                        // Attributes are reset to Normal first, so read-only files can be deleted
                        // too.
                        d.Attributes = FileAttributes.Normal;
                        File.Delete(d.FullName);
                    }
                    catch
                    {
                    }
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }

        private void SystemReport_Click(object sender, RoutedEventArgs e)
        {
            Globals.ThisAddIn?.ErrorManager?.GenerateSystemReport();
        }

        #endregion restart

        /// <summary>
        /// Moves the selected server one place up by removing and reinserting it, then reselects
        /// it. IgnoreSelectionChanged stops the move from triggering validation and is cleared in
        /// finally. Example: index 2 is moved to 1 and index 1 is selected. An index of 0 or -1
        /// changes nothing.
        /// </summary>
        private void ItemUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var idx = RenvadexServers.SelectedIndex;
                if (idx > 0)
                {
                    IgnoreSelectionChanged = true;
                    var server = _RenvadexSettings.Servers[idx];
                    _RenvadexSettings.Servers.RemoveAt(idx);
                    _RenvadexSettings.Servers.Insert(idx - 1, server);
                    RenvadexServers.SelectedIndex = idx - 1;
                    RenvadexServers.ScrollIntoView(RenvadexServers.SelectedItem);
                }
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
            finally
            {
                IgnoreSelectionChanged = false;
            }
        }

        /// <summary>
        /// Moves the selected server one place down, with the same reselect and suppression as
        /// ItemUp_Click.
        /// </summary>
        private void ItemDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var idx = RenvadexServers.SelectedIndex;
                // Example: with 3 servers and index 2, 3 < 3 is false, so the last server stays in
                // place; index 0 moves to 1.
                if (idx + 1 < _RenvadexSettings.Servers.Count)
                {
                    IgnoreSelectionChanged = true;
                    var server = _RenvadexSettings.Servers[idx];
                    _RenvadexSettings.Servers.RemoveAt(idx);
                    _RenvadexSettings.Servers.Insert(idx + 1, server);

                    RenvadexServers.SelectedIndex = idx + 1;
                    RenvadexServers.ScrollIntoView(RenvadexServers.SelectedItem);
                }
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
            finally
            {
                IgnoreSelectionChanged = false;
            }
        }

        /// <summary>
        /// Starts or stops performance tracing to match the button state after the click. Nothing
        /// happens when the add-in or its error manager is null.
        /// </summary>
        private void Trace_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Trace_bt.IsChecked == true)
                {
                    Globals.ThisAddIn?.ErrorManager?.StartPerfTracing();
                }
                else
                {
                    Globals.ThisAddIn?.ErrorManager?.StopPerformanceTracing();
                }
            }
            catch (Exception x)
            {
                Logger.OnError(LogLevel.ERROR, x);
            }
        }

        /// <summary>
        /// Applies the chosen level at once, before OK; OkButton_Click persists it. Errors are
        /// logged.
        /// </summary>
        private void cb_LogLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                UpdateLogLevelAndCategories();
            }
            catch (Exception x)
            {
                Logger.Error(x);
            }
        }


        #region LogCategories

        /// <summary>
        /// Adds five fixed log categories and sets their visibility from the currently selected
        /// level. The items are added on every call, and it is called once from
        /// OfficeDialog_Loaded.
        /// </summary>
        private void PopulateCategories()
        {
            LogCategories.Items.Add(new LogCategory("Authentication"));
            LogCategories.Items.Add(new LogCategory("WebAuthentication"));
            LogCategories.Items.Add(new LogCategory("Mapping"));
            LogCategories.Items.Add(new LogCategory("Registry"));
            LogCategories.Items.Add(new LogCategory("Metadata"));
            UpdateLogCategories((LogLevel)cb_LogLevel.SelectedItem);
        }

        /// <summary>
        /// Categories are shown only at INFO or below in the LogLevel enum's order, the same
        /// ordering ViewLog_Click uses to pick the DEBUG file.
        /// </summary>
        private void UpdateLogCategories(LogLevel loglevel)
        {
            LogCategories.Visibility = loglevel <= LogLevel.INFO ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Updates category visibility and pushes the level to the error manager, then tells Logger
        /// that the level changed. Without an error manager, it sets Logger.Level directly.
        /// </summary>
        private void UpdateLogLevelAndCategories()
        {
            var level = (LogLevel)cb_LogLevel.SelectedItem;
            UpdateLogCategories(level);
            if (Globals.ThisAddIn?.ErrorManager != null)
            {
                Globals.ThisAddIn.ErrorManager.Level = (LogLevel)cb_LogLevel.SelectedItem;
                Logger.LogLevelUpdated();
            }
            else
                Logger.Level = (LogLevel)cb_LogLevel.SelectedItem;
        }

        #endregion LogCategories

        /// <summary>
        /// Disposes the tracked COM wrappers once the window has closed. A failure is logged at
        /// info level and does not propagate.
        /// </summary>
        private void OfficeDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ComTracker?.Dispose();
            }
            catch (Exception ex)
            {
                Logger.Info(ex);
            }
        }
    }
}
