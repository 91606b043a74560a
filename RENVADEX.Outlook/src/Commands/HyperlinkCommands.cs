/*
 * Exposes one WPF command whose CanExecute always reports true and whose Execute only repeats that
 * check, inside a try block that logs any exception as a warning.
 */
#pragma warning disable CS1591

using System;
using System.Windows.Input;
using RENVADEX.Shared.Utilities.Logging;
using System.Windows.Controls;

namespace RENVADEX.Outlook.Commands
{
  public static class HyperlinkCommands
  {
    /// <summary>
    /// Single shared NavigateCommand instance.
    /// </summary>
    public static ICommand Navigate => _navigateCommand;
    #region NavigateCommand
    private static readonly NavigateCommand _navigateCommand = new NavigateCommand();

    private sealed class NavigateCommand : ICommand
    {
      /// <summary>
      /// Relies on CommandManager.RequerySuggested, so WPF re-queries CanExecute on its own
      /// schedule.
      /// </summary>
      public event EventHandler CanExecuteChanged
      {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
      }

      public bool CanExecute(object parameter)
      {
        try
        {
          return true;
        }
        catch (Exception ex)
        {
          Logger.Write(LogLevel.Warning, ex);
        }
        return false;
      }

      public void Execute(object parameter)
      {
        try
        {
          if (!CanExecute(parameter)) return;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex);
        }
      }
    }
    #endregion
  }
}
