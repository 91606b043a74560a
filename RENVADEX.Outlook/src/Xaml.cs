/*
 * Holds one shared instance of each converter and selector in static properties that can only be
 * set inside this class. Most converters have a second, shorter-named property that returns the
 * very same object rather than a new one. Compare and the two selectors have no such alias.
 */
using RENVADEX.Outlook.Converters;
using UI.Converters;
using UI.EventArgsConverter;

namespace RENVADEX.Outlook
{
    public static class Xaml
    {
        /// <summary>
        /// Static property initializers run in textual order, so each alias below reads an
        /// already-created instance; moving an alias above its source property would make it
        /// capture null.
        /// </summary>
        public static ShortIdConverter ShortIdConverter { get; private set; } = new ShortIdConverter();
        /// <summary>
        /// Alias to <see cref="ShortIdConverter"/>
        /// </summary>
        public static ShortIdConverter ShortId { get; private set; } = Xaml.ShortIdConverter;

        public static PriorityConverter PriorityConverter { get; private set; } = new PriorityConverter();
        /// <summary>
        /// Alias to <see cref="PriorityConverter"/>
        /// </summary>
        public static PriorityConverter Priority { get; private set; } = Xaml.PriorityConverter;

        /// <summary>
        /// Like every pair here, both names refer to one object, so any state a converter holds is
        /// shared by all bindings that use either name.
        /// </summary>
        public static PriorityJoinConverter PriorityJoinConverter { get; private set; } = new PriorityJoinConverter();
        /// <summary>
        /// Alias to <see cref="PriorityJoinConverter"/>
        /// </summary>
        public static PriorityJoinConverter PriorityJoin { get; private set; } = Xaml.PriorityJoinConverter;

        public static StringformatConverter StringformatConverter { get; private set; } = new StringformatConverter();
        /// <summary>
        /// Alias to <see cref="StringformatConverter"/>
        /// </summary>
        public static StringformatConverter Stringformat { get; private set; } = Xaml.StringformatConverter;

        public static RegexIsMatchConverter RegexIsMatchConverter { get; private set; } = new RegexIsMatchConverter();
        /// <summary>
        /// Alias to <see cref="RegexIsMatchConverter"/>
        /// </summary>
        public static RegexIsMatchConverter RegexIsMatch { get; private set; } = Xaml.RegexIsMatchConverter;

        public static RegexMatchConverter RegexMatchConverter { get; private set; } = new RegexMatchConverter();
        /// <summary>
        /// Alias to <see cref="RegexMatchConverter"/>
        /// </summary>
        public static RegexMatchConverter RegexMatch { get; private set; } = Xaml.RegexMatchConverter;

        public static RegexReplaceConverter RegexReplaceConverter { get; private set; } = new RegexReplaceConverter();
        /// <summary>
        /// Alias to <see cref="RegexReplaceConverter"/>
        /// </summary>
        public static RegexReplaceConverter RegexReplace { get; private set; } = Xaml.RegexReplaceConverter;

        public static JoinConverter JoinConverter { get; private set; } = new JoinConverter();
        /// <summary>
        /// Alias to <see cref="JoinConverter"/>
        /// </summary>
        public static JoinConverter Join { get; private set; } = Xaml.JoinConverter;

        public static FormatConverter FormatConverter { get; private set; } = new FormatConverter();
        /// <summary>
        /// Alias to <see cref="FormatConverter"/>
        /// </summary>
        public static FormatConverter Format { get; private set; } = Xaml.FormatConverter;

        public static XmlEnumAttributeConverter XmlEnumAttributeConverter { get; private set; } = new XmlEnumAttributeConverter();
        /// <summary>
        /// Alias to <see cref="XmlEnumAttributeConverter"/>
        /// </summary>
        public static XmlEnumAttributeConverter XmlEnumAttribute { get; private set; } = Xaml.XmlEnumAttributeConverter;

        /// <summary>
        /// The property named AdaptiveDateTime has the same name as its type, and it returns the
        /// instance created for AdaptiveDateTimeConverter.
        /// </summary>
        public static AdaptiveDateTime AdaptiveDateTimeConverter { get; private set; } = new AdaptiveDateTime();
        /// <summary>
        /// Alias to <see cref="AdaptiveDateTimeConverter"/>
        /// </summary>
        public static AdaptiveDateTime AdaptiveDateTime { get; private set; } = Xaml.AdaptiveDateTimeConverter;

        public static SplitConverter SplitConverter { get; private set; } = new SplitConverter();
        /// <summary>
        /// Alias to <see cref="SplitConverter"/>
        /// </summary>
        public static SplitConverter Split { get; private set; } = Xaml.SplitConverter;

        public static SplitAndJoinConverter SplitAndJoinConverter { get; private set; } = new SplitAndJoinConverter();
        /// <summary>
        /// Alias to <see cref="SplitAndJoinConverter"/>
        /// </summary>
        public static SplitAndJoinConverter SplitAndJoin { get; private set; } = Xaml.SplitAndJoinConverter;

        /// <summary>
        /// The alias HideIfEmpty departs from the usual pattern of dropping the Converter suffix,
        /// but it still points to the same instance.
        /// </summary>
        public static IsNullOrWhiteSpaceToVisibilityConverter IsNullOrWhiteSpaceToVisibilityConverter { get; private set; } = new IsNullOrWhiteSpaceToVisibilityConverter();
        /// <summary>
        /// Alias to <see cref="IsNullOrWhiteSpaceToVisibilityConverter"/>
        /// </summary>
        public static IsNullOrWhiteSpaceToVisibilityConverter HideIfEmpty { get; private set; } = Xaml.IsNullOrWhiteSpaceToVisibilityConverter;

        /// <summary>
        /// Compare is exposed under one name only, with no alias.
        /// </summary>
        public static Compare Compare { get; private set; } = new Compare();

        /// <summary>
        /// The selector types are written out in full, and neither selector has an alias.
        /// </summary>
        public static RENVADEX.Outlook.Selectors.XamlSelector XamlSelector { get; private set; } = new RENVADEX.Outlook.Selectors.XamlSelector();

        public static RENVADEX.Outlook.Selectors.XamlItemTemplateSelector XamlItemTemplateSelector { get; private set; } = new RENVADEX.Outlook.Selectors.XamlItemTemplateSelector();

        /// <summary>
        /// The event-args converter follows the same single-instance and alias pattern as the value
        /// converters.
        /// </summary>
        public static HandleRoutedEventConverter HandleRoutedEventConverter { get; private set; } = new HandleRoutedEventConverter();
        /// <summary>
        /// Alias to <see cref="HandleRoutedEventConverter"/>
        /// </summary>
        public static HandleRoutedEventConverter HandleRoutedEvent { get; private set; } = Xaml.HandleRoutedEventConverter;
    }
}
