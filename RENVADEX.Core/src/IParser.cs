/*
 * Contract for a forward-moving cursor over text: it reports position and end state, advances, and
 * extracts substrings by index.
 */
namespace RENVADEX.Core
{
    public interface IParser
    {
        int Position { get; }
        bool EndOfText { get; }
        void MoveTo(char c);
        string Extract(int start);
        string Extract(int start, int end);
        void MoveAhead();
        void MoveAhead(int ahead);
    }
}
