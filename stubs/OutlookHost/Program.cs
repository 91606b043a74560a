// Stand-in for Outlook, the host that loads the add-in: on the NetOffice stand-in it makes a mailbox
// with a few mails of its own, loads the add-in by its ProgId as Outlook does (connection, task pane
// factory, start-up complete, ribbon XML, ribbon load), then reads lines: a ribbon control id calls
// that control's callbacks as a click would (`<id> <text>` for an edit box), `select N` selects the
// N-th mail of the Inbox, `quit` shuts the add-in down. After each line it prints what the add-in did.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Xml.Linq;
using Extensibility;
using NetOffice.OfficeApi;
using NetOffice.OfficeApi.Native;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;

namespace OutlookHost
{
    public class Host
    {
        public const string AddInProgId = "RENVADEX.Outlook.ThisAddIn";
        public static readonly string[] RibbonIDs = { "Microsoft.Outlook.Explorer", "Microsoft.Outlook.Mail.Compose" };

        private readonly TextWriter _out;
        private int _invalidated;

        public Application Application { get; } = new Application();
        public bool HasWpf { get; }
        public object AddIn { get; private set; }
        public IRibbonUI RibbonUI { get; } = new IRibbonUI();

        /// <summary>
        /// The ribbon's controls by id, with the ribbon they belong to; a dynamic menu adds its items
        /// once opened.
        /// </summary>
        public Dictionary<string, (XElement Element, string RibbonID)> Controls { get; } = new Dictionary<string, (XElement, string)>();

        public MAPIFolder Inbox => Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);

        public Host(TextWriter output)
        {
            _out = output;
            try { Assembly.Load("PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"); HasWpf = true; }
            catch (Exception) { }

            var me = Application.Session.CurrentUser.Address;
            foreach (var (subject, body) in new[] {
                ("Printer on floor 3 is down", "Hello, the printer next to room 301 shows error 50.4 since this morning."),
                ("RE: INC000000000101 VPN drops every hour", "Still happening today, see the log attached earlier."),
                ("New laptop for Anna Berg", "Please order a laptop for our new colleague starting on Monday.") })
            {
                var mail = (MailItem)Application.CreateItem(OlItemType.olMailItem);
                mail.To = me;
                mail.Subject = subject;
                mail.Body = body;
                mail.Send();
            }

            Application.ItemSendEvent += (object item, ref bool cancel) => _out.WriteLine($"  sending: {(item as MailItem)?.Subject}");
            Application.Inspectors.NewInspectorEvent += inspector => _out.WriteLine($"  displayed: {(inspector.CurrentItem as MailItem)?.Subject ?? inspector.CurrentItem?.GetType().Name}");
            foreach (var folder in new[] { OlDefaultFolders.olFolderInbox, OlDefaultFolders.olFolderSentMail, OlDefaultFolders.olFolderDrafts })
            {
                var name = Application.Session.GetDefaultFolder(folder).Name;
                new Items(Application, Application.Session.GetDefaultFolder(folder).Items.UnderlyingObject).ItemAddEvent += item => _out.WriteLine($"  item added to {name}: {(item as MailItem)?.Subject ?? item.GetType().Name}");
            }
        }

