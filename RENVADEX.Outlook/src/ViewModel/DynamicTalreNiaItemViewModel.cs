/*
 * Tree item view model whose data is read dynamically: its ID, display text and form name come
 * from the members named by KeyMember, DisplayMember and FormMember, falling back to "ID" or
 * ContentForm. Activation announces the item on the messenger under the root's tree token. On
 * first activation it also builds a TalreNiaItemDataProvider and loads its metadata on a worker
 * thread behind a loader indicator, then reselects the item through the dispatcher if it is still
 * active. Interaction requests go out as messages to recipients keyed by TreeToken, and
 * ReloadUnderlyingItem swaps in a freshly fetched item through GetItemFunc.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Serialization;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

using RENVADEX.Core.Dynamic;
using RENVADEX.Core.SOAP;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;

namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// Registers this type with XmlSerializer so instances can be written where a base type is
    /// declared.
    /// </summary>
    [XmlInclude(typeof(DynamicTalreNiaItemViewModel))]
    public class DynamicTalreNiaItemViewModel : TalreNiaItemBaseViewModel, IItemWrapper, IID
    {
        #region Props

        /// <summary>
        /// Messenger token for interaction messages; while null, OnInteractionCommand sends nothing
        /// and reports the interaction as unhandled.
        /// </summary>
        public object TreeToken { get; set; }

        /// <summary>
        /// fromRaw data
        /// </summary>
        public string ContentForm { get; set; }

        /// <summary>
        /// Passed both to the data provider created in LoadAsync and to every
        /// InteractionCommandData this item sends.
        /// </summary>
        public override string TicketType { get; set; }

        public string ContentTemplate { get; set; }

        public string SelectedTemplate { get; set; }

        /// <summary>
        /// Name of the dynamic member holding the key; when null, ID reads the member named "ID".
        /// </summary>
        public string KeyMember { get; set; }
        public string DisplayMember { get; set; }
        public string FormMember { get; set; }

        /// <summary>
        /// Yields null when the member's value is not a string, because the "as" cast converts
        /// instead of throwing.
        /// </summary>
        public override string ID
        {
            get { return GetDynamicMember(KeyMember ?? "ID", true) as string; }
        }

        public string DisplayValue
        {
            get { return GetDynamicMember(DisplayMember ?? "ID", true) as string; }
        }

        /// <summary>
        /// Fetches a fresh underlying item; ReloadUnderlyingItem calls it with no cancellation, the
        /// root's handle getter, this item's dispatcher and the current ID. Only code inside the
        /// assembly can assign it.
        /// </summary>
        public Func<System.Threading.CancellationToken, Func<IntPtr>, Dispatcher, string, object> GetItemFunc { get; internal set; }

        /// <summary>
        /// A blank FormMember, or an exception while reading the member (logged as a warning),
        /// makes the getter return ContentForm instead of throwing.
        /// </summary>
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
        #endregion

        public DynamicTalreNiaItemViewModel(TalreNiaViewModel root)
            : base(root)
        {
        }

        #region Methods
        /// <summary>
        /// Every activation sends Activated. The provider is created only once, so later
        /// activations just mark loading as finished. LoadAsync is handed to RunAsync rather than
        /// awaited here, and a failure while starting it is logged at trace level.
        /// </summary>
        protected override void OnIsActiveChanged(bool isActive)
        {
            if (isActive)
            {
                Messenger.Default.Send<TreeViewItemViewModelMessage>(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Activated), Root?.TreeToken);
                try
                {
                    if (DataProvider == null)
                    {
                        LoadAsync().RunAsync();
                    }
                    else
                        AsyncLoadStatus = AsyncStatus.Loaded;
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Trace, ex);
                }
            }
            else
            {
                Messenger.Default.Send<TreeViewItemViewModelMessage>(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Inactived), Root?.TreeToken);
            }
        }

        /// <summary>
        /// Packs the interaction with the current form name, ticket type and wrapped item, and
        /// sends it to recipients registered under TreeToken. Handled is read right after Send
        /// returns, so a recipient must set it synchronously for the interaction to count as
        /// handled.
        /// </summary>
        protected override bool OnInteractionCommand(string interaction, string scriptName, object parameter)
        {
            if (TreeToken != null)
            {
                var interactionCommandData = new InteractionCommandData(this, interaction, FormName, TicketType, WrappedItem, scriptName, parameter);
                Messenger.Default.Send<NotificationMessage<InteractionCommandData>>(new NotificationMessage<InteractionCommandData>(this, DataProvider, interactionCommandData, interaction), TreeToken);
                return interactionCommandData.Handled;
            }
            return false;
        }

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

        /// <summary>
        /// The DataProvider null check makes the provider and its metadata load happen once. The
        /// provider is assigned before the background work starts, so an activation during loading
        /// sees it non-null and does not start a second load. Exceptions, including those thrown by
        /// the awaited background task, go to HandleError.
        /// </summary>
        public async Task LoadAsync()
        {
            try
            {
                if (DataProvider == null)
                {
                    DataProvider = new TalreNiaItemDataProvider(Root?.ViewID, Root?.GetHandle, TicketType, IsStandalone)
                    {
                        DeferedLoaded = true,
                        Token = Root?.TreeToken
                    };
                    await ShowLoaderFor(Task.Run(() =>
                    {
                        LoadInternal();
                    }
                    ), "Loading");
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread. It blocks until metadata is loaded, makes this view model the
        /// provider's context, then sets IsLoaded on the dispatcher at Loaded priority. The finally
        /// block marks loading as Loaded even when metadata loading throws, and queues a Select at
        /// idle priority that only happens if the item is still active by then.
        /// </summary>
        protected void LoadInternal(AsyncStatus status = AsyncStatus.Loading)
        {
            try
            {
                AsyncLoadStatus = status;
                var metadDataTask = DataProvider.LoadMetaData();
                Task.WaitAll(new[] { metadDataTask });
                DataProvider.Context = this;
                _CurrentDispatcher.InvokeAsync(new Func<bool>(() => DataProvider.IsLoaded = true), DispatcherPriority.Loaded);
            }
            finally
            {
                AsyncLoadStatus = AsyncStatus.Loaded;
                _CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
                {
                    if (IsActive)
                        Select();
                }));
            }
        }

        public override void ReloadUnderlyingItem(Task<bool> waitForTask = null, bool forceUpdate = false)
        {
            // The fetch runs before waiting on waitForTask, so both can be in progress at once. A
            // null result leaves the current item, context and dirty flag untouched.
            var item = GetItemFunc.Invoke(System.Threading.CancellationToken.None, Root?.GetHandle, this._CurrentDispatcher, this.ID);
            if (waitForTask != null)
                Task.WaitAny(new[] { waitForTask });
            if (item != null)
            {
                if (DataProvider != null)
                    DataProvider.Context = item;
                WrappedItem = item;
                isDirty = true;
            }
        }

        /// <summary>
        /// No actions are handled for this item type; every action is reported as unhandled.
        /// </summary>
        protected override bool ExecuteActionCommand(string action)
        {
            return false;
        }

        /// <summary>
        /// The mapper is invoked with null and awaited; success is reported whether or not a mapper
        /// was given.
        /// </summary>
        protected override async Task<bool> UpdateRecord(Func<object, Task> ProxyDelegateMapper)
        {
            if (ProxyDelegateMapper != null)
                await ProxyDelegateMapper.Invoke(null).ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Editing is never offered for items of this type.
        /// </summary>
        protected override bool CanEdit()
        {
            return false;
        }
        #endregion

        #region IItemWrapper Support -- obsolete
        object IItemWrapper.WrappedItem
        {
            get { return WrappedItem; }
            set { WrappedItem = value; }
        }
        #endregion
    }
}
