/*
 * View model for the main window, built on MVVM Light: it exposes the current server and user read
 * straight from Globals, and notifies bindings of both when Globals reports a CurrentServer
 * change. Its two commands are created lazily. Each closes the window passed in and shows the
 * xSettings singleton; the add-server command first sets a flag on that form. Exceptions from
 * either command are logged at Fatal level and not rethrown.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.ViewModel
{
#pragma warning restore 1591

    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// The <see cref="UserGroups" /> property's name.
        /// </summary>
        public const string UserGroupsPropertyName = "UserGroups";

        private ObservableCollection<object> _UserGroups;
        private RelayCommand<Window> _SettingsCommand;
        private RelayCommand<Window> _AddServerCommand;

        /// <summary>
        /// Initializes a new instance of the MainViewModel class.
        /// </summary>
        public MainViewModel()
        {
            // The static event's delegate holds a reference to this instance, so the view model
            // stays reachable for as long as the subscription exists.
            Globals.GlobalPropertyChanged += HandleGlobalPropertyChanged;
        }

        /// <summary>
        /// Gets the UserGroups property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public ObservableCollection<object> UserGroups
        {
            get { return _UserGroups; }

            // Set raises PropertyChanged only when the new value differs from the stored one.
            set { Set(UserGroupsPropertyName, ref _UserGroups, value); }
        }

        #region Event handlers

        private void HandleGlobalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change reported for Globals.CurrentUser alone does not reach bindings here;
            // CurrentUser is re-raised only alongside CurrentServer.
            if (e.PropertyName == nameof(Globals.CurrentServer))
            {
                RaisePropertyChanged(nameof(CurrentServer));
                RaisePropertyChanged(nameof(CurrentUser));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// No backing field, so each read returns the current Globals value.
        /// </summary>
        public Core.RENVADEXServer CurrentServer => Globals.CurrentServer;
        public Core.RENVADEXUser CurrentUser => Globals.CurrentUser;

        #endregion

        #region Commands

        public RelayCommand<Window> SettingsCommand
        {
            get
            {
                // Built on first access and cached, so every binding shares one command instance.
                return _SettingsCommand
                    ?? (_SettingsCommand = new RelayCommand<Window>(ExecuteSettingsCommand, CanExecuteSettingsCommand));
            }
        }

        private void ExecuteSettingsCommand(Window sender)
        {
            // Passes null instead of sender; the result is still true because
            // CanExecuteSettingsCommand ignores its argument.
            if (!SettingsCommand.CanExecute(null)) return;

            try
            {
                // The null check allows the command to run without a window parameter.
                sender?.Close();
                xSettings.Instance.Show();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Fatal, ex);
            }
        }

        private bool CanExecuteSettingsCommand(Window sender)
        {
            return true;
        }

        public RelayCommand<Window> AddServerCommand
        {
            get
            {
                return _AddServerCommand
                    ?? (_AddServerCommand = new RelayCommand<Window>(ExecuteAddServerCommand, CanExecuteAddServerCommand));
            }
        }

        private void ExecuteAddServerCommand(Window sender)
        {
            if (!AddServerCommand.CanExecute(null)) return;

            try
            {
                sender?.Close();
                var form = xSettings.Instance;
                // Set before Show so the flag is already in place when the form is displayed.
                form.FireAddServerDialogOnLaunch = true;
                form.Show();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Fatal, ex);
            }
        }

        private bool CanExecuteAddServerCommand(Window sender)
        {
            return true;
        }
        #endregion

    }
}
