/*
 * Base view model for a tree node that tracks selection, expansion, activation, load status and
 * errors, and notifies through the two message types declared alongside it. Each node holds a weak
 * reference to a shared root, copied from its parent, which supplies the window handle and the
 * messaging token. Children are exposed through VirtualizedChildensSource only while the node is
 * active. ActivateCommand requests activation by sending a message to the root instead of setting
 * IsActive. Scroll-into-view requests are posted on the node's dispatcher at Loaded priority, and
 * subclasses react to state changes through the virtual On...Changed hooks.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core.Dynamic;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.ComponentModel;
using System.Windows.Threading;
using UI.Collections;

namespace RENVADEX.Outlook.ViewModel
{
    public class RequestBringIntoViewMessage : MessageBase
    {
        public RequestBringIntoViewMessage(IChildItem Item)
        {
            this.Item = Item;
        }

        public IChildItem Item { get; private set; }
    }

    public class TreeViewItemViewModelMessage : MessageBase
    {
        public TreeViewItemViewModelMessage(TreeViewItemViewModel sender, object target, TreeViewItemViewModelMessageEvent Event) : base(sender, target)
        {
            this.Event = Event;
        }

        public TreeViewItemViewModelMessageEvent Event { get; private set; }
    }

	public class TreeViewItemViewModel : DynamicViewModelBase, IChildItem, IActivable
	{
        #region Protected members

        /// <summary>
        /// Captured from the constructing thread; Select and the ErrorException setter post their
        /// work to it, so that work runs only on the thread that built the node.
        /// </summary>
        protected readonly Dispatcher _CurrentDispatcher;

		#endregion

		#region Private readonly items

		private ObservableRangeCollection<TreeViewItemViewModel> _ChildensSource;
		/// <summary>
		/// Gets or sets the collection of childrens.
		/// </summary>
		public ObservableRangeCollection<TreeViewItemViewModel> ChildensSource
		{
			get { return _ChildensSource; }
			set
			{
				if (_ChildensSource == value)
					return;
				_ChildensSource = value;
				RaisePropertyChanged("ChildensSource", true);
				// VirtualizedChildensSource is derived from this field, so both notifications are
				// raised together.
				RaisePropertyChanged("VirtualizedChildensSource", true);
			}
		}

		public ObservableRangeCollection<TreeViewItemViewModel> VirtualizedChildensSource
		{
			get
			{
				// Returns null while inactive, so a bound view holds no children; the IsActive
				// setter re-raises this property when the state flips.
				return IsActive ? _ChildensSource : null;
			}
		}

		private ICollectionView _childensView;
		/// <summary>
		/// ICollectonView to the ChildensSource, allows for filtering and searching.
		/// </summary>
		public ICollectionView ChildensView
		{
			get { return _childensView; }
			set
			{
				if (_childensView == value)
					return;
				_childensView = value;
				RaisePropertyChanged("ChildensView", true);
			}
		}

		#endregion

		public TreeViewItemViewModel()
		{
			_CurrentDispatcher = Dispatcher.CurrentDispatcher;
		}

		public TreeViewItemViewModel(TreeViewItemViewModel parent) : this()
		{
			// The field is set directly, so no Parent change notification fires; a null parent
			// leaves Root unset.
			_Parent = parent;
			if (Parent != null)
			{
				Root = Parent.Root;
			}
		}

		public TreeViewItemViewModel(TalreNiaViewModel root) : this()
		{
			Root = root;
		}


		#region Navigational properties

		/// <summary>
		/// Gets/sets the root of the treeview, since the root never changes, it's a good place for global settings and biding.
		/// </summary>
		public const string RootPropertyName = "Root";
		/// <summary>
		/// Held weakly so a node does not keep the root alive; Root reads null once the root is
		/// collected.
		/// </summary>
		protected System.WeakReference<TalreNiaViewModel> _root;
		public TalreNiaViewModel Root
		{
			get
			{
                if (_root == null)
				    return null;

                if (_root.TryGetTarget(out var target))
				    return target;
				else
					return null;
			}
			set
			{
				if (_root == null)
				{
                    _root = new WeakReference<TalreNiaViewModel>(value);
				}
				else
				{
					// The existing WeakReference is retargeted instead of replaced; the change
					// notification fires on every assignment, even of the same root.
					_root.SetTarget(value);
				}

                RaisePropertyChanged(RootPropertyName, true);
			}
		}

		public Func<IntPtr> GetHandle
		{
			get 
			{
				// Null when no root was set or it has been collected.
				if (Root == null)
					return null;

				return Root.GetHandle;
			}
		}	

		/// <summary>
		/// Gets or sets a common parent used for bubbling and filetering.
		/// </summary>
		private IChildItem _Parent;
		public IChildItem Parent
		{
			get { return _Parent; }
			set
			{
				if (_Parent == value)
					return;
				_Parent = value;
				RaisePropertyChanged("Parent", true);
			}
		}

		private bool _isActive;
		/// <summary>
		/// Gets/sets whether item state is active, allows for virtualization.
		/// </summary>
		public bool IsActive
		{
			get { return _isActive; }
			set
			{
				if (value != _isActive)
				{
					_isActive = value;
					// The hook runs before the notifications, so property-change listeners see any
					// state the subclass set in it.
					OnIsActiveChanged(value);
					RaisePropertyChanged("IsActive", true);
					RaisePropertyChanged("VirtualizedChildensSource", true);
				}
			}
		}

		private bool _isStandalone;
		public bool IsStandalone
		{
			get { return _isStandalone; }
			set 
			{ 
				_isStandalone = value;
				RaisePropertyChanged("IsStandalone", true);
			}
		}

		#endregion

		#region Commands

		public virtual void Activate()
		{
			IsActive = true;
		}

		public virtual void Select()
		{
			IsSelected = true;
			// Posted at Loaded priority so the request is sent after pending layout; IsActive is
			// checked when the callback runs, not when Select is called.
			_CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() => 
			{
				if (IsActive)
					Messenger.Default.Send(new RequestBringIntoViewMessage(this));
			}));
		}

		private RelayCommand _activateCommand;
		public RelayCommand ActivateCommand
		{
			get
			{
				return _activateCommand ??
					(_activateCommand = new RelayCommand(ExecuteActivateCommand, CanExecuteActivateCommand));
			}
		}

		private void ExecuteActivateCommand()
		{
			if (IsActive)
				return;
			// The command does not set IsActive; activation depends on whatever handles the
			// Activated message sent to Root with the root's TreeToken.
			Messenger.Default.Send(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Activated), Root?.TreeToken);
		}

		private bool CanExecuteActivateCommand()
		{
			return !IsActive;
		}

		#endregion

		#region Non-model properties

		private bool _unauthorizedAccess;
		/// <summary>
		/// Gets/sets whether current user has permissions to read
		/// </summary>
		public bool UnauthorizedAccess
		{
			get { return _unauthorizedAccess; }
			set
			{
				if (value != _unauthorizedAccess)
				{
					_unauthorizedAccess = value;
					RaisePropertyChanged("UnauthorizedAccess", true);
				}
			}
		}

		private bool _IsSelected = false;
		public bool IsSelected
		{
			get
			{
				return _IsSelected;
			}
			set
			{
				if (value != _IsSelected)
				{
					_IsSelected = value;
					OnIsSelectedChanged(value);
					RaisePropertyChanged("IsSelected", true);
				}
			}
		}

		private bool _IsExpanded;
		public bool IsExpanded
		{
			get
			{
				return _IsExpanded;
			}
			set
			{
				if (value != _IsExpanded)
				{
					_IsExpanded = value;
					OnIsExpandedChanged(value);
					RaisePropertyChanged("IsExpanded", true);
				}
			}
		}

		private AsyncStatus _AsyncLoadStatus;
		public AsyncStatus AsyncLoadStatus
		{
			get
			{
				return _AsyncLoadStatus;
			}
			set
			{
				_AsyncLoadStatus = value;
				RaisePropertyChanged("AsyncLoadStatus", true);
			}
		}

		private Exception _ErrorException;
		public Exception ErrorException
		{
			get
			{
				return _ErrorException;
			}
			set
			{
				_ErrorException = value;
				RaisePropertyChanged("ErrorException", true);
				// Posted on every assignment, including null, and without the IsActive check that
				// Select uses.
				_CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() => 
				{
					Messenger.Default.Send(new RequestBringIntoViewMessage(this));
				}));
			}
		}

		private bool _IsFiltered;
		public bool IsFiltered
		{
			get
			{
				return _IsFiltered;
			}
			set
			{
				if (_IsFiltered == value)
					return;
				_IsFiltered = value;
				RaisePropertyChanged("IsFiltered", true);
			}
		}

		private bool _IsLoadOnDemandEnable;
		public bool IsLoadOnDemandEnable
		{
			get { return _IsLoadOnDemandEnable; }
			set 
			{ 
				_IsLoadOnDemandEnable = value;
				RaisePropertyChanged("IsLoadOnDemandEnable", true);
				// Unlike the other hooks, this one runs after the notification and on every
				// assignment, changed or not.
				OnIsLoadOnDemandEnableChanged(_IsLoadOnDemandEnable);
			}
		}

		protected virtual void OnIsActiveChanged(bool isActive)
		{
			
		}

		protected virtual void OnIsSelectedChanged(bool isSelected)
		{
			
		}

		protected virtual void OnIsExpandedChanged(bool isExpanded)
		{
			
		}

		protected virtual void OnIsLoadOnDemandEnableChanged(bool isLoadOnDemandEnable)
		{

		}
		#endregion

		public virtual void HandleError(Exception ex)
		{
			try
			{
				if (ex == null)
					return;

				if (ex is UnauthorizedAccessException)
				{
					UnauthorizedAccess = true;
					IsExpanded = false;
					Logger.Debug(ex);
                    ErrorException = ex;
                    return;
                }

				// Handle visits each inner exception, and the recursion covers nested aggregates;
				// returning true marks all of them handled so nothing is rethrown. For an
				// aggregate holding an UnauthorizedAccessException and then an IOException,
				// UnauthorizedAccess becomes true and ErrorException ends as the IOException,
				// since the last one wins.
				if (ex is AggregateException)
				{
					((AggregateException)ex).Handle((x) =>
					{
						HandleError(x);
						return true;
					});
					return;
				}

				Logger.Warning(ex);
                ErrorException = ex;
            }
            catch (Exception e)
            {
				// A failure while handling, such as one thrown by a property-change listener, is
				// logged along with the original exception.
				Logger.Error(e);
                Logger.OnError(LogLevel.Unhandled, ex);
            }
		}
	}
}
