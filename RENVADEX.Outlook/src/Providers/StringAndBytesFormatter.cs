/*
 * Extends the link-aware formatter so it can measure and cut text either in bytes of a chosen
 * Encoding or in the base class's units, and adds line-break conversion. When NewLine differs from
 * Environment.NewLine, Normalize rewrites platform line breaks to it. GetTextLength then counts
 * each break at NewLine's size, so the measured length matches the converted text. Split cuts by
 * byte count through MaxBytes in Bytes mode and defers to the base class otherwise.
 */
using RENVADEX.Core;
using RENVADEX.Shared.Extensions;
using System;
using System.Text;
using UI.Controls;

namespace RENVADEX.Outlook.Providers
{
    public class StringAndBytesFormatter : HyperLinksFormatter
    {
        /// <summary>
        /// True only while NewLine differs from Environment.NewLine; it gates every conversion and
        /// recount below.
        /// </summary>
        private bool _normalizeNewLine = false;

        public Encoding Encoding { get; set; }

        public LengthUnits LengthUnits { get; set; }

        private string _newLine = Environment.NewLine;

        public string NewLine
        {
            get { return _newLine; }
            set
            {
                // Null or empty values are ignored and the previous line break is kept, so passing
                // null to the constructor leaves Environment.NewLine.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                if (string.Equals(_newLine, value))
                {
                    return;
                }

                _newLine = value;

                _normalizeNewLine = !String.Equals(_newLine, Environment.NewLine);
            }
        }

        public StringAndBytesFormatter(Encoding encoding, string newLine, LengthUnits lengthUnits = LengthUnits.Bytes)
        {
            Encoding = encoding;
            NewLine = newLine;
            LengthUnits = lengthUnits;
        }

        public override string Normalize(string text)
        {
            // Whitespace-only text is returned as is, even if it contains platform line breaks.
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            if (!_normalizeNewLine)
            {
                return text;
            }

            return text.Replace(Environment.NewLine, NewLine);
        }

        public override int GetTextLength(string text)
        {
            if (text == null)
            {
                return 0;
            }

            // Line breaks are removed before measuring and added back at the length of NewLine in
            // LengthUnits each. With "\n" instead of "\r\n", "a\r\nb" counts as 2 + 1 = 3.
            int newLines = 0;
            var noNewLine = text;
            if (_normalizeNewLine)
            {
                noNewLine = text.Replace(Environment.NewLine, "");
                // The removed characters divided by the platform break's length give the break
                // count; two "\r\n" remove 4 characters, so 4 / 2 = 2.
                newLines = ((text.Length - noNewLine.Length) / Environment.NewLine.Length);
            }


            int length;
            if (LengthUnits == LengthUnits.Bytes)
            {
                length = Encoding.GetByteCount(noNewLine);
            }
            else
            {
                length = base.GetTextLength(noNewLine);
            }

            if (_normalizeNewLine)
            {
                if (newLines > 0)
                {
                    // In Bytes mode each break adds the encoded byte count of NewLine, and
                    // otherwise its character count.
                    length += (newLines * (LengthUnits == LengthUnits.Bytes ? Encoding.GetByteCount(NewLine) : NewLine.Length));
                }
            }

            return length;
        }

        protected override string Split(string textData, int textDataLength, int extraCharsAllowed)
        {
            if (LengthUnits == LengthUnits.Bytes)
            {
                // The cut is made on the encoded byte count of Encoding, using extraCharsAllowed
                // as the limit.
                return textData.MaxBytes(Encoding, extraCharsAllowed);
            }
            else
            {
                return base.Split(textData, textDataLength, extraCharsAllowed);
            }
        }
    }
}
