using System.Text;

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
    }
}
