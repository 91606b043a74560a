using GalaSoft.MvvmLight;

namespace RENVADEX.Core.Dynamic
{
    /// <summary>
    /// View model over a record whose members are only known at run time: they are read from the
    /// wrapped item by name.
    /// </summary>
    public abstract class DynamicViewModelBase : ViewModelBase
    {
        private object _wrappedItem;

        public object WrappedItem
        {
            get { return _wrappedItem; }
            set { Set(ref _wrappedItem, value); }
        }

        /// <summary>
        /// The wrapped item's member of that name; null while nothing is wrapped.
        /// </summary>
        public object GetDynamicMember(string memberName, bool throwMissingMemberException = false)
        {
            return _wrappedItem?.GetDynamicMember(memberName, throwMissingMemberException);
        }
    }
}
