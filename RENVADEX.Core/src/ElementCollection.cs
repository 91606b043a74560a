/*
 * Lets a typed configuration element collection also be used as an IList<T> and watched for
 * changes. The base collection creates each element with new T() and keys it by the element's own
 * GetElementKey. Add, Insert, the Remove members, RemoveAt and Clear call the matching Base
 * methods and then raise CollectionChanged; the int indexer setter and CopyTo raise nothing.
 * StringElement and BooleanElement read one value from an element's text content.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Xml;

namespace RENVADEX.Core
{
    public class ElementCollection<T> : ConfigurationElementCollection, IList<T>, INotifyPropertyChanged, INotifyCollectionChanged where T : ConfigurationElement, ICollectionElement, new()
    {
        #region Public Properties

        /// <summary>
        /// AddRemoveClearMap lets configuration XML use add, remove and clear child elements and
        /// makes entries reachable by key as well as by position.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.AddRemoveClearMap;

        protected override ConfigurationElement CreateNewElement()
        {
            return (ConfigurationElement)new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((T)element).GetElementKey();
        }

        #endregion Public Properties

        #region Public Indexers

        public T this[int index]
        {
            get
            {
                return (T)BaseGet(index);
            }
            set
            {
                // Removing the current occupant first makes the assignment replace the element at
                // that slot instead of pushing it one place down.
                if (BaseGet(index) != null) BaseRemoveAt(index);
                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Looks up by element key, not by position.
        /// </summary>
        public T this[string Name] => (T)BaseGet(Name);

        #endregion Public Indexers

        #region Public Methods

        public int IndexOf(T element)
        {
            return BaseIndexOf(element);
        }

        public new void Add(T element)
        {
            BaseAdd(element);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, element));
        }
        protected override void BaseAdd(ConfigurationElement element)
        {
            // Passing false means an element whose key is already present replaces the existing
            // entry instead of throwing.
            BaseAdd(element, false);
        }

        public void Remove(T element)
        {
            int index = BaseIndexOf(element);

            // An element not in the collection gives -1, so nothing is removed and no event is
            // raised.
            if (index >= 0)
            {
                var tElement = element.GetElementKey();

                // When the key is already flagged as removed, the entry is dropped by position
                // instead; both paths report the index found before removal.
                if (!BaseIsRemoved(tElement))
                {
                    BaseRemove(tElement);
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, element, index));
                }
                else
                {
                    BaseRemoveAt(index);
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, element, index));
                }
            }
        }

        public void RemoveAt(int index)
        {
            // The element is read before removal so the notification can carry it.
            var removedElement = this[index];
            BaseRemoveAt(index);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedElement, index));
        }

        public void Remove(string name)
        {
            var mobj = this[name];
            // The index has to be taken before BaseRemove, after which the element no longer has a
            // position.
            int index = BaseIndexOf(mobj);
            BaseRemove(name);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, mobj, index));
        }

        public new void Clear()
        {
            BaseClear();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void Insert(int index, T item)
        {
            BaseAdd(index, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }
        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            base.CopyTo(array, arrayIndex);
        }

        public new bool IsReadOnly => base.IsReadOnly();

        bool ICollection<T>.Remove(T item)
        {
            var mobj = GetElementKey(item);
            int index = BaseIndexOf(item);
            BaseRemove(mobj);

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, mobj, index));
            return true;
        }

        public new IEnumerator<T> GetEnumerator()
        {
            var baseEnum = base.GetEnumerator();
            while (baseEnum.MoveNext())
            {
                // Each entry is cast with as, so an entry that is not a T comes through as null.
                yield return baseEnum.Current as T;
            }
        }
        #endregion Public Methods

        #region INotifyCollectionChanged Implementation

        public virtual event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            RaiseCollectionChanged(e);
        }

        #endregion INotifyCollectionChanged Implementation

        #region INotifyPropertyChanged Implementation

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e);
        }

        protected virtual event PropertyChangedEventHandler PropertyChanged;

        private void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // With no subscribers the event field is null, so raising is skipped.
            if (CollectionChanged != null)
            {
                CollectionChanged(this, e);
            }
        }

        private void RaisePropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// The backing event is protected, so outside code can subscribe only through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        #endregion INotifyPropertyChanged Implementation
    }

    internal class StringElement : ConfigurationElement
    {
        protected override void DeserializeElement(XmlReader reader, bool s)
        {
            // Replaces the default attribute-based reading so the element's text content becomes
            // Value; the second argument is not used.
            Value = reader.ReadElementContentAs(typeof(string), null) as string;
        }

        public string Value
        {
            get;
            private set;
        }
    }

    internal class BooleanElement : ConfigurationElement
    {
        protected override void DeserializeElement(XmlReader reader, bool s)
        {
            // The content must be an XML Schema boolean such as true, false, 1 or 0; anything else
            // makes the reader throw.
            Value = reader.ReadElementContentAsBoolean();
        }

        public bool Value
        {
            get;
            private set;
        }
    }
}
