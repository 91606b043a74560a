// Stand-in for NetOffice's Outlook API: an Outlook kept in memory. A new Application is the host:
// one store with the default folders, one explorer on the Inbox, the current user. Items are
// kept in their folders once saved and are found again by EntryID; explorers, inspectors and
// selections work over them, and their events fire when the host does the thing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetOffice.OutlookApi.Enums;

namespace NetOffice.OutlookApi
{
    public delegate void Explorer_ActivateEventHandler();
    public delegate void Explorer_CloseEventHandler();
    public delegate void Explorer_SelectionChangeEventHandler();
    public delegate void Inspector_ActivateEventHandler();
    public delegate void Inspector_CloseEventHandler();
    public delegate void Explorers_NewExplorerEventHandler(_Explorer explorer);
    public delegate void Inspectors_NewInspectorEventHandler(_Inspector inspector);

    public class Application : COMObject
    {
        /// <summary>
        /// Starts the in-memory Outlook.
        /// </summary>
        public Application()
        {
            Set(this, nameof(Application));
            var session = new NameSpace();
            session.Init(this);
            Set(session, nameof(Session));
            Set(new Explorers(), nameof(Explorers));
            Set(new Inspectors(), nameof(Inspectors));
            var explorer = new Explorer();
            explorer.Init(this, (MAPIFolder)((Store)session.Peek("DefaultStore")).Peek(OlDefaultFolders.olFolderInbox.ToString()));
            ((Explorers)Peek(nameof(Explorers))).Open(explorer);
        }

        public Application(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Version { get => Get("16.0.0.0"); set => Set(value); }
        public NameSpace Session => Get<NameSpace>();
        public Explorers Explorers => Get<Explorers>();
        public Inspectors Inspectors => Get<Inspectors>();

        public NameSpace GetNamespace(string type) => Session;

        public Explorer ActiveExplorer() => Wrap<Explorer>(Raw.Peek("ActiveExplorer"));

        public Inspector ActiveInspector() => Wrap<Inspector>(Raw.Peek("ActiveInspector"));

        /// <summary>
        /// The window that was activated last, explorer or inspector.
        /// </summary>
        public object ActiveWindow() => Wrap(Raw.Peek("ActiveWindow"));

        public object CreateItem(OlItemType itemType) => Wrap(OutlookItem.Create(itemType, Raw, null));

        public object CreateItemFromTemplate(string templatePath, object inFolder = null)
        {
            var item = OutlookItem.Load(templatePath, Raw);
            item.Set(false, nameof(MailItem.Sent));
            return Wrap(item);
        }

        internal void Activated(COMObject window)
        {
            Set(window, "ActiveWindow");
            Set(window, window is Explorer ? "ActiveExplorer" : "ActiveInspector");
        }

        /// <summary>
        /// A closed window is active no more: the last one still open takes its place.
        /// </summary>
        internal void Closed(COMObject window)
        {
            var explorers = ((Explorers)Peek(nameof(Explorers))).List;
            var inspectors = ((Inspectors)Peek(nameof(Inspectors))).List;
            if (Peek("ActiveExplorer") == window) lock (explorers) Set(explorers.LastOrDefault(), "ActiveExplorer");
            if (Peek("ActiveInspector") == window) lock (inspectors) Set(inspectors.LastOrDefault(), "ActiveInspector");
            if (Peek("ActiveWindow") == window) Set(Peek("ActiveInspector") ?? Peek("ActiveExplorer"), "ActiveWindow");
        }
    }

