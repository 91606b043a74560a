/*
 * Names the operations the view model can be busy with, such as loading, checking modification,
 * adding work info, assigning, resolving, cancelling and saving or cancelling edits. They are
 * compile-time string constants, so besides ordinary comparisons they can appear in switch cases
 * and attribute arguments.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommonServiceLocator;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using RENVADEX.Outlook.DataModel;
using RENVADEX.Outlook.Properties;
using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Office.Utilities;
using NetOffice.OutlookApi.Enums;
using System.Diagnostics;
using RENVADEX.Outlook.Utilities.WPF;
using NetOffice.OfficeApi.Enums;
using PSTaskDialog;

namespace RENVADEX.Outlook.ViewModel
{
  public static class Actions
  {
    public const string Loading = "Loading";
    public const string CheckingLastModified = "CheckingLastModified";
    public const string AddingWorkInfo = "AddingWorkInfo";
    public const string UpdatingWorkInfo = "UpdatingWorkInfo";
    public const string Owning = "Owning";
    public const string UnAssigning = "UnAssigning";
    public const string ReOpening = "ReOpening";
    public const string Resolving = "Resolving";
    public const string Cancelling = "Cancelling";
    public const string AssigningToGroup = "AssigningToGroup";
    public const string AssigningToSupportStaff = "AssigningToGroup";
    public const string StatusReasonUpdate = "StatusReasonUpdate";
    public const string SaveEdit = "SaveEdit";
    public const string CancelEdit = "CancelEdit";
  }
}
