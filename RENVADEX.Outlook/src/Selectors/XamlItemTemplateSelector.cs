/*
 * Resolves a DataTemplate for a list item from XAML markup. An item implementing ITemplatedItem is
 * looked up by its TemplateKey first. Otherwise the XamlTemplate attached value is read from the
 * container, then from the nearest ListBoxItem and ListBox ancestors, and the first value found is
 * built into a template. If nothing resolves, the container's default template is used, and any
 * exception is logged before falling back to the base selector.
 */
namespace RENVADEX.Outlook.Selectors
{
    using RENVADEX.Shared.Utilities.Logging;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using UI.Utilities.Helpers;

    public class XamlItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DesignDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            try
            {
                if (item is ITemplatedItem templatedItem && UI.Xaml.TryGetOrBuildDataTemplate(templatedItem.TemplateKey, null, out DataTemplate dataTemplateByKey))
                {
                    return dataTemplateByKey;


                }
                else if (item != null)
                {
                    var xamlTemplate = UI.Xaml.GetXamlTemplate(container);
                    if (xamlTemplate == null)
                    {
                        // The attached value may be set on an enclosing ListBoxItem, or once on
                        // the ListBox for all its items, so the search widens outward in that
                        // order.
                        var parentFrameworkElement = container.FindParent<ListBoxItem>();
                        if (parentFrameworkElement != null)
                        {
                            xamlTemplate = UI.Xaml.GetXamlTemplate(parentFrameworkElement);
                        }
                    }

                    if (xamlTemplate == null)
                    {
                        var parentItemsControl = container.FindParent<ListBox>();
                        if (parentItemsControl != null)
                        {
                            xamlTemplate = UI.Xaml.GetXamlTemplate(parentItemsControl);
                        }
                    }

                    if (xamlTemplate != null)
                    {
                        // The template's hash code, as text, is the key, so the same template
                        // object yields the same key on later calls.
                        if (UI.Xaml.TryGetOrBuildDataTemplate(xamlTemplate?.GetHashCode().ToString(), xamlTemplate, out DataTemplate dataTemplateByValue))
                        {
                            return dataTemplateByValue;
                        }
                    }
                }

                //default template fallback
                var defaultTemplate = UI.Xaml.GetDefaultTemplate(container);
                if (defaultTemplate != null)
                {
                    return defaultTemplate;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            // Also reached after a logged exception, so a failing markup lookup never propagates
            // out of template selection.
            return base.SelectTemplate(item, container);
        }
    }
}