    public class NameSpace : COMObject
    {
        public NameSpace() { }
        public NameSpace(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        internal void Init(Application application)
        {
            Set(application, "Application");
            var user = new AddressEntry { Name = Environment.UserName, Address = Environment.UserName + "@localhost", Type = "EX", AddressEntryUserType = OlAddressEntryUserType.olExchangeUserAddressEntry };
            user.Set(new ExchangeUser { Name = Environment.UserName, FirstName = Environment.UserName, LastName = string.Empty, PrimarySmtpAddress = user.Address }, "ExchangeUser");
            var recipient = new Recipient { Name = user.Name, Address = user.Address, Type = (int)OlMailRecipientType.olTo, Resolved = true };
            recipient.Set(user, nameof(Recipient.AddressEntry));
            Set(recipient, nameof(CurrentUser));
            var account = new Account { SmtpAddress = user.Address };
            account.Set(recipient, nameof(Account.CurrentUser));
            Set(account, "DefaultAccount");
            var stores = new Stores();
            var store = new Store();
            store.Init(application, user.Address, OlExchangeStoreType.olPrimaryExchangeMailbox);
            stores.List.Add(store);
            Set(stores, nameof(Stores));
            Set(store, "DefaultStore");
        }

        public Recipient CurrentUser => Get<Recipient>();
        public Stores Stores => Get<Stores>();
        public Store DefaultStore => Get<Store>();
        public OlExchangeConnectionMode ExchangeConnectionMode { get => Get(OlExchangeConnectionMode.olCachedConnectedFull); set => Set(value); }
        public AddressLists AddressLists => Child(() => new AddressLists());

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType) => Wrap<MAPIFolder>(((Store)Raw.Peek("DefaultStore")).DefaultFolder(folderType));

        /// <summary>
        /// A saved item, looked for in every folder of every store; an unknown EntryID throws as
        /// Outlook does.
        /// </summary>
        public object GetItemFromID(string entryIDItem, object entryIDStore = null)
        {
            var item = AllFolders().SelectMany(f => f.ItemList.Cast<OutlookItem>()).FirstOrDefault(i => i.EntryID == entryIDItem);
            if (item == null)
                throw new COMException("The attempted operation failed. An object could not be found.");
            return Wrap(item);
        }

        public MAPIFolder GetFolderFromID(string entryIDFolder, object entryIDStore = null)
        {
            var folder = AllFolders().FirstOrDefault(f => f.EntryID == entryIDFolder);
            if (folder == null)
                throw new COMException("The attempted operation failed. An object could not be found.");
            return Wrap<MAPIFolder>(folder);
        }

        public AddressEntry GetAddressEntryFromID(string id)
        {
            var entry = AllFolders().SelectMany(f => f.ItemList.OfType<OutlookItem>()).SelectMany(i => (i.Peek("Recipients") as Recipients)?.List.Cast<Recipient>() ?? new Recipient[0])
                .Select(r => r.Raw.Peek(nameof(Recipient.AddressEntry)) as AddressEntry).FirstOrDefault(a => a?.ID == id);
            if (entry == null)
                throw new COMException("The attempted operation failed. An object could not be found.");
            return Wrap<AddressEntry>(entry);
        }

        public object OpenSharedItem(string path) => Wrap(OutlookItem.Load(path, (COMObject)Raw.Peek("Application")));

        public bool CompareEntryIDs(string firstEntryID, string secondEntryID) => string.Equals(firstEntryID, secondEntryID, StringComparison.OrdinalIgnoreCase);

        public SelectNamesDialog GetSelectNamesDialog() => Wrap<SelectNamesDialog>(new SelectNamesDialog());

        public AddressList GetGlobalAddressList() => AddressLists.FirstOrDefault();

        /// <summary>
        /// Outlook's folder picker, as a plain dialog listing the folders; null when cancelled.
        /// </summary>
        public MAPIFolder PickFolder()
        {
            var folders = AllFolders().ToList();
            using (var form = new Form { Text = "Select Folder", Width = 400, Height = 400, StartPosition = FormStartPosition.CenterScreen })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(folders.Select(f => (object)f.FolderPath).ToArray());
                list.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK && list.SelectedIndex >= 0 ? Wrap<MAPIFolder>(folders[list.SelectedIndex]) : null;
            }
        }

        internal IEnumerable<MAPIFolder> AllFolders()
        {
            IEnumerable<MAPIFolder> Walk(MAPIFolder folder) => new[] { folder }.Concat(folder.FolderList.Cast<MAPIFolder>().SelectMany(Walk));
            return ((Stores)Raw.Peek(nameof(Stores))).List.Cast<Store>().Select(s => (MAPIFolder)s.Peek("Root")).SelectMany(Walk);
        }
    }

    public class Account : COMObject
    {
        public Account() { }
        public Account(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string SmtpAddress { get => Get<string>(); set => Set(value); }
        public Recipient CurrentUser => Get<Recipient>();
    }

