using System;
using System.Net;
using RENVADEX.Core;
using System.Windows.Forms;
using Credentials;
using RENVADEX.Shared.Utilities.Logging;
using CredentialManagement;
using RENVADEX.Core.SOAP;
using RENVADEX.Shared.Utilities;


namespace RENVADEX.Office
{
    /// <summary>
    /// Signs in against one server per call. LastEx is static and shared by every server and
    /// thread, so it holds only the most recent failure seen by any of them.
    /// </summary>
    public static class Credentials
    {
        /// <summary>
        /// The loop allows four failed attempts. When the fourth failure arrives, the dialog result
        /// is set to Abort and the exception is rethrown.
        /// </summary>
        private const int MAX_RETRY = 4;
        private static RENVADEX.Core.AuthenticationFailedException LastEx = null;
        private const string LogMessage = "[Thread {0}] {1} ---> {2}";

        /// <summary>
        /// This clears all three stores: the in-memory session, both Credential Manager entries,
        /// and the cookies. A null server is ignored.
        /// </summary>
        public static void ResetCredential(RENVADEXServer server)
        {
            if (server != null)
            {
                server.SessionCredentials = null;
                ResetCredentialInternal(server);
                server.ClearCookies();
            }
        }
        /// <summary>
        /// Deletes both the username/password entry and the token entry. The in-memory session is
        /// left alone because the caller manages it under the lock.
        /// </summary>
        private static void ResetCredentialInternal(RENVADEXServer server)
        {
            if (server != null && server.IsValidTarget)
            {
                new Credential { Target = server.Target }.Delete();
                new Credential { Target = server.TokenTarget }.Delete();
            }
        }

        /// <summary>
        /// Works from a GUID alone, so it removes only the username/password entry; no token target
        /// is built here.
        /// </summary>
        public static void ResetCredential(String GUID)
        {
            if (!String.IsNullOrWhiteSpace(GUID))
            {
                new Credential { Target = RENVADEXServer.GetTarget(GUID) }.Delete();
            }
        }
        /// <summary>
        /// Returns null when there is no server, the target is not valid, or no entry is stored.
        /// </summary>
        public static String GetCredentialUsername(RENVADEXServer server)
        {
            if (server != null && server.IsValidTarget)
            {
                var c = new Credential { Target = server.Target };
                if (c.Exists())
                {
                    c.Load();
                    return c.Username;
                }
            }
            return null;
        }

        public static String MaskedPassword(SessionCredentials session)
        {
            // The mask is always seven stars, so the real password length never reaches the logs.
            if (String.IsNullOrEmpty(session?.Credentials?.Password)) return String.Empty;
            else return new String('*', 7);
        }

        public static String MaskedToken(SessionCredentials session)
        {
            if (String.IsNullOrEmpty(session?.Token)) return String.Empty;
            else return System.Text.RegularExpressions.Regex.Replace(session?.Token, "(?<=.{22}).*(?=.{13})", new String('*', 5));
        }

