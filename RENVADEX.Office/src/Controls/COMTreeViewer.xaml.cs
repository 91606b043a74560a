/*
 * Shows the COM proxies held by a NetOffice Core as a tree in a WPF dialog, and refreshes the tree
 * when the proxy count changes. The Loaded handler, the Refresh button and ProxyCountChanged all
 * call RequestUpdate, which cancels any pending refresh and schedules a delayed one on a
 * background task. The refresh that survives moves to the UI thread and rebuilds ItemsSource. It
 * matches new nodes to the previous ones by proxy to carry over their view state, and flags nodes
 * whose Class property cannot be read. Instance hands out one shared window and clears it on
 * closing.
 */
using RENVADEX.Office.ViewModel;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice;
using libMSO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace RENVADEX.Office.Controls
{
	/// <summary>
	/// Interaction logic for COMTreeViewer.xaml
	/// </summary>
	public partial class COMTreeViewer : UI.OfficeDialog
    {
        /// <summary>
        /// Shared window returned by Instance. It is reset in OnClosing so the next access builds a
        /// new window, because a closed WPF window cannot be shown again.
        /// </summary>
        private static COMTreeViewer _singleton;
        public COMTreeViewer()
        {
            this.InitializeComponent();
            // Bindings resolve against the window's own dependency properties, such as ItemsSource
            // and TotalCount.
            this.DataContext = this;
        }

        public static COMTreeViewer Instance
        {
            get
            {
                if (_singleton == null)
                    _singleton = new COMTreeViewer();
                return _singleton;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            _singleton = null;
        }
        private void Show()
        {
            if (this.IsLoaded)
                //Window is already loaded, focus on it.
                this.Activate();
            else
                base.Show();
        }

        private NetOffice.Core _factory;
        public NetOffice.Core Factory
        {
            get { return _factory; }
            set
            {
                // Returning on an equal value keeps the handler from being subscribed twice to the
                // same core.
                if (_factory == value)
                    return;
                // The old core is unsubscribed first so it no longer triggers refreshes of this
                // window.
                UnwireFactoryEvent();
                _factory = value;
                WireFactoryEvent();
            }
        }

        /// <summary>
        /// Holds the token of the most recently scheduled refresh. UpdateLock serialises scheduling
        /// with the rebuild in DoUpdate.
        /// </summary>
        private CancellationTokenSource cts;
        private object UpdateLock = new object();

        /// <summary>
        /// Debounces refreshes: each call cancels the previous pending one. For example, three
        /// calls 200 ms apart with delay 1000 leave only the last, which rebuilds about 1000 ms
        /// after it.
        /// </summary>
        public void RequestUpdate(int delay = 1000)
        {
            lock (UpdateLock)
            {
                cts?.Cancel();
                cts = new CancellationTokenSource();
                Task.Factory.StartNew(() => UpdateAsync(cts.Token, delay), cts.Token).ConfigureAwait(false);
            }
        }

        private async Task UpdateAsync(CancellationToken ct, int delay)
        {
            try
            {
                await Task.Delay(delay);
                // The token is checked after the delay rather than passed to Task.Delay, so a
                // superseded request returns quietly instead of throwing.
                if (ct.IsCancellationRequested)
                    return;
                DoUpdate(ct);
            }
            catch (Exception E) { Logger.OnError(LogLevel.Error, E); }
        }

        private void DoUpdate(CancellationToken ct)
        {
            // Dependency properties belong to the dispatcher thread, so calls from the background
            // task queue themselves there.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(new Action(() => DoUpdate(ct)));
                return;
            }
            try
            {
                lock (UpdateLock)
                {
                    // Checked again under the lock, since a newer request may have cancelled this
                    // one while it waited for the dispatcher.
                    if (ct.IsCancellationRequested)
                        return;
                    // Snapshot of the whole previous tree, taken before ItemsSource is replaced,
                    // from which state is carried over.
                    var oldList = ItemsSource?.Flatten(o => o.Items).ToList();
                    List<ICOMObject> globalProxies = Factory?.GetGlobalProxyList();
                    // Proxies without a parent become roots. Any proxy not reached by flattening
                    // those roots' Items is added as an extra root on the next line.
                    var newTopLevel = globalProxies?.Where(o => o.ParentObject == null).Select(o => new COMObjectNode(o));
                    var remainder = globalProxies?.Except(newTopLevel.Flatten(o => o.Items).Select(o_ => o_.Proxy)).Select(o => new COMObjectNode(o));
                    var all = newTopLevel.Concat(remainder);
                    ItemsSource = all?.ToList();

                    // Falls back to 0 when no core is set.
                    TotalCount = Factory?.ProxyCount ?? 0;
                    // Left outer join on Proxy: each new node pairs with its old match, or with
                    // null when the proxy was not present before, which marks it new.
                    if (oldList != null && oldList.Any())
                        foreach (var v in ItemsSource.Flatten(o => o.Items)
                            .GroupJoin(oldList, newObj => newObj.Proxy, oldObj => oldObj.Proxy, (newObj, gj) => new { newObj, gj })
                            .SelectMany(d => d.gj.DefaultIfEmpty(), (d, subObj) => new { d.newObj, subObj }))
                        {
                            if (v.subObj == null)
                                v.newObj.IsNew = true;
                            else
                            {
                                v.newObj.OldCount = v.subObj.Count;
                                v.newObj.IsExpanded = v.subObj.IsExpanded;
                                v.newObj.IsSelected = v.subObj.IsSelected;
                                v.newObj.createdDate = v.subObj.createdDate;
                                // A carried-over node stays marked new until two minutes after the
                                // time it was first seen.
                                v.newObj.IsNew = (DateTime.Now - v.newObj.createdDate) < TimeSpan.FromMinutes(2);
                            }
                            try
                            {
                                // Reading Class serves as a liveness probe. A failure whose
                                // innermost exception is InvalidComObjectException sets HasError,
                                // and the message is kept for any failure.
                                if (v.newObj.Proxy.EntityIsAvailable("Class", NetOffice.Availity.SupportedEntityType.Property))
                                    NetOffice.Invoker.Default.PropertyGet(v.newObj.Proxy.UnderlyingObject, "Class");
                            }
                            catch (Exception E)
                            {
                                v.newObj.HasError = E.GetLastInnerException() is System.Runtime.InteropServices.InvalidComObjectException;
                                v.newObj.Message = E.GetLastInnerMessage();
                            }
                        }
                }
            }
            catch (Exception E) { Logger.OnError(LogLevel.Error, E); }
        }
        #region DependencyProperties

        #region ItemsSource  : List<COMObjectNode> ItemsSource
        public List<COMObjectNode> ItemsSource
        {
            get { return (List<COMObjectNode>)GetValue(ItemsSourceProperty); }
            set { base.SetValue(ItemsSourceProperty, value); }
        }
        public static DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(List<COMObjectNode>), typeof(COMTreeViewer));
        #endregion
        #region TotalCount : int TotalCount
        public int TotalCount
        {
            get { return (int)GetValue(TotalCountProperty); }
            set { base.SetValue(TotalCountProperty, value); }
        }
        public static DependencyProperty TotalCountProperty = DependencyProperty.Register("TotalCount", typeof(int), typeof(COMTreeViewer));
        #endregion
        #endregion
        #region events
        private void OfficeDialog_Loaded(object sender, RoutedEventArgs e)
        {
            RequestUpdate(1000);
        }

        private void Refresh_Click(object sender, RoutedEventArgs e)
        {
            // A delay of 0 still goes through the debounce, so it cancels any pending delayed
            // refresh.
            RequestUpdate(0);
        }

        private void OfficeDialog_Closing(object sender, CancelEventArgs e)
        {
            // Detaches from the core so it stops scheduling refreshes for the closing window.
            UnwireFactoryEvent();
        }

        private void WireFactoryEvent()
        {
            if (Factory != null)
                Factory.ProxyCountChanged += Factory_ProxyCountChanged;
        }

        private void UnwireFactoryEvent()
        {
            if (Factory != null)
                Factory.ProxyCountChanged -= Factory_ProxyCountChanged;
        }

        private void Factory_ProxyCountChanged(int proxyCount)
        {
            RequestUpdate(1000);
        }
        #endregion
    }
}