    public class Store : COMObject
    {
        public Store() { }
        public Store(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        internal void Init(Application application, string displayName, OlExchangeStoreType storeType)
        {
            DisplayName = displayName;
            ExchangeStoreType = storeType;
            Set(Guid.NewGuid().ToString("N").ToUpperInvariant(), nameof(StoreID));
            var root = new Folder();
            root.Init(application, this, displayName, OlDefaultFolders.olFolderInbox);
            Set(root, "Root");
            foreach (var folder in new[] {
                OlDefaultFolders.olFolderInbox, OlDefaultFolders.olFolderSentMail, OlDefaultFolders.olFolderDrafts, OlDefaultFolders.olFolderDeletedItems,
                OlDefaultFolders.olFolderOutbox, OlDefaultFolders.olFolderCalendar, OlDefaultFolders.olFolderContacts, OlDefaultFolders.olFolderTasks })
            {
                var sub = new Folder();
                sub.Init(application, this, Regex.Replace(folder.ToString().Substring("olFolder".Length), "(?<=[a-z])(?=[A-Z])", " "), folder);
                sub.Set(root, "Parent");
                root.FolderList.Add(sub);
                Set(sub, folder.ToString());
            }
        }

        public string DisplayName { get => Get<string>(); set => Set(value); }
        public string StoreID => Get<string>();
        public OlExchangeStoreType ExchangeStoreType { get => Get<OlExchangeStoreType>(); set => Set(value); }
        public bool IsInstantSearchEnabled { get => Get(true); set => Set(value); }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType) => Wrap<MAPIFolder>(DefaultFolder(folderType));

        internal MAPIFolder DefaultFolder(OlDefaultFolders folderType) =>
            (MAPIFolder)Raw.Peek(folderType.ToString()) ?? throw new COMException("The folder does not exist: " + folderType);
    }

