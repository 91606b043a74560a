// Stand-in for NetOffice (the COM wrappers through which the add-in reaches Outlook, Office and
// Word): the host is not rebuilt, its objects live in memory. An object that the host makes (the
// parameterless constructor) plays the COM object; every wrapper made over it with
// (parentObject, comProxy) shares its values and events, as wrappers of one COM object do, and
// is counted, parented and disposed as NetOffice does. Only the members the add-in calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOffice
{
    public delegate void OnDisposeEventHandler(OnDisposeEventArgs eventArgs);
    public delegate void ProxyCountChangedHandler(int proxyCount);

    public class OnDisposeEventArgs : EventArgs
    {
        public OnDisposeEventArgs(ICOMObject sender) { Sender = sender; }
        public ICOMObject Sender { get; }
        public bool Cancel { get; set; }
    }

    public interface ICOMObject : IDisposable
    {
        ICOMObject ParentObject { get; }
        object UnderlyingObject { get; }
        string InstanceFriendlyName { get; }
        bool IsDisposed { get; }
        event OnDisposeEventHandler OnDispose;
        bool EntityIsAvailable(string name, Availity.SupportedEntityType searchType);
        void DisposeChildInstances();
    }

    public class COMObject : MarshalByRefObject, ICOMObject
    {
        private readonly List<ICOMObject> _listChildObjects = new List<ICOMObject>();
        private readonly Dictionary<string, object> _values;

        /// <summary>
        /// The host's own object: it is its own underlying object and no proxy is counted for it.
        /// </summary>
        public COMObject()
        {
            UnderlyingObject = this;
            _values = new Dictionary<string, object>();
        }

        public COMObject(ICOMObject parentObject, object comProxy)
        {
            var target = comProxy as COMObject;
            if (target == null)
                throw new ArgumentException("comProxy is not an object of the host.", nameof(comProxy));
            UnderlyingObject = target.UnderlyingObject;
            _values = Raw._values;
            ParentObject = parentObject;
            (parentObject as COMObject)?.AddChildObject(this);
            Core.Default.AddObjectToList(this);
        }

        public COMObject(ICOMObject parentObject, object comProxy, Type comProxyType) : this(parentObject, comProxy) { }

        public ICOMObject ParentObject { get; private set; }
        public object UnderlyingObject { get; }
        public string InstanceFriendlyName => GetType().Name;
        public bool IsDisposed { get; private set; }
        public event OnDisposeEventHandler OnDispose;

        internal COMObject Raw => (COMObject)UnderlyingObject;

        public bool EntityIsAvailable(string name, Availity.SupportedEntityType searchType)
        {
            var type = UnderlyingObject.GetType();
            return searchType == Availity.SupportedEntityType.Property ? type.GetProperty(name) != null : type.GetMethod(name) != null;
        }

        public void DisposeChildInstances()
        {
            ICOMObject[] children;
            lock (_listChildObjects) children = _listChildObjects.ToArray();
            foreach (var child in children)
                child.Dispose();
        }

        public void Dispose()
        {
            if (IsDisposed) return;
            var args = new OnDisposeEventArgs(this);
            OnDispose?.Invoke(args);
            if (args.Cancel) return;
            DisposeChildInstances();
            (ParentObject as COMObject)?.RemoveChildObject(this);
            Core.Default.RemoveObjectFromList(this);
            IsDisposed = true;
        }

        internal void AddChildObject(ICOMObject child) { lock (_listChildObjects) _listChildObjects.Add(child); }
        internal void RemoveChildObject(ICOMObject child) { lock (_listChildObjects) _listChildObjects.Remove(child); }

        /// <summary>
        /// A new wrapper over a host object, of the host object's own type, child of this one.
        /// </summary>
        internal COMObject Wrap(object raw)
        {
            var obj = raw as COMObject;
            return obj == null ? null : (COMObject)Activator.CreateInstance(obj.Raw.GetType(), this, obj.Raw);
        }

        internal T Wrap<T>(object raw) where T : class => Wrap(raw) as T;

        protected internal T Get<T>(T fallback = default(T), [CallerMemberName] string name = null)
        {
            object value;
            lock (_values)
                if (!_values.TryGetValue(name, out value)) return fallback;
            if (value is COMObject) return (T)(object)Wrap(value);
            return value == null ? default(T) : (T)value;
        }

        protected internal void Set(object value, [CallerMemberName] string name = null)
        {
            lock (_values) _values[name] = (value as COMObject)?.UnderlyingObject ?? value;
        }

        /// <summary>
        /// The host object kept under name, made on first use.
        /// </summary>
        internal T Own<T>(Func<T> create, [CallerMemberName] string name = null)
        {
            lock (_values)
            {
                if (!_values.TryGetValue(name, out object value))
                    _values[name] = value = create();
                return (T)value;
            }
        }

        /// <summary>
        /// A wrapper over the host object kept under name, made on first use.
        /// </summary>
        protected internal T Child<T>(Func<T> create, [CallerMemberName] string name = null) where T : COMObject
        {
            return (T)Wrap(Own(create, name));
        }

        internal KeyValuePair<string, object>[] Snapshot()
        {
            lock (_values) return _values.ToArray();
        }

        internal object Peek(string name)
        {
            lock (_values) return _values.TryGetValue(name, out object value) ? value : null;
        }

        protected internal void AddEvent(Delegate handler, [CallerMemberName] string name = null)
        {
            lock (_values) _values["event:" + name] = Delegate.Combine(Peek("event:" + name) as Delegate, handler);
        }

        protected internal void RemoveEvent(Delegate handler, [CallerMemberName] string name = null)
        {
            lock (_values) _values["event:" + name] = Delegate.Remove(Peek("event:" + name) as Delegate, handler);
        }

        /// <summary>
        /// The host does the thing: every wrapper's handler of that event is called, with the
        /// arguments made only when there is a handler.
        /// </summary>
        internal void Raise(string eventName, Func<object[]> args = null)
        {
            (Peek("event:" + eventName) as Delegate)?.DynamicInvoke(args?.Invoke() ?? new object[0]);
        }

        /// <summary>
        /// MAPI properties that the host works out from the object's own values.
        /// </summary>
        internal virtual object MapiProperty(string schemaName) => null;
    }

    /// <summary>
    /// A host collection: 1-based items, enumerated as wrappers.
    /// </summary>
    public class COMCollection<T> : COMObject, IEnumerable<T> where T : COMObject
    {
        public COMCollection() { }
        public COMCollection(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        internal List<object> List => Raw.Own(() => new List<object>(), "List");

        public int Count { get { lock (List) return List.Count; } }

        public T this[object index]
        {
            get
            {
                lock (List)
                {
                    if (index is int i) return Wrap<T>(List[i - 1]);
                    return Wrap<T>(List.FirstOrDefault(o => NameOf(o) == index as string));
                }
            }
        }

        internal virtual string NameOf(object raw) => (raw as COMObject)?.Peek("Name") as string;

        internal T AddRaw(T raw)
        {
            lock (List) List.Add(raw);
            return Wrap<T>(raw);
        }

        public IEnumerator<T> GetEnumerator()
        {
            object[] items;
            lock (List) items = List.ToArray();
            return items.Select(o => Wrap<T>(o)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Keeps the count of live proxies, as NetOffice's factory does.
    /// </summary>
    public class Core
    {
        private readonly List<ICOMObject> _globalObjectList = new List<ICOMObject>();

        public static Core Default { get; } = new Core();

        public event ProxyCountChangedHandler ProxyCountChanged;

        public int ProxyCount { get { lock (_globalObjectList) return _globalObjectList.Count; } }

        internal void AddObjectToList(ICOMObject proxy)
        {
            int count;
            lock (_globalObjectList) { _globalObjectList.Add(proxy); count = _globalObjectList.Count; }
            ProxyCountChanged?.Invoke(count);
        }

        internal void RemoveObjectFromList(ICOMObject proxy)
        {
            int count;
            lock (_globalObjectList) { _globalObjectList.Remove(proxy); count = _globalObjectList.Count; }
            ProxyCountChanged?.Invoke(count);
        }
    }

    /// <summary>
    /// Late-bound calls by name, as IDispatch would make them.
    /// </summary>
    public class Invoker
    {
        public static Invoker Default { get; } = new Invoker();

        public object PropertyGet(object comObject, string name)
        {
            var property = comObject?.GetType().GetProperty(name);
            if (property == null)
                throw new COMException("Unknown name: " + name);
            return Unwrap(property.GetValue(comObject));
        }

        public object MethodReturn(object comObject, string name, params object[] paramsArray)
        {
            var method = comObject?.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (paramsArray?.Length ?? 0));
            if (method == null)
                throw new COMException("Unknown name: " + name);
            return Unwrap(method.Invoke(comObject, paramsArray));
        }

        /// <summary>
        /// A late-bound call hands back the COM object itself, not a wrapper.
        /// </summary>
        private static object Unwrap(object result)
        {
            var wrapper = result as COMObject;
            if (wrapper == null) return result;
            var raw = wrapper.UnderlyingObject;
            wrapper.Dispose();
            return raw;
        }

        public object SingleMethodReturn(object comObject, string name, object[] paramsArray) => MethodReturn(comObject, name, paramsArray);
    }
}

namespace NetOffice.Availity
{
    public enum SupportedEntityType { Unknown = 0, Method = 1, Property = 2 }
}

namespace NetOffice.Exceptions
{
    public class PropertyGetCOMException : COMException
    {
        public PropertyGetCOMException(string message, Exception innerException) : base(message, innerException) { }
    }
}
