using System;
using System.Windows.Documents;

namespace UI.Controls
{
    /// <summary>
    /// Plain text in a RichTextBox: the document holds the text as one paragraph, and lengths are
    /// counted in characters. Subclasses change how text is shown, measured or cut.
    /// </summary>
    public class StringFormatter : ITextFormatter
    {
        /// <summary>
        /// A FlowDocument always ends its text with a line break; it is not part of the text.
        /// </summary>
        public virtual string GetText(FlowDocument document)
        {
            string text = new TextRange(document.ContentStart, document.ContentEnd).Text;
            if (text.EndsWith(Environment.NewLine))
                text = text.Substring(0, text.Length - Environment.NewLine.Length);
            return Normalize(text);
        }

        public virtual void SetText(FlowDocument document, string text)
        {
            document.Blocks.Clear();
            if (!string.IsNullOrEmpty(text))
                document.Blocks.Add(new Paragraph(new Run(text)));
        }

        /// <summary>
        /// The room left under maxLength once charsToReplace (the selection) is replaced; a
        /// maxLength of 0 or less means no limit.
        /// </summary>
        public virtual int GetExtraCharsAllowed(RichTextBox richTextBox, string charsToReplace, int maxLength)
        {
            if (maxLength <= 0)
                return int.MaxValue;

            int kept = GetTextLength(richTextBox.PlainTextOnly, richTextBox.Document) - GetTextLength(charsToReplace);
            return Math.Max(0, maxLength - kept);
        }

        /// <summary>
        /// The part of textData that still fits under maxLength.
        /// </summary>
        public virtual string FilterText(RichTextBox richTextBox, string textData, string charsToReplace, int maxLength)
        {
            if (string.IsNullOrEmpty(textData) || maxLength <= 0)
                return textData;

            int extraCharsAllowed = GetExtraCharsAllowed(richTextBox, charsToReplace, maxLength);
            int textDataLength = GetTextLength(textData);
            if (textDataLength <= extraCharsAllowed)
                return textData;
            return Split(textData, textDataLength, extraCharsAllowed);
        }

        /// <summary>
        /// Cuts textData to extraCharsAllowed characters.
        /// </summary>
        protected virtual string Split(string textData, int textDataLength, int extraCharsAllowed)
        {
            return textData.Substring(0, Math.Min(extraCharsAllowed, textData.Length));
        }

        /// <summary>
        /// Embedded elements have no text, so only the text counts, in both modes.
        /// </summary>
        public virtual int GetTextLength(bool plainTextOnly, FlowDocument document)
        {
            return GetTextLength(GetText(document));
        }

        public virtual int GetTextLength(string text)
        {
            return text?.Length ?? 0;
        }

        public virtual string Normalize(string text)
        {
            return text;
        }
    }
}
