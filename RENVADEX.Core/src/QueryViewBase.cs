/*
 * Defines an abstract query view that combines serializable filter criteria (form, content type,
 * submitter, assignee and manager filters, and a search qualifier) with status tracking and change
 * notification. Only members marked DataMember take part in data-contract serialization; the rest
 * stay in memory only. Assigning StatusGroups gives each group this view as its Tracker and then
 * raises PropertyChanged. Derived classes supply the storage for the enabled and checked state.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace RENVADEX.Core {
    [DataContract]
    public abstract class QueryViewBase<TDerived> : CacheBase<TDerived>, IQuery, IStatusTracker, INotifyPropertyChanged where TDerived : CacheBase<TDerived> {
        #region Public properties
        [DataMember]
        public string Form { get; set; }
        [DataMember]
        public string ContentType { get; set; }
        [DataMember]
        public string GUID { get; set; }
        public List<string> TicketTypes { get; set; }
        List<StatusGroup> _statusGroups;
        public List<StatusGroup> StatusGroups {
            get {
                return _statusGroups;
            }
            set {
                _statusGroups = value;
                // Trackers are set before the notification, so listeners see groups that are
                // already linked to this view.
                OnStatusGroupChanged();
                RaisePropertyChanged("StatusGroups");
            }
        }

        protected virtual void OnStatusGroupChanged() {
            if (_statusGroups != null) {
                // A null list is skipped; groups in a previously assigned list keep their Tracker.
                _statusGroups.ForEach(s => s.Tracker = this);
            }
        }

        public bool ShowUnassigned { get; set; }
        public int TimeLimitedStatusLenght { get; set; }
        [DataMember]
        public object[] Submitters { get; set; }
        [DataMember]
        public bool AssignedToMySelectedGroups { get; set; }
        [DataMember]
        public string[] AssignedToGroups { get; set; }
        [DataMember]
        public object[] Assignees { get; set; }
        [DataMember]
        public bool ManagedByMySelectedGroups { get; set; }
        [DataMember]
        public string[] ManagedByGroups { get; set; }
        [DataMember]
        public object[] Managers { get; set; }
        [DataMember]
        public string SearchQual { get; set; }
        public DateTime? LastModifiedDated { get; set; }
        public List<string> IDs { get; set; }
        #endregion

        #region Implementation of IStatusTracker
        /// <summary>
        /// Derived classes decide where the per-key enabled and checked state is stored.
        /// </summary>
        public abstract bool GetIsEnabled(string key, bool defaultValue);
        public abstract void SetIsEnabled(string key, bool value);
        public abstract bool GetIsChecked(string key, bool defaultValue);
        public abstract void SetIsChecked(string key, bool value);
        #endregion

        #region Implementation of INotifyPropertyChanged
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means that a handler removed on another thread after the
            // null check cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