    public class Stores : COMCollection<Store>
    {
        public Stores() { }
        public Stores(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class MAPIFolder : COMObject
    {
        public MAPIFolder() { }
        public MAPIFolder(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        internal void Init(Application application, Store store, string name, OlDefaultFolders kind)
        {
            Set(application, "Application");
            Set(store, "Store");
            Set(kind, "Kind");
            Name = name;
            Set(Guid.NewGuid().ToString("N").ToUpperInvariant(), nameof(EntryID));
            var folders = new _Folders();
            var items = new _Items();
            folders.Set(this, "Owner");
            items.Set(this, "Owner");
            Set(folders, nameof(Folders));
            Set(items, nameof(Items));
        }

        public string Name { get => Get<string>(); set => Set(value); }
        public string EntryID => Get<string>();
        public string StoreID => ((Store)Raw.Peek("Store")).StoreID;
        public string FolderPath => (Raw.Peek("Parent") is MAPIFolder parent ? parent.FolderPath : "\\") + "\\" + Name;
        public _Folders Folders => Get<_Folders>();
        public _Items Items => Get<_Items>();
        internal OlItemType DefaultItemType => OutlookItem.ItemTypeOf(Get<OlDefaultFolders>(name: "Kind"));

        internal List<object> ItemList => ((_Items)Raw.Peek(nameof(Items))).List;
        internal List<object> FolderList => ((_Folders)Raw.Peek(nameof(Folders))).List;
    }

    public class Folder : MAPIFolder
    {
        public Folder() { }
        public Folder(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class _Folders : COMCollection<MAPIFolder>
    {
        public _Folders() { }
        public _Folders(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public MAPIFolder Add(string name, object type = null)
        {
            var owner = (MAPIFolder)Raw.Peek("Owner");
            var folder = new Folder();
            folder.Init((Application)owner.Peek("Application"), (Store)owner.Peek("Store"), name, type is OlDefaultFolders kind ? kind : owner.Get<OlDefaultFolders>(name: "Kind"));
            folder.Set(owner, "Parent");
            return AddRaw(folder);
        }
    }

    public class _Items : COMCollection<COMObject>
    {
        public _Items() { }
        public _Items(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        /// <summary>
        /// A new item of this folder; it is kept here once saved.
        /// </summary>
        public object Add(object type = null)
        {
            var owner = (MAPIFolder)Raw.Peek("Owner");
            return Wrap(OutlookItem.Create(type is OlItemType itemType ? itemType : owner.DefaultItemType, (COMObject)owner.Peek("Application"), owner));
        }
    }

    public class _Explorer : COMObject
    {
        public _Explorer() { }
        public _Explorer(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
        public _Explorer(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType) { }

        internal void Init(Application application, MAPIFolder folder)
        {
            Set(application, nameof(Application));
            Set(folder, nameof(CurrentFolder));
            Set(new Selection(), nameof(Selection));
            Set(new NavigationPane(), nameof(NavigationPane));
        }

        public OlObjectClass Class => OlObjectClass.olExplorer;
        public MAPIFolder CurrentFolder { get => Get<MAPIFolder>(); set { Set(value); ClearSelection(); } }
        public Selection Selection => Get<Selection>();
        public NavigationPane NavigationPane => Get<NavigationPane>();

        private List<object> SelectionList => ((Selection)Raw.Peek(nameof(Selection))).List;

        public void Activate()
        {
            ((Application)Raw.Peek(nameof(Application))).Activated(Raw);
            Raw.Raise(nameof(Explorer.ActivateEvent));
        }

        public void Close()
        {
            var explorers = (Explorers)((Application)Raw.Peek(nameof(Application))).Peek(nameof(Application.Explorers));
            lock (explorers.List) explorers.List.Remove(Raw);
            ((Application)Raw.Peek(nameof(Application))).Closed(Raw);
            Raw.Raise(nameof(Explorer.CloseEvent));
        }

        /// <summary>
        /// Instant search: the found items of the current folder become the selection.
        /// </summary>
        public void Search(string query, OlSearchScope searchScope)
        {
            var session = (NameSpace)((Application)Raw.Peek(nameof(Application))).Peek(nameof(Application.Session));
            var folders = searchScope == OlSearchScope.olSearchScopeCurrentFolder ? new[] { (MAPIFolder)Raw.Peek(nameof(CurrentFolder)) } : session.AllFolders();
            var found = folders.SelectMany(f => f.ItemList.Cast<OutlookItem>()).Where(i => i.Matches(query)).ToList();
            lock (SelectionList) { SelectionList.Clear(); SelectionList.AddRange(found); }
            Raw.Raise(nameof(Explorer.SelectionChangeEvent));
        }

        public void AddToSelection(object item)
        {
            lock (SelectionList) SelectionList.Add(((COMObject)item).UnderlyingObject);
            Raw.Raise(nameof(Explorer.SelectionChangeEvent));
        }

        public void ClearSelection()
        {
            lock (SelectionList) SelectionList.Clear();
            Raw.Raise(nameof(Explorer.SelectionChangeEvent));
        }
    }

    public class Explorer : _Explorer
    {
        public Explorer() { }
        public Explorer(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
        public Explorer(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType) { }

        public event Explorer_ActivateEventHandler ActivateEvent { add => AddEvent(value); remove => RemoveEvent(value); }
        public event Explorer_CloseEventHandler CloseEvent { add => AddEvent(value); remove => RemoveEvent(value); }
        public event Explorer_SelectionChangeEventHandler SelectionChangeEvent { add => AddEvent(value); remove => RemoveEvent(value); }
    }

    public class Explorers : COMCollection<Explorer>
    {
        public Explorers() { }
        public Explorers(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public event Explorers_NewExplorerEventHandler NewExplorerEvent { add => AddEvent(value); remove => RemoveEvent(value); }

        public Explorer Add(object folder, OlFolderDisplayMode displayMode = OlFolderDisplayMode.olFolderDisplayNormal)
        {
            var raw = (MAPIFolder)((COMObject)folder).Raw;
            var explorer = new Explorer();
            explorer.Init((Application)raw.Peek("Application"), raw);
            return Wrap<Explorer>(Open(explorer));
        }

        internal Explorer Open(Explorer explorer)
        {
            lock (List) List.Add(explorer);
            Raw.Raise(nameof(NewExplorerEvent), () => new object[] { explorer.Wrap(explorer) });
            explorer.Activate();
            return explorer;
        }
    }

    public class Selection : COMCollection<COMObject>
    {
        public Selection() { }
        public Selection(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public OlObjectClass Class => OlObjectClass.olSelection;
    }

    public class _Inspector : COMObject
    {
        public _Inspector() { }
        public _Inspector(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
        public _Inspector(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType) { }

        public OlObjectClass Class => OlObjectClass.olInspector;
        public object CurrentItem => Get<object>();
        public OlWindowState WindowState { get => Get(OlWindowState.olNormalWindow); set => Set(value); }

        /// <summary>
        /// The item's body as a Word document: what is written there is the item's body.
        /// </summary>
        public object WordEditor => Child(() => WordApi.Document.Open((OutlookItem)Raw.Peek(nameof(CurrentItem))));

        public bool IsWordMail() => true;

        private Inspectors Inspectors => (Inspectors)((Application)Raw.Peek(nameof(Application))).Peek(nameof(Application.Inspectors));

        public void Activate()
        {
            ((Application)Raw.Peek(nameof(Application))).Activated(Raw);
            Raw.Raise(nameof(Inspector.ActivateEvent));
        }

        /// <summary>
        /// Opens the item's window: the first time, the host's NewInspector event fires.
        /// </summary>
        public void Display(object modal = null)
        {
            bool isNew;
            lock (Inspectors.List)
                if (isNew = !Inspectors.List.Contains(Raw)) Inspectors.List.Add(Raw);
            if (isNew) Inspectors.Raise(nameof(Inspectors.NewInspectorEvent), () => new object[] { Inspectors.Wrap(Raw) });
            Activate();
        }

        public void Close(OlInspectorClose saveMode)
        {
            var item = (OutlookItem)Raw.Peek(nameof(CurrentItem));
            if (saveMode == OlInspectorClose.olSave) item.Save();
            lock (Inspectors.List) Inspectors.List.Remove(Raw);
            ((Application)Raw.Peek(nameof(Application))).Closed(Raw);
            item.Set(null, "Inspector");
            Raw.Raise(nameof(Inspector.CloseEvent));
        }
    }

    public class Inspector : _Inspector
    {
        public Inspector() { }
        public Inspector(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
        public Inspector(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType) { }

        public event Inspector_ActivateEventHandler ActivateEvent { add => AddEvent(value); remove => RemoveEvent(value); }
        public event Inspector_CloseEventHandler CloseEvent { add => AddEvent(value); remove => RemoveEvent(value); }
    }

    public class Inspectors : COMCollection<Inspector>
    {
        public Inspectors() { }
        public Inspectors(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public event Inspectors_NewInspectorEventHandler NewInspectorEvent { add => AddEvent(value); remove => RemoveEvent(value); }
    }

    public class NavigationPane : COMObject
    {
        public NavigationPane() { }
        public NavigationPane(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public NavigationModules Modules => Child(() => new NavigationModules());
    }

    public class NavigationModules : COMObject
    {
        public NavigationModules() { }
        public NavigationModules(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public NavigationModule GetNavigationModule(OlNavigationModuleType moduleType)
        {
            return Wrap<NavigationModule>(Raw.Own<NavigationModule>(() =>
                moduleType == OlNavigationModuleType.olModuleCalendar ? new CalendarModule() :
                moduleType == OlNavigationModuleType.olModuleTasks ? (NavigationModule)new TasksModule() : new NavigationModule(), moduleType.ToString()));
        }
    }

    public class NavigationModule : COMObject
    {
        public NavigationModule() { }
        public NavigationModule(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public NavigationGroups NavigationGroups => Child(() => new NavigationGroups());
    }

    public class CalendarModule : NavigationModule
    {
        public CalendarModule() { }
        public CalendarModule(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class TasksModule : NavigationModule
    {
        public TasksModule() { }
        public TasksModule(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class NavigationGroups : COMCollection<NavigationGroup>
    {
        public NavigationGroups() { }
        public NavigationGroups(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public NavigationGroup Create(string groupDisplayName) => AddRaw(new NavigationGroup { Name = groupDisplayName });
    }

    public class NavigationGroup : COMObject
    {
        public NavigationGroup() { }
        public NavigationGroup(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Name { get => Get<string>(); set => Set(value); }
        public NavigationFolders NavigationFolders => Child(() => new NavigationFolders());
    }

    public class NavigationFolders : COMCollection<NavigationFolder>
    {
        public NavigationFolders() { }
        public NavigationFolders(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public NavigationFolder Add(MAPIFolder folder)
        {
            var navigationFolder = new NavigationFolder();
            navigationFolder.Set(folder, nameof(NavigationFolder.Folder));
            return AddRaw(navigationFolder);
        }
    }

    public class NavigationFolder : COMObject
    {
        public NavigationFolder() { }
        public NavigationFolder(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public MAPIFolder Folder => Get<MAPIFolder>();
    }

    public class Conversation : COMObject
    {
        public Conversation() { }
        public Conversation(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public OlObjectClass Class => OlObjectClass.olConversation;

        /// <summary>
        /// The items that start the conversation, as the host put them.
        /// </summary>
        public SimpleItems GetRootItems() => Child(() => new SimpleItems(), "RootItems");
    }

    public class SimpleItems : COMCollection<COMObject>
    {
        public SimpleItems() { }
        public SimpleItems(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class Recipient : COMObject
    {
        public Recipient() { }
        public Recipient(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Name { get => Get<string>(); set => Set(value); }
        public string Address { get => Get<string>(); set => Set(value); }
        public int Type { get => Get<int>(); set => Set(value); }
        public bool Resolved { get => Get<bool>(); set => Set(value); }
        public int Index => ((Recipients)Raw.Peek("Owner"))?.List.IndexOf(Raw) + 1 ?? 0;

        /// <summary>
        /// The host's entry of the recipient; an SMTP entry follows the recipient's name and address.
        /// </summary>
        public AddressEntry AddressEntry
        {
            get
            {
                var entry = Raw.Own(() => new AddressEntry { Type = "SMTP", AddressEntryUserType = OlAddressEntryUserType.olSmtpAddressEntry }, nameof(AddressEntry));
                if (entry.Type == "SMTP")
                {
                    entry.Name = Name;
                    entry.Address = Address;
                }
                return Wrap<AddressEntry>(entry);
            }
        }

        /// <summary>
        /// A recipient with an address, or whose name holds an SMTP address, resolves.
        /// </summary>
        public bool Resolve()
        {
            var match = Regex.Match(Name ?? string.Empty, @"[^\s<>;]+@[^\s<>;]+");
            if (match.Success && string.IsNullOrEmpty(Address)) Address = match.Value;
            if (!string.IsNullOrEmpty(Address)) Resolved = true;
            return Resolved;
        }
    }

    public class Recipients : COMCollection<Recipient>
    {
        public Recipients() { }
        public Recipients(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Recipient Add(string name) => Wrap<Recipient>(Append(name));

        internal Recipient Append(string name)
        {
            var recipient = new Recipient { Name = name, Type = (int)OlMailRecipientType.olTo };
            recipient.Set(Raw, "Owner");
            lock (List) List.Add(recipient);
            return recipient;
        }

        public void Remove(int index)
        {
            lock (List) List.RemoveAt(index - 1);
        }

        public bool ResolveAll() => this.Select(r => r.Resolve()).ToList().All(r => r);
    }

    public class AddressEntry : COMObject
    {
        public AddressEntry() { Set(Guid.NewGuid().ToString("N").ToUpperInvariant(), nameof(ID)); }
        public AddressEntry(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string ID => Get<string>();
        public string Name { get => Get<string>(); set => Set(value); }
        public string Address { get => Get<string>(); set => Set(value); }
        public string Type { get => Get<string>(); set => Set(value); }
        public OlAddressEntryUserType AddressEntryUserType { get => Get<OlAddressEntryUserType>(); set => Set(value); }
        public PropertyAccessor PropertyAccessor => Child(() => new PropertyAccessor(Raw));

        /// <summary>
        /// The Exchange user behind an Exchange entry; null for any other entry.
        /// </summary>
        public ExchangeUser GetExchangeUser() => Get<ExchangeUser>(name: "ExchangeUser");

        internal override object MapiProperty(string schemaName) =>
            schemaName.EndsWith("0x39FE001E") || schemaName.EndsWith("0x39FE001F") || schemaName.EndsWith("0x8084001F") ? Address : null;
    }

    public class ExchangeUser : AddressEntry
    {
        public ExchangeUser() { }
        public ExchangeUser(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string PrimarySmtpAddress { get => Get<string>(); set => Set(value); }
    }

    public class AddressList : COMObject
    {
        public AddressList() { }
        public AddressList(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public MAPIFolder GetContactsFolder() => Get<MAPIFolder>(name: "ContactsFolder");
    }

    public class AddressLists : COMCollection<AddressList>
    {
        public AddressLists() { }
        public AddressLists(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    /// <summary>
    /// The address book dialog: the host has no window for it, so Display keeps the recipients
    /// that were put in it.
    /// </summary>
    public class SelectNamesDialog : COMObject
    {
        public SelectNamesDialog() { }
        public SelectNamesDialog(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Caption { get => Get<string>(); set => Set(value); }
        public AddressList InitialAddressList { get => Get<AddressList>(); set => Set(value); }
        public bool AllowMultipleSelection { get => Get<bool>(); set => Set(value); }
        public bool ForceResolution { get => Get<bool>(); set => Set(value); }
        public bool ShowOnlyInitialAddressList { get => Get<bool>(); set => Set(value); }
        public Recipients Recipients => Child(() => new Recipients());

        public void SetDefaultDisplayMode(OlDefaultSelectNamesDisplayMode defaultMode) => Set(defaultMode, "DisplayMode");

        public bool Display() => Recipients.Count > 0;
    }

    public class Attachment : COMObject
    {
        public Attachment() { }
        public Attachment(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string FileName { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public OlAttachmentType Type { get => Get(OlAttachmentType.olByValue); set => Set(value); }
        public PropertyAccessor PropertyAccessor => Child(() => new PropertyAccessor(Raw));

        /// <summary>
        /// Writes the attached file, or the attached item, to path.
        /// </summary>
        public void SaveAsFile(string path)
        {
            if (Raw.Peek("Item") is OutlookItem item) item.Write(path);
            else File.WriteAllBytes(path, Get<byte[]>(name: "Data") ?? new byte[0]);
        }

        internal override object MapiProperty(string schemaName) => schemaName.EndsWith("0x37140003") ? (object)0 : null;
    }

    public class Attachments : COMCollection<Attachment>
    {
        public Attachments() { }
        public Attachments(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        /// <summary>
        /// Attaches a file (its content is read now) or an item.
        /// </summary>
        public Attachment Add(object source, object type = null, object position = null, object displayName = null)
        {
            var attachment = new Attachment();
            attachment.Set(Raw, "Owner");
            if (source is COMObject item)
            {
                var copy = OutlookItem.Copy((OutlookItem)item.UnderlyingObject);
                attachment.Set(copy, "Item");
                attachment.Type = OlAttachmentType.olEmbeddeditem;
                attachment.FileName = (copy.Subject ?? "Untitled") + ".msg";
            }
            else
            {
                var path = (string)source;
                attachment.Set(File.ReadAllBytes(path), "Data");
                attachment.Type = type is OlAttachmentType t ? t : OlAttachmentType.olByValue;
                attachment.FileName = Path.GetFileName(path);
            }
            attachment.DisplayName = displayName as string ?? attachment.FileName;
            return AddRaw(attachment);
        }
    }

    public class UserProperty : COMObject
    {
        public UserProperty() { }
        public UserProperty(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Name { get => Get<string>(); set => Set(value); }
        public OlUserPropertyType Type { get => Get<OlUserPropertyType>(); set => Set(value); }
        public object Value { get => Get<object>(); set => Set(value); }
    }

    public class UserProperties : COMCollection<UserProperty>
    {
        public UserProperties() { }
        public UserProperties(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public UserProperty Add(string name, OlUserPropertyType type, object addToFolderFields = null, object displayFormat = null)
        {
            return AddRaw(new UserProperty { Name = name, Type = type, Value = type == OlUserPropertyType.olText ? string.Empty : null });
        }

        /// <summary>
        /// The property of that name, or null.
        /// </summary>
        public UserProperty Find(string name, object custom = null) => this[name];
    }

    /// <summary>
    /// MAPI properties by their schema name: the host works out those the add-in reads from the
    /// object's values; any other is unknown, as in Outlook.
    /// </summary>
    public class PropertyAccessor : COMObject
    {
        public PropertyAccessor() { }
        internal PropertyAccessor(COMObject owner) { Set(owner, "Owner"); }
        public PropertyAccessor(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public object GetProperty(string schemaName) =>
            ((COMObject)Raw.Peek("Owner"))?.MapiProperty(schemaName) ?? throw new COMException("The property \"" + schemaName + "\" is unknown or cannot be found.");
    }
}
