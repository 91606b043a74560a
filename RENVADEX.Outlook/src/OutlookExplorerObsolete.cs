/*
 * Tracks one Outlook explorer window for its whole life: the constructor hooks the explorer's
 * close and selection events, captures its window handle and, when the saved settings ask for it,
 * shows the task pane at once. The pane is created lazily through the TalreNiaTaskPane property
 * the first time anything reads it, and its visibility is mirrored in a private flag that both the
 * IsTalreNiaVisible setter and the pane's own visibility event keep in step. All ribbon refresh
 * requests are plain control ID strings passed to RaiseInvalidateControl. On close the window
 * saves pane state, unhooks itself, raises Close and then clears its explorer and handle.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using NetOffice.OutlookApi;
using NetOffice.OfficeApi;

using RENVADEX.Core;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Wraps one Outlook Explorer window. It owns the window's TalreNia task pane, exposes the
    /// window handle so dialogs can be owned by it, and asks the ribbon to refresh controls through
    /// InvalidateControl. Close is raised when the underlying explorer closes.
    /// </summary>
    public class OutlookExplorerObsolete : IWin32Window
    {

#region Private Variables

        // This is the underlying Microsoft Outlook Explorer object that represents the window
        private NetOffice.OutlookApi.Explorer _underlyingExplorer;

        // This is an encapsulation of the window handle given to us by Outlook
        private IntPtr _mainHandle = IntPtr.Zero;

        // This is the task pane that we currently have open on this window
        private NetOffice.OfficeApi.CustomTaskPane _TalreNiaTaskPane;

        /// <summary>
        /// Visibility flag kept apart from the pane's own Visible property; it starts false, so a
        /// first assignment of true always takes the setter's change path and creates the pane.
        /// </summary>
        private bool _IsTalreNiaVisible = false;

#endregion

        /// <summary>
        /// Raised from OutlookExplorerWindow_Close after preferences are saved and the explorer
        /// handlers removed, but before UnderlyingExplorer and Handle are cleared, so subscribers
        /// can still read both.
        /// </summary>
        public event EventHandler Close;
        /// <summary>
        /// Every refresh request in this class funnels into this event through
        /// RaiseInvalidateControl; the receiver gets only the control ID string, which must match
        /// an ID the ribbon knows.
        /// </summary>
        public event EventHandler<InvalidateEventArgs> InvalidateControl;

        public class InvalidateEventArgs : EventArgs
        {
            private string m_ControlID;

            public InvalidateEventArgs(string controlID)
            {
                m_ControlID = controlID;
            }

            public string ControlID { get { return m_ControlID; } }
        }

#region Public Properties

        // We expose the handle to the explorer window as an IWin32Window so that
        // Form classes can create a wrapper for the window, as Form.ShowDialog() requires an IWin32Window
        // as the owning window
        public IntPtr Handle
        {
            get { return _mainHandle; }
            // Assigned only in the constructor and reset to IntPtr.Zero when the explorer closes.
            private set { _mainHandle = value; }
        }

        /// <summary>
        /// Lazy accessor: the first read calls CreatePanes. If the factory is unavailable the field
        /// stays null and each later read tries again. Any exception is logged and null returned,
        /// so every caller checks for null.
        /// </summary>
        private NetOffice.OfficeApi.CustomTaskPane TalreNiaTaskPane
        {
            get
            {
                try
                {
                    if (_TalreNiaTaskPane == null)
                    {
                        this.CreatePanes();
                    }

                    return _TalreNiaTaskPane;
                }
                catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
                return null;
            }
        }

        /// <summary>
        /// Reading this goes through TalreNiaTaskPane and can therefore create the pane; it yields
        /// null when there is no pane or its content is not an ITSMtaskPane.
        /// </summary>
        internal RENVADEXTalreNia TalreNiaControl
        {
            get
            {
                try
                {
                    if (TalreNiaTaskPane != null)
                    {
                        ITSMtaskPane ctl = TalreNiaTaskPane.ContentControl as ITSMtaskPane;
                        if (ctl != null)
                        {
                            return ctl.TalreNiaControl;
                        }
                    }
                }
                catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
                return null;
            }
        }

        internal ITSMtaskPane ITSMtaskPane
        {
            get
            {
                try
                {
                    if (TalreNiaTaskPane != null)
                    {
                        return TalreNiaTaskPane.ContentControl as ITSMtaskPane;
                    }
                }
                catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
                return null;
            }
        }

#endregion

        /// <summary>
        /// Needs both Globals.ThisAddIn and its TaskPaneFactory, otherwise it does nothing and
        /// leaves the field null. The first CreateCTP argument names the control the pane hosts,
        /// the second is the pane title.
        /// </summary>
        private void CreatePanes()
        {

            if (Globals.ThisAddIn != null && Globals.ThisAddIn.TaskPaneFactory != null)
            {
                // Create the TalreNia Task Pane
                _TalreNiaTaskPane = Globals.ThisAddIn.TaskPaneFactory.CreateCTP(
                    "RENVADEX.Outlook.ITSMtaskPane",
                    "RENVADEX TalreNia") as NetOffice.OfficeApi.CustomTaskPane;

                if (_TalreNiaTaskPane != null)
                {
                    _TalreNiaTaskPane.DockPosition = NetOffice.OfficeApi.Enums.MsoCTPDockPosition.msoCTPDockPositionRight;
                    _TalreNiaTaskPane.Width = Properties.Settings.Default.TalreNiaTaskPaneWidth;
                    _TalreNiaTaskPane.VisibleStateChangeEvent += TalreNiaTaskPane_VisibleChanged;

                    // Set after DockPosition so the pane is first docked on the right and only
                    // then fixed there.
                    this._TalreNiaTaskPane.DockPositionRestrict = NetOffice.OfficeApi.Enums.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoChange;

                    // Both handlers attached here are detached again in
                    // TalreNiaTaskPane_OnDispose.
                    _TalreNiaTaskPane.OnDispose += TalreNiaTaskPane_OnDispose;
                }
            }
        }

        /// <summary>
        /// Runs when the pane wrapper is disposed: it detaches both handlers and disposes the
        /// hosted ITSMtaskPane, while the _TalreNiaTaskPane field itself keeps its reference.
        /// </summary>
        void TalreNiaTaskPane_OnDispose(NetOffice.OnDisposeEventArgs eventArgs)
        {
            try
            {
                // Clean up event handlers
                if (_TalreNiaTaskPane != null)
                {
                    _TalreNiaTaskPane.VisibleStateChangeEvent -= TalreNiaTaskPane_VisibleChanged;
                    _TalreNiaTaskPane.OnDispose -= this.TalreNiaTaskPane_OnDispose;

                    if (_TalreNiaTaskPane.ContentControl is ITSMtaskPane)
                    {
                        ((ITSMtaskPane)_TalreNiaTaskPane.ContentControl).Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Write(LogLevel.Error, exc);
            }
        }

        /// <summary>
        /// The handle comes from OfficeWin32Window for this explorer. Without the CTP factory, or
        /// when the saved setting is false, no pane is created here and creation waits for the
        /// first read of TalreNiaTaskPane.
        /// </summary>
        public OutlookExplorerObsolete(NetOffice.OutlookApi.Explorer explorer)
        {
            // Save off the window object
            _underlyingExplorer = explorer;
            _underlyingExplorer.CloseEvent += OutlookExplorerWindow_Close;
            _underlyingExplorer.SelectionChangeEvent += m_Window_SelectionChange;

            // Keep the handle of the explorer window
            Handle = UI.OfficeWin32Window.GetWindowHandle(explorer);

            // Update the task pane visibilities based on our saved user state
            if (Globals.ThisAddIn.IsCTPFactoryAvailable)
            {
                if (Properties.Settings.Default.TalreNiaTaskPaneVisible)
                {
                    IsTalreNiaVisible = true;
                }
            }

        }

        public bool IsTalreNiaVisible
        {
            get
            {
                return _IsTalreNiaVisible;
            }
            set
            {
                // Acts only on a real change and stores the flag before touching the pane. When
                // writing pane.Visible raises VisibleStateChange, the handler then finds the flag
                // already equal to sender.Visible and does not assign it again, which stops the
                // two from calling each other in a loop.
                if (_IsTalreNiaVisible != value)
                {
                    _IsTalreNiaVisible = value;
                    CustomTaskPane _TalreNiaTaskPanel = TalreNiaTaskPane;
                    // The pane is written only when it differs, so a change that came from the
                    // pane itself causes no second write.
                    if (_TalreNiaTaskPanel != null && _TalreNiaTaskPanel.Visible != value)
                    {
                        _TalreNiaTaskPanel.Visible = value;
                    }

                    Invalidate_TalreNia();
                }
            }
        }

        public void Invalidate_TalreNia()
        {
            try
            {
                RaiseInvalidateControl("TalreNiaButton");
            }
            catch (Exception exc)
            {
                Logger.Write(LogLevel.Error, exc);
            }
        }

        /// <summary>
        /// Example: the user hides the pane, so sender.Visible is false while the flag is true; the
        /// setter stores false, skips the pane write and invalidates TalreNiaButton, then this
        /// handler invalidates TalreNiaButton again plus SRCH_Tab and tells the control.
        /// </summary>
        void TalreNiaTaskPane_VisibleChanged(NetOffice.OfficeApi._CustomTaskPane sender)
        {
            try
            {
                // We need to save this back to our variable that we're keeping track of whether the taskpane is visible.
                // This is important for saving the user's state when they close the window.
                if (IsTalreNiaVisible != sender.Visible)
                {
                    IsTalreNiaVisible = sender.Visible;
                }

                Invalidate_TalreNia();
                Invalidate_RENVADEXSearchTab();

                if (TalreNiaControl != null)
                {
                    // The control receives the pane's current Visible value, read again through
                    // the property.
                    TalreNiaControl.OnVisibleChanged(TalreNiaTaskPane.Visible);
                }
            }
            catch (Exception exc)
            {
                Logger.Write(LogLevel.Error, exc);
            }
        }

        public void Invalidate_RENVADEXSearchTab()
        {
            try
            {
                RaiseInvalidateControl("SRCH_Tab");
            }
            catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
        }

        /// <summary>
        /// Returns true only when the pane flag is set and the hosted control reports its search
        /// tab visible; a missing control or any exception gives false.
        /// </summary>
        public bool getSearchTabVisible()
        {
            try
            {
                if (!IsTalreNiaVisible) return false;
                if (TalreNiaControl != null) return TalreNiaControl.IsSearchTabVisible;
                return false;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// An exception thrown by a subscriber leaves RaiseInvalidateControl and lands in this
        /// catch, so the remaining IDs in the batch are skipped; the same holds for the longer list
        /// below.
        /// </summary>
        public void Invalidate_SRCH_ScopeButtons()
        {
            try
            {
                RaiseInvalidateControl("SRCH_Scope_Search");
                RaiseInvalidateControl("SRCH_Scope_Filter");
            }
            catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
        }

        public void Invalidate_SRCH_ToggleButtons()
        {
            try
            {
                RaiseInvalidateControl("SRCH_Priority");
                RaiseInvalidateControl("SRCH_TicketType");
                RaiseInvalidateControl("SRCH_Status_CHG");
                RaiseInvalidateControl("SRCH_Status_INC");
                RaiseInvalidateControl("SRCH_Status_PBM");
                RaiseInvalidateControl("SRCH_Status_TMS");
                RaiseInvalidateControl("SRCH_Status_WOI");
                RaiseInvalidateControl("SRCH_Status");
                RaiseInvalidateControl("SRCH_Impact");
                RaiseInvalidateControl("SRCH_Urgency");
                RaiseInvalidateControl("SRCH_Reason");
                RaiseInvalidateControl("SRCH_Status_Open");
                RaiseInvalidateControl("SRCH_Status_NotOpen");
                RaiseInvalidateControl("SRCH_Status_upcoming");
                RaiseInvalidateControl("SRCH_Status_ongoing");
                RaiseInvalidateControl("SRCH_Status_pending");
                RaiseInvalidateControl("SRCH_Status_resolved");
                RaiseInvalidateControl("SRCH_Status_cancelled");
                RaiseInvalidateControl("SRCH_Status_closed");
                RaiseInvalidateControl("SRCH_Status_waitingforapproval");
                RaiseInvalidateControl("SRCH_CreatedDate_Today");
                RaiseInvalidateControl("SRCH_CreatedDate_Yesterday");
                RaiseInvalidateControl("SRCH_CreatedDate_ThisWeek");
                RaiseInvalidateControl("SRCH_CreatedDate_LastWeek");
                RaiseInvalidateControl("SRCH_CreatedDate_ThisMonth");
                RaiseInvalidateControl("SRCH_CreatedDate_LastMonth");
                RaiseInvalidateControl("SRCH_CreatedDate_ThisQuarter");
                RaiseInvalidateControl("SRCH_CreatedDate_LastQuarter");
                RaiseInvalidateControl("SRCH_CreatedDate_ThisYear");
                RaiseInvalidateControl("SRCH_CreatedDate_LastYear");
                RaiseInvalidateControl("SRCH_LastModifiedDate_Today");
                RaiseInvalidateControl("SRCH_LastModifiedDate_Yesterday");
                RaiseInvalidateControl("SRCH_LastModifiedDate_ThisWeek");
                RaiseInvalidateControl("SRCH_LastModifiedDate_LastWeek");
                RaiseInvalidateControl("SRCH_LastModifiedDate_ThisMonth");
                RaiseInvalidateControl("SRCH_LastModifiedDate_LastMonth");
                RaiseInvalidateControl("SRCH_LastModifiedDate_ThisQuarter");
                RaiseInvalidateControl("SRCH_LastModifiedDate_LastQuarter");
                RaiseInvalidateControl("SRCH_LastModifiedDate_ThisYear");
                RaiseInvalidateControl("SRCH_LastModifiedDate_LastYear");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_Today");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_Yesterday");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_ThisWeek");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_LastWeek");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_ThisMonth");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_LastMonth");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_ThisQuarter");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_LastQuarter");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_ThisYear");
                RaiseInvalidateControl("SRCH_TargetResolutionDate_LastYear");
                RaiseInvalidateControl("SRCH_AssignedTo_1");
                RaiseInvalidateControl("SRCH_AssignedTo_2");
                RaiseInvalidateControl("SRCH_AssignedTo_3");
            }
            catch (Exception exc) { Logger.Write(LogLevel.Error, exc); }
        }

        /// <summary>
        /// These calls sit outside the try, so an exception from an InvalidateControl subscriber
        /// propagates back to the explorer event source.
        /// </summary>
        void m_Window_SelectionChange()
        {
            RaiseInvalidateControl("SubmitRecordButton");
            RaiseInvalidateControl("SearchBox");
            RaiseInvalidateControl("SearchBoxSplitButton__btn");
            RaiseInvalidateControl("INC");
            RaiseInvalidateControl("REQ");
            RaiseInvalidateControl("TAS");
            RaiseInvalidateControl("WO");
            RaiseInvalidateControl("CRQ");

            RaiseInvalidateControl("RENVADEXMagicReply");
            RaiseInvalidateControl("ReplyWithTemplateMenu");

            try
            {
                // Only for an Outlook application whose version string starts with "14"; any
                // failure in this block is swallowed.
                if (Globals.ThisAddIn.Application.Version.StartsWith("14"))
                {
                    // StartPosition must be Manual for WinForms to honour Location, which places
                    // this zero-size form off screen; it is shown, closed and disposed straight
                    // away.
                    Form forceHideForm = new Form()
                    {
                        StartPosition = FormStartPosition.Manual,
                        Location = new System.Drawing.Point(-1000, -1000),
                        Size = new System.Drawing.Size(0, 0)
                    };
                    forceHideForm.Show();
                    forceHideForm.Close();
                    forceHideForm.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Reading TalreNiaTaskPane here can create the pane if it does not exist yet. Visible and
        /// Width are written to the user settings and saved together, and a failure is only logged
        /// as a warning.
        /// </summary>
        internal void SavePreferences()
        {
            try
            {
                if (TalreNiaTaskPane != null)
                {
                    Properties.Settings.Default.TalreNiaTaskPaneVisible = TalreNiaTaskPane.Visible;
                    Properties.Settings.Default.TalreNiaTaskPaneWidth = TalreNiaTaskPane.Width;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception exc)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.Warning(exc);
            }
        }

        /// <summary>
        /// Order matters: preferences are saved while the pane is still reachable, handlers are
        /// removed, Close is raised, and only then are the explorer and Handle cleared. An
        /// exception at any step is logged and skips the steps after it.
        /// </summary>
        private void OutlookExplorerWindow_Close()
        {
            try
            {
                // Save state
                this.SavePreferences();

                // Clean up event handlers
                _underlyingExplorer.SelectionChangeEvent -= m_Window_SelectionChange;
                _underlyingExplorer.CloseEvent -= OutlookExplorerWindow_Close;

                if (Close != null)
                {
                    Close(this, EventArgs.Empty);
                }

                // Disable object
                _underlyingExplorer = null;
                Handle = IntPtr.Zero;
            }
            catch (Exception exc)
            {
                Logger.Write(LogLevel.Error, exc);
            }
        }

        /// <summary>
        /// Invokes subscribers synchronously on the caller's thread and does nothing when there are
        /// none; their exceptions reach the caller.
        /// </summary>
        public void RaiseInvalidateControl(string controlID)
        {
            if(InvalidateControl != null) {
                InvalidateControl(this, new InvalidateEventArgs(controlID));
            }
        }

        /// <summary>
        /// Null once the explorer has closed.
        /// </summary>
        internal NetOffice.OutlookApi.Explorer UnderlyingExplorer { get { return _underlyingExplorer; } }
    }
}
