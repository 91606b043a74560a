/*
 * Keeps Outlook appointments in step with schedule data on the server. Reminder records, persisted
 * through CalendarCache, link a server record ID to an Outlook item by its entry and store IDs.
 * SyncCalendar queries the server in batches for the current server's reminders, queues date
 * changes onto the dispatcher captured at construction, and drops reminders whose status is final.
 * UpdateCalendarItem then rewrites the appointment's start and end, or forgets the reminder when
 * the Outlook item can no longer be found.
 */
namespace RENVADEX.Outlook.Services
{
    using RENVADEX.Core.DORVIMEX.AR;
    using RENVADEX.Core.SOAP.Remedy;
    using RENVADEX.Office.Utilities;
    using RENVADEX.Shared.Extensions;
    using RENVADEX.Shared.Utilities.Logging;
    using NetOffice.OutlookApi;
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.Windows.Threading;

    [DataContract]
    public class Reminder
    {
        [DataMember]
        public string ServerGUID { get; set; }
        [DataMember]
        public string entryIDItem { get; set; }
        [DataMember]
        public string entryIDStore { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string InstanceId { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime? Scheduled_Start_Date { get; set; }
        [DataMember]
        public DateTime? Scheduled_End_Date { get; set; }
    }

    public class CalendarSync
    {
        private Dispatcher Dispatcher;

        public CalendarSync()
        {
            // Captures the dispatcher of the constructing thread, so later calendar updates run on
            // that thread, whichever thread calls SyncCalendar.
            Dispatcher = Dispatcher.CurrentDispatcher;
        }

        public void SyncCalendar()
        {
            // Only reminders of the current server take part, split by Batch(100) into separate
            // queries; a null value list means there is nothing to sync.
            var reminders = CalendarCache.Instance.Reminders.GetValues()?.Where(r => r.ServerGUID == Globals.CurrentServer.GUID).Batch(100);
            if (reminders != null)
            {
                var qualBuilder = new ARQualBuilder();
                foreach (var remindersBatch in reminders)
                {
                    //query remedy for the reminders of the current server whose status has changed or is not "Rejected" and whose scheduled dates differ.
                    var qualification = qualBuilder.OR(remindersBatch.Select(r => $"'ID'=\"{r.ID}\"AND('Status'!=\"{r.Status}\"OR'Status'!=\"Rejected\")AND'Scheduled_Start_Date'!=\"{r.Scheduled_Start_Date?.ToString(qualBuilder.Datetimeformat)}\"AND'Scheduled_End_Date'!=\"{r.Scheduled_End_Date?.ToString(qualBuilder.Datetimeformat)}\"").ToArray());
                    // The batch's qualification, one OR-joined clause per reminder with dates in
                    // the builder's Datetimeformat, is sent in a single request.
                    var items = RENVADEXServerSOAPExtension.GetOverviewItemSchedule(Globals.CurrentServer, Helpers.GetCredentialProxy(Helpers.GetOwnerHandle(), null), qualification, "0", "1000");
                    if (items != null && items.Any())
                    {
                        //update Calendar Items
                        foreach (var item in items)
                        {
                            // Server rows are matched back to reminders by ID within the same
                            // batch only.
                            var reminder = remindersBatch.FirstOrDefault(r => r.ID == item.ID);
                            if (reminder != null)
                            {
                                //update on scheduled date change
                                if (reminder.Scheduled_Start_Date != item.Scheduled_Start_Date ||
                                    reminder.Scheduled_End_Date != item.Scheduled_End_Date)
                                {
                                    // Queued at SystemIdle priority, so the update runs once the
                                    // dispatcher has no more urgent work, and SyncCalendar does
                                    // not wait for it.
                                    Dispatcher.InvokeAsync(() =>
                                    {
                                        UpdateCalendarItem(reminder, item.Scheduled_Start_Date, item.Scheduled_End_Date);
                                    }, DispatcherPriority.SystemIdle);
                                }
                                //remove if status changed (is final)
                                if (item.Status == "Completed" ||
                                       item.Status == "Closed" ||
                                       item.Status == "Cancelled" ||
                                       item.Status == "Bypassed")
                                {
                                    // A final status ends tracking; removal is keyed by the
                                    // Outlook entry ID, and a date update queued just above may
                                    // still run afterwards.
                                    CalendarCache.Instance.Reminders.Remove(reminder.entryIDItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void UpdateCalendarItem(Reminder reminder, DateTime? Scheduled_Start_Date, DateTime? Scheduled_End_Date)
        {
            if (reminder == null) return;
            // The tracker disposes the fetched Outlook item when the method exits, whichever
            // branch returns.
            using (DisposableTracker disposables = new DisposableTracker())
            {
                try
                {

                    object item = null;
                    try
                    {
                        // A lookup failure is logged at debug level and then treated like a
                        // missing item.
                        item = Globals.ThisAddIn.Session.GetItemFromID(reminder.entryIDItem, reminder.entryIDStore);
                    }
                    catch (Exception ex)
                    {
                        Logger.Debug(ex);
                    }
                    if (item != null)
                    {
                        if (item is IDisposable d) disposables?.Add(d);
                        if (item is AppointmentItem appointmentItem)
                        {
                            // A missing bound is derived from the other with a one-hour length,
                            // e.g. start null and end 10:00 gives 09:00 to 10:00; Save then
                            // persists the change in Outlook.
                            appointmentItem.Start = Scheduled_Start_Date ?? (Scheduled_End_Date.Value.AddHours(-1));
                            appointmentItem.End = Scheduled_End_Date ?? (Scheduled_Start_Date.Value.AddHours(1));
                            appointmentItem.Save();
                        }
                    }
                    else
                    {
                        // The item no longer exists in Outlook, so its reminder is dropped from
                        // the cache on a worker thread.
                        Task.Run(() =>
                        {
                            //remove reminder from cache
                            CalendarCache.Instance.Reminders.Remove(reminder.entryIDItem);
                        });
                    }
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex);
                    return;
                }
            }
        }
    }
}
