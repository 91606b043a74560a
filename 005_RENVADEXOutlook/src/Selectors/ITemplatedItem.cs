using RENVADEX.Shared.Constants;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Web.Services.Client.ServiceRecord;
using RENVADEX.Web.Services.Client.UserManagement;
using RENVADEX.Analytics.RecordManagement;

namespace RENVADEX.Outlook.Selectors
{
  /// <summary>
  /// Implemented by items that are picked by a template key.
  /// </summary>
  public interface ITemplatedItem
  {
    string TemplateKey { get; set; }
  }
}
