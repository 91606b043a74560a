/*
 * Turns a bound item into a bool that says whether the item's Assignee_LoginID matches the login
 * ID from RenvadexUtil.GetLoginID. Fixed item view models are read through UnderlyingItem and
 * dynamic ones by member name; other values and any exception yield false, and converting back is
 * not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Outlook.ViewModel.ServiceNow;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook
{
    public class AssignedToMeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if(value is TalreNiaItemViewModel viewModel)
                    return string.Equals(viewModel.UnderlyingItem.Assignee_LoginID, RenvadexUtil.GetLoginID());
                else if(value is RENVADEX.Core.Dynamic.DynamicViewModelBase dynVm)
                {
                    try
                    {
                        // The as cast turns a non-string member into null, and string.Equals is
                        // ordinal, so a null assignee matches only a null login ID.
                        string assignee = dynVm.GetDynamicMember("Assignee_LoginID", true) as string;
                        return string.Equals(assignee, RenvadexUtil.GetLoginID());
                    }
                    catch (Exception ex)
                    {
                        Logger.Debug(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }
}
