using System;
using System.Configuration;
using System.IO;
using System.Linq;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Outlook;
using Xunit;

namespace RENVADEX.Tests
{
    /// <summary>
    /// Replying with a mail template, as Outlook's ribbon offers it: the templates are the mails of
    /// the folder chosen in the add-in's settings (kept in memory only).
    /// </summary>
    public class MailTemplateTests : IDisposable
    {
        readonly ApplicationSettingsBase _settings = (ApplicationSettingsBase)typeof(ThisAddIn).Assembly.GetType("RENVADEX.Outlook.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object _savedEntryID, _savedStoreID, _savedPaneVisible;
        readonly StringWriter _output = new StringWriter();
        readonly OutlookHost.Host _host;

        public MailTemplateTests()
        {
            _host = new OutlookHost.Host(_output);
            _savedEntryID = _settings["TemplateFolderEntryID"];
            _savedStoreID = _settings["TemplateFolderStoreID"];
            _savedPaneVisible = _settings["TalreNiaTaskPaneVisible"];
            _settings["TalreNiaTaskPaneVisible"] = false;
            _host.Load();
        }

        public void Dispose()
        {
            _host.Shutdown();
            _settings["TemplateFolderEntryID"] = _savedEntryID;
            _settings["TemplateFolderStoreID"] = _savedStoreID;
            _settings["TalreNiaTaskPaneVisible"] = _savedPaneVisible;
        }

        [Fact]
        public void TheRibbonListsTheMailsOfTheTemplateFolderAndRepliesWithTheChosenOne()
        {
            var folder = _host.Inbox.Folders.Add("Templates");
            foreach (var (subject, body) in new[] { ("Password reset", "Your password was reset."), ("Printer repaired", "The printer works again.") })
            {
                var template = (MailItem)folder.Items.Add(OlItemType.olMailItem);
                template.Subject = subject;
                template.Body = body;
                template.Save();
            }
            _settings["TemplateFolderEntryID"] = folder.EntryID;
            _settings["TemplateFolderStoreID"] = folder.StoreID;

            _host.Select(1);
            _host.Click("ReplyWithTemplateMenu");
            var buttons = _host.Controls.Values.Select(c => c.Element).Where(e => e.Name.LocalName == "button" && (string)e.Attribute("onAction") == "ReplyWithTemplate_OnAction").ToList();
            Assert.Equal(new[] { "Password reset", "Printer repaired" }, buttons.Select(b => (string)b.Attribute("label")));
            var tag = (string)buttons[1].Attribute("tag");
            Assert.Equal(((MailItem)folder.Items[2]).EntryID + "," + folder.StoreID, tag);

            _host.Click((string)buttons[1].Attribute("id"));
            if (_host.HasWpf)
                Assert.Contains("displayed: RE: Printer on floor 3 is down", _output.ToString());
            else
            {
                // The callback reads the selection and fills the reply's tags through Util, which
                // keeps a WPF resource dictionary, and its tracker's Dispose queues on a dispatcher
                // overload that Mono lacks: under Mono it stops there, so the reply it makes is
                // made here, without a tracker.
                Assert.Contains("ReplyWithTemplate_OnAction: System.", _output.ToString());
                Assert.DoesNotContain("displayed:", _output.ToString());
                var reply = OutlookUtil.GetReplyToAll(null, (MailItem)_host.Inbox.Items[1], OutlookUtil.GetTemplateFromEntryID(null, tag));
                Assert.Equal("RE: Printer on floor 3 is down", reply.Subject);
                Assert.StartsWith("The printer works again.", reply.Body);
            }
        }
    }
}
