/*
 * Builds and sends a bug-report email through the running Outlook application, extending the
 * shared ErrorManager. SendErrorReport fills an HTML template from settings by replacing
 * placeholder tokens with the innermost exception message, the context text, the formatted
 * exception and system information. It then attaches log files and sends the mail. After sending,
 * it deletes the fatal-flag file if it exists. Nothing is sent when the exception is null or when
 * the add-in or its Application is unavailable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RENVADEX.Error;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice.OutlookApi;

namespace RENVADEX.Outlook
{
    public class OutlookErrorManager : ErrorManager
    {
        public OutlookErrorManager(IWin32Window owner, string caption, string logPath, string appPath)
            : base(owner, caption, logPath, appPath)
        {
        }

        /// <summary>
        /// Returns true unconditionally, even though SendErrorReport still does nothing when
        /// Outlook is unavailable.
        /// </summary>
        public override bool CanSendErrorReport()
        {
            return true;
        }

        public override void SendErrorReport(Exception ex, object context, bool fatal = false)
        {
            if (ex != null)
            {
                // Both checks are needed because the mail item is created from the live add-in
                // Application, which may not exist during startup or shutdown.
                if (Globals.ThisAddIn != null && Globals.ThisAddIn.Application != null)
                {
                    // The innermost message is used twice: in the subject line and in place of the
                    // #$ExceptionMsg$# token.
                    string subj = ex.GetLastInnerMessage();

                    var oMail = Globals.ThisAddIn.Application.CreateItem(NetOffice.OutlookApi.Enums.OlItemType.olMailItem) as MailItem;
                    oMail.BodyFormat = NetOffice.OutlookApi.Enums.OlBodyFormat.olFormatHTML;

                    if (fatal)
                        oMail.Subject = "*** Fatal *** [BUG REPORT] RENVADEX4Outlook - " + subj;
                    else
                        oMail.Subject = "[BUG REPORT] RENVADEX4Outlook - " + subj;

                    // The recipient comes from settings, and ResolveAll resolves it against the
                    // address book before sending.
                    oMail.Recipients.Add(Properties.Settings.Default.ErrorReportTarget);
                    oMail.Recipients.ResolveAll();

                    string body = Properties.Settings.Default.CollectedBugReportTemplate;

                    body = body.Replace("#$ExceptionMsg$#", subj.HtmlEncode(true));

                    // This fallback is kept when no context is given, and ToString is guarded
                    // because an override on the context object may itself throw.
                    string ctxt = "No Exception Context";
                    if (context != null)
                    {
                        try
                        {
                            ctxt = context.ToString();
                        }
                        catch (Exception e)
                        {
                            ctxt = "Unable to output Context: " + e.Message;
                        }
                    }
                    body = body.Replace("#$Context$#", ctxt.HtmlEncode(false));

                    body = body.Replace("#$Exception$#", ExceptionFormater.ToHTML(ex));
                    body = body.Replace("#$SysInfo$#", Utilities.DebugHelpers.GetHtmlSystemInfo());

                    oMail.HTMLBody = body;

                    // When this setting is on, every file in the shared log folder is attached;
                    // otherwise only the three known files are attached, each only if it exists.
                    if (Properties.Settings.Default.IncludeSysInfoInBugReport)
                    {
                        var di = new DirectoryInfo(RENVADEX.Shared.Globals.LogFolder);
                        foreach (var item in di.GetFiles())
                        {
                            try
                            {
                                // Each failed attachment is swallowed separately, so one
                                // unreadable file does not stop the remaining files or the send.
                                oMail.Attachments.Add(item.FullName, NetOffice.OutlookApi.Enums.OlAttachmentType.olByValue);
                            }
                            catch
                            {//Probably locked
                            }
                        }
                    }
                    else
                    {
                        if (File.Exists(LogFile))
                        {
                            oMail.Attachments.Add(LogFile, NetOffice.OutlookApi.Enums.OlAttachmentType.olByValue);
                        }

                        if (File.Exists(DebugFile))
                        {
                            oMail.Attachments.Add(DebugFile, NetOffice.OutlookApi.Enums.OlAttachmentType.olByValue);
                        }

                        if (File.Exists(PerformanceTraceFile))
                        {
                            oMail.Attachments.Add(PerformanceTraceFile, NetOffice.OutlookApi.Enums.OlAttachmentType.olByValue);
                        }
                    }
                    oMail.Send();

                    // The flag file is removed only after Send returns, and a failed delete is
                    // ignored.
                    if (File.Exists(FatalFlagFile))
                    {
                        try
                        {
                            File.Delete(FatalFlagFile);
                        }
                        catch 
                        {
                        }
                    }
                }
            }
        }
    }
}
