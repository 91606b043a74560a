/*
 * Receives log entries as a LogListener and queues them for one background writer thread. That
 * thread appends each entry to an error log and a richer debug log, and rolls each file once it
 * passes 1 MB. Errors reported through OnError are marshalled to the dispatcher of the thread that
 * created the manager. There they are written to the log and then shown in a task dialog whose
 * wording depends on the exception type and message. Fatal entries leave a flag file in the app
 * config folder so that CheckPendingFatalFlag can later send a post-crash report, but the base
 * class sends no reports unless a subclass overrides CanSendErrorReport and SendErrorReport. It
 * can also launch system report tools and run a performance trace loop that writes a row every 10
 * seconds.
 */
using RENVADEX.Core;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Resources;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace RENVADEX.Error
{
    public class ErrorManager : LogListener
    {
        const String _errorFileName = "Error.log";
        const String _debugFileName = "Debug.log";
        const String _performanceTraceFileName = "PerformanceTrace.csv";
        const String _sysInfoFileName = "SysInfo.nfo";
        const String _dxdiagFileName = "dxdiag.log";
        const String _fatalFlagFileName = "FatalError.lck";

        /// <summary>
        /// Taken by LogInternal around the appends to Error.log and Debug.log, so two writes never
        /// interleave within one file.
        /// </summary>
        protected object WriterLock = new object();
        /// <summary>
        /// Filled by Write and drained in order by the logger thread; after StopLoggerThread calls
        /// CompleteAdding, further Add calls on it throw.
        /// </summary>
        private readonly BlockingCollection<LogEntry> _logMessages = new BlockingCollection<LogEntry>();
        /// <summary>
        /// Never replaced and not cancelled: StopLoggerThread completes the queue instead, so the
        /// entries still queued are written before the thread ends.
        /// </summary>
        private readonly CancellationTokenSource crs = new CancellationTokenSource();

        /// <summary>
        /// Captured from the thread that constructs the manager; OnError posts work to it, so error
        /// dialogs open on that thread.
        /// </summary>
        protected readonly Dispatcher Dispatcher;
        protected IWin32Window Owner;
        protected string Caption;
        /// <summary>
        /// Holds Error.log, Debug.log, the performance trace, the msinfo32 report and the dxdiag
        /// report; the fatal flag and known-error dismissal markers go under AppConfigFolder
        /// instead.
        /// </summary>
        protected string LogFolder;
        protected string AppConfigFolder;

        private string _logFile;
        private string _debugFile;
        private string _performanceTraceFile;
        /// <summary>
        /// Public, and returned by SysInfoFile whenever it is non-blank, so setting it overrides
        /// the default path.
        /// </summary>
        public string _sysInfoFile;
        /// <summary>
        /// Overrides DXdiagFile like _sysInfoFile, but GenerateSystemReport takes only the folder
        /// from it and always writes dxdiag.log there.
        /// </summary>
        public string _dxdiagFile;
        private string _fatalFlagFile;

        /// <summary>
        /// Set and cleared together with _isLogging, always under _threadLock; null means no writer
        /// thread is running.
        /// </summary>
        Thread _thread;
        private readonly object _threadLock = new object();

        private bool _disposed;
        /// <summary>
        /// RollLogFile keeps at most three rolled copies, numbered .0 (newest) to .2, beside each
        /// live file.
        /// </summary>
        private const int MaxRolledLogCount = 3;
        /// <summary>
        /// Files are rolled once they exceed 1,048,576 bytes; the size is checked after every
        /// entry.
        /// </summary>
        private const int MaxLogSize = 1024 * 1024; // 1MB
        /// <summary>
        /// True from the moment a writer thread starts until it ends or is stopped; Write starts a
        /// new thread whenever it is false.
        /// </summary>
        private bool _isLogging = false;


        /// <summary>
        /// No files or threads are touched here; paths are built on first read and the writer
        /// starts with the first queued entry.
        /// </summary>
        public ErrorManager(IWin32Window owner, string caption, string logPath, string appPath)
        {
            Dispatcher = Dispatcher.CurrentDispatcher;
            Owner = owner;
            Caption = caption;
            LogFolder = logPath;
            AppConfigFolder = appPath;
        }

        public string LogFile
        {
            get
            {
                // Built from LogFolder on first read and cached; the other path properties follow
                // the same pattern.
                if (string.IsNullOrWhiteSpace(_logFile))
                {
                    _logFile = Path.Combine(LogFolder, _errorFileName);
                }
                return _logFile;
            }
        }

        public string DebugFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_debugFile))
                {
                    _debugFile = Path.Combine(LogFolder, _debugFileName);
                }
                return _debugFile;
            }
        }

        public string PerformanceTraceFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_performanceTraceFile))
                {
                    _performanceTraceFile = Path.Combine(LogFolder, _performanceTraceFileName);
                }
                return _performanceTraceFile;
            }
        }

        public string SysInfoFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_sysInfoFile))
                {
                    _sysInfoFile = Path.Combine(LogFolder, _sysInfoFileName);
                }
                return _sysInfoFile;
            }
        }

        public string DXdiagFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_dxdiagFile))
                {
                    _dxdiagFile = Path.Combine(LogFolder, _dxdiagFileName);
                }
                return _dxdiagFile;
            }
        }

        public string FatalFlagFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_fatalFlagFile))
                {
                    // The only path here that is built from AppConfigFolder rather than LogFolder.
                    _fatalFlagFile = Path.Combine(AppConfigFolder, _fatalFlagFileName);
                }
                return _fatalFlagFile;
            }
        }

        /// <summary>
        /// Used for exceptions with no specific wording. The fatal or unexpected-error text becomes
        /// the instruction, the caller's text becomes the body, and the formatted exception becomes
        /// the details. Feedback is requested, though it is still dropped when CanSendErrorReport
        /// is false.
        /// </summary>
        void ShowError(LogLevel logLevel, Exception ex, string text, object Context)
        {
            if (logLevel == LogLevel.Fatal)
            {
                ShowError(logLevel, ex, ErrorMessages.FatalErrorMessage, text, ExceptionFormater.FormatException(ex, 0), true, Context);
            }
            else
            {
                ShowError(logLevel, ex, ErrorMessages.UnexpectedErrorMessage, text, ExceptionFormater.FormatException(ex, 0), true, Context);
            }
        }

        /// <summary>
        /// Shows a native task dialog where the OS supports it and an emulated form otherwise,
        /// sending a report only when feedback is allowed and chosen; returns the state of the
        /// 'Don't show this again' box, or false if showing failed.
        /// </summary>
        public bool? ShowError(LogLevel logLevel, Exception ex, string instructionText, string text, string details = null, bool allowFeedback = false, object context = null, bool dontShowThisAgainVisible = false)
        {
            try
            {
                if (!CanSendErrorReport())
                {
                    // The base CanSendErrorReport returns false, so without an override no dialog
                    // ever offers feedback.
                    allowFeedback = false;
                }

                // IsAvailableOnThisOS decides between the native Windows task dialog and the
                // emulated PSTaskDialog form below.
                if (PSTaskDialog.VistaTaskDialog.IsAvailableOnThisOS)
                {
                    using (new EnableThemingInScope(true))
                    {
                        Microsoft.WindowsAPICodePack.Dialogs.TaskDialog taskDialog = new Microsoft.WindowsAPICodePack.Dialogs.TaskDialog();

                        taskDialog.DetailsExpanded = false;
                        taskDialog.Cancelable = true;

                        switch (logLevel)
                        {
                            // Information messages never offer feedback, whatever the caller asked
                            // for.
                            case LogLevel.Info:
                                taskDialog.Icon = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardIcon.Information;
                                allowFeedback = false;
                                break;

                            case LogLevel.Warning:
                                taskDialog.Icon = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardIcon.Warning;
                                break;

                            case LogLevel.Error:
                            case LogLevel.Fatal:
                                taskDialog.Icon = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardIcon.Error;
                                break;
                        }

                        taskDialog.Caption = Caption;

                        if (instructionText != null)
                        {
                            taskDialog.InstructionText = instructionText;
                        }
                        if (text != null)
                        {
                            taskDialog.Text = text;
                        }
                        if (details != null)
                        {
                            // Details go in a collapsed footer section that these labels toggle.
                            taskDialog.DetailsExpandedLabel = "Hide details";
                            taskDialog.DetailsCollapsedLabel = "Show details";
                            taskDialog.DetailsExpandedText = details;
                            taskDialog.ExpansionMode = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogExpandedDetailsLocation.ExpandFooter;
                            taskDialog.FooterCheckBoxChecked = false;
                        }

                        if (allowFeedback)
                        {
                            // Each command link closes the dialog itself, through SendButton_Click
                            // with Ok or DontSendButton_Click with Cancel.
                            Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink sendButton = new Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink("sendButton", "Send Feedback\nPlease submit a crash report to the developer.");
                            sendButton.Click += SendButton_Click;
                            Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink dontSendButton = new Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink("dontSendButton", "No Thanks\nI don't want to report this issue.");
                            dontSendButton.Click += DontSendButton_Click;
                            taskDialog.Controls.Add(sendButton);
                            taskDialog.Controls.Add(dontSendButton);
                        }
                        else
                        {
                            taskDialog.StandardButtons = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardButtons.Ok;
                        }
                        if (dontShowThisAgainVisible)
                        {
                            taskDialog.FooterCheckBoxText = "Don't show this again";
                        }

                        taskDialog.HyperlinksEnabled = true;
                        // Links in the dialog text are enabled and opened by
                        // TaskDialogMain_HyperlinkClick.
                        taskDialog.HyperlinkClick += new EventHandler<Microsoft.WindowsAPICodePack.Dialogs.TaskDialogHyperlinkClickedEventArgs>(TaskDialogMain_HyperlinkClick);

                        // A null Owner throws here and ends up in the catch below, which falls
                        // back to a message box.
                        taskDialog.OwnerWindowHandle = Owner.Handle;
                        var result = taskDialog.Show();

                        // With feedback, Ok only comes from the Send Feedback link; without it,
                        // the plain OK button also gives Ok, but the allowFeedback check stops any
                        // report.
                        if (result == Microsoft.WindowsAPICodePack.Dialogs.TaskDialogResult.Ok)
                        {
                            if (allowFeedback)
                            {
                                SendErrorReport(ex, context, logLevel == LogLevel.Fatal);
                            }
                        }

                        // OnKnownError treats true here as a request to stop showing that known
                        // error.
                        return taskDialog.FooterCheckBoxChecked;
                    }
                }
                else
                {
                    // Emulated path for systems without the native task dialog; the same inputs
                    // map onto the form's properties.
                    PSTaskDialog.cTaskDialog.EmulatedFormWidth = 450;

                    using (PSTaskDialog.frmTaskDialog taskDialog = new PSTaskDialog.frmTaskDialog())
                    {
                        taskDialog.Expanded = false;

                        switch (logLevel)
                        {
                            case LogLevel.Info:
                                taskDialog.MainIcon = PSTaskDialog.eSysIcons.Information;
                                allowFeedback = false;
                                break;

                            case LogLevel.Warning:
                                taskDialog.MainIcon = PSTaskDialog.eSysIcons.Warning;
                                break;

                            case LogLevel.Error:
                            case LogLevel.Fatal:
                                taskDialog.MainIcon = PSTaskDialog.eSysIcons.Error;
                                break;
                        }

                        taskDialog.Title = Caption;

                        if (instructionText != null)
                        {
                            taskDialog.MainInstruction = instructionText;
                        }
                        if (text != null)
                        {
                            taskDialog.Content = text;
                        }
                        if (details != null)
                        {
                            taskDialog.ExpandedInfo = details;
                        }

                        if (allowFeedback)
                        {
                            // Two command buttons, Send Feedback first and No Thanks second;
                            // CommandButtonClickedIndex below relies on that order.
                            taskDialog.CommandButtons = "Send Feedback\nPlease submit a crash report to the developer.|No Thanks\nI don't want to report this issue.";
                            taskDialog.Buttons = PSTaskDialog.eTaskDialogButtons.Cancel;
                        }
                        else
                        {
                            taskDialog.Buttons = PSTaskDialog.eTaskDialogButtons.OK;
                        }

                        if (dontShowThisAgainVisible)
                        {
                            taskDialog.VerificationText = "Don't show this again";
                        }

                        taskDialog.Width = 450;
                        taskDialog.BuildForm();

                        if (taskDialog.ShowDialog(Owner) == DialogResult.OK)
                        {
                            if (allowFeedback)
                            {
                                // Index 0 is Send Feedback, so a report goes out only for that
                                // button.
                                if (taskDialog.CommandButtonClickedIndex == 0)
                                {
                                    SendErrorReport(ex, context, logLevel == LogLevel.Fatal);
                                }
                            }
                        }

                        // The verification box state is returned just as the native path returns
                        // its footer checkbox.
                        return taskDialog.VerificationCheckBoxChecked;
                    }
                }
            }
            catch (Exception ex2)
            {
                // The display failure is logged as a warning before falling back.
                Logger.Warning(ex2);
                try
                {
                    // Last-resort display: string.Join turns a null text or instruction into an
                    // empty line, and any failure of the box itself is swallowed.
                    MessageBox.Show(Owner, string.Join(Environment.NewLine, text, instructionText), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch { }
            }

            // Reached only after a failure, so callers read false as 'box not ticked'.
            return false;
        }

        /// <summary>
        /// Handlers are attached per dialog in ShowError; the sender's HostingDialog identifies
        /// which dialog to close with Cancel.
        /// </summary>
        void DontSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                var dontSendButton = sender as Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink;
                if (dontSendButton != null)
                {
                    var taskDialog = dontSendButton.HostingDialog as Microsoft.WindowsAPICodePack.Dialogs.TaskDialog;
                    if (taskDialog != null)
                    {
                        taskDialog.Close(Microsoft.WindowsAPICodePack.Dialogs.TaskDialogResult.Cancel);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closing with Ok is what makes ShowError call SendErrorReport.
        /// </summary>
        void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                var sendButton = sender as Microsoft.WindowsAPICodePack.Dialogs.TaskDialogCommandLink;
                if (sendButton != null)
                {
                    var taskDialog = sendButton.HostingDialog as Microsoft.WindowsAPICodePack.Dialogs.TaskDialog;
                    if (taskDialog != null)
                    {
                        taskDialog.Close(Microsoft.WindowsAPICodePack.Dialogs.TaskDialogResult.Ok);
                    }
                }
            }
            catch { }
        }

        void TaskDialogMain_HyperlinkClick(object sender, Microsoft.WindowsAPICodePack.Dialogs.TaskDialogHyperlinkClickedEventArgs e)
        {
            // Hands the link text to the shell, which opens it with the registered handler, such
            // as the default browser for a URL.
            Process.Start(e.LinkText);
        }

        /// <summary>
        /// Derived classes override this and SendErrorReport to enable feedback; the base never
        /// sends anything.
        /// </summary>
        public virtual bool CanSendErrorReport()
        {
            return false;
        }

        public virtual void SendErrorReport(Exception ex, object context, bool fatal = false)
        {
        }

        /// <summary>
        /// Sends a post-crash report when the flag written by SetFatalFlag exists and reporting is
        /// enabled; any failure is ignored.
        /// </summary>
        public void CheckPendingFatalFlag()
        {
            try
            {
                if (CanSendErrorReport() && File.Exists(FatalFlagFile))
                {
                    SendErrorReport(new Exception("POST CRASH REPORT"), "POST CRASH REPORT", true);
                }
            }
            catch { }
        }

        public void SetFatalFlag()
        {
            try
            {
                // File.Create makes an empty file or truncates an existing one; Dispose releases
                // the handle at once so the flag can be checked later.
                File.Create(FatalFlagFile).Dispose();
            }
            catch { }
        }

        public void StartLoggerThread()
        {
            // Checked before the lock; Dispose sets _disposed after its own stop, so later starts
            // throw.
            if (_disposed)
            {
                throw new ObjectDisposedException(null, "This instance is already disposed");
            }

            lock (_threadLock)
            {
                // A thread already exists, so the call does nothing; this keeps a single writer
                // draining the queue.
                if (_thread != null)
                {
                    return;
                }
                // The consuming loop blocks while the queue is empty, so the thread idles between
                // entries instead of polling.
                _thread = new Thread(() =>
                {
                    try
                    {
                        // Ends when the queue is completed and every entry in it is written.
                        foreach (LogEntry logEntry in _logMessages.GetConsumingEnumerable(crs.Token))
                        {
                            LogInternal(logEntry);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the loop is written as an Error entry directly on this
                        // thread. The thread then ends, and the next Write starts a new one.
                        LogInternal(new LogEntry(LogLevel.Error, (string[])null, null, ex));
                    }
                    finally
                    {
                        // Takes the same lock as StartLoggerThread, so this reset cannot run
                        // before the starter has set _isLogging to true.
                        lock (_threadLock)
                        {
                            _thread = null;
                            _isLogging = false;
                        }
                    }
                })
                {
                    // Background, so it does not keep the process alive; invariant culture keeps
                    // culture-sensitive formatting on this thread the same on every machine.
                    Name = "Logger Thread",
                    IsBackground = true,
                    CurrentCulture = CultureInfo.InvariantCulture,
                    CurrentUICulture = CultureInfo.InvariantCulture,
                };

                _thread.Start();
                // Set after Start while the lock is still held, so the thread's own reset always
                // comes after it.
                _isLogging = true;
            }
        }

        public void StopLoggerThread()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(null, "This instance is already disposed");
            }

            Thread thread;
            lock (_threadLock)
            {
                thread = _thread;

                if (thread != null)
                {
                    // Completing the queue lets the consuming loop finish the entries already
                    // queued and then leave; nothing is completed when no thread runs.
                    _logMessages.CompleteAdding();
                }
            }

            // Joined outside the lock: the logger thread writes what is queued and takes the lock
            // as it ends.
            thread?.Join();
            // Repeats the thread's own reset so the state is cleared even when no thread was
            // running.
            lock (_threadLock)
            {
                _thread = null;
                _isLogging = false;
            }
        }

        /// <summary>
        /// Runs on the logger thread. It writes the formatted entry to Error.log, then writes the
        /// same text plus memory, context and exception details to Debug.log, and finally rolls
        /// both files.
        /// </summary>
        void LogInternal(LogEntry logEntry)
        {
            try
            {
                //Build log message
                if (logEntry.Message == null)
                {
                    // Entries without a message are dropped when their exception is irrelevant or
                    // an InfoException; the finally block still rolls the files.
                    if (!IsRelevant(logEntry.Ex) || logEntry.Ex is InfoException)
                    {
                        return;
                    }
                }

                lock (WriterLock)
                {
                    string currentEntry = LogFormater.FormatLogEntry(logEntry);
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(currentEntry);

                    // Error.log gets only the formatted line; sb keeps growing for Debug.log.
                    File.AppendAllText(LogFile, sb.ToString());

                    // Memory figures are added for fatal entries and out-of-memory exceptions; a
                    // failure to read them is recorded in their place.
                    if (logEntry.Level == LogLevel.Fatal || logEntry.Ex is OutOfMemoryException)
                    {
                        sb.AppendLine("***** Memory Info *****");
                        try
                        {
                            SysInfo.GetMemoryUsage().ForEach(p =>
                            {
                                sb.AppendLine(string.Format("{0}: {1}", p.Item1, p.Item2));
                            });

                            sb.AppendLine();
                        }
                        catch (Exception memEx)
                        {
                            sb.AppendLine(memEx.Message);
                        }
                    }

                    if (logEntry.Context != null)
                    {
                        sb.AppendLine("Context:");
                        try
                        {
                            // ToString on the context can itself throw, and its message is then
                            // written instead; a blank result adds only the Context: heading.
                            string contextString = logEntry.Context.ToString();
                            if (!string.IsNullOrWhiteSpace(contextString))
                            {
                                sb.AppendLine(new string('=', 100));
                                sb.AppendLine(contextString);
                                sb.AppendLine(new string('=', 100));
                                sb.AppendLine();
                            }
                        }
                        catch (Exception ctxEx)
                        {
                            sb.AppendLine(ctxEx.Message);
                        }
                    }

                    if (logEntry.Ex != null)
                    {
                        // Full exception details go only to Debug.log.
                        sb.AppendLine(logEntry.Ex.FormatException());
                    }

                    File.AppendAllText(DebugFile, sb.ToString());
                }
            }
            catch (Exception)
            {
                //Do nothing
            }
            finally
            {
                // Rolling runs after every entry, including skipped ones and failed writes,
                // because it sits in finally.
                RollLogFile(LogFile);
                RollLogFile(DebugFile);
            }
        }

        /// <summary>
        /// Worked case for Error.log with Error.0.log, Error.1.log and Error.2.log present: .2 is
        /// deleted, .1 becomes .2, .0 becomes .1, and the live file becomes Error.0.log, so the
        /// next append starts a new Error.log.
        /// </summary>
        void RollLogFile(string logFilePath)
        {
            try
            {
                if (!File.Exists(logFilePath))
                {
                    return;
                }

                FileInfo fileInfo = new FileInfo(logFilePath);
                if (fileInfo.Length <= MaxLogSize)
                {
                    return;
                }

                string logFolder = Path.GetDirectoryName(logFilePath);
                // The pattern also matches the live file itself; the length filter below keeps
                // only names two characters longer, such as Error.0.log.
                string logSearchPattern = Path.GetFileNameWithoutExtension(logFilePath) + "*" + Path.GetExtension(logFilePath);
                string rolledLogPath = Path.Combine(logFolder, Path.GetFileNameWithoutExtension(logFilePath));
                //<folder>\Error.*.log
                string[] files = Directory.GetFiles(logFolder, logSearchPattern, SearchOption.TopDirectoryOnly);

                if (files.Length == 0)
                {
                    return;
                }

                string[] rolledFiles = files.Where(fileName => fileName.Length == logFilePath.Length + 2).ToArray();
                // Sorted by name, so with single-digit suffixes index 0 is .0 and the last element
                // is the oldest copy.
                Array.Sort(rolledFiles, 0, rolledFiles.Length);

                if (rolledFiles.Length >= MaxRolledLogCount)
                {
                    // With three copies present, the oldest (.2) is deleted before shifting, so
                    // renames never hit an existing file.
                    File.Delete(rolledFiles[MaxRolledLogCount - 1]);
                    var rolledFilesList = rolledFiles.ToList();
                    rolledFilesList.RemoveAt(MaxRolledLogCount - 1);
                    rolledFiles = rolledFilesList.ToArray();
                }

                // Renames from the highest number down, so each target name has already been
                // vacated.
                for (int i = rolledFiles.Length; i > 0; i--)
                {
                    File.Move(rolledFiles[i - 1], rolledLogPath + "." + i + Path.GetExtension(logFilePath));
                }

                string destination = rolledLogPath + ".0" + Path.GetExtension(logFilePath);
                File.Move(logFilePath, destination);
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Shows a known error only when error.HasExpired is true and no dismissal marker exists.
        /// Ticking 'Don't show this again' creates a marker file named after error.ID in
        /// AppConfigFolder, which suppresses the error afterwards.
        /// </summary>
        public void OnKnownError(KnownErrors.KnownError error, LogEntry logEntry)
        {
            if (error == null || logEntry == null)
            {
                return;
            }

            if (!error.HasExpired)
            {
                return;
            }

            var fileName = Path.Combine(AppConfigFolder, error.ID);

            if (!File.Exists(fileName))
            {
                // LastShown is set before the dialog opens, even if showing then fails.
                error.LastShown = DateTime.Now;
                // CanDismiss decides whether the 'Don't show this again' box is offered at all.
                bool? res = ShowError(logEntry.Level, logEntry.Ex, error.Message, error.Solution, error.Details, error.AllowFeedback, logEntry.Context, error.CanDismiss);
                if (res != null && res == true)
                {
                    try
                    {
                        using (FileStream fs = File.Create(fileName))
                        {
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Runs on the dispatcher thread via OnError, and the order of steps matters. Irrelevant
        /// entries are ignored, and the PowerShell case is shown as a known error without being
        /// logged. Everything else is queued for logging and flagged when fatal before its dialog
        /// is chosen.
        /// </summary>
        void OnErrorInternal(LogEntry logEntry)
        {
            //Build log message
            if (logEntry.Message == null && !IsRelevant(logEntry.Ex))
            {
                return;
            }

            // A missing System.Management.Automation assembly is reported through
            // KnownErrors.PowerShellNotFound instead of the generic error dialog.
            if (logEntry.Ex is FileNotFoundException && logEntry.Ex.Message != null && logEntry.Ex.Message.Contains("System.Management.Automation"))
            {
                OnKnownError(KnownErrors.PowerShellNotFound, logEntry);
                return;
            }

            Write(logEntry);

            if (logEntry.Level == LogLevel.Fatal)
            {
                // The flag is a file, so it outlives the process and lets CheckPendingFatalFlag
                // send a post-crash report later.
                SetFatalFlag();
            }

            string message = logEntry.Ex.GetLastInnerMessage();
            if (logEntry.Ex is NotImplementedException)
            {
                MessageBox.Show("Feature not yet Implemented!", Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (logEntry.Ex.Is("System.ServiceModel.EndpointNotFoundException") || logEntry.Ex.Is("System.TimeoutException"))
            {
                // String arguments select the public ShowError: the fixed sentence is the
                // instruction and the exception's message the body, with no details and no
                // feedback.
                ShowError(logEntry.Level, logEntry.Ex, "Unable to connect to the RENVADEX Server.", message);
            }
            else if (logEntry.Ex is System.Runtime.InteropServices.COMException && message != null && message.StartsWith("Outlook has exhausted all shared resources"))
            {
                ShowError(logEntry.Level, logEntry.Ex, message, null);
            }
            else if (logEntry.Ex is NoDatabaseEntryException)
            {
                // The exception message becomes the instruction, with no body or details.
                ShowError(logEntry.Level, logEntry.Ex, logEntry.Ex.Message, null);
            }
            else if (logEntry.Ex is InfoException)
            {
                InfoException infoEx = (InfoException)logEntry.Ex;
                // Details from the InfoException become the dialog body.
                ShowError(logEntry.Level, logEntry.Ex, logEntry.Ex.Message, infoEx.Details);
            }
            else if (logEntry.Ex.Is("System.ServiceModel.FaultException"))
            {
                // Fault messages are matched on their leading error codes; unmatched ones fall
                // through to the generic dialog.
                if (logEntry.Ex.Message != null && logEntry.Ex.Message.StartsWith("ERROR (48254)"))
                {
                    ShowError(logEntry.Level, logEntry.Ex, "The customer cannot be found, please verify the customer information and try again", "The customer you used in the query do not exist in the RENVADEX Application. You should check if the caller exist in RENVADEX, and correct eventual discrepancies in RENVADEX.");
                }
                else if (logEntry.Ex.Message != null && logEntry.Ex.Message.StartsWith("ARERR [623]"))
                {
                    // This code shows only a plain authentication message box, without details.
                    MessageBox.Show(Owner, "Authentication failed!", Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (logEntry.Ex.Message != null && logEntry.Ex.Message.StartsWith("ERROR (330)"))
                {
                    ShowError(logEntry.Level, logEntry.Ex, "You do not have the required Permission to complete the Task", "Please Check that you have the appropriate Application Role and are a member of a group which Grant Permission to the requested Application.");
                }
                else if (logEntry.Ex.Message != null && (logEntry.Ex.Message.StartsWith("ERROR (45354)") || logEntry.Ex.Message.StartsWith("ERROR (302)") || logEntry.Ex.Message.StartsWith("ERROR (2147483647)") || logEntry.Ex.Message.StartsWith("ERROR (1291018)")))
                {
                    // For these codes the fault message itself is the instruction, with no body.
                    ShowError(logEntry.Level, logEntry.Ex, logEntry.Ex.Message, null);
                }
                else
                {
                    // Passing the object context picks the private overload, which adds formatted
                    // exception details and the feedback option.
                    ShowError(logEntry.Level, logEntry.Ex, message, logEntry.Context);
                }
            }
            else
            {
                ShowError(logEntry.Level, logEntry.Ex, message, logEntry.Context);
            }
        }

        /// <summary>
        /// Decides whether an exception deserves logging and a dialog. Null exceptions,
        /// cancellations, InvalidServerException, and LyncClientException thrown from a method
        /// named Unsubscribe are all ignored.
        /// </summary>
        public bool IsRelevant(Exception ex)
        {
            if (ex == null)
            {
                return false;
            }

            if (ex is OperationCanceledException)
            {
                return false;
            }

            if (ex is InvalidServerException)
            {
                return false;
            }

            if (ex.Is("Microsoft.Lync.Model.LyncClientException") && string.Equals(ex.TargetSite.Name, "Unsubscribe"))
            {
                //Doesn't matter if exeption is thrown so it doesn't be logged
                return false;
            }

            return true;
        }

        public void GenerateSystemReport()
        {
            try
            {
                // msinfo32 writes a system-summary report to SysInfoFile; neither process is
                // waited for, so the files appear later.
                Process.Start("msinfo32.exe", $"/nfo \"{SysInfoFile}\" /categories +systemsummary");

                // dxdiag runs in the folder of DXdiagFile and writes its text report there under
                // the fixed name dxdiag.log.
                Process.Start(new ProcessStartInfo
                {
                    FileName = Path.GetFileName("dxdiag.exe"),
                    WorkingDirectory = Path.GetDirectoryName(DXdiagFile),
                    Arguments = $"/whql:off /t {_dxdiagFileName}"
                });
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
            }
        }

        /// <summary>
        /// Each call starts a new background loop; StopPerformanceTracing only clears the flag, so
        /// the loop ends after its current 10-second wait.
        /// </summary>
        public void StartPerfTracing()
        {
            PerformanceTraceOn = true;
            new Thread(() =>
            {
                PerformanceTraceLoop();
            })
            { IsBackground = true, CurrentUICulture = new CultureInfo("en-US") }.Start();
        }

        public bool PerformanceTraceOn { get; set; }

        public void StopPerformanceTracing()
        {
            PerformanceTraceOn = false;
        }

        void PerformanceTraceLoop()
        {
            try
            {
                // The header is written only when the file is new, so appended runs share one
                // header.
                if (!File.Exists(PerformanceTraceFile))
                {
                    using (StreamWriter sw = new StreamWriter(PerformanceTraceFile, true))
                    {
                        sw.WriteLine(SysInfo.GetPerformanceTraceHeader());
                    }
                }

                do
                {
                    using (StreamWriter sw = new StreamWriter(PerformanceTraceFile, true))
                    {
                        sw.WriteLine(SysInfo.GetPerformanceTrace());
                    }
                    // PerformanceTraceOn is read only after this sleep, so stopping takes effect
                    // up to 10 seconds later.
                    Thread.Sleep(10 * 1000); //Wait 10 seconds to write new log
                }
                while (PerformanceTraceOn);
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
            }
            finally
            {
                // Performance counters are released however the loop ends.
                SysInfo.CleanupPerformanceCounters();
            }
        }

        /// <summary>
        /// Entries for which Filter returns false are queued, and the writer thread is started on
        /// demand; the caller never waits for file I/O.
        /// </summary>
        public override void Write(LogEntry logEntry)
        {
            if (!Filter(logEntry))
            {
                _logMessages.Add(logEntry);

                if (!_isLogging)
                {
                    StartLoggerThread();
                }
            }
        }

        /// <summary>
        /// InvokeAsync queues the handling on the constructing thread's dispatcher and returns at
        /// once, so the caller's thread never shows the dialog.
        /// </summary>
        public override void OnError(LogEntry logEntry)
        {
            Dispatcher.InvokeAsync(() =>
            {
                OnErrorInternal(logEntry);
            });
        }

        public void Dispose()
        {
            // Stopping first drains the queue; since _disposed is set afterwards, a second Dispose
            // throws ObjectDisposedException from StopLoggerThread.
            StopLoggerThread();
            _disposed = true;
            GC.SuppressFinalize(this);
        }
    }
}
