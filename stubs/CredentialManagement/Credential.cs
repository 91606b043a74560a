// Stand-in for CredentialManagement (a wrapper of the Windows Credential Manager): the members the
// add-in calls, over a small store of this machine's user, a file in the user's profile where the
// passwords are kept encrypted for that user, as Windows keeps them.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace CredentialManagement
{
    public class Credential
    {
        private static readonly object StoreLock = new object();

        internal static string StorePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CredentialManagement", "credentials.xml");

        public string Target { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public bool Exists()
        {
            lock (StoreLock) return Find(Read()) != null;
        }

        public bool Load()
        {
            lock (StoreLock)
            {
                var entry = Find(Read());
                if (entry == null) return false;
                Username = (string)entry.Attribute("username");
                Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String((string)entry.Attribute("password")), null, DataProtectionScope.CurrentUser));
                return true;
            }
        }

        public bool Save()
        {
            lock (StoreLock)
            {
                var store = Read();
                Find(store)?.Remove();
                store.Add(new XElement("credential",
                    new XAttribute("target", Target),
                    new XAttribute("username", Username ?? string.Empty),
                    new XAttribute("password", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Password ?? string.Empty), null, DataProtectionScope.CurrentUser)))));
                Write(store);
                return true;
            }
        }

        public bool Delete()
        {
            lock (StoreLock)
            {
                var store = Read();
                var entry = Find(store);
                if (entry == null) return false;
                entry.Remove();
                Write(store);
                return true;
            }
        }

        /// <summary>
        /// Targets are matched ignoring case, as Windows does.
        /// </summary>
        private XElement Find(XElement store)
        {
            if (string.IsNullOrEmpty(Target))
                throw new InvalidOperationException("Target must be specified.");
            return store.Elements("credential").FirstOrDefault(e => string.Equals((string)e.Attribute("target"), Target, StringComparison.OrdinalIgnoreCase));
        }

        private static XElement Read() => File.Exists(StorePath) ? XElement.Load(StorePath) : new XElement("credentials");

        private static void Write(XElement store)
        {
            // Written beside and renamed over the store, so another process never reads half a file.
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            var temp = StorePath + "." + Guid.NewGuid().ToString("N");
            store.Save(temp);
            if (File.Exists(StorePath))
                File.Replace(temp, StorePath, null);
            else
                File.Move(temp, StorePath);
        }
    }
}
