/*
 * Wraps each Outlook explorer window in an event-aware object and ties it to one custom task pane
 * that hosts the TalreNia control. Two static dictionaries, both keyed by the hash code of the
 * window's COM object, hold the registered wrappers and their panes. Ribbon callbacks resolve the
 * window from the control's context, or from the active explorer as a fallback, and look both up,
 * creating either on demand. Showing the pane goes through IsTalreNiaVisible, which creates the
 * pane lazily, and the pane's own visibility event writes back into that flag. Closing a window
 * saves the settings, deletes the pane and disposes the wrapper.
 */
using GalaSoft.MvvmLight.Threading;
using RENVADEX.Office.Utilities;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using libMSO;
using NetOffice;
using NetOffice.Exceptions;
using NetOffice.OfficeApi;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using Outlook = NetOffice.OutlookApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace RENVADEX.Outlook.Api
{
  public class Explorer : NetOffice.OutlookApi.Explorer
  {
    /// <summary>
    /// Registry of wrappers, keyed by the hash code of each window's COM object. OnNewExplorer and
    /// GetExplorer add entries, and Explorer_OnDispose removes them.
    /// </summary>
    internal static Dictionary<int, Explorer> Explorers = new Dictionary<int, Explorer>();
    /// <summary>
    /// Task pane per window, under the same key as Explorers. Entries whose pane reports disposed
    /// are pruned lazily when read through TalreNiaTaskPane or GetTalreNiaTaskPane.
    /// </summary>
    private static Dictionary<int, CustomTaskPane> cTPs = new Dictionary<int, CustomTaskPane>();
    /// <summary>
    /// True only while CloseTalreNiaTaskPane is deleting the pane, so that ITSMtaskPane returns
    /// null to anything asking during teardown.
    /// </summary>
    private bool _cTPClosing = false;
    /// <summary>
    /// Backing field of IsTalreNiaVisible. The pane's visibility event writes it directly, so the
    /// setter's show and create logic does not run again.
    /// </summary>
    private bool _isTalreNiaVisible = false;

    /// <summary>
    /// Collects the TalreNia control of every stored pane across all windows. It skips null panes,
    /// content that is not an ITSMtaskPane, and panes whose control is null.
    /// </summary>
    public static List<RENVADEXTalreNia> TalreNiaControlList => cTPs.Values
      .Select(p => (p?.ContentControl as ITSMtaskPane)?.TalreNiaControl)
      .Where(c => c != null)
      .ToList();

    public bool IsClosed { get; private set; } = false;

    public bool Activated { get; private set; } = false;

    /// <summary>
    /// True from activation until the Close event fires; a later activation sets it again.
    /// </summary>
    public bool IsOpen => this.Activated && !this.IsClosed;

    public Explorer(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy)
    {
      Init();
    }

    public Explorer(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType)
    {
      Init();
    }

    /// <summary>
    /// Hooks the four window events. Explorer_OnDispose removes the same handlers, so both lists
    /// must change together.
    /// </summary>
    protected void Init()
    {
      this.ActivateEvent += Explorer_OnActivate;
      this.SelectionChangeEvent += Explorer_OnSelectionChange;
      this.OnDispose += Explorer_OnDispose;
      this.CloseEvent += Explorer_OnClose;
    }

    /// <summary>
    /// Registers this wrapper. When no wrapper is registered yet, it first restores the saved pane
    /// visibility, which through the IsTalreNiaVisible setter may create and show the pane. An
    /// existing entry under the same hash is kept rather than replaced.
    /// </summary>
    internal void OnNewExplorer()
    {
      try
      {
        // restore IsTalreNiaVisible in Preferences
        if(Explorers.Count == 0)
        { 
          this.IsTalreNiaVisible = RENVADEX.Outlook.Properties.Settings.Default.TalreNiaTaskPaneVisible;
        }

        int hashCode = this.UnderlyingObject.GetHashCode();
        if (!Explorers.ContainsKey(hashCode))
        {
          Explorers.Add(hashCode, this);
        }
      }
      catch(Exception e)
      {
        Logger.Error(e);
      }
    }

    private void Explorer_OnActivate()
    {
      this.Activated = true;
      this.IsClosed = false;
    }

    /// <summary>
    /// Order matters: SavePreferences reads the pane's width, so it must run before
    /// CloseTalreNiaTaskPane clears the pane. Dispose comes last and, through Explorer_OnDispose,
    /// unregisters the wrapper and unhooks its events.
    /// </summary>
    private void Explorer_OnClose()
    {
      RENVADEX.Shared.Globals.TelemetryClient.Flush();
      this.SavePreferences();
      this.CloseTalreNiaTaskPane();
      this.IsClosed = true;
      this.Dispose();
    }

    private void Explorer_OnDispose(OnDisposeEventArgs eventArgs)
    {
      // The entry is removed only when it is this wrapper, so another wrapper registered under the
      // same hash stays in place.
      int hashCode = this.UnderlyingObject.GetHashCode();
      if (Explorers.ContainsKey(hashCode) && this == Explorers[hashCode])
      {
        Explorers.Remove(hashCode);
      }

      this.ActivateEvent -= Explorer_OnActivate;
      this.SelectionChangeEvent -= Explorer_OnSelectionChange;
      this.OnDispose -= Explorer_OnDispose;
      this.CloseEvent -= Explorer_OnClose;
    }

    /// <summary>
    /// A new selection can change the state of context-dependent ribbon controls, so each one is
    /// invalidated to make the ribbon query its callbacks again.
    /// </summary>
    private void Explorer_OnSelectionChange()
    {
      try
      {
        // Update context ribbon
        Globals.ThisAddIn?.InvalidateControl("SubmitRecordButton");
        Globals.ThisAddIn?.InvalidateControl("SearchBox");
        Globals.ThisAddIn?.InvalidateControl("SearchBoxSplitButton__btn");
        Globals.ThisAddIn?.InvalidateControl("INC");
        Globals.ThisAddIn?.InvalidateControl("REQ");
        Globals.ThisAddIn?.InvalidateControl("TAS");
        Globals.ThisAddIn?.InvalidateControl("WO");
        Globals.ThisAddIn?.InvalidateControl("CRQ");
        Globals.ThisAddIn?.InvalidateControl("RENVADEXMagicReply");
        Globals.ThisAddIn?.InvalidateControl("ReplyWithTemplateMenu");
        
        try
        {
          // This runs only when the application version string starts with "14". A zero-sized form
          // placed off screen at (-1000, -1000) is shown and closed at once. Failures here are
          // ignored, including a null add-in, while failures of the invalidations above are logged
          // as warnings.
          if (Globals.ThisAddIn.Application.Version.StartsWith("14"))
          {
							// fix vertical tabs - child window might be blank
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            form.Location = new System.Drawing.Point(-1000, -1000);
            form.Size = new System.Drawing.Size(0,0);
            form.Show();
            form.Close();
            form.Dispose();
          }
        }
        catch
        {
        }
      }
      catch (Exception e)
      {
        Logger.Warning(e);
      }
    }

    // Preferences are saved when Outlook is closing because assigned event handlers are not working when Outlook is closed.
    public void SavePreferences()
    {
      try
      {
        // Visibility is saved in both branches. The width is saved only while a pane exists and is
        // taken from the pane itself, so once the pane is gone the previously stored width stays.
        if (this.TalreNiaTaskPane != null)
        {
          RENVADEX.Outlook.Properties.Settings.Default.TalreNiaTaskPaneVisible = this.IsTalreNiaVisible;
          RENVADEX.Outlook.Properties.Settings.Default.TalreNiaTaskPaneWidth = this.TalreNiaTaskPane.Width;
          RENVADEX.Outlook.Properties.Settings.Default.Save();
        }
        else
        {
          RENVADEX.Outlook.Properties.Settings.Default.TalreNiaTaskPaneVisible = this.IsTalreNiaVisible;
          RENVADEX.Outlook.Properties.Settings.Default.Save();
        }
      }
      catch(Exception e)
      {
        Logger.Warning(e);
      }
    }

    /// <summary>
    /// Looks up this window's pane in cTPs by the hash of its COM object. A pane found disposed is
    /// removed and reported as null; errors are logged and also give null.
    /// </summary>
    public CustomTaskPane TalreNiaTaskPane
    {
      get
      {
        try
        {
          int hashCode = this.UnderlyingObject.GetHashCode();
          if(cTPs.TryGetValue(hashCode, out CustomTaskPane result))
          { 
            if(result.IsDisposed)
            {
              cTPs.Remove(hashCode);
              return null;
            }

            return result;
          }
        }
        catch (Exception e)
        {
          Logger.Error(e);
        }

        return null;
      }
      set
      {
        try
        {
          int hashCode = this.UnderlyingObject.GetHashCode();
          // Assigning null removes this window's entry. Assigning the pane already stored does
          // nothing.
          if (value == null)
          {
            // remove invalid tp
            if (cTPs.ContainsKey(hashCode))
            {
              cTPs.Remove(hashCode);
            }
            return;
          }

          // If a different pane is already stored for this window, it is logged as a warning and
          // deleted.
          if (cTPs.ContainsKey(hashCode))
          {
            if (cTPs[hashCode] == value)
            {
              return;
            }

            Logger.Warning("CustomTaskPane already exist in Explorer windows.");

            // close cTP from other (old) explorer
            cTPs[hashCode].Delete();
          }

          cTPs.Add(hashCode, value);
        }
        catch (Exception e)
        {
          Logger.Error(e);
        }
      }
    }

    /// <summary>
    /// Resolves the explorer COM object from a ribbon context. When the context yields none, the
    /// application's ActiveExplorer is fetched by a late-bound call instead, and only then is
    /// dispose set, to release that object. For a context-derived object dispose stays null, so
    /// callers invoke it null-safely when done.
    /// </summary>
    public static object GetCOMExplorer(object comProxy, out Action dispose)
    {
      object unregisterMe = comProxy.GetOlObject(OlObjectClass.olExplorer);

      dispose = null;

      // context TP allways return null
      if (unregisterMe == null)
      {
        // CustomTaskPane get context from current selected control, in this case Ribbon
        // if COMObject is null, setting property "Visible", causes a crash
        try
        {
          if (Globals.ThisAddIn?.Application != null)
          { 
            // Get active explorer
            unregisterMe = Invoker.Default.MethodReturn(Globals.ThisAddIn?.Application, "ActiveExplorer");

            if (unregisterMe != null)
            {
              dispose = () =>
              {
                Marshal.ReleaseComObject(unregisterMe);
              };
            }
          }
        }
        catch(Exception e)
        {
          Logger.Warning(e);
        }
      }

      return unregisterMe;
    }

    /// <summary>
    /// Returns the registered wrapper for the control's window, or wraps and registers a new one.
    /// When a live wrapper is cached, any fallback object just fetched is released at once. A
    /// disposed or null entry is dropped, and the new wrapper is built on the fetched object
    /// without calling dispose, so the wrapper keeps that object.
    /// </summary>
    public static Explorer GetExplorer(IRibbonControl control)
    {
      try
      {
        object unregisterMe;
        unregisterMe = GetCOMExplorer(control?.Context, out Action dispose);

        // context TP allways return null
        if (unregisterMe != null)
        {
          int hashCode = unregisterMe.GetHashCode();
          if (Explorers.ContainsKey(hashCode))
          {
            Explorer explorer = Explorers[hashCode];
            if (explorer?.IsDisposed == false)
            {
              dispose?.Invoke();
              return explorer;
            }
            Explorers.Remove(hashCode);
          }

          Explorer result = new Explorer(Globals.ThisAddIn.Application, unregisterMe);
          Explorers.Add(hashCode, result);
          return result;
        }
      }
      catch(Exception e)
      {
        Logger.Error(e);
      }

      return null;
    }

    private static CustomTaskPane CreateTaskPane(IRibbonControl control)
    {
      // Setting IsTalreNiaVisible creates the pane, but before add-in startup completes that
      // creation is queued on the dispatcher. In that case this returns null even though the pane
      // appears shortly after.
      Explorer explorer = GetExplorer(control);

      if(explorer != null)
      {
        // CustomTaskPane.Visible has to be set true when TP is created
        explorer.IsTalreNiaVisible = true;
      }

      return explorer?.TalreNiaTaskPane;
    }
		
		// Main Entry Point
    public static CustomTaskPane GetTalreNiaTaskPane(IRibbonControl control, bool create = false)
    {
      // Ribbon callbacks enter here. The pane is found in cTPs by the hash of the window resolved
      // from the control. A disposed pane is pruned, and only when create is true is a new one
      // built through CreateTaskPane. The finally block releases any fallback ActiveExplorer
      // object on every path, including the return of a cached pane.
      Action dispose = null;
      try
      {
        object unregisterMe = GetCOMExplorer(control?.Context, out dispose);

        // context TP allways return null
        if (unregisterMe != null)
        {
          int hashCode = unregisterMe.GetHashCode();
          if (cTPs.TryGetValue(hashCode, out CustomTaskPane result))
          {
            if(result.IsDisposed)
            {
              cTPs.Remove(hashCode);
            }
            else
            {
              return result;
            }
          }

          if (create)
          { 
            return CreateTaskPane(control);
          }
        }
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
      finally
      {
        dispose?.Invoke();
      }
      return null;
    }

    // fallback
    public RENVADEXTalreNia TalreNiaControl
    {
      get
      {
        try
        {
          // Null when no pane exists, when its content is not an ITSMtaskPane, or while the pane
          // is being closed.
          return this.ITSMtaskPane?.TalreNiaControl;
        }
        catch(Exception e)
        {
          Logger.Write(LogLevel.Error, e);
        }
        return null;
      }
    }

    public static RENVADEXTalreNia GetTalreNiaControl(IRibbonControl control, bool create = false)
    {
      try
      {
        // Passing create true can build and show the pane as a side effect.
        return GetITSMtaskPane(control, create)?.TalreNiaControl;
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
      return null;
    }

    public ITSMtaskPane ITSMtaskPane
    {
      get
      {
        // During CloseTalreNiaTaskPane the pane is being deleted, so null is returned without
        // touching it.
        if (_cTPClosing) return null;
        try
        {
          return this.TalreNiaTaskPane?.ContentControl as ITSMtaskPane;
        }
        catch (PropertyGetCOMException pe)
        {
          // ignore exception on every addin startup
          Logger.Info(pe);
        }
        catch(Exception e)
        {
          Logger.Error(e);
        }
        return null;
      }
    }

    public static ITSMtaskPane GetITSMtaskPane(IRibbonControl control, bool create = false)
    {
      try
      {
        return GetTalreNiaTaskPane(control, create)?.ContentControl as ITSMtaskPane;
      }
      catch (PropertyGetCOMException pe)
      {
        // ignore exception on every addin startup
        Logger.Info(pe);
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
      return null;
    }

    #region TaskPanes

    /// <summary>
    /// Stores the flag, then brings the pane in line with it. Showing creates the pane when it is
    /// missing, or makes an existing one visible. Hiding only hides an existing pane and never
    /// creates one. The ribbon toggle is invalidated on every set.
    /// </summary>
    public bool IsTalreNiaVisible
    {
      get => _isTalreNiaVisible;
      set
      {
        _isTalreNiaVisible = value;

        if (_isTalreNiaVisible)
        {
          CustomTaskPane cTP = this.TalreNiaTaskPane;
          if (cTP == null)
          {
            // PSTaskDialog.MessageBox is causing an error where CTP will not be shown
            if (Globals.ThisAddIn.IsStartupCompleted)
            { 
              try
              {
                CreateTalreNiaTaskPane();
                Invalidate_TalreNia();
              }
              catch (Exception e)
              {
                Logger.Error(e);
              }
            }
            else
            {
              // Creation is deferred to SystemIdle priority on the add-in's dispatcher.
              // CreateTalreNiaTaskPane reads the flag when it runs, so setting true and then false
              // before the queue runs creates the pane hidden.
              Globals.ThisAddIn.Dispatcher.BeginInvoke((Action)delegate ()
              { 
                try
                {
                  CreateTalreNiaTaskPane();
                  Invalidate_TalreNia();
                }
                catch (Exception e)
                {
                  Logger.Error(e);
                }
              }, DispatcherPriority.SystemIdle);
            }
          }
          else
          {
            cTP.Visible = true;
          }
        }
        else
        {
          CustomTaskPane cTP = this.TalreNiaTaskPane;
          if(cTP != null)
            cTP.Visible = false;
        }

        Invalidate_TalreNia();
      }
    }

    public static bool GetIsTalreNiaVisible(IRibbonControl control)
    {
      // Does not create a pane; returns false when the window has none.
      return GetTalreNiaTaskPane(control)?.Visible ?? false;
    }

    public bool IsSearchTabVisible()
    {
      // False when no TalreNia control is reachable for this window.
      return this.TalreNiaControl?.IsSearchTabVisible ?? false;
    }

    public static bool GetIsSearchTabVisible(IRibbonControl control)
    {
      return GetTalreNiaControl(control)?.IsSearchTabVisible ?? false;
    }

    /// <summary>
    /// Runs only when this window has no pane and the add-in's factory exists. The new pane is
    /// registered through the TalreNiaTaskPane setter. It is then shown or hidden according to
    /// IsTalreNiaVisible, sized from the saved width, docked right and limited to vertical docking.
    /// </summary>
    protected void CreateTalreNiaTaskPane()
    {
      if (this.TalreNiaTaskPane == null)
      {
        // if COMObject is null, setting property "Visible", causes a crash
        if (Globals.ThisAddIn?.TaskPaneFactory != null)
        {
          CustomTaskPane cTP = this.TalreNiaTaskPane =  Globals.ThisAddIn.TaskPaneFactory.CreateCTP("RENVADEX.Outlook.ITSMtaskPane", "RENVADEX TalreNia", this.UnderlyingObject) as CustomTaskPane;

          if(cTP != null)
          { 
            cTP.Visible = this.IsTalreNiaVisible;
            cTP.Width = RENVADEX.Outlook.Properties.Settings.Default.TalreNiaTaskPaneWidth;
            cTP.DockPosition = NetOffice.OfficeApi.Enums.MsoCTPDockPosition.msoCTPDockPositionRight;
            cTP.DockPositionRestrict = NetOffice.OfficeApi.Enums.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoHorizontal;

            // Both handlers are removed again in TalreNiaTaskPane_OnDispose.
            cTP.VisibleStateChangeEvent += TalreNiaTaskPane_VisibleChanged;
            (cTP as ICOMObject).OnDispose += TalreNiaTaskPane_OnDispose;

            // Gives the control inside the new pane a reference back to this window wrapper.
            if(this.TalreNiaControl != null)
            {
              this.TalreNiaControl.ParentExplorer = this;
            }
          }
        }
      }
    }

    /// <summary>
    /// The field is synced without going through the setter, the ribbon toggle and search tab are
    /// refreshed, and the control is told the new state. The sender is disposed in every case, even
    /// after an error.
    /// </summary>
    private void TalreNiaTaskPane_VisibleChanged(_CustomTaskPane sender)
    {
      try
      {
        if(this._isTalreNiaVisible != sender.Visible)
        {
          this._isTalreNiaVisible = sender.Visible;
        }

        Invalidate_TalreNia();
        Invalidate_RENVADEXSearchTab();
        this.TalreNiaControl?.OnVisibleChanged(sender.Visible);
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
      finally
      {
        sender.Dispose();
      }
    }

    private void TalreNiaTaskPane_OnDispose(OnDisposeEventArgs eventArgs)
    {
      // Unhooks the two pane handlers added in CreateTalreNiaTaskPane, when a pane is still found
      // for this window.
      try
      { 
        if(this.TalreNiaTaskPane != null)
        {
          this.TalreNiaTaskPane.VisibleStateChangeEvent -= TalreNiaTaskPane_VisibleChanged;
          (this.TalreNiaTaskPane as ICOMObject).OnDispose -= TalreNiaTaskPane_OnDispose;
        }
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
    }

    /// <summary>
    /// Deletes and disposes the pane of every window, then empties cTPs. An exception stops the
    /// loop and is logged.
    /// </summary>
    public static void CloseAllTalreNiaTaskPanes()
    {
      try
      {
        // close all CustomTaskPanes
        foreach (CustomTaskPane customTaskPane in cTPs.Values)
        {
          customTaskPane?.Delete();
          customTaskPane?.Dispose();
        }
        cTPs.Clear();
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    public void CloseTalreNiaTaskPane()
    {
      if(this.TalreNiaTaskPane != null)
      {
        // Set while the pane is deleted and disposed, so that ITSMtaskPane and the TalreNia
        // lookups built on it return null in the meantime.
        _cTPClosing = true;

        CustomTaskPane cTP = this.TalreNiaTaskPane;
        cTP?.Delete();
        cTP?.Dispose();

        // Assigning null removes this window's entry from cTPs.
        this.TalreNiaTaskPane = null;
        _cTPClosing = false;

        RENVADEX4Outlook.AddMemoryPressure();
      }
    }

    /// <summary>
    /// Asks the ribbon to query the callbacks of the TalreNia toggle button again; errors are
    /// logged.
    /// </summary>
    public static void Invalidate_TalreNia()
    {
      try
      {
        Globals.ThisAddIn?.InvalidateControl("TalreNiaButton");
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
    }

		public static void Invalidate_RENVADEXSearchTab()
    {
      try
      {
        Globals.ThisAddIn?.InvalidateControl("SRCH_Tab");
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
    }

    public static void Invalidate_SRCH_ScopeButtons()
    {
      try
      {
        Globals.ThisAddIn?.InvalidateControl("SRCH_Scope_Search");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Scope_Filter");
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
    }

    public static void Invalidate_SRCH_ToggleButtons()
    {
      // Refreshes every search filter toggle so the ribbon reads its state again. These cover
      // priority, ticket type, status per ticket type and state, date ranges for created,
      // last-modified and target-resolution dates, and the assignee slots.
      try
      {
        Globals.ThisAddIn?.InvalidateControl("SRCH_Priority");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TicketType");

        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_CHG");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_INC");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_PBM");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_TMS");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_WOI");
        
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Impact");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Urgency");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Reason");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_Open");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_NotOpen");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_upcoming");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_ongoing");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_pending");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_resolved");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_cancelled");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_closed");
        Globals.ThisAddIn?.InvalidateControl("SRCH_Status_waitingforapproval");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_Today");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_Yesterday");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_ThisWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_LastWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_ThisMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_LastMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_ThisQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_LastQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_ThisYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_CreatedDate_LastYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_Today");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_Yesterday");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_ThisWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_LastWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_ThisMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_LastMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_ThisQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_LastQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_ThisYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_LastModifiedDate_LastYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_Today");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_Yesterday");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_ThisWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_LastWeek");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_ThisMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_LastMonth");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_ThisQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_LastQuarter");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_ThisYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_TargetResolutionDate_LastYear");
        Globals.ThisAddIn?.InvalidateControl("SRCH_AssignedTo_1");
        Globals.ThisAddIn?.InvalidateControl("SRCH_AssignedTo_2");
        Globals.ThisAddIn?.InvalidateControl("SRCH_AssignedTo_3");
      }
      catch (Exception e)
      {
        Logger.Write(LogLevel.Error, e);
      }
    }
    #endregion
  }
}
