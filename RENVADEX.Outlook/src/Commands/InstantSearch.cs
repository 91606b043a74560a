/*
 * Exposes a WPF command that runs an Outlook instant search in the active explorer. The search
 * text comes from a string parameter or from a TextBox, where selected text takes precedence over
 * the whole text. Blank text leads to no search. The scope is the current store on Outlook 2013
 * and later and the current folder on older versions.
 */
#pragma warning disable CS1591

using System;
using System.Windows.Input;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Shared.Utilities.Logging;
using System.Windows.Controls;

namespace RENVADEX.Outlook.Commands
{
  public static class InstantSearch
  {
    /// <summary>
    /// Single shared InstantSearchCommand instance.
    /// </summary>
    public static ICommand SearchAllFolders => _instantSearchCommand;

    #region InstantSearchCommand
    private static readonly InstantSearchCommand _instantSearchCommand = new InstantSearchCommand();

    private sealed class InstantSearchCommand : ICommand
    {
      public event EventHandler CanExecuteChanged
      {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
      }

      /// <summary>
      /// Enabled according to the add-in's IsInstantSearchEnabled flag; if reading it throws, the
      /// exception is logged and the command reports disabled.
      /// </summary>
      public bool CanExecute(object parameter)
      {
        try
        {
          return Globals.ThisAddIn.IsInstantSearchEnabled;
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
          // Checked again here because Execute can be called without a prior CanExecute query.
          if (!CanExecute(parameter)) return;
          string searchString = null;
          if (parameter is string) searchString = parameter as string;
          else if (parameter is TextBox textBox)
          {
            // A selection made only of whitespace is ignored in favour of the full text.
            if (!string.IsNullOrWhiteSpace(textBox.SelectedText))
              searchString = textBox.SelectedText;
            else
              searchString = textBox.Text;
          }
          // Null, empty or whitespace-only text ends the call without searching.
          if(!string.IsNullOrWhiteSpace(searchString))
          {
            // If no add-in, application or explorer is available, the result is null and the
            // search is skipped.
            var explorer = Globals.ThisAddIn?.Application?.ActiveExplorer() as Explorer;
            if (explorer != null)
            {
              try
              {
                    // check the Outlook application version
                    if (Globals.ThisAddIn.OutlookVersion != null && Globals.ThisAddIn.OutlookVersion >= OutlookVersion.Outlook2013)
                    {
                        // Outlook 2013 or newer
                        explorer.Search(searchString, OlSearchScope.olSearchScopeCurrentStore);
                    }
                    else
                    {
                        // Versions before Outlook 2013, or an unknown version, search only the
                        // current folder.
                        explorer.Search(searchString, OlSearchScope.olSearchScopeCurrentFolder);
                    }
                }
              finally
              {
                // The explorer wrapper is disposed even when Search throws; the exception then
                // reaches the outer catch and is logged as a warning.
                explorer?.Dispose();
              }
            }
          }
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
