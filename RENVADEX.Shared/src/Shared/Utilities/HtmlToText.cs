using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace RENVADEX.Shared.Utilities
{
    /// <summary>
    /// Plain text of an HTML page: the text of its body without scripts and styles, entities
    /// decoded. With keepLineBreaks, line breaks, paragraphs, blocks and table rows start new lines;
    /// otherwise all white space becomes single spaces.
    /// </summary>
    public class HtmlToText
    {
        public string ConvertHtml(string html, bool keepLineBreaks = false)
        {
            if (string.IsNullOrEmpty(html))
                return html;

            var document = new HtmlDocument();
            document.LoadHtml(html);
            var text = new StringBuilder();
            Convert(document.DocumentNode.SelectSingleNode("//body") ?? document.DocumentNode, text, keepLineBreaks);

            if (!keepLineBreaks)
                return Regex.Replace(text.ToString(), @"\s+", " ").Trim();
            return Regex.Replace(text.ToString(), @"[ \t]*\n[ \t]*(\n[ \t]*)+", "\n\n").Trim();
        }

        void Convert(HtmlNode node, StringBuilder text, bool keepLineBreaks)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    return;
                case HtmlNodeType.Text:
                    text.Append(Regex.Replace(HtmlEntity.DeEntitize(node.InnerText), @"\s+", " "));
                    return;
            }

            switch (node.Name)
            {
                case "script":
                case "style":
                case "head":
                    return;
                case "br":
                    text.Append(keepLineBreaks ? "\n" : " ");
                    return;
            }

            var block = Regex.IsMatch(node.Name, "^(p|div|tr|li|h[1-6]|table|ul|ol|blockquote|pre)$");
            if (block) text.Append(keepLineBreaks ? "\n" : " ");
            foreach (var child in node.ChildNodes)
                Convert(child, text, keepLineBreaks);
            if (block) text.Append(keepLineBreaks ? "\n" : " ");
        }
    }
}
