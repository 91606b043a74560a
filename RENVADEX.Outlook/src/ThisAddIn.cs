using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;
using NetOffice.OfficeApi;
using NetOffice.OutlookApi;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// The add-in as the rest of the code sees it: the host application, its ribbon and task pane
    /// factory, the open inspectors, the error manager and the WPF application. The start-up fills
    /// these in.
    /// </summary>
    public partial class ThisAddIn
    {
        private NameSpace _session;

        public NetOffice.OutlookApi.Application Application { get; set; }

        public NameSpace Session => _session ?? (_session = Application?.GetNamespace("MAPI") as NameSpace);

        public IRibbonUI RibbonUI { get; set; }

        public ICTPFactory TaskPaneFactory { get; set; }

        public bool IsCTPFactoryAvailable => TaskPaneFactory != null;

        public bool IsStartupCompleted { get; set; }

        public Dispatcher Dispatcher { get; set; } = Dispatcher.CurrentDispatcher;

        public List<Api.Inspector> Inspectors { get; } = new List<Api.Inspector>();

        public OutlookErrorManager ErrorManager { get; set; }

        public System.Windows.Application WpfApplicationInstance => System.Windows.Application.Current;

        /// <summary>
        /// Null when the host gives no version it can be parsed from.
        /// </summary>
        public Version OutlookVersion => Version.TryParse(Application?.Version, out var version) ? version : null;

        public bool IsInstantSearchEnabled => Session?.DefaultStore?.IsInstantSearchEnabled == true;

        /// <summary>
        /// The Office theme the user chose; its registry value follows the order of OfficeTheme.
        /// </summary>
        public OfficeTheme Theme
        {
            get
            {
                var version = OutlookVersion ?? new Version(16, 0);
                using (var key = Registry.CurrentUser.OpenSubKey($@"Software\Microsoft\Office\{version.Major}.0\Common"))
                {
                    if (key?.GetValue("UI Theme") is int theme && Enum.IsDefined(typeof(OfficeTheme), theme))
                        return (OfficeTheme)theme;
                }
                return OfficeTheme.Colorful;
            }
        }

        public void InvalidateControl(string controlID)
        {
            RibbonUI?.InvalidateControl(controlID);
        }

        public void ActivateTab(string controlID)
        {
            RibbonUI?.ActivateTab(controlID);
        }

        public void Dispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Logger.OnError(LogLevel.Unhandled, e.Exception);
            // Outlook must not go down with an error of the add-in.
            e.Handled = true;
        }
    }
}
