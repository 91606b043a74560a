using System.IO;

namespace RENVADEX.Shared.HelperClasses
{
    public static class HelperExtensions
    {
        public static byte[] ReadAllBytes(this string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// Sets the public property of that name; a null value is stored as is.
        /// </summary>
        public static void SetValue(this object target, string propertyName, object value)
        {
            target.GetType().GetProperty(propertyName).SetValue(target, value);
        }
    }
}
