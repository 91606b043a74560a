/*
 * Tests the credential proxy that Office.Credentials builds for a server. The proxy hands the
 * target delegate a NetworkCredential and keeps it as the server's session credentials. When the
 * target throws AuthenticationFailedException, the proxy consults the server's
 * CredentialDialogResult: Cancel ends the sign-in with OperationCanceledException, and Ignore
 * allows one retry. A failure marked not catchable ends the sign-in and leaves no session.
 */
using System;
using System.Net;
using CredentialManagement;
using RENVADEX.Core;
using Xunit;

namespace RENVADEX.Tests
{
    public class CredentialsTests : IDisposable
    {
        // A new server has a new GUID, so its entries in the user's credential store are its own.
        readonly RENVADEXServer _server = new RENVADEXServer { ServerType = ServerTypes.ServiceNow, URL = "sn.example.com", LoginID = "alice" };

        /// <summary>
        /// Saving the credential under the server's Target lets the proxy find it, so the first
        /// call runs the target without a prompt.
        /// </summary>
        public CredentialsTests()
        {
            new Credential { Target = _server.Target, Username = "alice", Password = "s3cret" }.Save();
        }

        public void Dispose() => Office.Credentials.ResetCredential(_server);

        [Fact]
        public void AStoredCredentialSignsInWithoutAPromptAndIsResetAfter()
        {
            NetworkCredential used = null;
            // The target only records the credential it is handed, so the asserts can check what
            // the proxy chose.
            Office.Credentials.GetCredentialProxy(null, _server, "Sign in")((credential, token) => used = credential);

            Assert.Equal("alice", used.UserName);
            Assert.Equal("s3cret", used.Password);
            Assert.Same(used, _server.SessionCredentials.Credentials);
            Assert.Equal("alice", Office.Credentials.GetCredentialUsername(_server));

            Office.Credentials.ResetCredential(_server);
            Assert.Null(_server.SessionCredentials);
            Assert.Null(Office.Credentials.GetCredentialUsername(_server));
        }

        [Fact]
        public void ACancelEndsTheSignInAlsoWhenTheCachedSessionFails()
        {
            var proxy = Office.Credentials.GetCredentialProxy(null, _server, "Sign in");
            // This first call succeeds and caches a session, so the failing call below runs with
            // that session and the Cancel must still end it.
            proxy((c, t) => { });
            _server.CredentialDialogResult = System.Windows.Forms.DialogResult.Cancel;
            Assert.Throws<OperationCanceledException>(() => proxy((c, t) => throw new AuthenticationFailedException()));
        }

        [Fact]
        public void ACachedSessionThatKeepsFailingIsRetriedOnlyOnceAfterAnotherThreadsSignIn()
        {
            var proxy = Office.Credentials.GetCredentialProxy(null, _server, "Sign in");
            proxy((c, t) => { });
            var calls = 0;
            // The target fails as another thread's sign-in completes, which leaves Ignore.
            var run = System.Threading.Tasks.Task.Run(() => Assert.Throws<AuthenticationFailedException>(() => proxy((c, t) =>
            {
                calls++;
                _server.CredentialDialogResult = System.Windows.Forms.DialogResult.Ignore;
                throw new AuthenticationFailedException { Catchable = false };
            })));
            Assert.True(run.Wait(TimeSpan.FromSeconds(10)));
            // The target runs twice: once on the first failure and once on the retry that Ignore
            // allows. The second failure is not retried, so it reaches Assert.Throws.
            Assert.Equal(2, calls);
        }

        [Fact]
        public void ACancelOrAFailureNotToRetryEndsTheSignIn()
        {
            var calls = 0;
            _server.CredentialDialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Cancel is set before any call, so the target never runs, and the proxy must not
            // leave this thread holding the upgradeable lock.
            Assert.Throws<OperationCanceledException>(() => Office.Credentials.GetCredentialProxy(null, _server, "Sign in")((c, t) => calls++));
            Assert.Equal(0, calls);
            Assert.False(_server.CredentialLock.IsUpgradeableReadLockHeld);

            // Clearing the dialog result lets the next proxy reach the target; a failure that is
            // not catchable ends after that one call.
            _server.ResetCredentialDialogResult();
            Assert.Throws<AuthenticationFailedException>(() => Office.Credentials.GetCredentialProxy(null, _server, "Sign in")((c, t) =>
            {
                calls++;
                throw new AuthenticationFailedException { Catchable = false };
            }));
            Assert.Equal(1, calls);
            Assert.Null(_server.SessionCredentials);
        }
    }
}
