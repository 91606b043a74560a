/*
 * Holds the settings a simple form dialog is opened with: view, ticket type, titles, size, filter,
 * context and two callbacks. The script constructor copies most of them from a client script. The
 * parameterless one leaves everything for the caller to set.
 */
using System;

#nullable enable
namespace RENVADEX.Outlook.ViewModel
{
    public class SimpleFormData
    {
        public string? ViewName { get; set; }
        public string? TicketType { get; set; }
        public string? Title { get; set; }
        public string? SubTitle { get; set; }
        public object? Context { get; set; }
        public string? Filter { get; set; }
        public Action<Func<object, System.Threading.Tasks.Task>>? SendProxyDelegateMapper { get; set; }
        public Func<IRemedyForm, System.Threading.Tasks.Task<object>>? OKAction { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string? Type { get; set; }

        public SimpleFormData(RENVADEX.Core.ClientScript? script, object? context, params object?[] args)
        {
            // With a null script every property keeps its default, and the context argument is
            // dropped as well.
            if (script != null)
            {
                TicketType = script.TicketType;
                ViewName = script.DialogViewName;
                Title = script.Title;
                // Subtitle is a format string filled from args, so "Record {0}" with "42" gives
                // "Record 42"; a blank subtitle becomes an empty string.
                SubTitle = string.IsNullOrWhiteSpace(script.Subtitle) ? string.Empty : string.Format(script.Subtitle, args);
                Context = context;
                Type = script.Type;
                // The view model reads a width or height above zero as a fixed size and -1 as size
                // to content.
                Width = script.Width;
                Height = script.Height;
            }
        }

        public SimpleFormData()
        {
        }
    }
}
