using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Random passwords for mail templates. A count of -1 leaves that kind of character to chance;
    /// other counts are met exactly.
    /// </summary>
    public static class RandomPassword
    {
        private const string LowerCase = "abcdefghijkmnopqrstuvwxyz";
        private const string UpperCase = "ABCDEFGHJKLMNPQRSTUVWXYZ";
        private const string Digits = "23456789";
        private const string Specials = "!#$%&*+-=?@_";

        private static readonly string[] Words =
        {
            "apple", "river", "stone", "cloud", "tiger", "maple", "ocean", "piano", "lemon", "eagle",
            "candle", "forest", "garden", "harbor", "island", "jacket", "kettle", "ladder", "marble", "needle",
            "orange", "pepper", "rocket", "silver", "tomato", "valley", "window", "yellow", "bridge", "castle"
        };

        public static string Generate(int length, int specials = -1, int upperCase = -1, int lowerCase = -1, int digits = -1)
        {
            var chars = new StringBuilder();
            Append(chars, Specials, specials);
            Append(chars, UpperCase, upperCase);
            Append(chars, LowerCase, lowerCase);
            Append(chars, Digits, digits);

            // The rest comes from the kinds whose count is left open.
            var open = (specials < 0 ? Specials : "") + (upperCase < 0 ? UpperCase : "") + (lowerCase < 0 ? LowerCase : "") + (digits < 0 ? Digits : "");
            while (chars.Length < length && open.Length > 0)
                chars.Append(open[Next(open.Length)]);

            return new string(chars.ToString().OrderBy(c => Next(int.MaxValue)).ToArray());
        }

        /// <summary>
        /// Two words and a two-digit number, e.g. "Maple-River42".
        /// </summary>
        public static string FromDictionary()
        {
            string Word() { var w = Words[Next(Words.Length)]; return char.ToUpperInvariant(w[0]) + w.Substring(1); }
            return Word() + "-" + Word() + Next(10, 100);
        }

        private static void Append(StringBuilder chars, string set, int count)
        {
            for (int i = 0; i < count; i++)
                chars.Append(set[Next(set.Length)]);
        }

        private static int Next(int maxValue)
        {
            return Next(0, maxValue);
        }

        private static int Next(int minValue, int maxValue)
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return minValue + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(maxValue - minValue));
        }
    }
}
