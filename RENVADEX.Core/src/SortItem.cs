/*
 * Describes one sortable column as a data-contract object. It carries its label, property name,
 * direction labels and an optional list of values that defines a custom order. When that list is
 * non-empty, CustomComparer lazily builds a private ListComparer. The comparer reads the named
 * property from DynamicViewModelBase items and orders them by each value's position in the list,
 * and CurrentSortDirection reads and writes its direction. IsChecked raises PropertyChanged so a
 * bound view can follow which item is selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using RENVADEX.Core.Dynamic;

namespace RENVADEX.Core
{
    [DataContract]
    public class SortItem : INotifyPropertyChanged
    {
        #region Data

        private bool _IsChecked;
        /// <summary>
        /// Built on first access to CustomComparer. It is not a data member, so it is rebuilt after
        /// deserialization.
        /// </summary>
        private ListComparer _customComparer;

        #endregion

        #region Properties

        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public string ToolTip { get; set; }
        [DataMember]
        public string[] CustomSort { get; set; }
        [DataMember]
        public int SortOrder { get; set; }
        [DataMember]
        public string Property { get; set; }
        [DataMember]
        public string PropertyType { get; set; }
        [DataMember]
        public ListSortDirection DefaultSortDirection { get; set; }
        [DataMember]
        public string AscendingLabel { get; set; }
        [DataMember]
        public string DescendingLabel { get; set; }

        /// <summary>
        /// Prefixes the label; for example, Label Priority gives By Priority.
        /// </summary>
        public string ByLabel
        {
            get { return "By " + this.Label; }
        }
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                // Only a real change raises PropertyChanged, so setting the same value twice
                // notifies once.
                if (value != _IsChecked)
                {
                    _IsChecked = value;
                    RaisePropertyChanged("IsChecked");
                }
            }
        }
        public ListSortDirection CurrentSortDirection
        {
            // Without a custom comparer, the getter falls back to DefaultSortDirection and the
            // setter does nothing. A direction set in that state still reads back as the default.
            get { return ((ListComparer)CustomComparer)?.SortDirection ?? DefaultSortDirection; }
            set { if (CustomComparer != null) ((ListComparer)CustomComparer).SortDirection = value; }
        }
        public IComparer CustomComparer
        {
            get
            {
                // A null result is not cached, so while CustomSort is null or empty every access
                // checks again. Once built, the comparer holds Property, DefaultSortDirection and
                // a new list made from CustomSort, so later changes to those properties do not
                // reach it.
                if (_customComparer == null)
                {
                    if (this.CustomSort?.Any() == true)
                    {
                        _customComparer = new ListComparer()
                        {
                            Property = this.Property,
                            CustomSort = this.CustomSort.Cast<object>().ToList(),
                            SortDirection = this.DefaultSortDirection
                        };
                    }
                    else
                    {
                        _customComparer = null;
                    }
                }

                return _customComparer;
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region ListComparer

        class ListComparer : IComparer
        {
            #region Properties

            internal string Property { get; set; }
            internal List<object> CustomSort;
            internal ListSortDirection SortDirection { get; set; }

            #endregion

            /// <summary>
            /// Positions come from List.IndexOf, which uses Equals. A value missing from
            /// CustomSort, or of a different type than its entries, gets -1 and sorts ahead of
            /// every listed value when ascending and after them when descending. With CustomSort
            /// High, Medium, Low ascending, comparing Low (2) with High (0) gives 2.CompareTo(0) =
            /// 1, so High comes first.
            /// </summary>
            public int Compare(object x, object y)
            {
                try
                {
                    var val1 = ((x as DynamicViewModelBase)?.GetDynamicMember(Property, true));
                    var val2 = ((y as DynamicViewModelBase)?.GetDynamicMember(Property, true));

                    // A value counts as blank when it is null or a whitespace-only string; items
                    // that are not DynamicViewModelBase also yield null.
                    var blank1 = val1 == null || string.IsNullOrWhiteSpace(val1 as string);
                    var blank2 = val2 == null || string.IsNullOrWhiteSpace(val2 as string);

                    // Blanks go after every non-blank value in both directions, because this check
                    // runs before the direction is applied.
                    if (blank1 && blank2)
                        return 0;
                    if (blank1)
                        return 1;
                    if (blank2)
                        return -1;

                    // returns the -1 if val1 is earlier in order than val2 in customSort and +1 if later in order and 0 otherwise.
                    if (this.SortDirection == ListSortDirection.Ascending)
                        return CustomSort.IndexOf(val1).CompareTo(CustomSort.IndexOf(val2));
                    else
                        return CustomSort.IndexOf(val2).CompareTo(CustomSort.IndexOf(val1));
                }
                catch { }

                // Reached only when reading a member or comparing throws; the pair is then treated
                // as equal.
                return 0;
            }
        }
        #endregion
    }
}
