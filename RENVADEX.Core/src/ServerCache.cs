/*
 * Keeps server data in three inner caches, each created with this object as its parent. Date,
 * Enums and XamlTemplates are data members and are serialized; Providers is not, so OnDeserialized
 * always rebuilds it and reattaches the parents of the other two. Flush stamps a new Date, calls
 * Flush on each inner cache, then calls Invalidate.
 */
using System;
using System.Runtime.Serialization;

namespace RENVADEX.Core
{
    /// <summary>
    /// Server data kept between sessions: enum values and templates. Providers carry compiled
    /// delegates, so they are kept for the session only.
    /// </summary>
    [DataContract]
    internal class ServerCache : CacheBase<ServerCache>
    {
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public InnerCache<RenvadexEnum[], ServerCache> Enums { get; set; }
        [DataMember]
        public InnerCache<XamlTemplate, ServerCache> XamlTemplates { get; set; }
        public InnerCache<RenvadexProvider, ServerCache> Providers { get; set; }

        public ServerCache()
        {
            Date = DateTime.Now;
            Enums = new InnerCache<RenvadexEnum[], ServerCache>(this);
            XamlTemplates = new InnerCache<XamlTemplate, ServerCache>(this);
            Providers = new InnerCache<RenvadexProvider, ServerCache>(this, true);
        }

        /// <summary>
        /// The data contract serializer runs no constructor, so Enums or XamlTemplates can come
        /// back null and are replaced here. The parameterless InnerCache constructor takes no
        /// parent, so Parent is set on both afterwards.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            Enums = Enums ?? new InnerCache<RenvadexEnum[], ServerCache>();
            XamlTemplates = XamlTemplates ?? new InnerCache<XamlTemplate, ServerCache>();
            Enums.Parent = this;
            XamlTemplates.Parent = this;
            Providers = new InnerCache<RenvadexProvider, ServerCache>(this, true);
        }

        public void Flush()
        {
            Date = DateTime.Now;
            Enums.Flush();
            XamlTemplates.Flush();
            Providers.Flush();
            Invalidate();
        }
    }
}
