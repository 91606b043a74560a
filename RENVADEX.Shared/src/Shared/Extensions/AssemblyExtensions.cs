using System.IO;
using System.Reflection;

namespace RENVADEX.Shared.Extensions
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// The text of an embedded resource; null when the assembly has no resource of that name.
        /// </summary>
        public static string GetResourceText(this Assembly assembly, string resourceName)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    return null;
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
