using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Markup;
using RENVADEX.Shared.Utilities.Logging;

namespace UI
{
    /// <summary>
    /// Objects built from XAML text (templates sent by the server), kept by key so that each text
    /// is parsed once; and the attached properties that tell a template selector what to use on
    /// a container: the XAML of its template, a default template and a category.
    /// </summary>
    public static class Xaml
    {
        private static readonly ConcurrentDictionary<string, object> _built = new ConcurrentDictionary<string, object>();

        public static readonly DependencyProperty XamlTemplateProperty = DependencyProperty.RegisterAttached("XamlTemplate", typeof(string), typeof(Xaml), new PropertyMetadata(null));
        public static readonly DependencyProperty DefaultTemplateProperty = DependencyProperty.RegisterAttached("DefaultTemplate", typeof(DataTemplate), typeof(Xaml), new PropertyMetadata(null));
        public static readonly DependencyProperty CategoryProperty = DependencyProperty.RegisterAttached("Category", typeof(string), typeof(Xaml), new PropertyMetadata(null));

        public static string GetXamlTemplate(DependencyObject obj)
        {
            return (string)obj.GetValue(XamlTemplateProperty);
        }

        public static void SetXamlTemplate(DependencyObject obj, string value)
        {
            obj.SetValue(XamlTemplateProperty, value);
        }

        public static DataTemplate GetDefaultTemplate(DependencyObject obj)
        {
            return (DataTemplate)obj.GetValue(DefaultTemplateProperty);
        }

        public static void SetDefaultTemplate(DependencyObject obj, DataTemplate value)
        {
            obj.SetValue(DefaultTemplateProperty, value);
        }

        public static string GetCategory(DependencyObject obj)
        {
            return (string)obj.GetValue(CategoryProperty);
        }

        public static void SetCategory(DependencyObject obj, string value)
        {
            obj.SetValue(CategoryProperty, value);
        }

        public static bool TryGetOrBuildDataTemplate(string key, string xaml, out DataTemplate dataTemplate)
        {
            return TryGetOrBuild(key, xaml, out dataTemplate);
        }

        /// <summary>
        /// Returns the object kept under key, or builds it from xaml and keeps it under key. Without
        /// xaml only an object already kept is found. False when there is neither, when the XAML
        /// does not parse (logged) or when the object is not a T.
        /// </summary>
        public static bool TryGetOrBuild<T>(string key, string xaml, out T result)
        {
            result = default(T);
            if (key == null)
                return false;

            if (_built.TryGetValue(key, out object kept) && kept is T keptResult)
            {
                result = keptResult;
                return true;
            }

            if (string.IsNullOrWhiteSpace(xaml))
                return false;

            try
            {
                if (XamlReader.Parse(xaml) is T built)
                {
                    _built[key] = built;
                    result = built;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
            }
            return false;
        }
    }
}
