/*
 * Extension helpers for WPF controls.
 */
using RENVADEX.Outlook.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using RENVADEX.Core;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Core.DORVIMEX.AR;
using UI.Controls;

namespace RENVADEX.Outlook
{
    public static class WpfExtention
    {
        /// <summary>
        /// Returns the selected value as text, falling back to the box's Text when nothing is
        /// selected, as in an editable box.
        /// </summary>
        public static String SelectedValueText(this ComboBox cb)
        {
            if (cb.SelectedValue != null)
            {
                return cb.SelectedValue.ToString();
            }
            return cb.Text;
        }
    }
}
