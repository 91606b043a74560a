using System;

namespace RENVADEX.Outlook
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The next value of the enum, the first one after the last.
        /// </summary>
        public static T Next<T>(this T value) where T : struct, Enum
        {
            var values = (T[])Enum.GetValues(typeof(T));
            return values[(Array.IndexOf(values, value) + 1) % values.Length];
        }
    }
}
