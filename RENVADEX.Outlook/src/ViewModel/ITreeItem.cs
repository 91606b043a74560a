/*
 * Shared enums and small interfaces for view-model items. The enums cover choice display kinds,
 * default selection rules and async load status. The interfaces describe items that know their
 * parent and root view model, that can be activated and selected, or that reload their children on
 * demand.
 */
using System.Windows;
using RENVADEX.Outlook.DataModel;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Outlook.ViewModel
{
  public enum EnumType
  {
    Dropdown,
    Radio,
    CheckBox
  }

  public enum DefaultSelectionTypes
  {
    None,
    First,
    Last,
    BestMatch
  }

  public enum AsyncStatus
  {
    None,
    Loading,
    Loaded,
    Error
  }

  public interface IChildItem
  {
    IChildItem Parent { get; }
    TalreNiaViewModel Root { get; }
  }

  public interface IActivable
  {
    bool IsActive { get; set; }
    bool IsSelected { get; set; }
    bool IsStandalone { get; }

    GalaSoft.MvvmLight.CommandWpf.RelayCommand ActivateCommand { get; }
    void Activate();
    void Select();
  }

  public interface ILoadOnDemand
  {
    void RefreshChildren();
  }
}
