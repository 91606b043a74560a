using Microsoft.CodeAnalysis.Scripting;

namespace RENVADEX.Core
{
    /// <summary>
    /// A script defined on the server for a client view: when it runs, what it shows and the
    /// compiled runners the client builds from it.
    /// </summary>
    public class ClientScript
    {
        public string ScriptName { get; set; }
        public string ClientView { get; set; }
        public string TicketType { get; set; }
        public string BaseForm { get; set; }
        public int FieldId { get; set; }
        public string Type { get; set; }
        public string Label { get; set; }
        public string Watermark { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public int SortOrder { get; set; }
        public string Script { get; set; }
        public string DialogViewName { get; set; }
        public string MenuSourceName { get; set; }
        public string CanExecuteScript { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Style { get; set; }

        public ScriptRunner<object> Runner { get; set; }
        public ScriptRunner<bool> CanExecuteRunner { get; set; }
        public bool IsRunning { get; set; }
        public bool IsVisible { get; set; }
    }
}
