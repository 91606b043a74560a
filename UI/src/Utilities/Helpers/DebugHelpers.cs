using System.Diagnostics;

namespace UI.Utilities.Helpers
{
    /// <summary>
    /// Assertions checked in debug builds only.
    /// </summary>
    public static class DebugHelpers
    {
        [Conditional("DEBUG")]
        public static void Assert(bool condition, string message)
        {
            Debug.Assert(condition, message);
        }

        /// <summary>
        /// Casts obj to T, asserting that it is a non-null T.
        /// </summary>
        public static T AssertCastNotNull<T>(object obj) where T : class
        {
            T result = obj as T;
            Debug.Assert(result != null, string.Format("Expected a non-null {0}", typeof(T).Name));
            return result;
        }
    }
}
