/*
 * Turns plain text into a WPF FlowDocument with clickable links, and reads the text back out.
 * SetText rebuilds the document as one paragraph in which the pieces matched by UrlRegex become
 * hyperlinks. GetText flattens the document to a string, drops trailing line-break characters and
 * passes the result through Normalize, which subclasses can override.
 */
using RENVADEX.Shared.Extensions;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Documents;
using UI.Controls;

namespace RENVADEX.Outlook.Providers
{
    public class HyperLinksFormatter : StringFormatter
    {
        /// <summary>
        /// The whole pattern sits in one capturing group, which makes Regex.Split return the URLs
        /// themselves among the pieces. Matching ignores case.
        /// </summary>
        private static readonly Regex UrlRegex = new Regex(@"((?#Protocol)(?:(?:ht|f)tp(?:s?)\:\/\/|~/|/)?(?#Username:Password)(?:\w+:\w+@)?(?#Subdomains)(?:(?:[-\w]+\.)+(?#TopLevel Domains)(?:[a-z]+))(?#Port)(?::[\d]{1,5})?(?#Directories)(?:(?:(?:/(?:[-\w~!$+|.,=]|%[a-f\d]{2})+)+|/)+|\?|#)?(?#Query)(?:(?:\?(?:[-\w~!$+|.,*:]|%[a-f\d{2}])+=(?:[-\w~!$+|.,*:=]|%[a-f\d]{2})*)(?:(?:&|&amp;)(?:[-\w~!$+|.,*:{}]|%[a-f\d{2}])+=(?:[-\w~!$+|.,*:={}@]|%[a-f\d]{2}|(?:&#?\w+;))*)*)*(?#Anchor)(?:#(?:[-\w~!$+|.,*:={}@]|%[a-f\d]{2}|(?:&#?\w+;))*)?)", RegexOptions.IgnoreCase);

        public override string GetText(FlowDocument document)
        {
            return Normalize((new TextRange(document.ContentStart, document.ContentEnd).Text)
                .TrimEnd(Environment.NewLine.ToCharArray()));
        }

        public override void SetText(FlowDocument document, string text)
        {
            // Clearing happens first, so null or empty text leaves a document with no blocks at
            // all.
            document.Blocks.Clear();
            if (!string.IsNullOrEmpty(text))
            {
                var links = UrlRegex.Matches(text).Cast<Match>().Select(m => m.Value).ToList();
                var paragraph = new Paragraph();
                document.Blocks.Add(paragraph);

                // Split returns each captured URL as an extra entry alongside the text between
                // matches, so each piece is checked against the full match list.
                var parts = UrlRegex.Split(text);
                for (var i = 0; i < parts.Length; i++)
                {
                    var segment = parts[i];
                    if (links.Contains(segment))
                    {
                        try
                        {
                            new Uri(segment).Validate();
                            var hyperlink = new Hyperlink(new Run(segment)) { NavigateUri = new Uri(segment) };
                            // Clicking hands the matched string to Process.Start, so the shell
                            // opens it with its default handler.
                            hyperlink.Click += (sender, args) => { Process.Start(segment); };
                            paragraph.Inlines.Add(hyperlink);
                        }
                        catch
                        {
                            paragraph.Inlines.Add(new Run(segment));
                        }
                    }
                    else
                    {
                        paragraph.Inlines.Add(new Run(segment));
                    }
                }
            }
        }
    }
}
