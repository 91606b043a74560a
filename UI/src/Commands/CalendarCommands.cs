/*
 * Shared ICommand instances that set the date or time of a Calendar or Xceed DateTimePicker.
 * Extension methods reach the picker's inner Calendar and TimePicker through reflection. The SOBD
 * and EOBD commands take a time of day from Outlook's calendar settings in the current user's
 * registry, falling back to 08:00 and 18:00. The commands read the date from either the picker's
 * current value or its inner calendar's selection, and mark every value they write as local time.
 * Each command's CanExecute checks only the parameter's type and is re-queried through
 * CommandManager.RequerySuggested.
 */
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace UI.Commands
{
    public static class CalendarCommands
    {
        /// <summary>
        /// Each property returns one shared instance held in the static field below it, so all
        /// bindings use the same command object.
        /// </summary>
        public static ICommand SelectToday
        {
            get
            {
                return _selectTodayCommand;
            }
        }
        private static readonly SelectTodayCommand _selectTodayCommand = new SelectTodayCommand();

        public static ICommand SelectTomorrow
        {
            get
            {
                return _selectTomorrowCommand;
            }
        }
        private static readonly SelectTomorrowCommand _selectTomorrowCommand = new SelectTomorrowCommand();

        public static ICommand SelectSOBD
        {
            get
            {
                return _selectSOBDCommand;
            }
        }
        private static readonly SelectSOBDCommand _selectSOBDCommand = new SelectSOBDCommand();

        public static ICommand SelectNow
        {
            get
            {
                return _selectNowCommand;
            }
        }
        private static readonly SelectNowCommand _selectNowCommand = new SelectNowCommand();

        public static ICommand SelectEOBD
        {
            get
            {
                return _selectEOBDCommand;
            }
        }
        private static readonly SelectEOBDCommand _selectEOBDCommand = new SelectEOBDCommand();

        /// <summary>
        /// Picks the numerically highest version subkey under the current user's Office key, so
        /// subkeys "15.0", "16.0" and "Common" give "16.0". It then reads CalDefStart from that
        /// version's Outlook calendar options as minutes past midnight, so 480 gives 08:00.
        /// </summary>
        private static TimeSpan TryGetSOBD()
        {
            try
            {
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\");

                if (key != null)
                {
                    var subKey = key.GetSubKeyNames()
                                    .Select(k =>
                                    {
                                        double version;
                                        // Names that do not parse, such as "Common", fail here and
                                        // are dropped by the Where below.
                                        bool success = double.TryParse(k, out version);

                                        return new { key = k, success, version };
                                    })
                                    .Where(o => o.success)
                                    .OrderBy(o => o.version)
                                    .Select(o => o.key)
                                    .LastOrDefault();

                    if (!string.IsNullOrWhiteSpace(subKey))
                    {
                        var options = key.OpenSubKey(@subKey + @"\Outlook\Options\Calendar");

                        if (options != null)
                        {
                            var value = options.GetValue("CalDefStart");

                            if (value != null)
                            {
                                return TimeSpan.FromMinutes(Convert.ToDouble(value));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.Warning, e);
            }

            // A missing key, subkey or value, or any exception, falls back to 08:00.
            return TimeSpan.FromHours(08);
        }

        /// <summary>
        /// Same lookup as TryGetSOBD but reads CalDefEnd, with an 18:00 fallback. For example, a
        /// stored 1020 gives 17:00.
        /// </summary>
        private static TimeSpan TryGetEOBD()
        {
            try
            {
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\");

                if (key != null)
                {
                    var subKey = key.GetSubKeyNames()
                                    .Select(k =>
                                    {
                                        double version;
                                        bool success = double.TryParse(k, out version);

                                        return new { key = k, success, version };
                                    })
                                    .Where(o => o.success)
                                    .OrderBy(o => o.version)
                                    .Select(o => o.key)
                                    .LastOrDefault();

                    if (!string.IsNullOrWhiteSpace(subKey))
                    {
                        var options = key.OpenSubKey(@subKey + @"\Outlook\Options\Calendar");

                        if (options != null)
                        {
                            var value = options.GetValue("CalDefEnd");

                            if (value != null)
                            {
                                return TimeSpan.FromMinutes(Convert.ToDouble(value));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.Warning, e);
            }

            return TimeSpan.FromHours(18);
        }

        /// <summary>
        /// Reads DateTimePicker's private _calendar field. Returns null for a null picker, for a
        /// missing field (GetField yields null and the resulting exception is swallowed) or for a
        /// value that is not a Calendar.
        /// </summary>
        public static Calendar GetCalendar(this DateTimePicker dateTimePicker)
        {
            try
            {
                if (dateTimePicker != null)
                    return typeof(DateTimePicker)
                        .GetField("_calendar", BindingFlags.Instance | BindingFlags.NonPublic)
                        .GetValue(dateTimePicker) as Calendar;
            }
            catch
            {

            }

            return null;
        }

        /// <summary>
        /// Works like GetCalendar but reads the private _timePicker field.
        /// </summary>
        public static TimePicker GetTimePicker(this DateTimePicker dateTimePicker)
        {
            try
            {
                if (dateTimePicker != null)
                    return typeof(DateTimePicker)
                        .GetField("_timePicker", BindingFlags.Instance | BindingFlags.NonPublic)
                        .GetValue(dateTimePicker) as TimePicker;
            }
            catch
            {

            }

            return null;
        }

        private sealed class SelectTodayCommand : ICommand
        {
            /// <summary>
            /// Forwarding to RequerySuggested lets WPF re-evaluate CanExecute by itself after input
            /// events. Every command here uses the same pattern.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                // SelectToday is the only command that also accepts a plain Calendar.
                return parameter is Calendar || parameter is DateTimePicker;
            }

            public void Execute(object parameter)
            {
                Calendar calendar = parameter as Calendar;

                if (calendar != null)
                {
                    // Setting both SelectedDate and DisplayDate selects today and also brings
                    // today's month into view.
                    var today = DateTime.Today;

                    calendar.SelectedDate = today;
                    calendar.DisplayDate = today;
                }
                else
                {
                    DateTimePicker dtp = parameter as DateTimePicker;

                    if (dtp != null)
                    {
                        try
                        {
                            if (dtp.Value.HasValue)
                            {
                                // Only the date moves and the time of day is kept, so a value at
                                // 14:30 becomes today at 14:30. An empty picker gets today at
                                // midnight.
                                TimeSpan time = dtp.Value.Value.TimeOfDay;

                                // SpecifyKind marks the result as local time without shifting its
                                // clock value.
                                dtp.Value = DateTime.SpecifyKind(DateTime.Today.Add(time), DateTimeKind.Local);
                            }
                            else
                                dtp.Value = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Local);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            // badly, badly, badly specified WPFToolkit crashes when clicking on the "value"
                        }
                    }
                }
            }
        }

        private sealed class SelectTomorrowCommand : ICommand
        {
            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                // SelectTomorrow, SelectNow, SelectSOBD and SelectEOBD accept only a
                // DateTimePicker, so their CanExecute is false for a Calendar.
                return parameter is DateTimePicker;
            }

            public void Execute(object parameter)
            {
                DateTimePicker dtp = parameter as DateTimePicker;

                if (dtp != null)
                {
                    try
                    {
                        if (dtp.Value.HasValue)
                        {
                            var time = dtp.Value.Value.TimeOfDay;

                            // Works like SelectToday but one day ahead, so 09:15 on any day
                            // becomes tomorrow at 09:15.
                            dtp.Value = DateTime.SpecifyKind(DateTime.Today.AddDays(1).Add(time), DateTimeKind.Local);
                        }
                        else
                            dtp.Value = DateTime.SpecifyKind(DateTime.Today.AddDays(1), DateTimeKind.Local);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // badly, badly, badly specified WPFToolkit crashes when clicking on the "value"
                    }
                }
            }
        }


        private sealed class SelectNowCommand : ICommand
        {
            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                return parameter is DateTimePicker;
            }

            public void Execute(object parameter)
            {
                DateTimePicker dtp = parameter as DateTimePicker;

                if (dtp != null)
                {
                    try
                    {
                        // The date comes from the inner calendar's selection, which can differ
                        // from Value. A null calendar gives a null date through the
                        // null-conditional.
                        var date = dtp.GetCalendar()?.SelectedDate;

                        // With a selected day, the current clock time is put on that day, so a
                        // selected day with the clock at 10:05 gives that day at 10:05. Otherwise
                        // Value becomes DateTime.Now.
                        if (date != null && date.HasValue)
                            dtp.Value = DateTime.SpecifyKind(date.Value.Date.Add(DateTime.Now.TimeOfDay), DateTimeKind.Local);
                        else
                            dtp.Value = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Local);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // badly, badly, badly specified WPFToolkit crashes when clicking on the "value"
                    }
                }
            }
        }

        private sealed class SelectSOBDCommand : ICommand
        {
            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                return parameter is DateTimePicker;
            }

            public void Execute(object parameter)
            {
                DateTimePicker dtp = parameter as DateTimePicker;

                if (dtp != null)
                {
                    try
                    {
                        // Puts the Outlook start time on the calendar's selected day, or on today
                        // without a selection. For example, CalDefStart 540 gives 09:00 on that
                        // day.
                        var date = dtp.GetCalendar()?.SelectedDate;

                        // TryGetSOBD reads the registry on every execution, so a changed Outlook
                        // setting applies the next time the command runs.
                        if (date != null && date.HasValue)
                            dtp.Value = DateTime.SpecifyKind(date.Value.Date.Add(CalendarCommands.TryGetSOBD()), DateTimeKind.Local);
                        else
                            dtp.Value = DateTime.SpecifyKind(DateTime.Today.Add(CalendarCommands.TryGetSOBD()), DateTimeKind.Local);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // badly, badly, badly specified WPFToolkit crashes when clicking on the "value"
                    }
                }
            }
        }

        private sealed class SelectEOBDCommand : ICommand
        {
            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                return parameter is DateTimePicker;
            }

            public void Execute(object parameter)
            {
                DateTimePicker dtp = parameter as DateTimePicker;

                if (dtp != null)
                {
                    try
                    {
                        // Works like SelectSOBD with the end time from TryGetEOBD. Without
                        // registry values this gives 18:00 on the selected day or on today.
                        var date = dtp.GetCalendar()?.SelectedDate;

                        if (date != null && date.HasValue)
                            dtp.Value = DateTime.SpecifyKind(date.Value.Date.Add(CalendarCommands.TryGetEOBD()), DateTimeKind.Local);
                        else
                            dtp.Value = DateTime.SpecifyKind(DateTime.Today.Add(CalendarCommands.TryGetEOBD()), DateTimeKind.Local);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // badly, badly, badly specified WPFToolkit crashes when clicking on the "value"
                    }
                }
            }
        }
    }
}
