/*
 * Picks the container style for each tree item by its runtime type, covering group headers,
 * work-info entries, main items and dynamic items. Each maps to a style that is set from XAML
 * through a property. The checks run in order, so the first matching type wins, and the SN_ view
 * models share a style with their counterparts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Outlook.ViewModel.ServiceNow;

namespace RENVADEX.Outlook
{
    public class TreeViewItemStyleSelector : StyleSelector
    {
        public Style GroupItemContainerStyle
        {
            get;
            set;
        }

        public Style WorkInfoItemContainerStyle
        {
            get;
            set;
        }

        public Style MainItemContainerStyle
        {
            get;
            set;
        }

        public Style DynamicItemContainerStyle
        {
            get;
            set;
        }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // A null item or a container that is not a FrameworkElement skips the type checks; a
            // style property that was never set makes the method return null.
            if ((item != null) && (container is FrameworkElement))
            {
                if (item is CollectionViewGroup)
                {
                    return GroupItemContainerStyle;
                }
                else if (item is WorkInfoViewModel || item is SN_WorkInfoViewModel)
                {
                    return WorkInfoItemContainerStyle;
                }
                else if(item is TalreNiaItemViewModel || item is SN_TalreNiaItemViewModel)
                {
                    return MainItemContainerStyle;
                }
                else if(item is DynamicTalreNiaItemViewModel)
                {
                    return DynamicItemContainerStyle;
                }
            }

            // The base StyleSelector returns null, which leaves the container's default style in
            // place.
            return base.SelectStyle(item, container);
        }
    }
}
