/*
 * Drives an item's action bar with two drop-down menus: one to transfer the item to a support
 * group and one to assign it to a person. Opening the transfer menu rebuilds its list from the
 * user's support groups, with the most-used transfer targets first. Opening the assign menu works
 * out a fingerprint for the item's current assignee group and reuses a static cache entry for it,
 * or runs an async server query. That query's result fills the menu and the cache, then starts a
 * second query that adds each person's email. Failures become error-message properties the XAML
 * can bind to, and assign-menu load failures are also sent through the MvvmLight messenger.
 */
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Error;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Collections;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using UI.Collections;
using UI.Utilities.Helpers;

namespace RENVADEX.Outlook.Controls
{
    /// <summary>
    /// Interaction logic for ActionBar.xaml
    /// </summary>
    public partial class ActionBar : UserControl
    {
        #region private
        /// <summary>
        /// History of transfer target groups, read back in occurrence order to rank the transfer
        /// menu.
        /// </summary>
        HitList WorkGroupHits = HitList.getHitList("TransferedWorkGroups", 500);
        /// <summary>
        /// Static, so every ActionBar in the process shares it; keyed by assignee fingerprint,
        /// entries are only added or overwritten here, never removed.
        /// </summary>
        private static Dictionary<string, SupportGroupAssoc[]> AssigneeMenuCache = new Dictionary<string, SupportGroupAssoc[]>();
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(ActionBar), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(ActionBar), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Rebuilt each time the transfer menu opens: ranked history groups first, then the rest of
        /// the user's groups.
        /// </summary>
        public static readonly DependencyProperty QuickAccessSupportGroupsProperty = DependencyProperty.Register("QuickAccessSupportGroups", typeof(ObservableCollection<object>), typeof(ActionBar), new PropertyMetadata(new ObservableCollection<object>()));
        public static readonly DependencyProperty SupportGroupErrorMessageProperty = DependencyProperty.Register("SupportGroupErrorMessage", typeof(string), typeof(ActionBar), new PropertyMetadata(null));

        /// <summary>
        /// Stays null until the assign menu first loads, and is set back to null while a reload is
        /// in flight.
        /// </summary>
        public static readonly DependencyProperty AssignToSourceProperty = DependencyProperty.Register("AssignToSource", typeof(ObservableCollection<SupportGroupAssoc>), typeof(ActionBar), new PropertyMetadata(null));
        public static readonly DependencyProperty AssignToErrorMessageProperty = DependencyProperty.Register("AssignToErrorMessage", typeof(string), typeof(ActionBar), new PropertyMetadata(null));
        /// <summary>
        /// Replaced with a fresh copy of the user's groups on every transfer menu opening.
        /// </summary>
        public static readonly DependencyProperty SupportGroupsSourceProperty = DependencyProperty.Register("SupportGroupsSource", typeof(ObservableRangeCollection<object>), typeof(ActionBar), new PropertyMetadata(null));
        public static readonly DependencyProperty MailTemplateContextMenuProperty = DependencyProperty.Register("MailTemplateContextMenu", typeof(ContextMenu), typeof(ActionBar), new PropertyMetadata(null));
        public ContextMenu MailTemplateContextMenu
        {
            get { return (ContextMenu)GetValue(MailTemplateContextMenuProperty); }
            set { SetValue(MailTemplateContextMenuProperty, value); }
        }
        /// <summary>
        /// Builds the OR-of-equalities qualification used to fetch people by Person ID.
        /// </summary>
        ARQualBuilder QualBuilder = new ARQualBuilder();
        #endregion
        #region public

        public Visibility ActionButtonLabelVisibility
        {

            get { return (Visibility)GetValue(ActionButtonLabelVisibilityProperty); }
            set { SetValue(ActionButtonLabelVisibilityProperty, value); }
        }
        public static DependencyProperty ActionButtonLabelVisibilityProperty = DependencyProperty.Register(
                "ActionButtonLabelVisibility", typeof(Visibility), typeof(ActionBar));

