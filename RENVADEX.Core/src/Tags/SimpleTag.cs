/*
 * Finds tags in text and wraps them as objects. GetTag first looks for a CDATA block and returns a
 * PowerShellTag; otherwise the first angle-bracket, dollar or hash delimited span becomes a
 * SimpleTag. GetTags scans a source string with the simple pattern and passes each match back
 * through GetTag. A SimpleTag keeps its trimmed inner text and resolves its value lazily through a
 * TagContext, caching it.
 */
using System;
using System.Text.RegularExpressions;
using RENVADEX.Shared;

namespace RENVADEX.Core.Tags
{
    public class Const
    {
        /// <summary>
        /// Takes the text after a $ up to the first "(", "." or end, so "$step.Name" yields "step".
        /// </summary>
        public const string SimpleTag_Variable = @"(?<=\$).+?(?=\(|\.|$)";
        /// <summary>
        /// For "$step.Name" this yields "Name"; for text not starting with $, such as "step.Name",
        /// the second branch yields "step".
        /// </summary>
        public const string SimpleTag_Member = @"(?<=\.).+?(?=\(|\.|$)|^(?!\$).+?(?=\(|\.|$)";
        /// <summary>
        /// Three alternatives, &lt;...&gt;, $...$ and #...#; each lookahead rejects an empty or
        /// whitespace-only body, so "&lt;&gt;" or "$ $" never match, while "Hi &lt;Name&gt;!"
        /// matches "&lt;Name&gt;".
        /// </summary>
        public const string SimpleTag_Pattern = @"<(?!\s*>)[^>]*>|" + @"\$(?!\s*\$)[^<>$#]*\$|" + @"#(?!\s*#)[^<>#]*#";
        /// <summary>
        /// Extracts the inner content of a simple tag.
        /// </summary>
        public const string SimpleTagContent_Pattern = @"(?<=\<)(?!\s*>).+?(?=\>)|" + @"(?<=\$)(?!\s*\$).+?(?=\$)|" + @"(?<=#)(?!\s*#).+?(?=#)";
        public const string PowerShellTag_Pattern = @"<!\[CDATA\[(?!\s*]]>).+?]]>";
        public const string PowerShellTagContent_Pattern = @"(?<=<!\[CDATA\[)(?!\s*]]>).+?(?=\]]>)";
    }

    public class TagCollection : System.Collections.Generic.List<Tag>
    {
    }

    public class Tag
    {
        public string Name { get; protected set; }

        public bool IsSensitive { get; internal set; }

        public static Tag GetTag(string tagName)
        {
            if (string.IsNullOrWhiteSpace(tagName)) { return null; }
            var powerShellTagMatch = Regex.Match(tagName, Const.PowerShellTag_Pattern,
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (powerShellTagMatch.Success)
            {
                return new PowerShellTag(powerShellTagMatch.Value);
            }

            var simpleTagmatch = Regex.Match(tagName, Const.SimpleTag_Pattern, RegexOptions.IgnoreCase);
            if (simpleTagmatch.Success)
            {
                return new SimpleTag(simpleTagmatch.Value);
            }
            return null;
        }
        public static TagCollection GetTags(string Source)
        {
            var tags = new TagCollection();
            if (Source != null)
            {
                var matches = Regex.Matches(Source, Const.SimpleTag_Pattern,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A match that spans a complete CDATA block is turned into a PowerShellTag by
                // GetTag.
                foreach (Match match in matches)
                {
                    tags.Add(GetTag(match.Value));
                }
            }
            return tags;
        }
    }

    /// <summary>
    /// Represents a simple tag that can be used to display information from the current step.
    /// </summary>
    public class SimpleTag : Tag
    {
        public string InnerTag { get; protected set; }

        public object Value { get; protected set; }

        public string StringFormat { get; internal set; }

        public SimpleTag(string Tag)
        {
            if (!string.IsNullOrWhiteSpace(Tag))
            {
                Name = Tag;

                // Name keeps the delimiters and InnerTag drops them: "<Name>" gives "Name"; with
                // no match InnerTag becomes an empty string.
                InnerTag = Regex.Match(Tag, Const.SimpleTagContent_Pattern, RegexOptions.IgnoreCase).Value.Trim();
            }
        }
        public object GetValue(TagContext context)
        {
            try
            {
                // Only a null Value triggers resolution, so a resolver returning null is asked
                // again on every call.
                if (Value == null)
                {
                    Value = context.Resolve(this);
                }

                return Value;
            }
            catch (OperationCanceledException ex)
            {
                // Cancellation propagates to the caller; any other failure clears Value and the
                // method returns null.
                throw ex;
            }
            catch
            {
                Value = null;
            }

            return null;
        }
        public string GetStringValue(TagContext context)
        {
            try
            {
                if (Value == null)
                {
                    Value = context.Resolve(this);
                }

                if (Value == null) { return null; }
                // StringFormat may be null here.
                return TagContext.ToString(Value, this.StringFormat);
            }
            catch (OperationCanceledException ex)
            {
                throw ex;
            }
            catch
            {
                Value = null;
            }

            return null;
        }
    }
}
