/*
 * A contract for reading and writing the plain text of a WPF FlowDocument, for measuring and
 * normalizing text, and for trimming text typed into a RichTextBox to a maximum length.
 */
using System.Windows.Documents;

namespace UI.Controls
{
    public interface ITextFormatter
    {
        string GetText(FlowDocument document);
        void SetText(FlowDocument document, string text);
        int GetExtraCharsAllowed(RichTextBox richTextBox, string charsToReplace, int maxLength);
        string FilterText(RichTextBox richTextBox, string textData, string charsToReplace, int maxLength);
        int GetTextLength(bool plainTextOnly, FlowDocument document);
        int GetTextLength(string text);
        string Normalize(string text);
    }
}
