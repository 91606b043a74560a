/*
 * Code-behind for a user control whose constructor loads its XAML and logs any load failure at
 * Fatal level instead of throwing it.
 */
#region

using System;
using System.Windows.Controls;
using RENVADEX.Shared.Utilities.Logging;

#endregion

namespace RENVADEX.Outlook {
  /// <summary>
  ///   Interaction logic for ValidationTextBox.xaml
  /// </summary>
  public partial class ValidationTextBox : UserControl {
    public ValidationTextBox() {
      try {
        InitializeComponent();
      }
      catch (Exception ex) {
        Logger.OnError(LogLevel.Fatal, ex);
      }
    }
  }
}
