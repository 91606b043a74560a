/*
 * Enums for tree item messages (selection, expansion, activation) and a more/less toggle state.
 */
using RENVADEX.Core.SOAP;

namespace RENVADEX.Outlook.ViewModel
{
    public enum TreeViewItemViewModelMessageEvent { Selected, UnSelected, Expanded, Collapsed, Activated, Inactived }

    public enum MoreLessToggleType { 
        More,
        Less,
        Disabled
    }
}
