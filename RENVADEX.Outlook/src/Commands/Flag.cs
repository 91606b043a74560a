/*
 * Exposes a WPF command that opens or creates an Outlook reminder for an ITalreNiaItem passed as
 * its parameter. Execute first looks in CalendarCache for an appointment already recorded for the
 * current server GUID and item ID, and shows it if Outlook can still resolve it. Otherwise it
 * creates an appointment for schedulable items with upcoming dates, or a task for every other
 * item. GetFolder supplies the target subfolder, creating it and adding it to a navigation group
 * when needed. Each COM object obtained along the way is registered with one DisposableTracker
 * that lives for a single Execute call.
 */
#pragma warning disable CS1591

using System;
using System.Windows.Input;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using RENVADEX.Core;
using RENVADEX.Core.Utilities;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.Services;
using NetOffice;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Core.SOAP;
using System.IO;

namespace RENVADEX.Outlook.Commands
{
  public static class Flag
  {
    /// <summary>
    /// Name of the navigation group that both new calendar folders and new task folders are placed
    /// in.
    /// </summary>
    private const string GroupFolderName = "RENVADEX TalreNia";

    public static ICommand AddReminder => _addReminderCommand;

    #region UserProperty
    /// <summary>
    /// Names of the text user properties written onto every new appointment or task, holding the
    /// item ID, its instance ID and the current server GUID.
    /// </summary>
    private const string UserProperty_ID = "Ticket ID";
    private const string UserProperty_InstanceId = "Ticket InstanceId";
    private const string UserProperty_ServerInstanceId = "Server InstanceId";
    #endregion

    #region AddReminderCommand
    /// <summary>
    /// Single shared instance, handed out through the AddReminder property.
    /// </summary>
    private static readonly AddReminderCommand _addReminderCommand = new AddReminderCommand();

    private sealed class AddReminderCommand : ICommand
    {
      /// <summary>
      /// Tied to CommandManager.RequerySuggested, so WPF re-queries CanExecute on its own schedule
      /// and the command never raises the event itself.
      /// </summary>
      public event EventHandler CanExecuteChanged
      {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
      }

      /// <summary>
      /// Enabled only while the add-in's Application reference is non-null; if reading it throws,
      /// the exception is logged and the command reports disabled.
      /// </summary>
      public bool CanExecute(object parameter)
      {
        try
        {
          return Globals.ThisAddIn.Application != null;
        }
        catch (Exception ex)
        {
          Logger.Write(LogLevel.Warning, ex);
        }
        return false;
      }

