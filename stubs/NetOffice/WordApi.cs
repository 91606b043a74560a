// Stand-in for NetOffice's Word API as the mail editor: an inspector's WordEditor is a document
// over the item's body, where what is written is the item's body. Ranges follow edits made before
// them, Find runs plain and wildcard searches, bookmarks and the selection are kept. The body is
// plain text, so a document holds no tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NetOffice.OutlookApi;
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    /// <summary>
    /// No Word runs here. These objects edit only the characters of one item's body, so fonts,
    /// styles and all other formatting are never kept.
    /// </summary>
    public class Application : COMObject
    {
        public Application() { }
        public Application(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Selection Selection => Child(() => { var selection = new Selection(); selection.Set(Raw.Peek("Document"), "Document"); return selection; });
    }

    public class Document : COMObject
    {
        public Document() { }
        public Document(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        internal static Document Open(OutlookItem item)
        {
            var document = new Document();
            document.Set(item, "Item");
            var application = new Application();
            application.Set(document, "Document");
            document.Set(application, nameof(Application));
            return document;
        }

        public Application Application => Get<Application>();
        /// <summary>
        /// Word's Content always ends with a final paragraph mark, so an empty Word document reads
        /// as "\r". An empty body here gives an empty range of length 0.
        /// </summary>
        public Range Content => Range(0, Text.Length);
        public Bookmarks Bookmarks => Child(() => new Bookmarks());
        public Paragraphs Paragraphs => Content.Paragraphs;
        public Tables Tables => Child(() => new Tables());
        public WdProtectionType ProtectionType => Get(WdProtectionType.wdNoProtection);

        /// <summary>
        /// The password is ignored and the call always succeeds, where Word throws on a wrong
        /// password.
        /// </summary>
        public void Unprotect(object password = null) => Set(WdProtectionType.wdNoProtection, nameof(ProtectionType));

        public Range Range(object start = null, object end = null)
        {
            var doc = (Document)Raw;
            return Wrap<Range>(doc.NewRange(start as int? ?? 0, end as int? ?? doc.Text.Length));
        }

        /// <summary>
        /// The item's body with Word's paragraph marks.
        /// </summary>
        internal string Text
        {
            get => (((OutlookItem)Peek("Item")).Body ?? string.Empty).Replace("\r\n", "\r").Replace('\n', '\r');
            set => ((OutlookItem)Peek("Item")).Body = value.Replace("\r", "\r\n");
        }

        private List<WeakReference> Ranges => Own(() => new List<WeakReference>(), "Ranges");

        internal Range NewRange(int start, int end)
        {
            var range = new Range();
            range.Set(this, nameof(Document));
            range.Set(Math.Max(0, Math.Min(start, Text.Length)), nameof(WordApi.Range.Start));
            range.Set(Math.Max(0, Math.Min(end, Text.Length)), nameof(WordApi.Range.End));
            lock (Ranges) Ranges.Add(new WeakReference(range));
            return range;
        }

        /// <summary>
        /// Writes text over [start, end); the ranges after it move with the text.
        /// </summary>
        internal void Replace(int start, int end, string text)
        {
            var current = Text;
            Text = current.Substring(0, start) + text + current.Substring(end);
            int delta = text.Length - (end - start);
            lock (Ranges)
            {
                Ranges.RemoveAll(r => !r.IsAlive);
                foreach (var range in Ranges.Select(r => r.Target).OfType<Range>())
                {
                    if (range.Start >= end) range.Set(range.Start + delta, nameof(WordApi.Range.Start));
                    else if (range.Start > start) range.Set(start, nameof(WordApi.Range.Start));
                    if (range.End >= end) range.Set(range.End + delta, nameof(WordApi.Range.End));
                    else if (range.End > start) range.Set(start + text.Length, nameof(WordApi.Range.End));
                }
            }
        }
    }

    public class Range : COMObject
    {
        public Range() { }
        public Range(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public int Start { get => Get<int>(); set => Set(value); }
        public int End { get => Get<int>(); set => Set(value); }
        public Document Document => Get<Document>();
        public Application Application => Document.Application;
        public Find Find => Child(() => { var find = new Find(); find.Set(Raw, "Range"); return find; });
        public Range Duplicate => Wrap<Range>(Doc.NewRange(Start, End));
        public Tables Tables => Child(() => new Tables());
        public Rows Rows => Child(() => new Rows());
        public Columns Columns => Child(() => new Columns());

        /// <summary>
        /// The paragraphs the range touches; each one ends with its paragraph mark.
        /// </summary>
        public Paragraphs Paragraphs
        {
            get
            {
                var paragraphs = new Paragraphs();
                var text = Doc.Text;
                for (int start = 0; start < text.Length || start == 0;)
                {
                    int end = text.IndexOf('\r', start);
                    end = end < 0 ? text.Length : end + 1;
                    if (end >= Start && start <= End)
                    {
                        var paragraph = new Paragraph();
                        paragraph.Set(Doc.NewRange(start, end), nameof(Paragraph.Range));
                        paragraphs.List.Add(paragraph);
                    }
                    if (end == start) break;
                    start = end;
                }
                return Wrap<Paragraphs>(paragraphs);
            }
        }

        public string Text
        {
            get
            {
                var text = Doc.Text;
                int start = Math.Min(Start, text.Length);
                return text.Substring(start, Math.Max(0, Math.Min(End, text.Length) - start));
            }
            set
            {
                int start = Start;
                Doc.Replace(start, Math.Max(start, End), value ?? string.Empty);
                Start = start;
                End = start + (value ?? string.Empty).Length;
            }
        }

        internal Document Doc => (Document)Raw.Peek(nameof(Document));

        public void Delete() => Text = string.Empty;

        public void Select()
        {
            Doc.Set(Start, "SelectionStart");
            Doc.Set(End, "SelectionEnd");
        }

        public int MoveStart(object unit = null, object count = null)
        {
            // This returns the requested count even when the range hits the document's edge and
            // moves less, while Word returns the number of units actually moved.
            int n = count as int? ?? 1;
            Start = Step(Start, n, unit);
            if (Start > End) End = Start;
            return n;
        }

        public int MoveEnd(object unit = null, object count = null)
        {
            int n = count as int? ?? 1;
            End = Step(End, n, unit);
            if (End < Start) Start = End;
            return n;
        }

        /// <summary>
        /// The unit after the range, or null at the end of the document.
        /// </summary>
        public Range Next(object unit = null, object count = null)
        {
            var bounds = Bounds(unit);
            int start = Array.IndexOf(bounds, End) >= 0 ? End : Step(End, 1, unit);
            start = Step(start, (count as int? ?? 1) - 1, unit);
            return start >= Doc.Text.Length ? null : Wrap<Range>(Doc.NewRange(start, Step(start, 1, unit)));
        }

        /// <summary>
        /// The unit before the range, or null at the start of the document.
        /// </summary>
        public Range Previous(object unit = null, object count = null)
        {
            var bounds = Bounds(unit);
            int end = Array.IndexOf(bounds, Start) >= 0 ? Start : Step(Start, -1, unit);
            end = Step(end, 1 - (count as int? ?? 1), unit);
            return end <= 0 ? null : Wrap<Range>(Doc.NewRange(Step(end, -1, unit), end));
        }

        /// <summary>
        /// The format argument is ignored and the range is written as plain UTF-8 text, not in the
        /// Word format that was asked for.
        /// </summary>
        public void ExportFragment(string fileName, WdSaveFormat format) => File.WriteAllText(fileName, Text, Encoding.UTF8);

        /// <summary>
        /// The file is read as plain UTF-8 text and matchDestination is ignored, where Word parses
        /// the file's own format.
        /// </summary>
        public void ImportFragment(string fileName, object matchDestination = null) => Text = File.ReadAllText(fileName, Encoding.UTF8);

        /// <summary>
        /// Where units start: every character, or every word with the blanks after it, each
        /// punctuation mark and each paragraph mark.
        /// </summary>
        private int[] Bounds(object unit)
        {
            var text = Doc.Text;
            if (unit is WdUnits u && u == WdUnits.wdWord)
                return Regex.Matches(text, @"\w+[^\S\r]*|[^\w\s][^\S\r]*|\s").Cast<Match>().Select(m => m.Index).Concat(new[] { text.Length }).Distinct().ToArray();
            return Enumerable.Range(0, text.Length + 1).ToArray();
        }

        private int Step(int position, int count, object unit)
        {
            var bounds = Bounds(unit);
            for (; count > 0; count--) position = bounds.Where(b => b > position).DefaultIfEmpty(bounds.Last()).First();
            for (; count < 0; count++) position = bounds.Where(b => b < position).DefaultIfEmpty(0).Last();
            return position;
        }
    }

    public class Selection : COMObject
    {
        public Selection() { }
        public Selection(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        private Document Doc => (Document)Raw.Peek("Document");
        public Range Range => Wrap<Range>(Doc.NewRange(Doc.Get<int>(name: "SelectionStart"), Doc.Get<int>(name: "SelectionEnd")));
        public Tables Tables => Range.Tables;
        public Rows Rows => Range.Rows;
        public Paragraphs Paragraphs => Range.Paragraphs;
    }

    public class Find : COMObject
    {
        public Find() { }
        public Find(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Text { get => Get<string>(); set => Set(value); }
        public bool Forward { get => Get(true); set => Set(value); }
        public bool MatchWildcards { get => Get<bool>(); set => Set(value); }
        public bool Found => Get<bool>();

        public void ClearFormatting() { }

        /// <summary>
        /// Looks for the text from the range on; when found, the range becomes the found text and
        /// the next Execute goes on after it.
        /// </summary>
        public bool Execute(params object[] args)
        {
            // Only the first argument, the text to find, is read. Word's MatchCase, ReplaceWith,
            // Replace and the rest of Execute's arguments are ignored, and so is the Forward
            // property. A plain search is always case-insensitive.
            var range = (Range)Raw.Peek("Range");
            var text = range.Doc.Text;
            var findText = args.Length > 0 && args[0] is string s ? s : Text ?? string.Empty;
            bool again = Get<bool>(name: "Executed");
            int from = again ? range.End : range.Start, to = again ? text.Length : range.End;
            var regex = MatchWildcards ? new Regex(Wildcards(findText), RegexOptions.Singleline) : new Regex(Regex.Escape(findText), RegexOptions.IgnoreCase);
            var match = from <= to ? regex.Match(text.Substring(0, to), from) : Match.Empty;
            Set(true, "Executed");
            Set(match.Success && findText.Length > 0, nameof(Found));
            if (Found)
            {
                range.Start = match.Index;
                range.End = match.Index + match.Length;
            }
            return Found;
        }

        private static string Wildcards(string pattern)
        {
            var regex = new StringBuilder();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                // Only backslash, *, ?, @, <, > and [...] are translated. Word's grouping with (
                // ), counts with {n,m} and back references such as \1 are searched for as literal
                // characters here.
                if (c == '\\' && i + 1 < pattern.Length) regex.Append(Regex.Escape(pattern[++i].ToString()));
                else if (c == '*') regex.Append(".*?");
                else if (c == '?') regex.Append('.');
                else if (c == '@') regex.Append('+');
                else if (c == '<') regex.Append(@"\b(?=\w)");
                else if (c == '>') regex.Append(@"(?<=\w)\b");
                else if (c == '[' && pattern.IndexOf(']', i) > i)
                {
                    int end = pattern.IndexOf(']', i);
                    regex.Append(pattern.Substring(i, end - i + 1).Replace("[!", "[^"));
                    i = end;
                }
                else regex.Append(Regex.Escape(c.ToString()));
            }
            return regex.ToString();
        }
    }

    public class Bookmark : COMObject
    {
        public Bookmark() { }
        public Bookmark(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public string Name { get => Get<string>(); set => Set(value); }
        public Range Range => Get<Range>();

        public void Delete()
        {
            var owner = (Bookmarks)Raw.Peek("Owner");
            lock (owner.List) owner.List.Remove(Raw);
        }
    }

    public class Bookmarks : COMCollection<Bookmark>
    {
        public Bookmarks() { }
        public Bookmarks(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public bool Exists(string name) => this[name] != null;

        public Bookmark Add(string name, object range = null)
        {
            var source = (Range)((Range)range).UnderlyingObject;
            var bookmark = new Bookmark { Name = name };
            bookmark.Set(source.Doc.NewRange(source.Start, source.End), nameof(Bookmark.Range));
            bookmark.Set(Raw, "Owner");
            return AddRaw(bookmark);
        }
    }

    public class Paragraph : COMObject
    {
        public Paragraph() { }
        public Paragraph(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Range Range => Get<Range>();
    }

    public class Paragraphs : COMCollection<Paragraph>
    {
        public Paragraphs() { }
        public Paragraphs(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Paragraph First => Count > 0 ? this[1] : null;
    }

    public class Table : COMObject
    {
        public Table() { }
        public Table(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Rows Rows => Child(() => new Rows());
        public Cell Cell(int row, int column) => Rows[row].Cells[column];
    }

    public class Tables : COMCollection<Table>
    {
        public Tables() { }
        public Tables(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }

    public class Row : COMObject
    {
        public Row() { }
        public Row(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public int Index { get => Get<int>(); set => Set(value); }
        public Cells Cells => Child(() => new Cells());
    }

    public class Rows : COMCollection<Row>
    {
        public Rows() { }
        public Rows(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Row First => Count > 0 ? this[1] : null;
        /// <summary>
        /// beforeRow is ignored: the row is always appended at the end, where Word inserts it
        /// before the given row.
        /// </summary>
        public Row Add(object beforeRow = null) => AddRaw(new Row { Index = Count + 1 });
    }

    public class Column : COMObject
    {
        public Column() { }
        public Column(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public int Index { get => Get<int>(); set => Set(value); }
    }

    public class Columns : COMCollection<Column>
    {
        public Columns() { }
        public Columns(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Column First => Count > 0 ? this[1] : null;
    }

    public class Cell : COMObject
    {
        public Cell() { }
        public Cell(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }

        public Range Range => Get<Range>();
    }

    public class Cells : COMCollection<Cell>
    {
        public Cells() { }
        public Cells(ICOMObject parentObject, object comProxy) : base(parentObject, comProxy) { }
    }
}

namespace NetOffice.WordApi.Enums
{
    public enum WdUnits { wdCharacter = 1, wdWord = 2 }
    public enum WdSaveFormat { wdFormatDocumentDefault = 16 }
    public enum WdProtectionType { wdNoProtection = -1 }
}
