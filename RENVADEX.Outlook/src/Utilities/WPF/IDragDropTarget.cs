/*
 * A WPF drag-and-drop target. CanDragDrop checks incoming data, OnDrop handles it asynchronously
 * with a tracker for COM objects, and two flags track the drag state.
 */
using System.Threading.Tasks;
using System.Windows;
using CommonServiceLocator;
using RENVADEX.Shared.Utilities.Logging;
using System.Xml.XPath;

namespace RENVADEX.Outlook.Utilities.WPF
{
  public interface IDragDropTarget
  {
    System.Threading.Tasks.Task OnDrop(RENVADEX.Office.Utilities.DisposableTracker comTracker, object data, object parameter);
    bool CanDragDrop(IDataObject data, object parameter);
    bool IsDragging { get; set; }
    bool IsValidDropTarget { get; set; }
  }
}
