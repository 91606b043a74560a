/*
 * Reads installed web browsers from the StartMenuInternet registry key, trying the WOW6432Node
 * path first and then the native path, and prints each browser's name, open command and icon path
 * to the console.
 */
using Microsoft.Win32;
using System;

namespace RENVADEX.Outlook
{
    class RegisteryUtility
    {
        static void GetBrowsers()
        {
            RegistryKey pKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Clients\StartMenuInternet");
            if (pKey == null)
                pKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\StartMenuInternet");
            String[] pNames = pKey.GetSubKeyNames();
            for (int i = 0; i < pNames.Length; i++)
            {
                Browser _Browser = new Browser();

                // Each subkey is one browser; its default value is the display name, and its
                // shell\open\command and DefaultIcon subkeys hold the launch command and the icon
                // path.
                RegistryKey _Key = pKey.OpenSubKey(pNames[i]); //Example: OpenSubKey("FIREFOX.EXE")  "GoogleChrome" ....
                _Browser.Name = (String)_Key.GetValue(null);

                RegistryKey _KeyCommand = _Key.OpenSubKey(@"shell\open\command");
                _Browser.Path = (String)_KeyCommand.GetValue(null);

                RegistryKey _KeyIcon = _Key.OpenSubKey(@"DefaultIcon");
                _Browser.IconPath = (String)_KeyIcon.GetValue(null);

                Console.WriteLine("Name: {0}\r\nPath: {1}\r\nIconPath: {2}", _Browser.Name, _Browser.Path, _Browser.IconPath); //Test Point
            }
        }
    }

    class Browser
    {
        public String Name { get; set; }
        public String Path { get; set; }
        public String IconPath { get; set; }
    }
}
