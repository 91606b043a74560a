using System;

namespace RENVADEX.Core
{
    /// <summary>
    /// Character counterpart of UTF8Parser: Position, Remaining and Extract count characters of
    /// the text.
    /// </summary>
    public class TextParser : IParser
    {
        private string text;
        private int _pos;
        /// <summary>
        /// Returned for reads outside the text.
        /// </summary>
        public static char NullChar;

        public string Text => text;

        public int Position => _pos;

        public int Remaining => text.Length - _pos;

        public TextParser() { Reset(null); }

        public TextParser(string text) { Reset(text); }

        public void Reset() { _pos = 0; }

        public void Reset(string text)
        {
            this.text = text ?? string.Empty;
            _pos = 0;
        }

        public bool EndOfText => _pos >= text.Length;

        public char Peek()
        {
            return Peek(0);
        }

        public char Peek(int ahead)
        {
            return PeekAt(_pos + ahead);
        }

        public char PeekAt(int position)
        {
            return position >= 0 && position < text.Length ? text[position] : NullChar;
        }

        public string Extract(int start)
        {
            return Extract(start, text.Length);
        }

        public string Extract(int start, int end)
        {
            // end is exclusive.
            return text.Substring(start, end - start);
        }

        public void MoveAhead()
        {
            MoveAhead(1);
        }

        public void MoveAhead(int ahead)
        {
            _pos = Math.Min(_pos + ahead, text.Length);
        }

        public void MoveTo(char c)
        {
            while (_pos < text.Length && Peek() != c)
            {
                MoveAhead();
            }
        }

        public void MovePastWhitespace()
        {
            while (char.IsWhiteSpace(Peek()))
            {
                MoveAhead();
            }
        }

        /// <summary>
        /// The text between the opening character at Position and its matching closing character,
        /// counting nested pairs and skipping quoted text. The parser is left on the closing
        /// character; blockEnd includes it when present.
        /// </summary>
        public string ExtractBlock(char openChar, char closeChar, out int blockStart, out int blockEnd)
        {
            int depth = 1;
            blockStart = Position;
            MoveAhead();
            int start = Position;
            while (!EndOfText)
            {
                if (Peek() == openChar)
                {
                    depth++;
                }
                else if (Peek() == closeChar)
                {
                    depth--;
                    if (depth == 0)
                    {
                        break;
                    }
                }
                else if (Peek() == '"')
                {
                    MoveAhead();
                    MoveTo('"');
                }

                MoveAhead();
            }

            blockEnd = Position;
            if (Peek() == closeChar)
            {
                blockEnd++;
            }

            return Extract(start, Position);
        }
    }
}
