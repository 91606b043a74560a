/*
 * Collects small shared helpers: reading the executing assembly's version from its file, a short
 * alphanumeric hash of a string, mapping enum values to and from their XmlEnum names, writing
 * bytes to a temp file, and passing the machine GUID lookup through to Globals.
 * GetEnumWithDescription calls GetEnumDescription for every enum value it tests.
 */
using RENVADEX.Shared;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace RENVADEX.Core
{
    public static class CoreUtil
    {
        public static Version GetCoreVersion()
        {
            try
            {
                // Any exception while reading the version is logged at Info level and null is
                // returned, so callers must handle a null Version.
                var assemblyName = AssemblyName.GetAssemblyName(Assembly.GetExecutingAssembly().Location);
                return assemblyName.Version;
            }
            catch(Exception e)
            {
                Shared.Utilities.Logging.Logger.Info(e);
            }
            return null;
        }

        public static string GetShortHash(string input)
        {
            using (SHA1Managed sha1 = new SHA1Managed())
            {
                var hash = Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(input)));
                
                // The 20-byte SHA-1 digest becomes 28 Base64 characters; dropping '+', '/' and '='
                // and keeping the first 10 leaves a repeatable key of at most 10 letters and
                // digits.
                return string.Concat(hash.ToCharArray().Where(x => char.IsLetterOrDigit(x)).Take(10));
            }
        }

        public static object GetEnumDescription(object value)
        {
            try
            {
                if (value == null)
                {
                    return String.Empty;
                }
                else if (value is Enum)
                {
                    // A value with no field of its name, such as a combined flags value, makes
                    // this lookup throw, and the catch hands back the value unchanged.
                    var descriptions = (XmlEnumAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(XmlEnumAttribute), false);
                    if (descriptions != null && descriptions.Length > 0)
                    {
                        return descriptions[0].Name;
                    }
                    return value.ToString();
                }
                else
                    return value;
            }
            catch { return value; }
        }

        public static object GetEnumWithDescription(Type type, string value, bool ignoreCase)
        {
            foreach (object x in Enum.GetValues(type))
            {
                // A member matches on its XML name or its C# name, so Open marked
                // XmlEnum("open-state") matches both open-state and Open; the first match in
                // Enum.GetValues order wins.
                if (String.Compare(GetEnumDescription(x).ToString(), value, ignoreCase) == 0
                    || String.Compare(x.ToString(), value, ignoreCase) == 0)
                {
                    return x;
                }
            }
            return null;
        }

        public static string GetTempFile(string FileName, byte[] bytes)
        {
            if (!string.IsNullOrWhiteSpace(FileName) && bytes != null)
            {
                // Only the file-name part of FileName is kept; on an IOException the bytes go to a
                // GUID name with the same extension, and an error in that retry propagates.
                var tempPath = Globals.GetTempFilePath(Path.GetFileName(FileName));

                try
                {
                    File.WriteAllBytes(tempPath, bytes);

                    File.SetAttributes(tempPath, FileAttributes.Temporary);
                }
                catch (IOException)
                {
                    tempPath = Globals.GetTempFilePath(Guid.NewGuid().ToString() + Path.GetExtension(FileName));

                    File.WriteAllBytes(tempPath, bytes);

                    File.SetAttributes(tempPath, FileAttributes.Temporary);
                }

                return tempPath;
            }
                
            return null;
        }

        public static String GetMachineGuid()
        {
            return Globals.GetMachineGuid();
        }

    }
}
