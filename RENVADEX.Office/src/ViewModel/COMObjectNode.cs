/*
 * Tree node for a view of a COM proxy object and the proxies beneath it. Assigning Proxy builds
 * the node's name and creates one child node per child object. Each child's own Proxy assignment
 * builds its subtree in turn, so the whole tree is built synchronously within one setter call.
 * Count holds the number of descendants. Every property raises PropertyChanged only when the new
 * value differs from the stored one.
 */
using System;
using GalaSoft.MvvmLight;
using NetOffice;
using System.Collections.Generic;
using System.Linq;
using libMSO;
using System.ComponentModel;
using System.Windows.Threading;

namespace RENVADEX.Office.ViewModel
{
    public class COMObjectNode : ViewModelBase
    {
        /// <summary>
        /// Set only by the parameterless constructor; a node built with the proxy constructor
        /// leaves it null.
        /// </summary>
        protected readonly Dispatcher Dispatcher;
        internal DateTime createdDate;
        /// <summary>
        /// LoadChilds creates child nodes with this constructor, so children get a dispatcher but
        /// keep the default createdDate.
        /// </summary>
        public COMObjectNode()
        {
            Dispatcher = Dispatcher.CurrentDispatcher;

        }
        /// <summary>
        /// Assigning Proxy runs its setter, so the whole subtree is built before createdDate is
        /// stamped and the constructor returns.
        /// </summary>
        public COMObjectNode(ICOMObject proxy)
        {
            Proxy = proxy;
            createdDate = DateTime.Now;
        }

        private List<COMObjectNode> _items;
        public List<COMObjectNode> Items
        {
            get { return _items; }
            set
            {
                if (_items == value) return;
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        private ICollectionView _itemsView;
        public ICollectionView ItemsView
        {
            get { return _itemsView; }
            set
            {
                if (_itemsView == value) return;
                _itemsView = value;
                RaisePropertyChanged(() => ItemsView);
            }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                // OnIsSelectedChanged runs before the notification, and an override already sees
                // the new value stored.
                if (value != _IsSelected)
                {
                    _IsSelected = value;
                    OnIsSelectedChanged(value);
                    RaisePropertyChanged(() => IsSelected);
                }
            }
        }
        protected virtual void OnIsSelectedChanged(bool isSelected)
        {
        }

        /// <summary>
        /// Nodes start expanded.
        /// </summary>
        private bool _IsExpanded = true;
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                if (value != _IsExpanded)
                {
                    _IsExpanded = value;
                    OnIsExpandedChanged(value);
                    RaisePropertyChanged(() => IsExpanded);
                }
            }

        }
        protected virtual void OnIsExpandedChanged(bool isExpanded)
        {
        }


        private ICOMObject _proxy;
        public ICOMObject Proxy
        {
            get { return _proxy; }
            set
            {
                // Assigning the same proxy again returns here, so the name and children are not
                // rebuilt.
                if (_proxy == value) return;
                _proxy = value;
                BuildName();
                LoadChilds();
                RaisePropertyChanged(() => Proxy);
            }
        }

        private void LoadChilds()
        {
            // A null proxy or null child list gives null Items, while an empty child list gives an
            // empty list; either way Count becomes 0.
            Items = Proxy?.GetChildObjects()?.Select(o => new COMObjectNode
            {
                Proxy = o
            }).ToList();
            // Counts all descendants: each child's own descendant total plus the number of direct
            // children. Two children, one with 3 descendants and one with none, give 3 + 0 + 2 =
            // 5.
            Count = (Items?.Sum(o => o.Count) ?? 0) + (Items?.Count() ?? 0);
        }
        private void BuildName()
        {
            // The friendly name is followed by the underlying object's hash code in brackets; with
            // no proxy both parts are empty and the name is " []".
            Name = $"{_proxy?.InstanceFriendlyName} [{_proxy?.UnderlyingObject?.GetHashCode()}]";
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set
            {
                if (value != _count)
                {
                    _count = value;
                    RaisePropertyChanged(() => Count);
                }
            }
        }

        /// <summary>
        /// OldCount, IsNew, Message and HasError are only stored and notified here; nothing in this
        /// class sets them.
        /// </summary>
        private int _oldCount;
        public int OldCount
        {
            get { return _oldCount; }
            set
            {
                if (value != _oldCount)
                {
                    _oldCount = value;
                    RaisePropertyChanged(() => OldCount);
                }
            }
        }


        private bool _isNew;
        public bool IsNew
        {
            get { return _isNew; }
            set
            {
                if (value != _isNew)
                {
                    _isNew = value;
                    RaisePropertyChanged(() => IsNew);
                }
            }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set
            {
                if (value != _message)
                {
                    _message = value;
                    RaisePropertyChanged(() => Message);
                }
            }
        }

        private bool _hasError;
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                if (value != _hasError)
                {
                    _hasError = value;
                    RaisePropertyChanged(() => HasError);
                }
            }
        }
    }
}
