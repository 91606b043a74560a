using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Security;
using System.Text;
using System.Xml;

namespace RENVADEX.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text HTML-encoded; with lineBreaks the line ends become &lt;br/&gt;, for text shown
        /// outside a &lt;pre&gt; block.
        /// </summary>
        public static string HtmlEncode(this string value, bool lineBreaks = false)
        {
            var encoded = WebUtility.HtmlEncode(value);
            if (lineBreaks && encoded != null)
                encoded = encoded.Replace("\r\n", "\n").Replace("\n", "<br/>");
            return encoded;
        }

        public static string XmlEncode(this string value)
        {
            return SecurityElement.Escape(value);
        }

        /// <summary>
        /// Drops the characters that XML 1.0 does not allow, e.g. control characters copied from a
        /// mail; surrogate pairs are kept whole.
        /// </summary>
        public static string RemoveInvalidXmlChars(this string value)
        {
            if (value == null)
                return null;
            var sb = new StringBuilder(value.Length);
            for (var i = 0; i < value.Length; i++)
            {
                if (i + 1 < value.Length && XmlConvert.IsXmlSurrogatePair(value[i + 1], value[i]))
                    sb.Append(value[i]).Append(value[++i]);
                else if (XmlConvert.IsXmlChar(value[i]))
                    sb.Append(value[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The text cut to maxLength characters, with the suffix (e.g. "...") added when it was cut.
        /// </summary>
        public static string MaxLength(this string value, int maxLength, string suffix = null)
        {
            if (value == null || value.Length <= maxLength)
                return value;
            return value.Substring(0, maxLength) + suffix;
        }

        /// <summary>
        /// The longest start of the text whose encoded form takes at most maxBytes bytes; a
        /// character is never split.
        /// </summary>
        public static string MaxBytes(this string value, Encoding encoding, int maxBytes)
        {
            if (value == null || encoding.GetByteCount(value) <= maxBytes)
                return value;
            var length = 0;
            var bytes = 0;
            while (length < value.Length)
            {
                var step = char.IsHighSurrogate(value[length]) && length + 1 < value.Length ? 2 : 1;
                var size = encoding.GetByteCount(value.ToCharArray(length, step));
                if (bytes + size > maxBytes)
                    break;
                bytes += size;
                length += step;
            }
            return value.Substring(0, length);
        }

        public static bool IgnoreCaseContains(this string value, string part)
        {
            return value != null && part != null && value.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The name without the characters a file name may not hold, trimmed; a name longer than
        /// maxLength loses the end of its stem, so its extension stays.
        /// </summary>
        public static string CleanFileName(this string fileName, int maxLength = int.MaxValue)
        {
            if (fileName == null)
                return null;
            var invalid = Path.GetInvalidFileNameChars();
            var clean = new string(fileName.Where(c => !invalid.Contains(c)).ToArray()).Trim();
            if (clean.Length <= maxLength)
                return clean;
            var extension = Path.GetExtension(clean);
            if (extension.Length >= maxLength)
                return clean.Substring(0, maxLength);
            return clean.Substring(0, maxLength - extension.Length).TrimEnd() + extension;
        }

        /// <summary>
        /// The text before the first occurrence of separator; the whole string when it has none.
        /// </summary>
        public static string Left(this string value, string separator)
        {
            var index = value?.IndexOf(separator, StringComparison.Ordinal) ?? -1;
            return index < 0 ? value : value.Substring(0, index);
        }

        /// <summary>
        /// A regular expression matching the whole text against a wildcard pattern: * is any run
        /// of characters, ? any one character.
        /// </summary>
        public static string WildcardToRegex(this string pattern)
        {
            return "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        }

        /// <summary>
        /// The non-empty lines of the text; null for null.
        /// </summary>
        public static string[] SplitLine(this string value)
        {
            return value?.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
