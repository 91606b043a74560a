using System.ComponentModel;
using System.Runtime.Serialization;

namespace RENVADEX.Core
{
    /// <summary>
    /// A set of statuses offered as one search filter. Its checked and enabled states are kept by
    /// the query that tracks it, keyed by Name.
    /// </summary>
    [DataContract]
    public class StatusGroup : INotifyPropertyChanged
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public string[] Status { get; set; }
        [DataMember]
        public bool IsTimeLimited { get; set; }
        [DataMember]
        public bool IsCheckedByDefault { get; set; } = true;
        /// <summary>
        /// Counts as an open status for the "open" search term.
        /// </summary>
        [DataMember]
        public bool Open { get; set; } = true;

        public IStatusTracker Tracker { get; set; }

        public bool IsChecked
        {
            get => Tracker?.GetIsChecked(Name, IsCheckedByDefault) ?? IsCheckedByDefault;
            set { Tracker?.SetIsChecked(Name, value); RaisePropertyChanged(nameof(IsChecked)); }
        }

        public bool IsEnabled
        {
            get => Tracker?.GetIsEnabled(Name, true) ?? true;
            set { Tracker?.SetIsEnabled(Name, value); RaisePropertyChanged(nameof(IsEnabled)); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
