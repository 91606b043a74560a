// Stand-in for NetOffice's Office API: task panes, ribbon and command bars of the in-memory host.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NetOffice.OfficeApi.Enums;

namespace NetOffice.OfficeApi
{
    public delegate void CustomTaskPane_VisibleStateChangeEventHandler(_CustomTaskPane customTaskPaneInst);

    public class _CustomTaskPane : COMObject
    {
        public _CustomTaskPane() { }
        public _CustomTaskPane(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public object ContentControl { get => Get<object>(); set => Set(value); }
        public int Width { get => Get<int>(); set => Set(value); }
        public MsoCTPDockPosition DockPosition { get => Get<MsoCTPDockPosition>(); set => Set(value); }
        public MsoCTPDockPositionRestrict DockPositionRestrict { get => Get<MsoCTPDockPositionRestrict>(); set => Set(value); }

        /// <summary>
        /// Showing or hiding the pane raises VisibleStateChange, with a new wrapper as sender.
        /// </summary>
        public bool Visible
        {
            get => Get<bool>();
            set
            {
                if (Visible == value) return;
                Set(value);
                Raw.Raise(nameof(CustomTaskPane.VisibleStateChangeEvent), () => new object[] { Raw.Wrap(Raw) });
            }
        }

        /// <summary>
        /// Removes the pane from its window; its content control is disposed with it.
        /// </summary>
        public void Delete()
        {
            Visible = false;
            (ContentControl as IDisposable)?.Dispose();
            Set(null, nameof(ContentControl));
        }
    }

    public class CustomTaskPane : _CustomTaskPane
    {
        public CustomTaskPane() { }
        public CustomTaskPane(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public event CustomTaskPane_VisibleStateChangeEventHandler VisibleStateChangeEvent { add => AddEvent(value); remove => RemoveEvent(value); }
    }

    /// <summary>
    /// The host's task pane factory: the pane's content is the control registered under the
    /// ProgId, made as COM would make it.
    /// </summary>
    public class ICTPFactory : COMObject
    {
        public ICTPFactory() { }
        public ICTPFactory(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public _CustomTaskPane CreateCTP(string cTPAxID, string cTPTitle) => CreateCTP(cTPAxID, cTPTitle, null);

        /// <summary>
        /// cTPParentWindow is ignored here and the pane belongs to no window, whereas Office puts
        /// the pane in the window given. The control is looked for only among the types of
        /// assemblies already loaded in this AppDomain, not through the COM registry.
        /// </summary>
        public _CustomTaskPane CreateCTP(string cTPAxID, string cTPTitle, object cTPParentWindow)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).OfType<ProgIdAttribute>().Any(p => p.Value == cTPAxID));
            if (type == null)
                throw new COMException("Class not registered: " + cTPAxID);
            var pane = new CustomTaskPane();
            pane.ContentControl = Activator.CreateInstance(type);
            return (CustomTaskPane)Wrap(pane);
        }
    }

    public class IRibbonControl : COMObject
    {
        public IRibbonControl() { }
        public IRibbonControl(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Id { get => Get<string>(); set => Set(value); }
        public object Context { get => Get<object>(); set => Set(value); }
        public string Tag { get => Get<string>(); set => Set(value); }
    }

    /// <summary>
    /// The host's ribbon: it keeps which controls and tab the add-in asked it to refresh or show.
    /// </summary>
    public class IRibbonUI : COMObject
    {
        public IRibbonUI() { }
        public IRibbonUI(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public System.Collections.Generic.List<string> InvalidatedControls => Raw.Own(() => new System.Collections.Generic.List<string>());
        public string ActiveTab { get => Get<string>(); private set => Set(value); }

        public void Invalidate() => InvalidateControl(null);

        /// <summary>
        /// Only the ID is recorded, null for the whole ribbon; unlike Office, no getter callback of
        /// the add-in is called again.
        /// </summary>
        public void InvalidateControl(string controlID)
        {
            lock (InvalidatedControls) InvalidatedControls.Add(controlID);
        }

        public void ActivateTab(string controlID) => ActiveTab = controlID;
    }

    public class CommandBars : COMObject
    {
        public CommandBars() { }
        public CommandBars(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class IMsoContactCard : COMObject
    {
        public IMsoContactCard() { }
        public IMsoContactCard(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Address { get => Get<string>(); set => Set(value); }
        public MsoContactCardAddressType AddressType { get => Get<MsoContactCardAddressType>(); set => Set(value); }
    }
}

namespace NetOffice.OfficeApi.Enums
{
    public enum MsoCTPDockPosition { msoCTPDockPositionLeft = 0, msoCTPDockPositionTop = 1, msoCTPDockPositionRight = 2, msoCTPDockPositionBottom = 3, msoCTPDockPositionFloating = 4 }
    public enum MsoCTPDockPositionRestrict { msoCTPDockPositionRestrictNone = 0, msoCTPDockPositionRestrictNoChange = 1, msoCTPDockPositionRestrictNoHorizontal = 2, msoCTPDockPositionRestrictNoVertical = 3 }
    public enum MsoContactCardAddressType { msoContactCardAddressTypeUnknown = 0, msoContactCardAddressTypeOutlook = 1, msoContactCardAddressTypeSMTP = 2, msoContactCardAddressTypeIM = 3 }
    /// <summary>
    /// These three are empty here, unlike Office's enums of those names, which define values.
    /// </summary>
    public enum MsoControlType { }
    public enum MsoBarPosition { }
    public enum MsoBarProtection { }
}