      public void Execute(object parameter)
      {
        try
        {
          // Checked again here so that a direct call while no Application exists returns without
          // doing anything.
          if (!CanExecute(parameter)) return;
          // Any parameter that is not an ITalreNiaItem is ignored; the tracker disposes its
          // registered COM wrappers when the block exits, including on the early return below.
          if (parameter is ITalreNiaItem item)
          using (var comTracker = new DisposableTracker())
          {
            try
            {
              // If GetValues returns null, the null-conditional chain yields null and the code
              // goes straight on to creating a new reminder.
              var cachedAppointment = CalendarCache.Instance.Reminders.GetValues()
                ?.Where(r => r.ServerGUID == Globals.CurrentServer.GUID && r.ID == item.ID)
                .FirstOrDefault();

              if (cachedAppointment != null)
              {
                object com = null;
                // If GetItemFromID throws, the exception is logged at debug level and com stays
                // null, so the cached entry is treated as gone.
                try { com = Globals.ThisAddIn.Session.GetItemFromID(cachedAppointment.entryIDItem, cachedAppointment.entryIDStore); }
                catch (Exception ex) { Logger.Debug(ex); }
                if (com != null)
                {
                  // Registered before the type test, so the object is disposed even when it turns
                  // out not to be an AppointmentItem; in that case a new reminder is created and
                  // the cache entry is kept.
                  if (com is IDisposable d) comTracker?.Add(d);

                  if (com is AppointmentItem appointment)
                  {
                    // Display(true) shows the existing appointment modally, and the return skips
                    // creating a duplicate.
                    appointment.Display(true);
                    return;
                  }
                }
                else
                {
                  // The stale cache entry is removed on the thread pool without being awaited,
                  // while this call goes on to create a replacement.
                  Task.Run(() => { CalendarCache.Instance.Reminders.Remove(cachedAppointment.entryIDItem); });
                }
              }

              // The subfolder is named after the current server, so each server gets its own
              // calendar and task folder.
              string storeName = Globals.CurrentServer.Name;
              // The subject takes the form "[<OutputID>] <Description>".
              string name = $"[{item.ID.OutputID()}] {item.Description}";

              // The appointment branch needs a start date in the future or an end date more than
              // one hour away; for example, an item with no start date and an end date 30 minutes
              // from now falls through to the task branch.
              if (item is ITalreNiaSchedulable schedulable && 
                ((schedulable.Scheduled_Start_Date.HasValue && schedulable.Scheduled_Start_Date.Value > DateTime.Now) || 
                (schedulable.Scheduled_End_Date.HasValue && schedulable.Scheduled_End_Date.Value > DateTime.Now.AddHours(1))))
              {
                var folder = GetFolder(comTracker, OlDefaultFolders.olFolderCalendar, storeName);
                // GetFolder returns null after logging a failure; in that case nothing is created.
                if (folder != null)
                {
                  var newReminder = folder.Items.Add(OlItemType.olAppointmentItem) as AppointmentItem;
                  comTracker.Add(newReminder);
                  newReminder.Subject = name;
                  // A missing date is derived from the other one: an end date of 15:00 alone gives
                  // a start of 14:00, and a start date of 10:00 alone gives an end of 11:00.
                  newReminder.Start = schedulable.Scheduled_Start_Date.HasValue ?
                    schedulable.Scheduled_Start_Date.Value : schedulable.Scheduled_End_Date.Value.AddHours(-1);
                  newReminder.End = schedulable.Scheduled_End_Date.HasValue ?
                    schedulable.Scheduled_End_Date.Value : schedulable.Scheduled_Start_Date.Value.AddHours(1);
                  newReminder.ReminderSet = true;

                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_ID, OlUserPropertyType.olText, item.ID);
                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_InstanceId, OlUserPropertyType.olText, item.InstanceId);
                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_ServerInstanceId, OlUserPropertyType.olText, Globals.CurrentServer.GUID);

                  // Saved before EntryID is read, because Outlook assigns a new item its EntryID
                  // only when the item is saved.
                  newReminder.Save();

                  // The cache entry is keyed by EntryID, and its entryIDItem and entryIDStore pair
                  // is what the lookup at the top of Execute passes to GetItemFromID on a later
                  // call.
                  CalendarCache.Instance.Reminders.Add(newReminder.EntryID, new Services.Reminder
                  {
                    ServerGUID = Globals.CurrentServer.GUID,
                    entryIDItem = newReminder.EntryID,
                    entryIDStore = folder.StoreID,
                    ID = item.ID,
                    InstanceId = item.InstanceId,
                    Status = item.Status,
                    Scheduled_Start_Date = schedulable.Scheduled_Start_Date,
                    Scheduled_End_Date = schedulable.Scheduled_End_Date,
                  });
                  newReminder.Display(true);
                }
              }
              else
              {
                // Tasks cover items that are not schedulable and schedulable items whose dates are
                // past or too close.
                var folder = GetFolder(comTracker, OlDefaultFolders.olFolderTasks, storeName);
                if (folder != null)
                {
                  var newReminder = folder.Items.Add(OlItemType.olTaskItem) as TaskItem;
                  comTracker.Add(newReminder);
                  newReminder.Subject = name;
                  newReminder.ReminderSet = true;
                  // The reminder always fires one hour from now; a due date is set only when
                  // Target_Date has a value.
                  newReminder.ReminderTime = DateTime.Now.AddHours(1);
                  if (item.Target_Date.HasValue)
                    newReminder.DueDate = item.Target_Date.Value;

                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_ID, OlUserPropertyType.olText, item.ID);
                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_InstanceId, OlUserPropertyType.olText, item.InstanceId);
                  OutlookUtil.TrySetProperty(newReminder.UserProperties, UserProperty_ServerInstanceId, OlUserPropertyType.olText, Globals.CurrentServer.GUID);

                  newReminder.Display(true);
                }
              }
            }
            catch (Exception ex)
            {
              // Failures after the tracker is created are reported through Logger.OnError, while
              // the outer catch only logs a warning.
              Logger.OnError(LogLevel.Error, ex);
            }
          }
        }
        catch (Exception ex)
        {
          Logger.Warning(ex);
        }
      }

      /// <summary>
      /// Finds or creates a subfolder with the given name under the default folder of the given
      /// type, and returns null if any step throws.
      /// </summary>
      public static MAPIFolder GetFolder(DisposableTracker comTracker, OlDefaultFolders type, string name)
      {
        try
        {
          var session = Globals.ThisAddIn.Application.GetNamespace("MAPI");
          comTracker.Add(session);

          var root = session.GetDefaultFolder(type);
          comTracker.Add(root);

          MAPIFolder folder = null;
          // Takes the first direct subfolder whose name matches exactly, using ordinal,
          // case-sensitive string equality.
          foreach (MAPIFolder f in root.Folders)
            if (f.Name == name)
            {
              folder = f;
              break;
            }

          if (folder == null)
          {
            // A newly created subfolder gets the same folder type as its parent default folder.
            folder = root?.Folders.Add(name, type);
            comTracker.Add(folder);

            // Navigation-pane setup happens only for a newly created folder and only when an
            // explorer window is open; an existing folder is returned unchanged.
            var explorer = Globals.ThisAddIn.Application.ActiveExplorer();
            comTracker.Add(explorer);
            if (explorer != null)
            {
              if (type == OlDefaultFolders.olFolderTasks)
              {
                var taskModule = explorer.NavigationPane.Modules.GetNavigationModule(OlNavigationModuleType.olModuleTasks);
                if (taskModule != null)
                {
                  comTracker.Add(taskModule);

                  // The group name is looked up first so that repeated folder creation reuses one
                  // "RENVADEX TalreNia" group.
                  var tasksModule = new TasksModule(taskModule, taskModule.UnderlyingObject);
                  var navGroup = tasksModule.NavigationGroups
                    .Where(g => g.Name == GroupFolderName)
                    .FirstOrDefault();
                  if(navGroup == null)
                  {
                    navGroup = tasksModule.NavigationGroups.Create(GroupFolderName);
                  }
                  // Adds the new folder to the group, whether the group was found or just created.
                  navGroup.NavigationFolders.Add(folder);
                }
              }
              else if (type == OlDefaultFolders.olFolderCalendar)
              {
                // Does the same grouping as the tasks branch, but in the calendar module; other
                // folder types get no grouping.
                var calenderModule = explorer.NavigationPane.Modules.GetNavigationModule(OlNavigationModuleType.olModuleCalendar);
                if (calenderModule != null)
                {
                  comTracker.Add(calenderModule);

                  var calModule = new CalendarModule(calenderModule, calenderModule.UnderlyingObject);
                  var navGroup = calModule.NavigationGroups
                    .Where(g => g.Name == GroupFolderName)
                    .FirstOrDefault();
                  if (navGroup == null)
                  {
                    navGroup = calModule.NavigationGroups.Create(GroupFolderName);
                  }
                  navGroup.NavigationFolders.Add(folder);
                }
              }
            }
          }

          return folder;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex);
        }
        return null;
      }
    }
    #endregion

  }

}
