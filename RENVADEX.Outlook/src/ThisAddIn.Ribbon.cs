/*
 * Office calls GetCustomUI with the kind of Outlook window and gets that window's ribbon XML from
 * an embedded resource; the callbacks named in that XML, and in the dynamic menu templates, must
 * match the public methods here by name. Most callbacks find the side panel of the window that
 * hosts the clicked control through Api.Explorer, while mail actions go through Util. COM wrappers
 * fetched during a callback are held by a DisposableTracker that disposes them when the callback
 * returns. Ribbon_Load must run first, because InvalidateControl and ActivateTab do nothing until
 * RibbonUI is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using NetOffice.OfficeApi;
using NetOffice.OfficeApi.Native;
using NetOffice.OutlookApi;
using NetOffice.WordApi;
using RENVADEX.Core.SOAP;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Extensions;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// The ribbon: its XML lies beside the code as a resource per Outlook window kind, and its
    /// callbacks hand the clicked control to the helpers that take one.
    /// </summary>
    public partial class ThisAddIn : IRibbonExtensibility
    {
        /// <summary>
        /// Search field menu items by the field's type: {0} id, {1} label, then the alias and the
        /// value of an enum item, or the search term of a field.
        /// </summary>
        private static readonly Dictionary<string, string> SearchFieldTemplates = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "enum", "<toggleButton id=\"{0}\" label=\"{1}\" tag=\"{2}|{3}\" getPressed=\"SearchCriteria_GetPressed\" onAction=\"SearchCriteria_OnAction\" />" },
            { "string", "<toggleButton id=\"{0}\" label=\"{1}\" tag=\"{2}\" {3} getPressed=\"SearchCriteria_GetPressed\" onAction=\"SearchCriteria_OnAction\" />" },
            { "int", "<toggleButton id=\"{0}\" label=\"{1}\" tag=\"{2}\" {3} getPressed=\"SearchCriteria_GetPressed\" onAction=\"SearchCriteria_OnAction\" />" },
            { "menuSeparator", "<menuSeparator id=\"{0}\" />" }
        };

        /// <summary>
        /// A recent-search entry: {0} id, {1} label cut to 40 characters, {2} the full search text,
        /// which RecentSearch_OnAction searches for, {3} the text cut to 1024 characters as the
        /// screentip.
        /// </summary>
        private const string RecentSearchTemplate = "<button id=\"{0}\" label=\"{1}\" tag=\"{2}\" screentip=\"{3}\" onAction=\"RecentSearch_OnAction\" />";

        /// <summary>
        /// A mail of the template folder: {0} id, {1} subject, {2} its "EntryID,StoreID".
        /// </summary>
        private const string ReplyWithTemplateTemplate = "<button id=\"{0}\" label=\"{1}\" tag=\"{2}\" onAction=\"ReplyWithTemplate_OnAction\" />";

        public string GetCustomUI(string RibbonID)
        {
            string resource;
            switch (RibbonID)
            {
                case "Microsoft.Outlook.Explorer": resource = "RENVADEX.Outlook.Ribbon.Explorer.xml"; break;
                case "Microsoft.Outlook.Mail.Compose": resource = "RENVADEX.Outlook.Ribbon.Compose.xml"; break;
                // Any other ribbon ID gets no custom UI.
                default: return null;
            }
            // The name must match an embedded resource exactly; for an unknown name
            // GetManifestResourceStream returns null and the StreamReader constructor throws.
            using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)))
                return reader.ReadToEnd();
        }

        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            RibbonUI = ribbonUI;
        }

        public bool TalreNiaButton_GetPressed(IRibbonControl control)
        {
            // The pressed state follows whether the side panel of the control's window is visible.
            return Api.Explorer.GetIsTalreNiaVisible(control);
        }

        public void TalreNiaButton_OnAction(IRibbonControl control, bool pressed)
        {
            var explorer = Api.Explorer.GetExplorer(control);
            // With no explorer for the control, the click changes nothing.
            if (explorer != null)
                explorer.IsTalreNiaVisible = pressed;
        }

        public void SearchBox_OnChange(IRibbonControl control, string text)
        {
            // Passing true creates the side panel when it is missing, so a search typed in the
            // ribbon always has a panel to show in.
            Api.Explorer.GetTalreNiaControl(control, true)?.Search(control, null, text, null);
        }

        public bool MailItem_GetEnabled(IRibbonControl control)
        {
            // The button is enabled only for a sent mail.
            using (var comTracker = new DisposableTracker())
                return Util.IsValidMailItem(comTracker, control);
        }

        public void SubmitRecordButton_OnAction(IRibbonControl control)
        {
            using (var comTracker = new DisposableTracker())
            {
                var dialog = new SubmitRecordDialog();
                // A selection that is not a mail gives a null Email.
                dialog.InitData(new SubmitRecordInitData { Email = Util.GetOlItem(comTracker, control) as MailItem });
                // The modal dialog runs inside the using block, so the tracked mail stays alive
                // while the dialog is open.
                dialog.ShowDialog(Helpers.GetOwnerWindow(control));
            }
        }

        public void RENVADEXMagicReply_OnAction(IRibbonControl control)
        {
            // A null template tag means a plain reply to all.
            ReplyToAll(control, null);
        }

        /// <summary>
        /// Answers all to the selected mail, from the template of the tag when there is one, with
        /// the tags of the mail's record and sender filled in.
        /// </summary>
        private static void ReplyToAll(IRibbonControl control, string templateTag)
        {
            using (var comTracker = new DisposableTracker())
            {
                var oMail = Util.GetOlItem(comTracker, control) as MailItem;
                // The tag is the "EntryID,StoreID" that the template menu put on the button.
                var template = templateTag == null ? null : OutlookUtil.GetTemplateFromEntryID(comTracker, templateTag);
                var reply = OutlookUtil.GetReplyToAll(comTracker, oMail, template);
                // Without a reply nothing is shown.
                if (reply == null) return;
                var sender = oMail.Sender?.GetExchangeUser();
                comTracker.Add(sender);
                // With a null item, Source is resolved only when a tag needs it, which may prompt
                // for an ID; cancelling that prompt throws OperationCanceledException, which
                // leaves before Display, so no reply appears.
                Util.TagLookup(comTracker, (ITalreNiaItem)null, reply, sender);
                reply.Display();
            }
        }

        /// <summary>
        /// One button per mail of the template folder chosen in the settings.
        /// </summary>
        public string ReplyWithTemplateMenu_GetContent(IRibbonControl control)
        {
            var content = new StringBuilder("<menu xmlns=\"http://schemas.microsoft.com/office/2006/01/customui\">");
            var templates = OutlookUtil.GetMailTemplates();
            // Ids are numbered by position, for example ReplyWithTemplate0 and ReplyWithTemplate1,
            // so they are unique within the menu.
            for (var i = 0; i < templates.Count; i++)
                content.AppendFormat(ReplyWithTemplateTemplate, "ReplyWithTemplate" + i, templates[i].Key.XmlEncode(), templates[i].Value.XmlEncode());
            return content.Append("</menu>").ToString();
        }

        public void ReplyWithTemplate_OnAction(IRibbonControl control)
        {
            ReplyToAll(control, control.Tag);
        }

        public bool SRCH_Tab_GetVisible(IRibbonControl control)
        {
            return Api.Explorer.GetIsSearchTabVisible(control);
        }

        public bool SRCH_Scope_GetPressed(IRibbonControl control)
        {
            // The tag must be the name of a SearchScope member, or Enum.Parse throws; with no side
            // panel the result is false.
            return Equals(Api.Explorer.GetTalreNiaControl(control)?.SearchBox.SearchScope, Enum.Parse(typeof(SearchScope), control.Tag));
        }

        public void SRCH_Scope_OnAction(IRibbonControl control, bool pressed)
        {
            var talreNia = Api.Explorer.GetTalreNiaControl(control);
            // The pressed argument is not read, so clicking selects this scope even when its
            // button was already pressed.
            if (talreNia != null)
                talreNia.SearchBox.SearchScope = Enum.Parse(typeof(SearchScope), control.Tag);
        }

        /// <summary>
        /// The menus of the search tab are the server's search menus, named as the control without
        /// its prefix; a menu that the server builds later is refreshed once it is there.
        /// </summary>
        public string SRCH_Menu_GetContent(IRibbonControl control)
        {
            var id = control.Id;
            // The id must begin with "SRCH_"; for example "SRCH_Status" asks for the server menu
            // "Status".
            return Util.GetSearchFieldMenu(control, SearchFieldTemplates, id.Substring("SRCH_".Length), () => InvalidateControl(id), out string content) ? content : Util.GetErrorContent();
        }

        public string SRCH_Menu_GetLabel(IRibbonControl control)
        {
            var id = control.Id;
            // Without a server label the name stands in, so "SRCH_Assigned_Group" shows as
            // "Assigned Group".
            return Util.GetMenuLabel(control, id.Substring("SRCH_".Length), () => InvalidateControl(id), out string label) ? label : id.Substring("SRCH_".Length).Replace('_', ' ');
        }

        public bool SearchCriteria_GetPressed(IRibbonControl control)
        {
            // The tag is the search spec from SearchFieldTemplates; with no side panel the button
            // shows unpressed.
            return Api.Explorer.GetTalreNiaControl(control)?.IsSearchCriteria(control.Tag) ?? false;
        }

        public void SearchCriteria_OnAction(IRibbonControl control, bool pressed)
        {
            // The panel is created if needed, so a criterion clicked before the panel was opened
            // is not lost.
            Api.Explorer.GetTalreNiaControl(control, true)?.AddSearchCriteria(control.Tag);
        }

        public string SRCH_RecentSearches_GetContent(IRibbonControl control)
        {
            // Entries come from the "RecentSearches" hit list, formatted with
            // RecentSearchTemplate.
            return Util.GetHitListMenuContent(RecentSearchTemplate, "RecentSearches");
        }

        public void RecentSearch_OnAction(IRibbonControl control)
        {
            Api.Explorer.GetTalreNiaControl(control, true)?.Search(control, null, control.Tag, null);
        }

        public string InsertTag_GetContent(IRibbonControl control)
        {
            // Each button inserts a tag such as <$Source.Field>; a null type lists only the
            // members shared by all record types.
            return Util.GetTagMenuContent("$Source", null);
        }

        /// <summary>
        /// The tag goes where the cursor stands in the mail being written.
        /// </summary>
        public void OnInsertTagButtonClick(IRibbonControl control)
        {
            using (var comTracker = new DisposableTracker())
            {
                var oMail = Util.GetOlItem(comTracker, control) as MailItem;
                // The inspector and its Word editor are both tracked so they are released when the
                // callback returns.
                var inspector = oMail?.GetInspector as NetOffice.OutlookApi.Inspector;
                comTracker.Add(inspector);
                var document = inspector?.WordEditor as Document;
                comTracker.Add(document);
                // Without a Word editor nothing is inserted; otherwise the tag replaces the
                // current selection.
                if (document != null)
                    document.Application.Selection.Range.Text = control.Tag;
            }
        }

        public void OnHyperlinkClick(IRibbonControl control)
        {
            // The tag is the address of the custom date format page from the date menu, opened
            // with its default handler.
            Process.Start(control.Tag);
        }
    }
}
