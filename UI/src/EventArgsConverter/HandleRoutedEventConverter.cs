using System.Windows;
using GalaSoft.MvvmLight.Command;

namespace UI.EventArgsConverter
{
    /// <summary>
    /// For EventToCommand: marks a routed event as handled, so it goes no further, and passes the
    /// event arguments on to the command.
    /// </summary>
    public class HandleRoutedEventConverter : IEventArgsConverter
    {
        public object Convert(object value, object parameter)
        {
            if (value is RoutedEventArgs e)
                e.Handled = true;
            return value;
        }
    }
}
