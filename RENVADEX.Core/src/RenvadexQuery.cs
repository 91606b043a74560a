using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace RENVADEX.Core
{
    /// <summary>
    /// A built search: the qualification sent to the server, the record type it targets, the
    /// window of records and the provider that reads them.
    /// </summary>
    public class RenvadexQuery<T> : INotifyPropertyChanged where T : QueryViewBase<T>
    {
        public RenvadexQuery(string name, string qual, string type, int startRecord, int maxLimit, RenvadexProvider provider = null)
        {
            Name = name;
            Qual = qual;
            Type = type;
            StartRecord = startRecord;
            MaxLimit = maxLimit;
            Provider = provider;
        }

        public string Name { get; }
        public string Qual { get; }
        public string Type { get; }
        public int StartRecord { get; }
        public int MaxLimit { get; }
        public RenvadexProvider Provider { get; }
        public bool Localized { get; set; }
        public CancellationTokenSource Cts { get; } = new CancellationTokenSource();

        /// <summary>
        /// Set by a provider that tells its items apart itself.
        /// </summary>
        public IEqualityComparer<object> Comparer;

        T _View;
        public T View
        {
            get => _View;
            set { _View = value; RaisePropertyChanged(nameof(View)); }
        }

        /// <summary>
        /// Sets the view and gives the query back, for handing a built query on in one expression.
        /// </summary>
        public RenvadexQuery<T> SetView(T view)
        {
            View = view;
            return this;
        }

        DateTime? _LastUpdatedDate;
        public DateTime? LastUpdatedDate
        {
            get => _LastUpdatedDate;
            set { _LastUpdatedDate = value; RaisePropertyChanged(nameof(LastUpdatedDate)); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
