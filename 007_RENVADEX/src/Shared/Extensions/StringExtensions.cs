using System;
using System.Text;
using System.Text.RegularExpressions;

namespace RENVADEX.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The longest start of the string whose encoded form fits in maxBytes bytes; a surrogate
        /// pair is never split.
        /// </summary>
        public static string MaxBytes(this string value, Encoding encoding, int maxBytes)
        {
            if (value == null)
                return null;
            int bytes = 0, length = 0;
            while (length < value.Length)
            {
                int count = char.IsHighSurrogate(value[length]) && length + 1 < value.Length ? 2 : 1;
                int size = encoding.GetByteCount(value.ToCharArray(length, count));
                if (bytes + size > maxBytes)
                    break;
                bytes += size;
                length += count;
            }
            return value.Substring(0, length);
        }

        public static bool IgnoreCaseContains(this string value, string part)
        {
            return value != null && part != null && value.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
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
