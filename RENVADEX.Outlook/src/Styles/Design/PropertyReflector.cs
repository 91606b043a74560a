#region

using System.Dynamic;

#endregion

namespace RENVADEX.Outlook.Styles.Design
{
    /// <summary>
    /// Base class for classes that require data bind support
    /// </summary>
    public class PropertyReflector : DynamicObject
    {
        /// <summary>
        /// TryGetMember() is called when you access some property in code
        /// </summary>
        /// <param name="binder"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // Every property read succeeds and returns the requested property's own name, for
            // example Title gives "Title", so designers show placeholder text instead of empty
            // bindings.
            result = binder.Name;
            return true;
        }

        /// <summary>
        /// TrySetMember() is called when you want to set a property
        /// in code
        /// </summary>
        /// <param name="binder"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            // Returning false makes every dynamic property set fail with a binder error, so
            // instances are read-only.
            return false;
        }
    }
}
