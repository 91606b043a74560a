/*
 * Finds an owner window for dialogs in the Outlook add-in and runs slow server calls behind a
 * modal waiting dialog. The general lookup first tries an active OfficeDialog in the WPF
 * application, then, if asked, the active explorer, then the active window. It returns null when
 * the explorer or window lookup throws. The ribbon-control and COM-object overloads narrow the
 * search to an explorer or inspector and fall back to the general lookup. The work-info helpers
 * use these owners for their dialogs and hand server calls to LoaderHelper, which runs them on a
 * BackgroundWorker and rethrows their errors.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Office;
using RENVADEX.Office.Utilities;
using UI;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Utilities.Logging;
using libMSO;
using MAPIProxy;
using NetOffice;
using NetOffice.OfficeApi;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;

#endregion

// ReSharper disable once CheckNamespace

namespace RENVADEX.Outlook {
  public static class Helpers {
    /// <summary>
    /// A null COM object gives a null owner, not a window wrapper built from nothing.
    /// </summary>
    private static OfficeWin32Window _getOwnerWindow(object windowObject) {
      OfficeWin32Window Owner = null;
      if (windowObject != null) Owner = new OfficeWin32Window(windowObject);
      return Owner;
    }

    private static IntPtr _getOwnerHandle(OfficeWin32Window Owner) {
      // No owner gives IntPtr.Zero, so callers always get a handle value they can pass on.
      return Owner?.Handle ?? IntPtr.Zero;
    }

    /// <summary>
    /// The returned delegate repeats the lookup each time it is invoked, so the handle matches
    /// whatever window is active at that moment.
    /// </summary>
    public static Func<IntPtr> GetOwnerHandle(bool ActiveExplorerFirst = false) {
      return () => _getOwnerHandle(GetOwnerWindow(ActiveExplorerFirst));
    }

    public static OfficeWin32Window GetOwnerWindow(bool ActiveExplorerFirst = false) {
      try {
        {
          try {
            // WPF windows can only be listed on the dispatcher thread; on any other thread this
            // step is skipped.
            if (System.Windows.Application.Current.Dispatcher.CheckAccess()) {
              // SingleOrDefault throws when more than one window reports IsActive; the catch below
              // logs that and moves on to the Outlook windows.
              if (System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive) is OfficeDialog
                  officeDialog)
                return new OfficeWin32Window(officeDialog.Handle);
            }
          }
          catch (Exception ex) {
            Logger.Warning(ex);
          }

          if (ActiveExplorerFirst) {
            // When no explorer is active, the code falls through to the active window; the using
            // block releases the explorer wrapper once the owner has been built.
            using (var explorer = Globals.ThisAddIn?.Application?.ActiveExplorer() as Explorer)
              if (explorer != null)
                return _getOwnerWindow(explorer);
          }

          // The window is dynamic because Outlook's ActiveWindow may be either an explorer or an
          // inspector.
          using (dynamic window = Globals.ThisAddIn?.Application?.ActiveWindow()) {
            return _getOwnerWindow(window);
          }
        }
      }
      catch (Exception ex) {
        // Failures in the Outlook lookup are logged at Info level and reported as a null owner.
        Logger.Info(ex);
      }

      return null;
    }

    public static Func<IntPtr> GetOwnerHandle(IRibbonControl control) {
      return () => _getOwnerHandle(GetOwnerWindow(control));
    }

    /// <summary>
    /// With a control, its Context is asked for an explorer or inspector object; without one, the
    /// general lookup runs without preferring the explorer.
    /// </summary>
    public static OfficeWin32Window GetOwnerWindow(IRibbonControl control) {
      if (control != null)
        return GetOwnerWindowFromCOM(
          control.Context.GetOlObject(OlObjectClass.olExplorer, OlObjectClass.olInspector));
      return GetOwnerWindow(false);
    }

    public static OfficeWin32Window GetOwnerWindowFromCOM(object comObject) {
      // The tracker disposes the NetOffice wrappers created below in the finally block, after the
      // owner window has been built from them.
      var trackers = new DisposableTracker();
      try {
        if (comObject != null) {
          if (comObject.Is(OlObjectClass.olExplorer)) {
            var explorer = new Explorer(Globals.ThisAddIn.Application, comObject);
            trackers?.Add(explorer);
            return _getOwnerWindow(explorer);
          }

          if (comObject.Is(OlObjectClass.olInspector)) {
            var inspector = new Inspector(Globals.ThisAddIn.Application, comObject);
            trackers?.Add(inspector);
            return _getOwnerWindow(inspector);
          }
        }

        // A null object, or one that is neither an explorer nor an inspector, falls back to the
        // general lookup.
        return GetOwnerWindow(false);
      }
      finally {
        trackers?.Dispose();
      }
    }

    internal static IntPtr GetOwnerHandle(Explorer explorer) {
      return _getOwnerHandle(GetOwnerWindow(explorer));
    }

    internal static OfficeWin32Window GetOwnerWindow(Explorer explorer) {
      if (explorer != null)
        return _getOwnerWindow(explorer);
      // With no explorer supplied, the active explorer is preferred.
      return GetOwnerWindow(true);
    }

    /// <summary>
    /// A null server means the current global server.
    /// </summary>
    public static GetCredentialProxy GetCredentialProxy(Func<IntPtr> GetHandle, RENVADEXServer server = null) {
      if (server == null)
        server = Globals.CurrentServer;
      // Blank parts are dropped before joining, so the name "Prod" with a blank URL gives the
      // title "Prod", with no trailing " - ".
      var title = string.Join(" - ", new[] {server.Name, server.URL}.Where(s => !string.IsNullOrWhiteSpace(s)).ToArray());
      return Credentials.GetCredentialProxy(GetHandle, server, title);
    }

    /// <summary>
    /// Returns true when the caller may save. The check is an ordinal, case-sensitive string.Equals
    /// between the current login ID and Last_Modified_By. The user is asked only when they differ,
    /// and answering No returns false.
    /// </summary>
    public static bool HandleModifiedSinceLastDate(ILastModified LastModifiedInfo) {
      var MyAlias = RenvadexUtil.GetLoginID();
      var TargetAlias = LastModifiedInfo.Last_Modified_By;

      if (!string.Equals(MyAlias, TargetAlias)) {
        if (System.Windows.Forms.MessageBox.Show(GetOwnerWindow(true),
              $@"This record has been updated by user '{LastModifiedInfo.Last_Modified_By
              }' since you retrieved it. This will overwrite the changes made by that user.{Environment.NewLine
              } Do you want to continue?", RENVADEX4Outlook.TitleWithInstanceName, MessageBoxButtons.YesNo,
              MessageBoxIcon.Warning) ==
            DialogResult.No)
          return false;
      }

      return true;
    }

    /// <summary>
    /// Returns a temp-file path for the first work info, in source order, whose first attachment
    /// name ends in .msg or .eml (case-insensitive). Returns null when the item, the source, a
    /// match or the written file is missing.
    /// </summary>
    public static string GetLastAttachedMsg(ITalreNiaItem Item) {
      if (Item?.WorkInfosSource != null) {
        var workInfoWithAttachment = Item.WorkInfosSource.Where(w =>
          !string.IsNullOrWhiteSpace(w.WorkInfoAttachment1Name) && (
            w.WorkInfoAttachment1Name.EndsWith(".msg", StringComparison.InvariantCultureIgnoreCase) ||
            w.WorkInfoAttachment1Name.EndsWith(".eml", StringComparison.InvariantCultureIgnoreCase)
          ));
        if (workInfoWithAttachment.Any()) {
          var WorkInfo = workInfoWithAttachment.First();
          // Attachment data is fetched from the server only when needed, behind the waiting
          // dialog; a load failure is rethrown to the caller by LoaderHelper.
          if (!WorkInfo.IsAttachmentDataLoaded)
            LoaderHelper.Load(GetOwnerWindow(),
              () =>
                WorkInfo.LoadAttachmentData(Globals.CurrentServer, GetCredentialProxy(GetOwnerHandle())));
          // The path is returned only if the temp file actually exists on disk.
          var TempFile = CoreUtil.GetTempFile(WorkInfo.WorkInfoAttachment1Name, WorkInfo.WorkInfoAttachment1Data);
          if (TempFile != null && File.Exists(TempFile))
            return TempFile;
        }
      }

      return null;
    }

    /// <summary>
    /// Runs the server AddWorkInfo call behind a waiting dialog owned by Owner; the credential
    /// proxy gets GetHandle so its own windows can find a parent.
    /// </summary>
    static void CallAddWorkInfoDelegate(ITalreNiaItem target, OfficeWin32Window Owner, Func<IntPtr> GetHandle,
      string submitter, string Summary, string Notes, string WorkInfoType, string WorkInfoSource,
      bool isPublic, DateTime? workInfoDate,
      string[] fileNames, object[] AttachmentPackage) {
      LoaderHelper.Load(Owner, () =>
        target.AddWorkInfo(Globals.CurrentServer, GetCredentialProxy(GetHandle), submitter,
          Summary, Notes, WorkInfoSource, WorkInfoType, isPublic, workInfoDate,
          fileNames, AttachmentPackage));
    }

    /// <summary>
    /// The dialog is shown only when the item has both an ID and a ticket type. comTracker is
    /// disposed in the finally block on every path, even when no dialog appears, so callers must
    /// not use the tracked objects afterwards.
    /// </summary>
    public static void AddWorkInfo(this ITalreNiaItem TalreNiaItem, DisposableTracker comTracker,
      Func<IntPtr> GetHandle, string DefaultNotes, MailItem oMail) {
      try {
        if (TalreNiaItem?.ID != null)
          if (TalreNiaItem?.TicketType != null) {
            var addWorkInfo = new AddWorkInfo {
              ComTracker = comTracker,
              Label = $@"Do you want to update record {TalreNiaItem.ID.OutputID()}?",
              Notes = DefaultNotes,
              TicketType = TalreNiaItem.TicketType,
              oMail = oMail,
              NativeMail = true,
              Title = "Add Work Info"
            };
            // "Request" tickets hide the public checkbox.
            if (TalreNiaItem?.TicketType == "Request")
              addWorkInfo.cb_Public.Visibility = Visibility.Collapsed;
            var data = new AddWorkInfoData {
              TicketType = TalreNiaItem?.TicketType
            };
            // The ticket type goes to the dialog's view model through the MVVM Light messenger
            // before the dialog is shown.
            Messenger.Default.Send(
              new UpdateViewModelMessage<AddWorkInfoData>(addWorkInfo, addWorkInfo.Vm, data));
            addWorkInfo.ResizeMode = ResizeMode.CanResizeWithGrip;
            // A null GetHandle gives a zero-handle owner.
            var Owner = new OfficeWin32Window(GetHandle?.Invoke() ?? IntPtr.Zero);
            addWorkInfo.ShowDialog(Owner);
            if (addWorkInfo.DialogResult == true) {
              string[] fileNames;
              object[] AttachmentPackage;
              // Attachments are packed into parallel name and data arrays, limited by the item's
              // MaxAttachmentNumber.
              addWorkInfo.Attachments.Pack(TalreNiaItem.MaxAttachmentNumber, out fileNames, out AttachmentPackage);
              CallAddWorkInfoDelegate(TalreNiaItem, Owner, GetHandle, addWorkInfo.Submitter, addWorkInfo.Summary,
                addWorkInfo.Notes, addWorkInfo.WorkInfoType,
                TalreNiaItem.GetDefaultWorkInfoSource,
                addWorkInfo.isPublic, addWorkInfo.WorkInfoDate,
                fileNames, AttachmentPackage);

              // Set the subject of it to match the current ID of the Record
              if (addWorkInfo.oMail != null && addWorkInfo.NativeMail &&
                  Properties.Settings.Default.flagWhenAttached)
                addWorkInfo.oMail.UpdateSubjectWithID(TalreNiaItem.FQID, true);
            }
          }
      }
      finally {
        comTracker?.Dispose();
      }
    }
  }

  /// <summary>
  /// Both overloads start Runner on a BackgroundWorker and then block in the modal WaitingRENVADEX
  /// dialog. The completion handler closes that dialog, so ShowDialog returns only after the worker
  /// has finished.
  /// </summary>
  public static class LoaderHelper {
    public static T Load<T>(OfficeWin32Window owner, Func<T> Runner) {
      var loader = new WaitingRENVADEX();
      var w = new BackgroundWorker();
      Exception Error = null;
      // This handler is attached before RunWorkerAsync, so closing the loader is what ends the
      // ShowDialog call below.
      w.RunWorkerCompleted += (sender, e) => {
        Error = e.Error;
        loader.Close();
      };
      // Response is written by the worker and read only after ShowDialog returns, when the worker
      // has completed.
      var Response = default(T);
      w.DoWork += (sender, e) => {
        try {
          Response = Runner();
        } catch (Exception ex) {
          Logger.OnError(LogLevel.Fatal, ex);
          throw;
        }
      };
      w.RunWorkerAsync();
      // This blocks until the completion handler closes the loader.
      loader.ShowDialog(owner);
      // Runner exceptions are logged inside DoWork and rethrown, so e.Error carries them and this
      // rethrow surfaces them to the caller.
      if (Error != null) throw Error;
      return Response;
    }

    public static void Load(OfficeWin32Window owner, Action Runner) {
      var loader = new WaitingRENVADEX();
      var w = new BackgroundWorker();
      Exception Error = null;
      w.RunWorkerCompleted += (sender, e) => {
        Error = e.Error;
        loader.Close();
      };
      w.DoWork += (sender, e) => {
        try {
          Runner();
        } catch (Exception ex) {
          Logger.OnError(LogLevel.Fatal, ex);
          throw;
        }
      };
      w.RunWorkerAsync();
      loader.ShowDialog(owner);
      // Runner exceptions are logged inside DoWork and rethrown, so e.Error carries them and the
      // caller sees that the work failed.
      if (Error != null) throw Error;
    }
  }
}
