/*
 * Parses backslash-delimited AR API text into display properties, enum labels or a single typed
 * property value. Each public method picks a UTF8Parser or TextParser from its unicode flag, then
 * reads fields strictly in sequence through private helpers that share and advance that parser's
 * position. Each helper consumes the trailing backslash, so the next read starts on the following
 * field. Display and enum lists begin with a count field followed by their records.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Core.DORVIMEX.AR
{
    /// <summary>
    /// Holds a list of static methods to parser AR Api Response
    /// </summary>
    public static class ARSystem
    {
        /// <summary>
        /// One parsed property: its key, its declared data type and a value whose runtime form
        /// depends on that type, which is null, a string array for coordinates, or a string
        /// otherwise.
        /// </summary>
        public class DisplayProperty
        {
            public AR_DPROP Key;
            public AR_DATA_TYPE Type;
            public object Value;
        }
        public class AREnumLabel
        {
            public string Label;
            public int Key = -1;
        }
        /// <summary>
        /// Extract Display properties
        /// </summary>
        /// <param name="prop">Display Property API string</param>
        /// <returns>Display Property Dictionary</returns>
        public static Dictionary<AR_DPROP, DisplayProperty> ExtractDisplayProperties(this string prop, bool unicode)
        {
            try
            {
                Dictionary<AR_DPROP, DisplayProperty> properties = new Dictionary<AR_DPROP, DisplayProperty>();
                IParser parser = unicode ? (IParser)new UTF8Parser(prop) : (IParser)new TextParser(prop);

                // Blank or null input gives null rather than an empty dictionary.
                if (string.IsNullOrWhiteSpace(prop))
                    return null;

                // The leading count does not drive the loop; it is only compared with the result
                // afterwards.
                int count = ExtractInt(parser);

                while (!parser.EndOfText)
                {
                    DisplayProperty dp = ExtractProperty(parser);
                    // When a key repeats, the first occurrence is kept and later ones are dropped,
                    // which then also triggers the count mismatch warning.
                    if (dp != null && !properties.ContainsKey(dp.Key))
                        properties.Add(dp.Key, dp);
                }

                if (properties.Count() != count)
                    Logger.Metadata.Write(LogLevel.Warning, "[Warning] ExtractDisplayProperties -> Properties count mismatch in '{0}'", prop);

                return properties;
            }
            catch (Exception ex)
            {
                // Any parse failure is logged and turned into a null result instead of propagating
                // to the caller.
                Logger.Metadata.Write(LogLevel.Warning, new Exception(string.Format("ExtractDisplayProperties -> Unable to parse '{0}'", prop), ex));
            }
            return null;
        }

        public static Dictionary<int, AREnumLabel> ExtractEnumLabels(string prop, bool unicode)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(prop))
                    return null;

                Dictionary<int, AREnumLabel> labels = new Dictionary<int, AREnumLabel>();
                IParser parser = unicode ? (IParser)new UTF8Parser(prop) : (IParser)new TextParser(prop);

                int count = ExtractInt(parser);
                // Unlike display properties, exactly count records are read and anything after
                // them is ignored; a repeated key makes Add throw, which is rethrown wrapped.
                for (int i = 0; i < count; i++)
                {
                    AREnumLabel label = new AREnumLabel();
                    label.Key = ExtractInt(parser);
                    label.Label = Extractstring(parser);

                    labels.Add(label.Key, label);
                }

                return labels;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("ExtractEnumLabels -> Unable to parse '{0}'", prop), ex);
            }
        }

        public static DisplayProperty ExtractProperty(string data, bool unicode) {
            try {
                IParser parser = unicode ? (IParser)(new UTF8Parser(data)) : (IParser)(new TextParser(data));

                if (string.IsNullOrWhiteSpace(data))
                    return null;

                // Input here has no leading key, so parsing starts at the type field and the
                // returned Key keeps its default value.
                return ExtractProperty(parser, false);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("ExtractProperty -> Unable to parse '{0}'", data), ex);
            }
        }

        /// <summary>
        /// Reads up to the next backslash and skips it, so "12\3" yields 12 and leaves the cursor
        /// on 3; an empty or non-numeric field makes Convert.ToInt32 throw.
        /// </summary>
        private static int ExtractInt(IParser parser)
        {
            int from = parser.Position;
            parser.MoveTo('\\');
            string value = parser.Extract(from, parser.Position);
            parser.MoveAhead();
            return Convert.ToInt32(value);
        }
        private static string Extractstring(IParser parser)
        {
            int from = parser.Position;
            parser.MoveTo('\\');
            string value = parser.Extract(from, parser.Position);
            parser.MoveAhead();
            return value;
        }
        /// <summary>
        /// Reads exactly size characters whatever they are, so a value may contain backslashes,
        /// then skips the one delimiter after it; size 5 over "ab\cd\" returns "ab\cd".
        /// </summary>
        private static string Extractstring(IParser parser, int size)
        {
            int from = parser.Position;
            parser.MoveAhead(size);
            string value = parser.Extract(from, parser.Position);
            parser.MoveAhead();
            return value;
        }
        private static string[] ExtractArray(IParser parser, int count)
        {
            List<string> result = new List<string>();
            for (int i = 0; i < count; i++)
                result.Add(Extractstring(parser));

            return result.ToArray();
        }

        private static DisplayProperty ExtractProperty(IParser parser, bool HasKey = true)
        {
            DisplayProperty dp = new DisplayProperty();
            if (HasKey)
                dp.Key = (AR_DPROP)ExtractInt(parser);
            dp.Type = (AR_DATA_TYPE)ExtractInt(parser);

            int count = 0;
            switch (dp.Type)
            {
                case AR_DATA_TYPE.NULL:
                    dp.Value = null;
                    break;
                // A coordinate count of 3 means three x/y pairs, so six backslash-terminated
                // values are read.
                case AR_DATA_TYPE.COORDS:
                    count = ExtractInt(parser);
                    dp.Value = ExtractArray(parser, count * 2);
                    break;
                case AR_DATA_TYPE.CHAR:
                    count = ExtractInt(parser);
                    dp.Value = Extractstring(parser, count);
                    break;
                // Any other type is read as one field ending at the next backslash.
                default:
                    dp.Value = Extractstring(parser);
                    break;
            }

            return dp;
        }
    }
}
