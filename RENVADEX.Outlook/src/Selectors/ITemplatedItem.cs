/*
 * An item that exposes a settable string key naming its template.
 */
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.Selectors
{
  public interface ITemplatedItem
  {
    string TemplateKey { get; set; }
  }
}
