/*
 * Holds one shared MainViewModel, created on the first read of MainViewModel and reused after
 * that.
 */
using RENVADEX.Outlook.ViewModel;

namespace RENVADEX.Outlook
{
    public static partial class Globals
    {
        private static MainViewModel _mainViewModel;

        public static MainViewModel MainViewModel => _mainViewModel ?? (_mainViewModel = new MainViewModel());
    }
}
