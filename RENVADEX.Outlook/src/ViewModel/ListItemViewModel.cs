/*
 * View model for one entry in a list field: it reads its key and form name from dynamic members
 * and tracks user-toggled flags that mark it as pending update. Setting Source builds a filtered
 * ICollectionView over the source field's items on that field's dispatcher, filtered by the
 * asynchronous function carried in the field's FilterArgs. Toggling a flag updates IsDirty and
 * ItemGroupName, then runs the parent field's OverlayCommand client scripts ordered by SortOrder.
 * The constructor's messenger handlers clean the item up when its parent form sends CleanupVM, and
 * give dirty items to the DialogResultOK callback aimed at their parent field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Input;

using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

using RENVADEX.Core.Dynamic;
using RENVADEX.Outlook.Selectors;
using RENVADEX.Shared.Utilities.Logging;

using UI;
using UI.ClientScript;
using UI.Converters;
using UI.Error;

using RENVADEXProps = RENVADEX.Shared.Properties;

using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using System.Linq.Expressions;

namespace RENVADEX.Outlook.ViewModel
{
    public class ListItemViewModel : DynamicViewModelBase, IItemWrapper, ITemplatedItem
    {
        #region Props
        /// <summary>
        /// Messenger token for double-click messages; while null, a double-click is ignored.
        /// </summary>
        public object ParentToken { get; set; }

        /// <summary>
        /// Owning field. Its Form is compared against message senders in the constructor, and the
        /// field receives filter errors and runs client scripts for this item.
        /// </summary>
        internal FieldViewModel Parent { get; set; }

        public string TemplateKey { get; set; }

        /// <summary>
        /// fromRaw data
        /// </summary>
        public string ContentForm { get; set; }

        /// <summary>
        /// fromRaw data
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// ctRelatedTicket
        /// </summary>
        public string DisplayMember { get; set; }

        public string KeyMember { get; set; }
        public string FormMember { get; set; }
        
        public string FormName
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(FormMember))
                        return GetDynamicMember(FormMember, true) as string;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex);
                }
                return ContentForm;
            }
        }

        /// <summary>
        /// Null when KeyMember is blank, when the member value is not a string, or when reading it
        /// throws (logged as a warning); unlike FormName there is no fallback value.
        /// </summary>
        public string Key
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(KeyMember))
                        return GetDynamicMember(KeyMember, true) as string;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex);
                }
                return null;
            }
        }

        /// <summary>
        /// Group name restored when the last flag is removed; _itemGroupName starts with the same
        /// resource string.
        /// </summary>
        public string DefaultItemGroupName { get; set; } = RENVADEXProps.Resources.ListItem_DefaultGroupName;

        private string _itemGroupName = RENVADEXProps.Resources.ListItem_DefaultGroupName;

        /// <summary>
        /// Both handlers use this instance as recipient. CleanupVM is honoured only when the sender
        /// is this item's parent form. DialogResultOK runs the callback with this item only when
        /// the item is dirty, the sender is the parent form and the target is the parent field
        /// itself.
        /// </summary>
        public ListItemViewModel()
        {
            Messenger.Default.Register<NotificationMessage>(this, (msg) =>
            {
                if (msg.Notification != "CleanupVM")
                    return;
                if (msg.Sender != Parent.Form)
                    return;
                Cleanup();
            });
            Messenger.Default.Register<NotificationMessageAction<object>>(this, (msg) =>
            {
                if (msg.Notification != "DialogResultOK")
                    return;
                if (!IsDirty)
                    return;
                if (msg.Sender != Parent.Form)
                    return;
                if (msg.Target != Parent)
                    return;
                msg.Execute(this);
            });
        }

        private FieldViewModel _source;
        /// <summary>
        /// Work happens only when the value actually changes. The default view is then rebuilt
        /// asynchronously on the new source's dispatcher, and HasOverlay tracks whether a source is
        /// set. A null source skips the rebuild.
        /// </summary>
        public FieldViewModel Source
        {
            get
            {
                return _source;
            }
            set
            {
                if (Set<FieldViewModel>(ref _source, value))
                {
                    _source?.Dispatcher.InvokeAsync(SetDefaultView);
                    HasOverlay = _source != null;
                }
            }
        }

        private bool _hasOverlay;
        public bool HasOverlay
        {
            get
            {
                return _hasOverlay;
            }
            set
            {
                Set<bool>(ref _hasOverlay, value);
            }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                Set<bool>(ref _isDirty, value);
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                Set<bool>(ref _isSelected, value);
            }
        }

        public string ItemGroupName
        {
            get
            {
                return _itemGroupName;
            }
            set
            {
                Set<string>(ref _itemGroupName, value);
            }
        }

        private ICollectionView _itemsView;
        public ICollectionView ItemsView
        {
            get
            {
                return _itemsView;
            }
            set
            {
                Set<ICollectionView>(ref _itemsView, value);
            }
        }

        /// <summary>
        /// Each call creates a new CollectionViewSource view, so the comparison with the old view
        /// detects the swap. The old view's filter is detached before OnFilter is attached to the
        /// new one, so the handler is not left on a discarded view. Errors are logged and reported
        /// on the parent field under "SelectionValues".
        /// </summary>
        internal void SetDefaultView()
        {
            try
            {
                ICollectionView currentItemsView = ItemsView;
                if (Source?.ItemsSource != null)
                {
                    var tempView = new CollectionViewSource() { Source = Source.ItemsSource }.View;
                    ItemsView = tempView;

                    if (currentItemsView != ItemsView)
                    {
                        CleanView(currentItemsView);
                        if (ItemsView != null)
                            ItemsView.Filter += OnFilter;
                    }
                }
                else
                {
                    CleanView(currentItemsView);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                Parent?.AddError("SelectionValues", ex.GetLastInnerMessage(), UI.Error.Severity.Error);
            }
        }

        /// <summary>
        /// Must run on the source's dispatcher and re-queues itself there when called from another
        /// thread. With no _source, the access check yields false and the re-queue is skipped, so
        /// nothing happens.
        /// </summary>
        private void CleanView(ICollectionView view)
        {
            if (_source?.Dispatcher.CheckAccess() ?? false)
            {
                if (view != null)
                    view.Filter -= OnFilter;
            }
            else
            {
                _source?.Dispatcher.InvokeAsync(() => CleanView(view));
            }
        }

        /// <summary>
        /// Null items are hidden. When FilterArgs has Values and its Parameter is a Func&lt;object,
        /// object[], object, Task&lt;bool&gt;&gt;, that function decides visibility: it is called
        /// with the item, the values and this view model, and its task is waited on synchronously.
        /// Without such a function, or when filtering throws (logged and reported under
        /// "SelectionValues"), the item is shown.
        /// </summary>
        private bool OnFilter(object obj)
        {
            try
            {
                if (obj == null)
                    return false;
                var converterBundle = Source?.FilterArgs;
                if (converterBundle != null && converterBundle.Values != null)
                {
                    var asyncFilterFunc = converterBundle.Parameter as Func<object, object[], object, Task<bool>>;
                    if (asyncFilterFunc != null)
                        return asyncFilterFunc.Invoke(obj, converterBundle.Values, this).GetAwaiter().GetResult();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                Parent?.AddError("SelectionValues", ex.GetLastInnerMessage(), UI.Error.Severity.Error);
            }
            return true;
        }

        private ObservableCollection<object> _flags;
        public ObservableCollection<object> Flags
        {
            get
            {
                return _flags;
            }
            set
            {
                Set<ObservableCollection<object>>(ref _flags, value);
            }
        }

        private RelayCommand<object> _toggleFlagCommand;
        public RelayCommand<object> ToggleFlagCommand
        {
            get
            {
                return _toggleFlagCommand ??
                    (_toggleFlagCommand = new RelayCommand<object>(async (param) =>
                    {
                        await ExecuteToggleFlagCommand(param);
                    }, CanExecuteToggleFlagCommand));
            }
        }

        /// <summary>
        /// Adds the parameter if absent and removes it if present. Example: with Flags empty,
        /// toggling "A" gives {A}, IsDirty true and the PendingUpdate group; toggling "A" again
        /// gives {}, IsDirty false and DefaultItemGroupName. The CanExecute check rejects null for
        /// direct callers, overlay scripts run after every toggle, and exceptions are logged, not
        /// rethrown.
        /// </summary>
        private async Task ExecuteToggleFlagCommand(object param)
        {
            try
            {
                if (!ToggleFlagCommand.CanExecute(param))
                    return;
                if (Flags == null)
                {
                    Flags = new ObservableCollection<object>();
                }
                if (Flags.Contains(param))
                    Flags.Remove(param);
                else
                    Flags.Add(param);
                if (Flags?.Any() ?? false)
                {
                    IsDirty = true;
                    ItemGroupName = RENVADEXProps.Resources.ListItem_PendingUpdate;
                }
                else
                {
                    IsDirty = false;
                    ItemGroupName = DefaultItemGroupName;
                }
                // Raised explicitly because adding or removing elements leaves the Flags reference
                // unchanged, so Set never fires for it.
                RaisePropertyChanged("Flags", true);
                await ExecOverlayCommand();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        private bool CanExecuteToggleFlagCommand(object param)
        {
            return param != null;
        }

        /// <summary>
        /// Picks the parent's client scripts of type "OverlayCommand", orders them by SortOrder and
        /// runs each through ForEachAsync with the form's cancellation token and this item. With no
        /// parent or no script list, overlayTask stays null and nothing is awaited.
        /// </summary>
        private async Task ExecOverlayCommand()
        {
            var overlayTask = Parent?.ClientScripts?.Where(s => string.Equals(s.Type, "OverlayCommand"))
                .OrderBy(s => s.SortOrder).ToList().ForEachAsync(async (s) =>
                {
                    await Parent.RunClientScript(s, Parent.Form.Cts.Token, this).ConfigureAwait(false);
                });
            if (overlayTask != null)
                await overlayTask;
        }

        private RelayCommand<object> _interactionCommand;
        public RelayCommand<object> InteractionCommand
        {
            get
            {
                return _interactionCommand ??
                    (_interactionCommand = new RelayCommand<object>(async (param) =>
                    {
                        await ExecuteInteractionCommand(param);
                    }, CanExecuteInteractionCommand));
            }
        }

        private string _interactionName;
        public string InteractionName
        {
            get
            {
                return _interactionName;
            }
            set
            {
                Set<string>(ref _interactionName, value);
            }
        }

        /// <summary>
        /// Three routes. An InteractionParam invokes the form's Interaction script with its value,
        /// script name and parameter. A MouseDoubleClick event sends a DoubleClick
        /// InteractionCommandData to recipients under ParentToken. Any other parameter is passed
        /// as-is to the Interaction script. Without a parent form nothing runs, and errors are
        /// logged.
        /// </summary>
        private async Task ExecuteInteractionCommand(object param)
        {
            try
            {
                if (!(param is InteractionParam interactionParam))
                {
                    if (param is MouseButtonEventArgs args && args.RoutedEvent?.Name == "MouseDoubleClick")
                    {
                        if (ParentToken != null)
                        {
                            var interactionCommandData = new InteractionCommandData(Parent?.Form?.Context, "DoubleClick", FormName, ContentType, WrappedItem);
                            Messenger.Default.Send<NotificationMessage<InteractionCommandData>>(new NotificationMessage<InteractionCommandData>(this, Parent.Form, interactionCommandData, "DoubleClick"), ParentToken);
                            // Recipients must set Handled during the synchronous Send for the
                            // routed event to be marked handled.
                            args.Handled = interactionCommandData.Handled;
                        }
                        return;
                    }
                    if (Parent?.Form != null)
                        await Parent.Form.InvokeClientScript("Interaction", param, Parent?.FieldId).ConfigureAwait(false);
                    return;
                }
                if(Parent?.Form != null)
                    await Parent.Form.InvokeClientScript("Interaction", interactionParam.Value, Parent?.FieldId, interactionParam.ScriptName, interactionParam.Parameter).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Any parameter, including null, is accepted; ExecuteInteractionCommand sorts out the
        /// cases.
        /// </summary>
        private bool CanExecuteInteractionCommand(object param)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Failures in base cleanup are logged as warnings and not rethrown.
        /// </summary>
        public override void Cleanup()
        {
            try
            {
                base.Cleanup();
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Warn, ex);
            }
        }

        #region IItemWrapper Support -- obsolete
        object IItemWrapper.WrappedItem
        {
            get { return WrappedItem; }
            set { WrappedItem = value; }
        }
        #endregion
    }
}
