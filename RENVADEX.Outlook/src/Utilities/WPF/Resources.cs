/*
 * Fills a WPF ResourceDictionary with icon images under fixed keys, so views can look them up by
 * key. LoadIconResources works in three guarded stages. The first loads images by name at 16 or 32
 * pixels. The second loads status icons from PNG file names. The third builds hover variants from
 * images the first stage stored. Each stage catches and logs its own exceptions, so a failure
 * stops only the rest of that stage and never reaches the caller.
 */
#region

using System;
using System.Windows;
using RENVADEX.Shared.Utilities.Logging;
using UI.Dpi;
using UI.Utilities.Helpers;

#endregion

namespace RENVADEX.Outlook.Utilities.WPF
{
    /// <summary>
    ///     Loads the icon resources used by the WPF views
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Theme is only compared with OfficeTheme.Black; every other value takes the else branch.
        /// A null iconResources is not checked: each of the three blocks throws, logs the exception
        /// and the method returns normally.
        /// </summary>
        public static void LoadIconResources(ResourceDictionary iconResources, OfficeTheme Theme)
        {
            // Any exception here skips every remaining entry in this block, not just the failing
            // one. For example, a failure at "Task" leaves the later 16 and 32 pixel keys unset,
            // including "Delete" and "Notes", which the hover stage needs.
            try
            {
                // Sizes are passed as width and height; this block uses 16 by 16 except for the
                // keys ending in 32 and the tab and server icons.
                iconResources.SetResourceImage("AddNotes", ScaledGraphics.GetBitmapFromResources("ReviewNewComment", 16, 16));
                iconResources.SetResourceImage("Notes", ScaledGraphics.GetBitmapFromResources("ReviewEditComment", 16, 16));
                iconResources.SetResourceImage("RENVADEX", ScaledGraphics.GetBitmapFromResources("Renvadex", 16, 16));
                iconResources.SetResourceImage("DateTime", ScaledGraphics.GetBitmapFromResources("DateTime", 16, 16));
                iconResources.SetResourceImage("DateTimeClock", ScaledGraphics.GetBitmapFromResources("DateTimeClock", 16, 16));
                iconResources.SetResourceImage("MenuExpandCollapse", ScaledGraphics.GetBitmapFromResources("MenuExpandCollapse", 16, 16));
                // Only the seven keys below depend on the theme. The same key and image name is
                // loaded either way; only the loader changes, Util.GetImageMso here and
                // ScaledGraphics.GetBitmapFromResources in the else branch.
                if (Theme == OfficeTheme.Black)
                {
                    iconResources.SetResourceImage("Incident", Util.GetImageMso("TraceError", 16, 16));
                    iconResources.SetResourceImage("Task", Util.GetImageMso("NewTask", 16, 16));
                    iconResources.SetResourceImage("Workorder", Util.GetImageMso("ControlToolboxOutlook", 16, 16));
                    iconResources.SetResourceImage("Change", Util.GetImageMso("AddInManager", 16, 16));
                    iconResources.SetResourceImage("Problem", Util.GetImageMso("SkipOccurrence", 16, 16));
                    iconResources.SetResourceImage("KnownError", Util.GetImageMso("ErrorChecking", 16, 16));
                    iconResources.SetResourceImage("Appointment", Util.GetImageMso("NewCalendar", 16, 16));
                }
                else
                {
                    // Same seven keys and image names as the Black branch, so views get every key
                    // whichever branch runs.
                    iconResources.SetResourceImage("Incident", ScaledGraphics.GetBitmapFromResources("TraceError", 16, 16));
                    iconResources.SetResourceImage("Task", ScaledGraphics.GetBitmapFromResources("NewTask", 16, 16));
                    iconResources.SetResourceImage("Workorder", ScaledGraphics.GetBitmapFromResources("ControlToolboxOutlook", 16, 16));
                    iconResources.SetResourceImage("Change", ScaledGraphics.GetBitmapFromResources("AddInManager", 16, 16));
                    iconResources.SetResourceImage("Problem", ScaledGraphics.GetBitmapFromResources("SkipOccurrence", 16, 16));
                    iconResources.SetResourceImage("KnownError", ScaledGraphics.GetBitmapFromResources("ErrorChecking", 16, 16));
                    iconResources.SetResourceImage("Appointment", ScaledGraphics.GetBitmapFromResources("NewCalendar", 16, 16));
                }
                // "Request" always comes from Util.GetImageMso, whatever the theme.
                iconResources.SetResourceImage("Request", Util.GetImageMso("NewTaskRequest2", 16, 16));
                // The 32 pixel variants always use ScaledGraphics.GetBitmapFromResources, whatever
                // the theme, and "Appointment" has no 32 pixel entry.
                iconResources.SetResourceImage("Incident32", ScaledGraphics.GetBitmapFromResources("TraceError", 32, 32));
                iconResources.SetResourceImage("Task32", ScaledGraphics.GetBitmapFromResources("NewTask", 32, 32));
                iconResources.SetResourceImage("Workorder32", ScaledGraphics.GetBitmapFromResources("ControlToolboxOutlook", 32, 32));
                iconResources.SetResourceImage("Change32", ScaledGraphics.GetBitmapFromResources("AddInManager", 32, 32));
                iconResources.SetResourceImage("Problem32", ScaledGraphics.GetBitmapFromResources("SkipOccurrence", 32, 32));
                iconResources.SetResourceImage("KnownError32", ScaledGraphics.GetBitmapFromResources("ErrorChecking", 32, 32));
                iconResources.SetResourceImage("Important", ScaledGraphics.GetBitmapFromResources("HighImportance", 16, 16));
                iconResources.SetResourceImage("Warning", ScaledGraphics.GetBitmapFromResources("Risks", 16, 16));
                iconResources.SetResourceImage("UnAssign", ScaledGraphics.GetBitmapFromResources("DistributionListRemoveMember", 16, 16));
                iconResources.SetResourceImage("Cancel", ScaledGraphics.GetBitmapFromResources("CancelRequest", 16, 16));
                iconResources.SetResourceImage("Email", ScaledGraphics.GetBitmapFromResources("Reply", 16, 16));
                iconResources.SetResourceImage("Folder", ScaledGraphics.GetBitmapFromResources("Folder", 16, 16));
                iconResources.SetResourceImage("History", ScaledGraphics.GetBitmapFromResources("VersionHistory", 16, 16));
                iconResources.SetResourceImage("PeopleDirectory", ScaledGraphics.GetBitmapFromResources("DistributionListSelectMembers", 16, 16));
                iconResources.SetResourceImage("More", ScaledGraphics.GetBitmapFromResources("MoreFilters", 16, 16));
                iconResources.SetResourceImage("Start", ScaledGraphics.GetBitmapFromResources("ResultsPaneStartFindAndReplace", 16, 16));
                iconResources.SetResourceImage("Hyperlink", ScaledGraphics.GetBitmapFromResources("HyperlinkProperties", 16, 16));
                iconResources.SetResourceImage("Focus", ScaledGraphics.GetBitmapFromResources("GoLtrFocus", 16, 16));
                iconResources.SetResourceImage("RenvadexSearch", ScaledGraphics.GetBitmapFromResources("WebOpenSearchPage", 16, 16));
                iconResources.SetResourceImage("OrganizationChartSelectLevel", ScaledGraphics.GetBitmapFromResources("OrganizationChartSelectLevel", 16, 16));
                iconResources.SetResourceImage("ArrangeByCompany", ScaledGraphics.GetBitmapFromResources("ArrangeByCompany", 16, 16));
                iconResources.SetResourceImage("AssignToMe", ScaledGraphics.GetBitmapFromResources("DirectRepliesTo", 16, 16));
                iconResources.SetResourceImage("Assign", ScaledGraphics.GetBitmapFromResources("GroupPagePermissionsActions", 16, 16));
                iconResources.SetResourceImage("Transfert", ScaledGraphics.GetBitmapFromResources("QuickPublish", 16, 16));
                iconResources.SetResourceImage("QuickResolve", ScaledGraphics.GetBitmapFromResources("Accept", 16, 16));
                iconResources.SetResourceImage("Groups", ScaledGraphics.GetBitmapFromResources("GroupAssignments", 16, 16));
                iconResources.SetResourceImage("Filter", ScaledGraphics.GetBitmapFromResources("Filters", 16, 16));
                iconResources.SetResourceImage("FlagMessage", ScaledGraphics.GetBitmapFromResources("FlagMessage", 16, 16));
                // Like "Request", "AddReminder" comes from Util.GetImageMso for every theme.
                iconResources.SetResourceImage("AddReminder", Util.GetImageMso("AddReminder", 16, 16));
                // The server and tab icons are loaded at 32 by 32, unlike the neighbouring toolbar
                // icons.
                iconResources.SetResourceImage("ServerConnection", ScaledGraphics.GetBitmapFromResources("ServerConnection", 32, 32));
                iconResources.SetResourceImage("GeneralTabIcon", ScaledGraphics.GetBitmapFromResources("ComAddInsDialog", 32, 32));
                iconResources.SetResourceImage("TalreNiaTabIcon", ScaledGraphics.GetBitmapFromResources("GroupTaskListManageTask", 32, 32));
                // "AdvancedTabIcon" reuses the AddInManager image that "Change32" also uses, at
                // the same 32 pixel size.
                iconResources.SetResourceImage("AdvancedTabIcon", ScaledGraphics.GetBitmapFromResources("AddInManager", 32, 32));
                // "Add" and "More" are both loaded from MoreFilters at 16 pixels.
                iconResources.SetResourceImage("Add", ScaledGraphics.GetBitmapFromResources("MoreFilters", 16, 16));
                iconResources.SetResourceImage("Edit", ScaledGraphics.GetBitmapFromResources("FormatAsLinkToEditForm", 16, 16));
                // The hover stage at the end of this method reads "Delete" back from the
                // dictionary.
                iconResources.SetResourceImage("Delete", ScaledGraphics.GetBitmapFromResources("Delete", 16, 16));
                iconResources.SetResourceImage("Credential", ScaledGraphics.GetBitmapFromResources("PasswordProtectSection", 16, 16));
                iconResources.SetResourceImage("Clear", ScaledGraphics.GetBitmapFromResources("Clear", 16, 16));
                iconResources.SetResourceImage("Cut", ScaledGraphics.GetBitmapFromResources("Cut", 16, 16));
                iconResources.SetResourceImage("Copy", ScaledGraphics.GetBitmapFromResources("Copy", 16, 16));
                iconResources.SetResourceImage("Paste", ScaledGraphics.GetBitmapFromResources("Paste", 16, 16));
                iconResources.SetResourceImage("Favourites", ScaledGraphics.GetBitmapFromResources("ShapeStar", 16, 16));
                iconResources.SetResourceImage("EditQuery", ScaledGraphics.GetBitmapFromResources("EditQuery", 16, 16));
                iconResources.SetResourceImage("DownArrow2", ScaledGraphics.GetBitmapFromResources("DownArrow2", 16, 16));
                iconResources.SetResourceImage("UpArrow2", ScaledGraphics.GetBitmapFromResources("UpArrow2", 16, 16));
                iconResources.SetResourceImage("ViewGoForward", ScaledGraphics.GetBitmapFromResources("ViewGoForward", 16, 16));
                iconResources.SetResourceImage("Focus", ScaledGraphics.GetBitmapFromResources("ViewGoForward", 16, 16));

            }
                
            catch (Exception ex)
            {
                // Logging here lets the status icon and hover stages still run after a failure in
                // this block.
                Logger.OnError(LogLevel.Error, ex);
            }

            // Status icons loaded from image files
            try
            {
                // Unlike the first block, this stage passes PNG file names as strings to
                // SetResourceImage instead of bitmaps. Each call sits in one try, so a failing
                // file skips the files after it.
                iconResources.SetResourceImage("ClosedIcon", "Closed_16x16.png");
                iconResources.SetResourceImage("Clock", "Clock_16x16.png");
                iconResources.SetResourceImage("Plan", "Plan_16x16.png");
                iconResources.SetResourceImage("Reject", "Reject_16x16.png");
                iconResources.SetResourceImage("PlayIcon", "Play_16x16_2013.png");
                iconResources.SetResourceImage("PauseIcon", "Pause_16x16_2013.png");
                iconResources.SetResourceImage("Check", "Check_16x16_2013.png");
                iconResources.SetResourceImage("CancelStatusIcon", "Cancel_16x16.png");
            }
            catch (Exception ex)
            {
                // A failure in the status icons is logged and does not stop the hover stage.
                Logger.OnError(LogLevel.Error, ex);
            }

            // Create hover versions of remaining images
            try
            {
                // This must run after the first block, because it reads "Notes" back from the same
                // dictionary and casts it to BitmapImage. A value of another type throws
                // InvalidCastException, which is caught below. The two ARGB hex strings are passed
                // to ReplaceColor for the variant stored under "NotesHover".
                iconResources["NotesHover"] = ((System.Windows.Media.Imaging.BitmapImage)iconResources["Notes"]).ReplaceColor("#FF808080", "#FF0067B0");
                // Only one colour string is passed here, unlike the two-colour call above. Because
                // both lines share one try, a failure building "NotesHover" also leaves
                // "DeleteHover" unset.
                iconResources["DeleteHover"] = ((System.Windows.Media.Imaging.BitmapImage)iconResources["Delete"]).ReplaceColor("#FFD86344");
            }
            catch(Exception ex)
            {
                // A view that looks up a hover key after a failure here finds no entry, since
                // nothing sets a fallback.
                Logger.OnError(LogLevel.Error, ex);
            }
        }
    }
}
