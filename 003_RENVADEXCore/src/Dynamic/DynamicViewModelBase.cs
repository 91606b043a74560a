using GalaSoft.MvvmLight;

namespace RENVADEX.Core.Dynamic
{
    /// <summary>
    /// View model whose members can also be read by name.
    /// </summary>
    public abstract class DynamicViewModelBase : ViewModelBase
    {
        public virtual object GetDynamicMember(string memberName, bool throwMissingMemberException = false)
        {
            return DynamicCore.GetDynamicMember(this, memberName, throwMissingMemberException);
        }
    }
}