        /// <summary>
        /// The returned delegate runs the target with the cached session, integrated sign-in, or
        /// prompted credentials. The server's CredentialLock ensures only one thread shows the
        /// dialog, and every exit path releases the locks in the finally block.
        /// </summary>
        public static GetCredentialProxy GetCredentialProxy(Func<IntPtr> getHandle, RENVADEXServer server, String Title)
        {
            return delegate (CredentialDelegate target)
            {
                var retry = 0;
                var retriedAfterIgnore = false;
                // Cancel is kept as it is, so a cancel by the user also stops threads that call
                // later. Any other leftover result is cleared before this attempt.
                if (server.CredentialDialogResult != DialogResult.Cancel) server.ResetCredentialDialogResult();
                LastEx = null; //Reset;
                using (var cd = new CredentialsDialog(server.Target, Title, "Welcome to " + server.URL))
                {
                    cd.GenericCredentials = true;
                    cd.ExcludeCertificates = true;
                    cd.Persist = true;
                    cd.ShowSaveCheckBox = true;
                    try
                    {
                        do
                        {
                            try
                            {
                                //1- Try get Cached Credentials first
                                if (!server.CredentialLock.IsWriteLockHeld)
                                {
                                    // This step runs only when the thread holds no write lock. A
                                    // thread retrying with the write lock goes straight to the
                                    // prompt path.
                                    SessionCredentials session = null;
                                    TraceLock("WAIT", "Entering Read Lock");
                                    // A read lock is enough to inspect or fill the cache. Readers
                                    // wait while another thread holds the write lock during a
                                    // prompt.
                                    server.CredentialLock.EnterReadLock(); //Get a Read lock to find Cached Credentials for this server
                                    TraceLock("ACTIVE", "READ Lock Held");
                                    try
                                    {
                                        if (server != null && server.CredentialDialogResult != DialogResult.Cancel)
                                        {
                                            if (server?.SessionCredentials == null) //Seems we don't have in session credentials, attempt to look on CredentialManagement.
                                            {
                                                var c = new Credential { Target = server.TokenTarget };
                                                if (c.Exists())
                                                {
                                                    // The stored token is reused only for token
                                                    // authentication, and only when its username matches
                                                    // LoginID, ignoring case.
                                                    if (c.Load() && server.AuthenticationType == AuthenticationTypes.Token && String.Compare(server.LoginID, c.Username, true) == 0)
                                                    {
                                                        server.SessionCredentials = new SessionCredentials(new Uri(server.GetURIRoot()), AuthenticationTypes.Token, new NetworkCredential(c.Username, String.Empty), c.Password); //The token password is stored on CredentialManagement as such
                                                        Logger.Authentication.Debug("Session TOKEN Loaded from CredentialManagement -> UserName = '{0}'; Token = '{1}';", server.SessionCredentials?.Credentials?.UserName, MaskedToken(session));
                                                    }
                                                }
                                            }
                                        }

                                        //Credentials.LoginID retrieval: ComboBox Selection <--Has Priority--> Textbox User-typed (due to AsyncContext, this could be leftover from last typed value, so ensuring this is the true string typed by the user).
                                        if (server?.SessionCredentials != null)
                                        {
                                            // This comparison is case-sensitive. Any difference
                                            // from the selected LoginID throws the cached session
                                            // away, so the prompt path runs.
                                            if (!string.Equals(server.LoginID, server?.SessionCredentials?.Credentials?.UserName)) //We Prefer Combobox to override any template credentials...
                                            {
                                                //Seems the session credentials were pre-populated (possibly from template) or user changed the combobox selection, discard the Session cache.
                                                server.SessionCredentials = null;
                                            }
                                        }
                                        // A local copy is taken under the lock, so the target can
                                        // run after the read lock has been released.
                                        session = server?.SessionCredentials;

                                    }
                                    finally
                                    {
                                        TraceLock("ACTIVE", "Read Lock released");
                                        server.CredentialLock.ExitReadLock();
                                    }
                                    if (session != null)
                                    {
                                        TraceLock("ACTIVE", "Calling Target with Session Credentials"); //This happens when user decided to change server or any service methdo called in this sequence, therefore the credentials were resolved before calling the method.
                                        Logger.Authentication.Trace("Calling Target " + target?.Method.Name + " : " + target?.Target.ToString());
                                        Logger.Authentication.Trace("Using SESSION Credentials cache -> UserName = '{0}'; Password = '{1}'; Token = '{2}';", session?.Credentials?.UserName, MaskedPassword(session), MaskedToken(session));
                                        // The target runs without any lock held. Its
                                        // AuthenticationFailedException is handled by the retry
                                        // catch below.
                                        target(session.Credentials, session.Token);
                                        TraceLock("SUCCESS", "Target successfully executed.");
                                        return;
                                    }
                                }

                                //2- Seems we don't have cached credentials, we need to get them first. (Login First Time || Retry)
                                if (!server.CredentialLock.IsWriteLockHeld && !server.CredentialLock.IsUpgradeableReadLockHeld)
                                {
                                    //Sec: Defer session credentials to negotiate (Cookie, Token, etc.)
                                    TraceLock("WAIT", "Entering Upgradeable READ Lock");
                                    // Only one thread at a time can hold the upgradeable lock.
                                    // Later threads block here until the first finishes, which is
                                    // what keeps the prompt to a single window.
                                    server.CredentialLock.EnterUpgradeableReadLock(); //This will promote read lock to WriteLock when needed by the system - it won't deadlock, since the user may Cancel.
                                    TraceLock("ACTIVE", "Upgradeable READ Lock Held");
                                }

                                // Another thread may have filled the session while this one waited
                                // for the upgradeable lock. In that case the prompt is skipped and
                                // the cached session is used below.
                                if (server?.SessionCredentials == null)
                                {
                                    SessionCredentials session;
                                    DialogResult result;
                                    try
                                    {
                                        // A Cancel or Abort left by another thread is reused
                                        // without showing a dialog, so the code below throws
                                        // immediately.
                                        if (server.CredentialDialogResult != DialogResult.Cancel && server.CredentialDialogResult != DialogResult.Abort)
                                        {
                                            if (!server.CredentialLock.IsWriteLockHeld) //CascadeForward Authentication: After a successfull FO authentication the system retries to run the authService invoked, if this fails to generate a new token, no lock was promoted, therefore this will throw an exception.
                                            {
                                                //Promote the lock now, this will replace write lock if none is held (no deadlock), but this is held at all code that wants to read the current cached credential.
                                                TraceLock("WAIT", "Entering WRITE Lock");
                                                server.CredentialLock.EnterWriteLock();
                                                TraceLock("ACTIVE", "WRITE Lock Held");
                                            }
                                            var credential = new Credential { Target = server.Target };
                                            bool userNotEmpty = false; 
                                            if (credential.Exists() && credential.Load())
                                                //KEYWORD: Sec-Req-LoginFirstTime
                                                userNotEmpty = !String.IsNullOrWhiteSpace(credential.Username);

                                            bool useDefaultCredentials = false;
                                            //Try Integrated Authentication, NTLM or Kerberos, first!
                                            if (!userNotEmpty && retry <= 1)
                                            {
                                                try
                                                {
                                                    Logger.Authentication.Debug("Getting Default Session Credentials...");
                                                    var s = server.GetSessionCredentials(getHandle, null);
                                                    // For web authentication the filter on the catch
                                                    // below does not match, so a failure goes to the
                                                    // outer retry catch instead of falling back to the
                                                    // dialog.
                                                    useDefaultCredentials = s?.IsWebAuthentication ?? false;
                                                    Logger.Authentication.Trace("Calling Target " + target?.Method.Name + " : " + target?.Target.ToString());
                                                    Logger.Authentication.Debug($"Using {(useDefaultCredentials ? "WEB" : "DEFAULT")} Credentials -> UserName = '{s?.Credentials?.UserName}'; Password = '{MaskedPassword(s)}'; Token = '{MaskedToken(s)}';");
                                                    target(s?.Credentials, s?.Token);
                                                    // The session is cached only after the target has
                                                    // succeeded with it.
                                                    server.SessionCredentials = s;

                                                    //if we have Waiting Writers (Write Locks), just rollback and let them go before we Dialog again.
                                                    if (server.CredentialLock.WaitingWriteCount > 0) server.CredentialDialogResult = DialogResult.Ignore;
                                                    return;
                                                }
                                                catch (AuthenticationFailedException) when (!useDefaultCredentials)
                                                {
                                                    //Ignore, fail back to username & password and retry mechanism.
                                                }
                                            }
                                            // From the third attempt on, the dialog is forced to
                                            // show rather than reuse a saved entry silently.
                                            cd.AlwaysDisplay = retry > 1;
                                            if (retry > 1 || !credential.Exists())
                                            {
                                                //Populate defaults
                                                cd.UserName = server.LoginID ?? server.GetDefaultDomainCredentials()?.UserName;
                                                // The save box is pre-ticked only when an entry
                                                // already exists.
                                                cd.SaveChecked = credential.Exists();
                                            }
                                            else if (!String.IsNullOrWhiteSpace(server.LoginID) && !String.Equals(credential.Username, server.LoginID))
                                            {
                                                // The stored user differs from LoginID, so the
                                                // dialog is forced open with LoginID filled in.
                                                cd.AlwaysDisplay = true;
                                                //This means that the Addin was started in a different workstation/envirnment than the initial stored session.
                                                cd.UserName = server.LoginID;
                                                cd.SaveChecked = true;
                                            }

                                            // The result is stored on the server so that waiting
                                            // threads see Cancel, Abort or OK. With no handle the
                                            // dialog has no owner window.
                                            result = server.CredentialDialogResult = cd.ShowDialog(getHandle != null ? getHandle.Invoke() : IntPtr.Zero);
                                            if (result == DialogResult.OK)
                                            {
                                                try
                                                {
                                                    // User Name and domain are null when credentials come from a smart card (special cases).
                                                    if (!String.IsNullOrWhiteSpace(cd.UserName))
                                                        cd.Confirm(true);
                                                }
                                                catch (ApplicationException ex)
                                                {
                                                    Logger.Info(ex);
                                                }
                                            }
                                        }
                                        else result = server.CredentialDialogResult;
                                    }
                                    catch (OperationCanceledException)
                                    {
                                        //OperationCanceledException is executed when STOP button is pressed, the CredentialDialog breaks by throwing this exception.
                                        server.CredentialDialogResult = result = DialogResult.Cancel;
                                    }
                                    // A cancel is thrown as OperationCanceledException, which the
                                    // retry catch does not handle. The finally block still
                                    // releases the locks.
                                    if (result == DialogResult.Cancel) throw new OperationCanceledException("Canceled by User");
                                    if (result == DialogResult.Abort)
                                    {
                                        if (LastEx != null)
                                        {
                                            LastEx.Catchable = false;
                                            // The last real failure is rethrown marked as not
                                            // catchable, so the caller stops retrying.
                                            throw LastEx;
                                        }
                                        throw new AuthenticationFailedException() { Catchable = false };
                                    }
                                    TraceLock("ACTIVE", "Credentials retrieved from CredentialsDialog.");

                                    TraceLock("ACTIVE", "Getting Server Session.");
                                    // Credentials are sent only after the dialog succeeds. A
                                    // failure here or in the target goes to the retry catch, with
                                    // the write lock still held.
                                    session = server.GetSessionCredentials(getHandle, cd.credential); //This generates new Token (if chosen) in this step...
                                    if (!string.IsNullOrWhiteSpace(session?.Credentials?.UserName) && !string.Equals(server.LoginID, session.Credentials.UserName))
                                    {
                                        // A sign-in with a different username replaces LoginID,
                                        // and the server is marked dirty so the change is kept.
                                        server.LoginID = session?.Credentials?.UserName; //If we have a session update the login. This is assuring to update login in case of CascadeForward authentication with alternative credentials after a login email password failed
                                        server.IsDirty = true; //Force dirty to true to force template update with this new loginID that was alternative authenticated. 
                                    }
                                    TraceLock("ACTIVE", "Calling TARGET...");
                                    Logger.Authentication.Trace("Calling Target " + target?.Method.Name + " : " + target?.Target.ToString());
                                    Logger.Authentication.Debug("Using PROVIDED Credentials -> UserName = '{0}'; Password = '{1}'; Token = '{2}';", session?.Credentials?.UserName, MaskedPassword(session), MaskedToken(session));
                                    target(session?.Credentials, session?.Token);
                                    TraceLock("ACTIVE", "Target successfully executed.");
                                    // The session is cached only after the target has succeeded
                                    // with it.
                                    server.SessionCredentials = session; //Updated only after the target succeeded.
                                    TraceLock("ACTIVE", "Session Credentials cache Updated.");
                                    //if we have Waiting Writers (Write Locks), just rollback and let them go before we Dialog again.
                                    if (server.CredentialLock.WaitingWriteCount > 0) server.CredentialDialogResult = DialogResult.Ignore;

                                    // Only the write lock is released here; the upgradeable lock
                                    // is released in the finally block.
                                    if (server.CredentialLock.IsWriteLockHeld) //Release promoted lock
                                    {
                                        server.CredentialLock.ExitWriteLock();
                                        TraceLock("SUCCESS", "Write Lock released");
                                    }
                                    return;
                                }
                                Logger.Authentication.Trace("Calling Target " + target?.Method.Name + " : " + target?.Target.ToString());
                                Logger.Authentication.Trace("Using SESSION Credentials cache -> UserName = '{0}'; Password = '{1}'; Token = '{2}';", server?.SessionCredentials?.Credentials?.UserName, MaskedPassword(server?.SessionCredentials), MaskedToken(server?.SessionCredentials));
                                //Service Credentials are valid, executing target.
                                target(server?.SessionCredentials?.Credentials, server?.SessionCredentials?.Token);
                                TraceLock("SUCCESS", "Target successfully executed.");
                                if (server.CredentialLock.WaitingWriteCount > 0) server.CredentialDialogResult = DialogResult.Ignore;
                                return;

                            }
                            catch (AuthenticationFailedException ex)
                            {
                                Logger.Authentication.Debug("Authentication Failed after {0} retry!", retry);
                                LastEx = ex;
                                // The write lock is taken before the shared session and dialog
                                // result are changed.
                                if (!server.CredentialLock.IsWriteLockHeld) //This is a 3rd flow, service call failed when credentials provided reactively to the exception caught.
                                {
                                    //Promote the lock now, this will replace write lock if none is held (no deadlock), but this is held at all code that wants to read the current cached credential.
                                    TraceLock("WAIT|FAIL", "Entering WRITE Lock");
                                    server.CredentialLock.EnterWriteLock();
                                    TraceLock("ACTIVE|FAIL", "WRITE Lock Held");
                                }
                                // After Cancel or Abort the loop ends and the failure is thrown
                                // to the caller.
                                if (server.CredentialDialogResult == DialogResult.Abort || server.CredentialDialogResult == DialogResult.Cancel)
                                {
                                    TraceLock("ACTIVE|ABORT", "Authentication Cancelled!!!");
                                    // User didn't provide proper credential, stop here.
                                    if (server.CredentialDialogResult == DialogResult.Cancel) throw new OperationCanceledException("Canceled by User");
                                    ex.Catchable = false;
                                    throw;
                                }
                                // Another thread has already refreshed the session, so this thread
                                // loops again once without increasing retry. It releases the write
                                // lock first so readers can proceed.
                                if (!retriedAfterIgnore && (server.CredentialDialogResult == DialogResult.Ignore || server.CredentialDialogResult == DialogResult.Retry))
                                {
                                    //Data was accessed by other thread, no need to retry again.
                                    TraceLock("ACTIVE|Ignore", "Retrying Authentication.");
                                    retriedAfterIgnore = true;
                                    if (server.CredentialLock.IsWriteLockHeld) //Only set to WritePromoted if Cached rollback, otherwise, keep this thread with the lock to avoid deadlock
                                    {
                                        server.CredentialLock.ExitWriteLock();
                                        TraceLock("ACTIVE", "Write Lock released");
                                    }
                                    continue;
                                }

                                // user provided credential was wrong, cached credential is invalid, notify user and retry
                                server.SessionCredentials = null;
                                // From the second failure on, the saved entries are deleted so the
                                // next prompt starts empty.
                                if (retry > 0)
                                {
                                    //After a consecutive retry, clear the stored credentials so the next login is fresh.
                                    ResetCredentialInternal(server); //Do not clear Session Credentials, thats being managed from Read / Write lock on this method.
                                    Logger.Authentication.Debug("Session Credentials cache Cleared....");
                                }
                                // A failure marked as not catchable is rethrown at once, skipping
                                // the remaining attempts.
                                if (!ex.Catchable) RenvadexException.Rethrow(ex);
                                cd.Message = server.URL + " - Authentication Failed!";
                                retry++;
                                // Abort is set before rethrowing so that threads waiting on the
                                // lock fail straight away instead of prompting.
                                if (retry == MAX_RETRY)
                                {
                                    server.CredentialDialogResult = DialogResult.Abort;
                                    RenvadexException.Rethrow(ex);//throw originally last captured exception instead of AuthenticationFailedException generic
                                }
                            }
                        } while (retry < MAX_RETRY); //Loop Fall, User didn't provide proper credential after max retry.
                    }
                    finally
                    {
                        // The write lock must be released before the upgradeable lock that it was
                        // taken from.
                        if (server.CredentialLock.IsWriteLockHeld)
                        {
                            TraceLock("ACTIVE", "Write Lock released");
                            server.CredentialLock.ExitWriteLock(); //Just in case something goes wrong, promote the lock back to original.
                        }
                        if (server.CredentialLock.IsUpgradeableReadLockHeld)
                        {
                            TraceLock("ACTIVE", "Upgradeable Read Lock released");
                            server.CredentialLock.ExitUpgradeableReadLock(); //Just in case something goes wrong, promote the lock back to original.
                        }
                    }
                }
            };
        }

        /// <summary>
        /// All lock steps are logged to a separate lock log.
        /// </summary>
        static void TraceLock(String status, String message)
        {
            Logger.Lock.Trace("[{0}] ---> {1}", status, message);
        }
    }
}
