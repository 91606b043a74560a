/*
 * Picks a DataTemplate for a string item by matching it against the current server's XAML
 * templates. The container's attached category restricts which templates qualify. The item text is
 * split on '|', and each part is tested against every candidate's regex patterns. The
 * highest-priority match is built into a DataTemplate under its Name. When nothing matches or no
 * category is attached, the container's default template applies, and exceptions are logged before
 * the base selector is used.
 */
namespace RENVADEX.Outlook.Selectors
{
    using RENVADEX.Core;
    using RENVADEX.Shared.Utilities.Logging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;

    public class XamlSelector : DataTemplateSelector
    {
        public DataTemplate DesignDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            try
            {
                var cat = UI.Xaml.GetCategory(container);
                if (cat != null && item is string text)
                {
                    //select category
                    var matches = Globals.CurrentServer.GetXamlTemplates();
                    if (matches != null && matches.Any())
                    {
                        IEnumerable<XamlTemplate> templatesFiltered;
                        XamlTemplate selectedTemplate = null;

                        // A null category skips matching entirely, while an empty or blank one
                        // makes every server template a candidate.
                        if (string.IsNullOrWhiteSpace(cat))
                        {
                            templatesFiltered = matches;
                        }
                        else
                        {
                            templatesFiltered = matches.Where(t => t.Categories != null && t.Categories.Contains(cat));
                        }

                        if (templatesFiltered.Any())
                        {
                            // Example: text "Open|Urgent", with template A matching "^open$" at
                            // priority 1 and B matching "urg" at priority 5, selects B; a template
                            // matching several parts appears once per part.
                            selectedTemplate = text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(m => GetTemplates(templatesFiltered, m)).OrderByDescending(m => m.Priority).FirstOrDefault();
                        }

                        if (selectedTemplate != null && !string.IsNullOrWhiteSpace(selectedTemplate.Value))
                        {
                            if (UI.Xaml.TryGetOrBuildDataTemplate(selectedTemplate.Name, selectedTemplate.Value, out DataTemplate dataTemplate))
                            {
                                return dataTemplate;
                            }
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

            return base.SelectTemplate(item, container);
        }

        /// <summary>
        /// Matches holds one regex per line; a template qualifies when any pattern matches the
        /// part, ignoring case, and an invalid pattern throws, which the caller's catch logs.
        /// </summary>
        private static IEnumerable<XamlTemplate> GetTemplates(IEnumerable<XamlTemplate> templatesFiltered, string match) => templatesFiltered.Where(t => !string.IsNullOrWhiteSpace(t.Matches) && t.Matches.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(pattern => Regex.IsMatch(match, pattern, RegexOptions.IgnoreCase)).Where(predicate => predicate).Any());
    }
}
