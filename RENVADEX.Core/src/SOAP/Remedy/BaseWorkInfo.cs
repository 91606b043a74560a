/*
 * Abstract base for a work-log entry that derives flags and an attachment count from the
 * view-access, secure-log and attachment-name members. OnPropertyChanged relays a source change to
 * the dependent flag through the abstract RaisePropertyChanged, and IsAttachmentDataLoaded exposes
 * a flag that subclasses set.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using RENVADEX.Shared.Utilities;
using System.Runtime.CompilerServices;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Core.SOAP.Remedy
{
    public abstract class BaseWorkInfo
    {
        /// <summary>
        /// Protected so derived classes can set it, and nothing in this class changes it; the
        /// public IsAttachmentDataLoaded only reads it.
        /// </summary>
        protected bool _IsAttachmentDataLoaded = false;

        protected abstract void RaisePropertyChanged(string propertyName);

        [XmlIgnore]
        public abstract string View_Access { get; set; }
        [XmlIgnore]
        public abstract string WorkInfoSecureLog { get; set; }
        [XmlIgnore]
        public virtual string WorkInfoAttachment1Name { get; set; }
        [XmlIgnore]
        public virtual string WorkInfoAttachment2Name { get; set; }
        [XmlIgnore]
        public virtual string WorkInfoAttachment3Name { get; set; }

        /// <summary>
        /// Handles only the two source names listed below and raises nothing for any other name.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            switch (propertyName)
            {
                case "View_Access":
                    RaisePropertyChanged("IsPublic");
                    break;
                case "Secure_Work_Log":
                    RaisePropertyChanged("IsLocked");
                    break;
            }
        }

        [XmlIgnore]
        public bool IsPublic
        {
            get
            {
                // Case-sensitive, so only the exact text "Public" counts, and null gives false.
                return "Public" == View_Access;
            }
        }
        [XmlIgnore]
        public bool IsLocked
        {
            get
            {
                // Only the exact text "Yes" marks the entry locked.
                return "Yes" == WorkInfoSecureLog;
            }
        }

        [XmlIgnore]
        public bool IsAttachmentDataLoaded
        {
            get
            {
                return _IsAttachmentDataLoaded;
            }
        }

        [XmlIgnore]
        public int AttachmentsNumber
        {
            get
            {
                // Counts non-blank attachment names, from 0 to 3; for example the names "a.txt",
                // null and " " give 1.
                int result = 0;

                if (!string.IsNullOrWhiteSpace(this.WorkInfoAttachment1Name)) result++;
                if (!string.IsNullOrWhiteSpace(this.WorkInfoAttachment2Name)) result++;
                if (!string.IsNullOrWhiteSpace(this.WorkInfoAttachment3Name)) result++;

                return result;
            }
        }
    }
}
