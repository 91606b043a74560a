/*
 * Reads Office product information from the Windows registry. GetRegisteredVersion gets the major
 * version registered for the product's COM class from GetVersion. It uses that version to read the
 * SKU id that the current user's licensing key holds for the product, then looks the id up under
 * the Click-to-Run machine hive and returns its product name. The public TryGetValue searches the
 * 32-bit registry view before the 64-bit one. Failures along any path are logged and reported as
 * null or false.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Office.Utilities
{
    public static class RegUtil
    {
        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\{Product}.Application\CurVer and returns
        /// the text after "Application.", so a value of "X.Application.16" gives "16". A missing
        /// key, a value without a dot, an empty match or any exception gives null.
        /// </summary>
        private static string GetVersion(string Product)
        {
            try
            {
                var keyPath = $@"{Product}.Application\CurVer";
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyPath))
                {
                    if (key != null)
                    {
                        var value = key.GetValue(null);
                        if (value != null)
                        {
                            var version = value.ToString();
                            Logger.Registry.Trace("Found Registry Key 'HKEY_CLASSES_ROOT\\{0}': {1}", keyPath, version);
                            if (version != null && version.Contains("."))
                            {
                                // The lookbehind anchors just after the first "Application." in
                                // the value, and .* takes everything after it, including any
                                // further dots.
                                var match = Regex.Match(version, @"(?<=Application\.).*").Value;
                                if (!string.IsNullOrWhiteSpace(match))
                                {
                                    Logger.Registry.Trace("'{0}' version is: '{1}'", Product, match);
                                    return match;
                                }
                                else
                                {
                                    Logger.Registry.Trace("'Error Parsing Application version.", Product, match);
                                }
                            }
                        }
                    }
                    else
                    {
                        Logger.Registry.Trace("Registry Key 'HKEY_CLASSES_ROOT\\{0}' was NOT found.", keyPath);
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Registry.Warning(e);
            }
            return null;
        }
        /// <summary>
        /// Opens the hive in the given view and returns the named value from the subkey; a missing
        /// subkey or value gives false. Exceptions are not caught here, so callers wrap each call.
        /// </summary>
        private static bool TryGetValue(RegistryHive hKey, RegistryView view, string path, string keyName, out object value)
        {

            using (RegistryKey localKey = RegistryKey.OpenBaseKey(hKey, view))
            {
                using (RegistryKey key = localKey.OpenSubKey(path))
                {
                    if (key != null)
                    {
                        var rValue = key.GetValue(keyName);
                        if (rValue != null)
                        {
                            Logger.Registry.Trace("Found '{0}': '{1}'", keyName, rValue);
                            value = rValue;
                            return true;
                        }
                    }
                    else
                    {
                        Logger.Registry.Trace("Registry Key 'HKEY_LOCAL_MACHINE\\{0}' was NOT found.", path);
                    }
                }
            }
            value = null;
            return false;
        }
        /// <summary>
        /// Tries the 32-bit view first and the 64-bit view only if that fails; an exception in one
        /// view is logged and the other view is still tried. A value present only in the 64-bit
        /// view fails the first call and is returned by the second.
        /// </summary>
        public static bool TryGetValue(RegistryHive hKey, string path, string keyName, out object value)
        {
            try
            {
                if (TryGetValue(hKey, RegistryView.Registry32, path, keyName, out object value2))
                {
                    value = value2;
                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.Registry.Warning(e);
            }
            try
            {
                if (TryGetValue(hKey, RegistryView.Registry64, path, keyName, out object value2))
                {
                    value = value2;
                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.Registry.Warning(e);
            }
            Logger.Registry.Trace("Unable to determine '{0}'", keyName);
            value = null;
            return false;
        }
        public static string GetRegisteredVersion(string product)
        {
            try
            {
                var productVersion = GetVersion(product);
                if (!string.IsNullOrWhiteSpace(productVersion))
                {
                    // The version goes into the registry paths in major.minor form: "16" becomes
                    // "16.0", while an already dotted version is used unchanged.
                    if (!productVersion.Contains("."))
                    {
                        productVersion += ".0";
                    }
                    // The value named after the product is read from the current user's
                    // CurrentSkuIdForApp key, with both registry views tried.
                    if (TryGetValue(RegistryHive.CurrentUser, $@"SOFTWARE\Microsoft\Office\{productVersion}\Common\Licensing\CurrentSkuIdForApp", product, out object value))
                    {
                        // Only the 64-bit view is searched here. The triple braces in the
                        // interpolated string emit literal braces around the id, so an id abc
                        // appears as {abc} in the path. This private overload can throw, and the
                        // surrounding catch turns that into a null result.
                        if (TryGetValue(RegistryHive.LocalMachine, RegistryView.Registry64, $@"SOFTWARE\Microsoft\Office\ClickToRun\REGISTRY\MACHINE\Software\Wow6432Node\Microsoft\Office\{productVersion}\Registration\{{{value}}}", "ProductName", out object value2))
                        {
                            return value2?.ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Registry.Warning(e);
            }
            return null;
        }
    }
}