        public ObservableRangeCollection<object> SupportGroupsSource
        {
            get { return (ObservableRangeCollection<object>)GetValue(SupportGroupsSourceProperty); }
            set { SetValue(SupportGroupsSourceProperty, value); }
        }
        /// <summary>
        /// WPF sets a detached item container's DataContext to its internal disconnected-item
        /// sentinel, whose type is MS.Internal.NamedObject; this detects that case.
        /// </summary>
        private bool IsItemDisconnected
        {
            get
            {
                var result = false;

                if (this.DataContext != null)
                {
                    if (this.DataContext.GetType()?.FullName == "MS.Internal.NamedObject")
                    {
                        result = true;
                    }
                }

                return result;
            }
        }
        /// <summary>
        /// Null for a detached container, so callers use VM?. to avoid reading the sentinel object
        /// as a view model.
        /// </summary>
        public TalreNiaItemViewModel VM
        {
            get
            {
                if (IsItemDisconnected) return null;
                return ((TalreNiaItemViewModel)this.DataContext);
            }
        }
        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public ObservableCollection<object> QuickAccessSupportGroups
        {
            get { return (ObservableCollection<object>)GetValue(QuickAccessSupportGroupsProperty); }
            set { SetValue(QuickAccessSupportGroupsProperty, value); }
        }

        public string SupportGroupErrorMessage
        {
            get { return (string)GetValue(SupportGroupErrorMessageProperty); }
            set { SetValue(SupportGroupErrorMessageProperty, value); }
        }

        public ObservableCollection<SupportGroupAssoc> AssignToSource
        {
            get { return (ObservableCollection<SupportGroupAssoc>)GetValue(AssignToSourceProperty); }
            set { SetValue(AssignToSourceProperty, value); }
        }

        public string AssignToErrorMessage
        {
            get { return (string)GetValue(AssignToErrorMessageProperty); }
            set { SetValue(AssignToErrorMessageProperty, value); }
        }
        #endregion 
        #region public
        /// <summary>
        /// In the designer a failed InitializeComponent returns early, so no Loaded handler is
        /// attached; at run time the error is logged and setup goes on.
        /// </summary>
        public ActionBar()
        {
            try { InitializeComponent(); }
            catch (Exception ex)
            {
                if ((bool)this.GetValue(DesignerProperties.IsInDesignModeProperty))
                    return;
                Logger.OnError(LogLevel.Error, ex);
            }
            // Outside the list (a popped-out ticket) the bar makes its own mail template menu.
            Loaded += (sender, e) => { if (MailTemplateContextMenu == null) SetCurrentValue(MailTemplateContextMenuProperty, ITSMlistBox.MailTemplatesMenu()); };
        }