        /// <summary>
        /// As Outlook loads a COM add-in: made by its ProgId, connected, given the task pane factory,
        /// told that start-up is complete, asked for its ribbons, whose onLoad callback gets the
        /// ribbon.
        /// </summary>
        public void Load()
        {
            // Outlook creates a COM add-in through the registration of its ProgId. Here the class
            // is found by its ProgIdAttribute among the assemblies loaded once RENVADEX.Outlook is
            // in, so no registration is needed, and a class without that attribute gives the
            // COMException below.
            Assembly.Load("RENVADEX.Outlook");
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).OfType<ProgIdAttribute>().Any(p => p.Value == AddInProgId));
            if (type == null)
                throw new COMException("Class not registered: " + AddInProgId);
            AddIn = Activator.CreateInstance(type);

            Array custom = new object[0];
            var addIn = (IDTExtensibility2)AddIn;
            addIn.OnConnection(Application, ext_ConnectMode.ext_cm_Startup, AddIn, ref custom);
            (AddIn as ICustomTaskPaneConsumer)?.CTPFactoryAvailable(new ICTPFactory());
            addIn.OnStartupComplete(ref custom);
            // Outlook asks for a compose ribbon's XML only when the first window of that kind
            // opens. Here both ribbons are fetched, registered and given their onLoad right at
            // load time, and both onLoad calls receive the same RibbonUI.
            foreach (var ribbonID in RibbonIDs)
            {
                var xml = (AddIn as IRibbonExtensibility)?.GetCustomUI(ribbonID);
                if (xml == null) continue;
                var customUI = XElement.Parse(xml);
                Register(customUI, ribbonID);
                var onLoad = (string)customUI.Attribute("onLoad");
                if (onLoad != null)
                    Call(onLoad, RibbonUI);
            }
            PumpMessages();
        }

        public void Shutdown()
        {
            Array custom = new object[0];
            ((IDTExtensibility2)AddIn).OnBeginShutdown(ref custom);
            ((IDTExtensibility2)AddIn).OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        }

        private void Register(XElement root, string ribbonID)
        {
            foreach (var element in root.DescendantsAndSelf().Where(e => e.Attribute("id") != null))
                Controls[(string)element.Attribute("id")] = (element, ribbonID);
        }

        public void Select(int n)
        {
            var explorer = Application.ActiveExplorer();
            explorer.ClearSelection();
            explorer.AddToSelection(Inbox.Items[n]);
            _out.WriteLine($"  selected: {(Inbox.Items[n] as MailItem)?.Subject}");
            PumpMessages();
            ReportRibbon();
        }

        /// <summary>
        /// What a click on the control does in Outlook: a disabled or hidden control does nothing, a
        /// toggle button flips, an edit box takes the text, a dynamic menu is filled and shows its
        /// items.
        /// </summary>
        public void Click(string id, string text = null)
        {
            if (!Controls.TryGetValue(id, out var found))
            {
                _out.WriteLine($"  no control '{id}' in the ribbon");
                return;
            }
            var element = found.Element;
            var control = new IRibbonControl { Id = id, Tag = (string)element.Attribute("tag") };
            control.Context = found.RibbonID == "Microsoft.Outlook.Explorer" ? (object)Application.ActiveExplorer() : Application.ActiveInspector();

            var label = Attr(element, "getLabel", control) ?? (string)element.Attribute("label");
            if (label != null) _out.WriteLine($"  label: {label}");
            if (Attr(element, "getVisible", control) is bool visible && !visible) { _out.WriteLine("  hidden"); return; }
            if (Attr(element, "getEnabled", control) is bool enabled && !enabled) { _out.WriteLine("  disabled"); return; }

            switch (element.Name.LocalName)
            {
                case "toggleButton":
                    var pressed = Attr(element, "getPressed", control) as bool? ?? false;
                    _out.WriteLine($"  pressed: {pressed} -> {!pressed}");
                    Attr(element, "onAction", control, !pressed);
                    _out.WriteLine($"  pressed now: {Attr(element, "getPressed", control)}");
                    break;
                case "editBox":
                    Attr(element, "onChange", control, text ?? string.Empty);
                    break;
                case "dynamicMenu":
                    if (Attr(element, "getContent", control) is string content)
                    {
                        var menu = XElement.Parse(content);
                        Register(menu, found.RibbonID);
                        foreach (var item in menu.Descendants().Where(e => e.Attribute("id") != null && e.Name.LocalName != "menu"))
                            _out.WriteLine($"    {item.Attribute("id").Value}  {(string)item.Attribute("label")}");
                    }
                    break;
                case "menu":
                case "group":
                case "tab":
                    foreach (var item in element.Elements().Where(e => e.Attribute("id") != null))
                        _out.WriteLine($"    {item.Attribute("id").Value}  {(string)item.Attribute("label")}");
                    break;
                default:
                    Attr(element, "onAction", control);
                    break;
            }
            PumpMessages();
            ReportRibbon();
        }

        private object Attr(XElement element, string callback, params object[] args)
        {
            var name = (string)element.Attribute(callback);
            return name == null ? null : Call(name, args);
        }

        /// <summary>
        /// The callback by name, as Office calls it through IDispatch; its exception is printed with
        /// its type.
        /// </summary>
        public object Call(string name, params object[] args)
        {
            var method = AddIn.GetType().GetMethod(name, args.Select(a => a.GetType()).ToArray());
            if (method == null)
            {
                _out.WriteLine($"  no callback {name}");
                return null;
            }
            try
            {
                // Office by default shows nothing when a ribbon callback throws, unless add-in
                // user interface errors are turned on. Here every exception a callback throws is
                // printed.
                return method.Invoke(AddIn, args);
            }
            catch (TargetInvocationException e)
            {
                Report(name, e.InnerException);
            }
            catch (Exception e)
            {
                Report(name, e);
            }
            return null;
        }

        private void Report(string callback, Exception e)
        {
            _out.WriteLine($"  {callback}: {e.GetType().FullName}: {e.Message}");
            if (!HasWpf && (e is TypeLoadException || e.ToString().Contains("PresentationFramework")))
                _out.WriteLine("  (stops at PresentationFramework: WPF is not in Mono)");
            if (e is ArgumentException && e.Message.StartsWith("Value must be a Com object"))
                _out.WriteLine("  (stops at Marshal: the stand-in's objects are no COM objects)");
        }

        /// <summary>
        /// Outlook's message loop: what the add-in queued on the dispatcher runs now.
        /// </summary>
        public void PumpMessages()
        {
            try
            {
                var frame = new DispatcherFrame();
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => frame.Continue = false));
                Dispatcher.PushFrame(frame);
            }
            catch (Exception e)
            {
                Report("dispatcher", e);
            }
        }

        private void ReportRibbon()
        {
            string[] invalidated;
            lock (RibbonUI.InvalidatedControls)
            {
                invalidated = RibbonUI.InvalidatedControls.Skip(_invalidated).Distinct().ToArray();
                _invalidated = RibbonUI.InvalidatedControls.Count;
            }
            if (invalidated.Length > 0)
                _out.WriteLine($"  ribbon refreshed: {string.Join(", ", invalidated.Take(12))}{(invalidated.Length > 12 ? $" and {invalidated.Length - 12} more" : string.Empty)}");
            if (RibbonUI.ActiveTab != null)
                _out.WriteLine($"  active tab: {RibbonUI.ActiveTab}");
        }
    }

    static class Program
    {
        [STAThread]
        static int Main()
        {
            var host = new Host(Console.Out);
            try
            {
                host.Load();
            }
            catch (Exception e)
            {
                Console.WriteLine($"The add-in did not load: {(e as TargetInvocationException)?.InnerException ?? e}");
                return 1;
            }
            Console.WriteLine("Inbox:");
            var n = 0;
            foreach (MailItem mail in host.Inbox.Items)
                Console.WriteLine($"  {++n}. {mail.Subject}");
            Console.WriteLine("Ribbon (type a tab, group or menu id to list its controls): " + string.Join(" ", host.Controls.Where(c => c.Value.Element.Name.LocalName == "group" || c.Value.Element.Name.LocalName == "tab").Select(c => c.Key)));
            Console.WriteLine("Type a control id (`<id> <text>` for an edit box), `select N` or `quit`.");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Trim().Split(new[] { ' ' }, 2);
                if (words[0].Length == 0) continue;
                if (words[0] == "quit") break;
                if (words[0] == "select" && words.Length > 1 && int.TryParse(words[1], out var index) && index >= 1 && index <= host.Inbox.Items.Count)
                    host.Select(index);
                else
                    host.Click(words[0], words.Length > 1 ? words[1] : null);
            }
            host.Shutdown();
            return 0;
        }
    }
}
