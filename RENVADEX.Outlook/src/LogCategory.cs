/*
 * A checkable, named log category that keeps a persisted settings list in sync with its checked
 * state. It also refreshes the add-in error manager's category filter whenever that state is set.
 */
using System;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using RENVADEX.Outlook.Properties;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using MAPIProxy;
using RENVADEX.Shared;

namespace RENVADEX.Outlook
{
    public class LogCategory : ViewModelBase
    {
        private string _name;

        /// <summary>
        /// Settings are saved only when the list actually changes. The error manager, if present,
        /// then receives the whole list as an array.
        /// </summary>
        public bool IsChecked { get { return _isChecked; } set { Set(ref _isChecked, value); if (value) { if (Settings.Default.LogCategories.Contains(Name)) { } else { Settings.Default.LogCategories.Add(Name); Settings.Default.Save(); } } else { if (Settings.Default.LogCategories.Contains(Name)) { Settings.Default.LogCategories.Remove(Name); Settings.Default.Save(); } } if (Globals.ThisAddIn?.ErrorManager != null) Globals.ThisAddIn.ErrorManager.Categories = Settings.Default.LogCategories.Cast<string>().ToArray(); } }
        public string Name { get { return _name; } set { Set(ref _name, value); } }

        private bool _isChecked;

        public LogCategory(string name)
        {
            Name = name;
            // Name must be assigned first because the IsChecked setter reads it. Since the value
            // mirrors the settings, nothing is saved here, but the error manager's categories are
            // refreshed.
            IsChecked = Settings.Default.LogCategories.Contains(name);
        }
    }
}
