using System.ServiceModel.Dispatcher;
using System.Windows.Data;
using System.Xml.Serialization;
using RENVADEX.Office.Utilities;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.DataModel
{
  /// <summary>
  /// Describes where a bound value comes from. Invalid marks a source that could not be resolved.
  /// </summary>
  public enum DataSourceType : int
  {
    None,
    User,
    Qual,
    DefaultValue,
    DefaultKey,
    Binding,
    Selection,
    Current,
    Invalid,
    // Set from outside the form, e.g. by a script through the field.
    External,
    // The field's own default value or key, after a script reset it.
    InternalDefault,
    InternalDefaultKey
  }

  public enum SourceUpdateType
  {
    None, //do nothing
    Reset, //reset text to current source
    Merge //create new source entity with text as default value 
  }
}
