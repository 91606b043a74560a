/*
 * Enumerations for view kinds and modes, ID click actions, people search, dialog modes, navigation
 * transitions, Office themes and search scope. ViewType and ViewMode carry DataContract so they
 * can be serialized.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace RENVADEX.Outlook
{
  [DataContractAttribute]
  public enum ViewType : int
  {
    Custom,
    Default,
    Separator,
    Hidden,
    Group
  }

  [DataContractAttribute]
  public enum ViewMode : int
  {
    Assignee,
    Manager,
    User
  }

  public enum DefaultIdClickAction : int
  {
    /// <summary>
    /// Explicit values keep the stored numbers fixed even if members are reordered.
    /// </summary>
    Focus = 0,
    OpenInBrowser1 = 1,
    OpenInBrowser2 = 2
  }

  public enum PeopleSearchMode : int
  {
    Select,
    Search
  }
  
  public enum DialogMode : int
  {
    New,
    Edit
  }
  
  public enum NavTransition: int
  {
    None,
    ViewChange,
    Next,
    Back,
    Error
  }

  public enum OfficeTheme : int
  {
    Colorful,
    LightGray,
    DarkGray2013,
    DarkGray,
    Black,
    White
  }

  public enum SearchScope: int
  {
    [Description("Filter Current Results")]
    Filter,

    [Description("Search RENVADEX")]
    Search
  }
}