        /// <summary>
        /// Opens the button's own context menu below it on a normal click; marking the event
        /// handled stops it routing further.
        /// </summary>
        private void Transfert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var btn = sender as Button;
                if (btn != null && btn.ContextMenu != null)
                {

                    btn.ContextMenu.IsEnabled = true;
                    btn.ContextMenu.PlacementTarget = sender as Button;
                    btn.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                    btn.ContextMenu.IsOpen = true;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// While IsLoading is true the menu opens with its previous contents; errors are posted to
        /// the dispatcher to set the message the menu binds to.
        /// </summary>
        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!IsLoading)
                    UpdateQuickAccessSupportGroups();
            }
            catch (Exception ex)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SupportGroupErrorMessage = ex.GetLastInnerMessage();

                }));
            }
        }

        /// <summary>
        /// Rebuilds the transfer menu list in place, so bindings to QuickAccessSupportGroups see
        /// the changes.
        /// </summary>
        private void UpdateQuickAccessSupportGroups()
        {
            try
            {
                this.QuickAccessSupportGroups.Clear();
                // The groups to transfer to are the user's support groups, as the pane keeps them.
                SupportGroupsSource = new ObservableRangeCollection<object>(Globals.MainViewModel.UserGroups ?? Enumerable.Empty<object>());
                if ((SupportGroupsSource == null) || (!SupportGroupsSource.Any()))
                    return;
                int count = 0;
                // The history of transferred groups is read in occurrence order and capped by the
                // MenuHistory setting: the groups transferred to most come first, then the others.
                var result = WorkGroupHits.getByOccurrence();
                // Example: MenuHistory 3, history X, A, B, C, D, and user groups A to E: X is
                // skipped without counting, A, B and C are taken, and the loop stops before D.
                foreach (string SG in result)
                {
                    if (count >= RENVADEX.Outlook.Properties.Settings.Default.MenuHistory)
                    {
                        break;
                    }
                    var group = SupportGroupsSource.FirstOrDefault(g => SG == ((dynamic)g).Support_Group_ID);
                    if (group == null) continue;
                    this.QuickAccessSupportGroups.Add(group);
                    count++;
                }
                // The groups not yet added follow in their source order; in the example above that
                // appends D and E.
                foreach (var group in SupportGroupsSource.Except(this.QuickAccessSupportGroups).ToList())
                    this.QuickAccessSupportGroups.Add(group);
            }
            catch (Exception ex)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SupportGroupErrorMessage = ex.GetLastInnerMessage();
                }));
            }
        }

        /// <summary>
        /// Same as Transfert_Click, but for the assign menu.
        /// </summary>
        private void AssignTo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                (sender as Button).ContextMenu.IsEnabled = true;
                (sender as Button).ContextMenu.PlacementTarget = sender as Button;
                (sender as Button).ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                (sender as Button).ContextMenu.IsOpen = true;
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Loads the assign menu only when it has no list yet or the item's assignee group changed
        /// since the last load; otherwise the current list is kept.
        /// </summary>
        private void AssignToMenu_Opened(object sender, RoutedEventArgs e)
        {
            try
            {
                ContextMenu contextmenu = sender as ContextMenu;

                if (contextmenu != null)
                {

                    string assigneeFingerprint = null;
                    if (UIHelpers.DataContextAs<TalreNiaItemViewModel>(sender, out TalreNiaItemViewModel data) && data.UnderlyingItem != null)
                    {
                        // The key joins the server GUID and the assignee company, organization and
                        // group with no separator, e.g. "S1" + "C" + "O" + "G" gives "S1COG".
                        assigneeFingerprint = Globals.CurrentServer.GUID
                                            + data.UnderlyingItem.Assignee_SupportCompany
                                            + data.UnderlyingItem.Assignee_SupportOrganization
                                            + data.UnderlyingItem.Assignee_SupportGroup;
                        // The nested if/else below is the body of this condition: a cache hit
                        // fills the list at once and records the key, and a miss starts a server
                        // query.
                        if (AssignToSource == null || contextmenu.Tag == null || !Equals(contextmenu.Tag, assigneeFingerprint))

                            if (AssigneeMenuCache.ContainsKey(assigneeFingerprint))
                            {
                                this.PopulateAssignToSource(AssigneeMenuCache[assigneeFingerprint]);
                                contextmenu.Tag = assigneeFingerprint;
                            }
                            else
                            {
                                this.Reload_AssignTo(contextmenu);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.Publish_AssignTo_Error(sender, ex);
                }));
            }
        }

        /// <summary>
        /// Clears the old list and error first, so the menu doesn't show another group's assignees
        /// while the query runs.
        /// </summary>
        private void Reload_AssignTo(ContextMenu sender)
        {
            this.AssignToErrorMessage = null;
            this.AssignToSource = null;
            TalreNiaItemViewModel item;
            if (UIHelpers.DataContextAs<TalreNiaItemViewModel>(sender, out item))
            {
                // The Tag is set before the query starts, because Publish_AssignTo_Result reads it
                // to know which cache key to store the response under.
                sender.Tag = Globals.CurrentServer.GUID + item.UnderlyingItem.Assignee_SupportCompany + item.UnderlyingItem.Assignee_SupportOrganization + item.UnderlyingItem.Assignee_SupportGroup; ;
                // The menu is passed as the sender, so the callbacks, run through this control's
                // dispatcher, get it back; the qualification keeps only enabled groups and
                // associations with assignment availability "Yes".
                Globals.CurrentServer.GetSupportGroupAssocListAsync(sender,
                            Helpers.GetCredentialProxy(VM?.GetHandle, null),
                            this.Dispatcher,
                            this.Publish_AssignTo_Result,
                            this.Publish_AssignTo_Error,
                            "('Company' = \"" + EscapeQualValue(item.UnderlyingItem.Assignee_SupportCompany) +
                            "\") AND ('Support Organization' = \"" + EscapeQualValue(item.UnderlyingItem.Assignee_SupportOrganization) +
                            "\") AND ('Support Group Name' = \"" + EscapeQualValue(item.UnderlyingItem.Assignee_SupportGroup) +
                            "\") AND ('Status-SGP' = \"Enabled\") AND ('Status-SGA' = \"Enabled\") AND ('Assignment Availability' = \"Yes\")" +
                            ""
                            , "0", "1000");
            }
            else
                this.AssignToErrorMessage = "Error Loading Menu!";
        }

        /// <summary>
        /// Doubles each double quote so a value can't end the quoted literal early: a"b becomes
        /// a""b; null stays null.
        /// </summary>
        private static string EscapeQualValue(string value)
        {
            return value?.Replace("\"", "\"\"");
        }

        /// <summary>
        /// A null response only sets the error message and isn't cached; an empty array clears the
        /// list, is cached, and skips the people query.
        /// </summary>
        private void Publish_AssignTo_Result(object sender, SupportGroupAssoc[] response)
        {
            try
            {
                if (response == null)
                {
                    this.AssignToErrorMessage = "Error Loadding Menu!";
                    return;
                }
                ContextMenu contextmenu = sender as ContextMenu;
                if (contextmenu != null)
                {
                    this.PopulateAssignToSource(response);
                    // Any earlier entry for the key is overwritten, so the newest response wins.
                    var tag = contextmenu.Tag as string;
                    if (!string.IsNullOrWhiteSpace(tag))
                    {
                        if (AssigneeMenuCache.ContainsKey(tag))
                        {
                            AssigneeMenuCache[tag] = response;
                        }
                        else
                        {
                            AssigneeMenuCache.Add(tag, response);
                        }
                    }
                    // Example: two assignees with Person IDs P1 and P2 give an OR of two "Person
                    // ID" equality terms, fetched in a single request.
                    if (response.Any())
                    {
                        string qualification = QualBuilder.OR(response.Select(p => QualBuilder.QualEquals("Person ID", p.Person_ID)).ToArray());
                        Globals.CurrentServer.GetPeopleLightAsync(contextmenu,
                                Helpers.GetCredentialProxy(VM?.GetHandle, null),
                                this.Dispatcher,
                                this.Publish_PresenceSIP_Result,
                                this.LogOnlyErrorCallback,
                                qualification,
                                "0", "1000");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Reuses the existing collection when there is one, so the menu's binding keeps the same
        /// instance and just sees it cleared and refilled.
        /// </summary>
        private void PopulateAssignToSource(SupportGroupAssoc[] AssigneeList)
        {
            if (this.AssignToSource == null)
                this.AssignToSource = new ObservableCollection<SupportGroupAssoc>();
            else
                this.AssignToSource.Clear();

            AssigneeList.ToList().ForEach(a =>
            {
                this.AssignToSource.Add(a);
            });
        }

        /// <summary>
        /// Adds emails to the assignees already shown; a null response or a missing list leaves
        /// everything unchanged.
        /// </summary>
        private void Publish_PresenceSIP_Result(object sender, PeopleLight[] response)
        {
            try
            {
                if (response != null && this.AssignToSource != null)
                {
                    // Assignees with no matching person keep their email; the join gives the same
                    // SupportGroupAssoc objects held in the cache, so cached entries get the email
                    // too.
                    this.AssignToSource.Join(response,
                                            a => a.Person_ID,
                                            p => p.Person_ID,
                                            (a, p) => new { a, p }
                                            ).ToList().ForEach(j =>
                                            {
                                                j.a.Email = j.p.Email;
                                            });
                }
            }
            catch (Exception ex)
            {

                Logger.OnError(LogLevel.Error, ex);
            }
        }
        /// <summary>
        /// Used for the people query, so a failed email lookup is only logged and the assign menu
        /// stays usable.
        /// </summary>
        private void LogOnlyErrorCallback(object sender, Exception exception)
        {
            Logger.Write(LogLevel.Error, exception);
        }
        /// <summary>
        /// Shows the failure in the menu and also sends it as an ErrorMessage carrying this control
        /// and the item's data provider.
        /// </summary>
        private void Publish_AssignTo_Error(object sender, Exception exception)
        {
            try
            {
                AssignToErrorMessage = "Error Loadding Menu ! " + exception.Message;
                Messenger.Default.Send<ErrorMessage>(new ErrorMessage(this, this.VM?.DataProvider, exception));
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }
        #endregion
    }


}
