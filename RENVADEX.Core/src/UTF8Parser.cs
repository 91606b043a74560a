/*
 * A forward-only cursor over the UTF-8 bytes of a string, used to peek at, skip and extract text.
 * Position, Remaining and the Extract offsets count bytes, not characters, and reading past the
 * end gives NullChar instead of throwing.
 */
using System;
using System.Text;

namespace RENVADEX.Core
{
    public class UTF8Parser : IParser
    {
        private byte[] bytes;
        private int _pos;
        public static char NullChar;

        public string Text => Encoding.UTF8.GetString(bytes);

        public int Position => _pos;

        public int Remaining => bytes.Length - _pos;

        public UTF8Parser() { Reset(null); }

        public UTF8Parser(string text) { Reset(text); }

        public void Reset() { _pos = 0; }

        public void Reset(string text)
        {
            // A null text gives an empty buffer, so EndOfText is true at once and every Peek
            // returns NullChar.
            bytes = text != null ? Encoding.UTF8.GetBytes(text) : new byte[0];

            _pos = 0;
        }

        public bool EndOfText => _pos >= bytes.Length;

        public char Peek()
        {
            return Peek(0);
        }

        public char Peek(int ahead)
        {
            var pos = _pos + ahead;

            return pos < bytes.Length ? Encoding.UTF8.GetChars(bytes, pos, 1)[0] : NullChar;
        }

        public char PeekAt(int position)
        {
            if (position < 0)
            {
                return NullChar;
            }

            return position < bytes.Length ? Encoding.UTF8.GetChars(bytes, position, 1)[0] : NullChar;
        }

        public string Extract(int start)
        {
            return Extract(start, bytes.Length);
        }

        public string Extract(int start, int end)
        {
            // end is an exclusive byte offset, so Extract(2, 5) returns the text of bytes 2, 3 and
            // 4.
            return Encoding.UTF8.GetString(bytes, start, end - start);
        }

        public void MoveAhead()
        {
            MoveAhead(1);
        }

        public void MoveAhead(int ahead)
        {
            // Clamping keeps Position at most the byte length, so Remaining does not drop below
            // zero after a long skip.
            _pos = Math.Min(_pos + ahead, bytes.Length);
        }

        public void MoveTo(char c)
        {
            // Stops on the target, not past it, or at the end if the target never appears.
            while (_pos < bytes.Length && Peek() != c)
            {
                MoveAhead();
            }
        }

        public void MovePast(char[] chars)
        {
            while (IsInArray(Peek(), chars))
            {
                MoveAhead();
            }
        }

        protected bool IsInArray(char c, char[] chars)
        {
            foreach (char item in chars)
            {
                if (c == item)
                    return true;
            }
            return false;
        }

        public void MoveToEndOfLine()
        {
            // Leaves the cursor on the carriage return or line feed so the caller decides how to
            // consume the break.
            for (char c = Peek(); c != '\r' && c != '\n' && !EndOfText; c = Peek())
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
    }
}
