/*
 * Wraps an Outlook inspector window and tracks from its events whether it has been activated or
 * closed. Activation also invalidates two ribbon controls so they reflect this window, and
 * disposal unhooks the three handlers hooked in Init.
 */
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice;
using NetOffice.OutlookApi;
using System;

namespace RENVADEX.Outlook.Api
{
  public class Inspector : NetOffice.OutlookApi.Inspector
  {
    public bool IsClosed { get; private set; } = false;
    public bool Activated { get; private set; } = false;

    private const int _lifeSpan = 10; // 10 minutes
    private DateTime _createdOn;
    /// <summary>
    /// True once the window is closed, or when it was never activated within _lifeSpan minutes of
    /// creation. For example, an inspector created at 10:00 and never activated qualifies after
    /// 10:10; an activated one qualifies only after its Close event.
    /// </summary>
    public bool ShouldBeDisposed => this.IsClosed || (!this.Activated && _createdOn.AddMinutes(_lifeSpan) < DateTime.Now);

    public Inspector(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy)
    {
      Init();
    }

    public Inspector(ICOMObject parentObject, object comProxy, Type comProxyType) : base(parentObject, comProxy, comProxyType)
    {
      Init();
    }

    protected void Init()
    {
      // The creation time starts the idle period that ShouldBeDisposed measures.
      _createdOn = DateTime.Now;
      this.ActivateEvent += Inspector_ActivateEvent;
      this.OnDispose += Inspector_OnDispose;
      this.CloseEvent += Inspector_CloseEvent;
    }

    private void Inspector_ActivateEvent()
    {
      this.Activated = true;
      this.IsClosed = false;
      InvalidateControls();
    }

    private void Inspector_CloseEvent()
    {
      this.IsClosed = true;
    }

    private void Inspector_OnDispose(OnDisposeEventArgs eventArgs)
    {
      this.ActivateEvent -= Inspector_ActivateEvent;
      this.OnDispose -= Inspector_OnDispose;
      this.CloseEvent -= Inspector_CloseEvent;
    }

    public void InvalidateControls()
    {
      try
      {
        Globals.ThisAddIn.InvalidateControl("RENVADEX_ADDREMOVEPARENTID");
        Globals.ThisAddIn.InvalidateControl("RENVADEX_ADDREMOVEID");
      }
      catch (Exception e)
      {
        Logger.Warning(e);
      }
    }

  }
}
