/*
 * Declares a three-state option choosing whether to ask, enable or disable.
 */
using RENVADEX.Core;
using RENVADEX.Core.Utilities;
using RENVADEX.Outlook.ViewModel;
using Microsoft.Win32;

namespace SettingsTypes
{
    public enum ActionScope
    {
        /* Ask */
        Ask,
        /* Enable */
        Enable,
        /* Disable */
        Disable
    }
}
