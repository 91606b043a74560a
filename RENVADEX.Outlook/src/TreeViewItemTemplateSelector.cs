/*
 * Chooses the data template for tree items by runtime type: group headers, plain work infos and
 * SN_ work infos each get their own template set from XAML. All other items go to the base
 * selector.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Outlook.ViewModel.ServiceNow;

namespace RENVADEX.Outlook
{
    public class TreeViewItemTemplateSelector : DataTemplateSelector
    {

        // Provide a template for headers.
        public DataTemplate GroupDataTemplate
        {
            get;
            set;
        }

        // Provide a template for Work Infos
        public DataTemplate WorkInfoTemplate
        {
            get;
            set;
        }

        /// <summary>
        /// Template for SN_WorkInfoViewModel items, kept apart from WorkInfoTemplate because the
        /// two types are checked separately.
        /// </summary>
        public DataTemplate SN_WorkInfoTemplate
        {
            get;
            set;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if ((item != null) && (container is FrameworkElement))
            {
                if (item is CollectionViewGroup)
                {
                    return GroupDataTemplate;
                }
                else if (item is WorkInfoViewModel)
                {
                    return WorkInfoTemplate;
                }
                else if (item is SN_WorkInfoViewModel)
                {
                    return SN_WorkInfoTemplate;
                }
            }

            // The base selector returns null, so main and dynamic items fall back to WPF's default
            // template lookup.
            return base.SelectTemplate(item, container);
        }
    }
}
