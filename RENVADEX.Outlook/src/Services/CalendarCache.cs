/*
 * Holds the tracked reminders in a data-contract-serialized singleton, loaded on first access from
 * Reminders.dat in the application config folder.
 */
namespace RENVADEX.Outlook.Services
{
    using NetOffice.OutlookApi;
    using System.IO;
    using System.Runtime.Serialization;
    using RENVADEX.Core;

    [DataContract]
    public class CalendarCache : CacheBase<CalendarCache>
    {
        public const string CACHE_FILENAME = "Reminders.dat";

        private static CalendarCache _singletonInstance = null;

        [DataMember]
        private InnerCache<Reminder, CalendarCache> _reminders = null;

        public static CalendarCache Instance
        {
            get
            {
                if (_singletonInstance == null)
                {
                    _singletonInstance = CalendarCache.Load(System.IO.Path.Combine(Globals.AppConfigFolder, CACHE_FILENAME));
                }
                return _singletonInstance;
            }
        }

        public InnerCache<Reminder, CalendarCache> Reminders
        {
            get 
            {
                if (_reminders == null)
                {
                    // Created on demand with this cache as its parent, so a fresh cache, or a
                    // loaded one with no stored reminders, still returns a usable collection.
                    _reminders = new InnerCache<Reminder, CalendarCache>(this);
                }
                return _reminders; 
            }
        }

        [OnDeserialized]
        public void OnDeserialized(StreamingContext ctx)
        {
            // Data-contract deserialization does not go through the Reminders getter, so the
            // parent link of a loaded reminder collection is restored here.
            if (_reminders != null)
            {
                _reminders.Parent = this;
            }
        }
    }
}
