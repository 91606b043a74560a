/*
 * Runs web-service calls on a thread-pool thread through delegate BeginInvoke and hands the
 * outcome back to a WPF Dispatcher. Each GetAsync overload wraps a GetResponse overload in a
 * delegate and starts it. It passes the CallbackMethod of the same type arity as the completion
 * callback, and an AsyncParam holding the sender, dispatcher and both callbacks as async state. On
 * the worker, the credential-proxy GetResponse gets a credential and authentication string from
 * the proxy and forwards them to its credential twin. That twin invokes CallWS and can turn
 * NoDatabaseEntryException into a null result. The completion callback ends the invocation and
 * queues ResponseCallback or ErrorCallback on the dispatcher; MapToSource is a separate reflection
 * helper.
 */
using System;
using System.Dynamic;
using System.Net;
using System.Windows.Threading;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.HelperClasses;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Reflection;

namespace RENVADEX.Core.SOAP
{
    /// <summary>
    /// Holds no fields, so each call's state travels only in the AsyncParam passed as async state.
    /// </summary>
    public static class BaseWS
    {
        #region Callbacks

        #region Callback Methods

        /// <summary>
        /// Completion callback for GetAsync&lt;T1, TResult&gt;, run on the worker side, not on the
        /// dispatcher thread. It must be paired with that overload, because the cast below needs
        /// identical type arguments; a mismatch throws InvalidCastException inside the try and is
        /// reported through ErrorCallback.
        /// </summary>
        public static void CallbackMethod<T1, TResult>(IAsyncResult result) where TResult : class
        {
            // If the async state is null or an AsyncParam of another result type, nothing runs and
            // the outcome, including any exception, is never observed.
            if (result.AsyncState is AsyncParam<TResult> param)
            {
                try
                {
                    getAsyncResponseDelegate<T1, TResult> getResponseDelegate = (getAsyncResponseDelegate<T1, TResult>)((AsyncResult)result).AsyncDelegate;
                    // EndInvoke returns what GetResponse produced, or rethrows the exception
                    // raised on the worker, which then lands in the catch below.
                    TResult response = getResponseDelegate.EndInvoke(result);
                    // Dispatcher.BeginInvoke only queues the call and returns, so an exception
                    // thrown by ResponseCallback itself surfaces later on the dispatcher thread,
                    // not in this catch. The response is null when a NoDatabaseEntryException was
                    // caught upstream.
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    // With no ErrorCallback the failure is dropped and the caller hears nothing.
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the one-argument callback, paired with GetAsync&lt;T1, T2, TResult&gt;.
        /// </summary>
        public static void CallbackMethod<T1, T2, TResult>(IAsyncResult result) where TResult : class
        {
            if (result.AsyncState is AsyncParam<TResult> param)
            {
                try
                {
                    getAsyncResponseDelegate<T1, T2, TResult> getResponseDelegate = (getAsyncResponseDelegate<T1, T2, TResult>)((AsyncResult)result).AsyncDelegate;
                    TResult response = getResponseDelegate.EndInvoke(result);
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Three-argument counterpart, paired with GetAsync&lt;T1, T2, T3, TResult&gt;.
        /// </summary>
        public static void CallbackMethod<T1, T2, T3, TResult>(IAsyncResult result) where TResult : class
        {
            if (result.AsyncState is AsyncParam<TResult> param)
            {
                try
                {
                    getAsyncResponseDelegate<T1, T2, T3, TResult> getResponseDelegate = (getAsyncResponseDelegate<T1, T2, T3, TResult>)((AsyncResult)result).AsyncDelegate;
                    TResult response = getResponseDelegate.EndInvoke(result);
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Four-argument counterpart, paired with GetAsync&lt;T1, T2, T3, T4, TResult&gt;.
        /// </summary>
        public static void CallbackMethod<T1, T2, T3, T4, TResult>(IAsyncResult result) where TResult : class
        {
            if (result.AsyncState is AsyncParam<TResult> param)
            {
                try
                {
                    getAsyncResponseDelegate<T1, T2, T3, T4, TResult> getResponseDelegate = (getAsyncResponseDelegate<T1, T2, T3, T4, TResult>)((AsyncResult)result).AsyncDelegate;
                    TResult response = getResponseDelegate.EndInvoke(result);
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        #endregion

        #region Async with credentialProxy

        /// <summary>
        /// Returns at once without a result; the outcome arrives only through ResponseCallback or
        /// ErrorCallback on the given Dispatcher.
        /// </summary>
        public static void GetAsync<T1, TResult>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, CallWSDelegate<T1, TResult> CallWS, Dispatcher Dispatcher, ResponseCallback<TResult> ResponseCallback, ErrorCallback ErrorCallback, T1 arg1, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackMethod<T1, TResult>);
            // Binds to the GetResponse overload that takes a GetCredentialProxy, since that
            // matches the argument list passed to BeginInvoke below.
            getAsyncResponseDelegate<T1, TResult> BGAsyncDelegate = new getAsyncResponseDelegate<T1, TResult>(GetResponse);
            // The AsyncParam becomes AsyncState for CallbackMethod. With the default
            // CatchNoDatabaseEntryException true, a missing entry yields ResponseCallback(sender,
            // null); with false it yields ErrorCallback(sender, exception).
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, arg1, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<TResult>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }


        /// <summary>
        /// Two-argument form; it works the same way and relies on CallbackMethod&lt;T1, T2,
        /// TResult&gt; for completion.
        /// </summary>
        public static void GetAsync<T1, T2, TResult>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, CallWSDelegate<T1, T2, TResult> CallWS, Dispatcher Dispatcher, ResponseCallback<TResult> ResponseCallback, ErrorCallback ErrorCallback, T1 arg1, T2 arg2, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackMethod<T1, T2, TResult>);
            getAsyncResponseDelegate<T1, T2, TResult> BGAsyncDelegate = new getAsyncResponseDelegate<T1, T2, TResult>(GetResponse);
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, arg1, arg2, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<TResult>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }


        /// <summary>
        /// Three-argument form, completed by CallbackMethod&lt;T1, T2, T3, TResult&gt;.
        /// </summary>
        public static void GetAsync<T1, T2, T3, TResult>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, CallWSDelegate<T1, T2, T3, TResult> CallWS, Dispatcher Dispatcher, ResponseCallback<TResult> ResponseCallback, ErrorCallback ErrorCallback, T1 arg1, T2 arg2, T3 arg3, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackMethod<T1, T2, T3, TResult>);
            getAsyncResponseDelegate<T1, T2, T3, TResult> BGAsyncDelegate = new getAsyncResponseDelegate<T1, T2, T3, TResult>(GetResponse);
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, arg1, arg2, arg3, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<TResult>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }

        /// <summary>
        /// Four-argument form, completed by CallbackMethod&lt;T1, T2, T3, T4, TResult&gt;.
        /// </summary>
        public static void GetAsync<T1, T2, T3, T4, TResult>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, CallWSDelegate<T1, T2, T3, T4, TResult> CallWS, Dispatcher Dispatcher, ResponseCallback<TResult> ResponseCallback, ErrorCallback ErrorCallback, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackMethod<T1, T2, T3, T4, TResult>);
            getAsyncResponseDelegate<T1, T2, T3, T4, TResult> BGAsyncDelegate = new getAsyncResponseDelegate<T1, T2, T3, T4, TResult>(GetResponse);
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, arg1, arg2, arg3, arg4, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<TResult>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }

        /// <summary>
        /// List query form. Qual, StartRecord and maxLimit reach CallWS as unchanged strings; by
        /// default it asks from record "0" with a limit of "10000". Completion goes through
        /// CallbackListMethod&lt;T&gt;, not CallbackMethod.
        /// </summary>
        public static void GetAsync<T>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, string Qual, CallListWSDelegate<T> CallWS, Dispatcher Dispatcher, ResponseCallback<T> ResponseCallback, ErrorCallback ErrorCallback, string StartRecord = "0", string maxLimit = "10000", bool CatchNoDatabaseEntryException = true) where T : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackListMethod<T>);
            getAsyncListResponseDelegate<T> BGAsyncDelegate = new getAsyncListResponseDelegate<T>(GetResponse);
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, Qual, StartRecord, maxLimit, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<T>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }

        /// <summary>
        /// Single-ID form, completed by the one-type-parameter CallbackMethod&lt;T&gt; near the end
        /// of the class.
        /// </summary>
        public static void GetAsync<T>(object sender, RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, CallWSDelegate<T> CallWS, Dispatcher Dispatcher, ResponseCallback<T> ResponseCallback, ErrorCallback ErrorCallback, bool CatchNoDatabaseEntryException = true) where T : class
        {
            AsyncCallback responseCallBack = new AsyncCallback(CallbackMethod<T>);
            getAsyncResponseDelegate<T> BGAsyncDelegate = new getAsyncResponseDelegate<T>(GetResponse);
            BGAsyncDelegate.BeginInvoke(CallWS, server, credentialProxy, ID, CatchNoDatabaseEntryException, responseCallBack, new AsyncParam<T>(sender, Dispatcher, ResponseCallback, ErrorCallback));
        }

        #endregion

        #region Async with credential

        /// <summary>
        /// Works like CallbackMethod but casts to getAsyncListResponseDelegate&lt;T&gt;, so it only
        /// fits the list GetAsync.
        /// </summary>
        public static void CallbackListMethod<T>(IAsyncResult result) where T : class
        {
            if (result.AsyncState is AsyncParam<T> param)
            {
                try
                {
                    getAsyncListResponseDelegate<T> getResponseDelegate = (getAsyncListResponseDelegate<T>)((AsyncResult)result).AsyncDelegate;
                    T response = getResponseDelegate.EndInvoke(result);
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The result is captured by the lambda, so the proxy must
        /// invoke its callback before returning. If it never calls it, null is returned; if it
        /// calls it twice, the last response wins.
        /// </summary>
        public static T GetResponse<T>(CallListWSDelegate<T> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, string Qual, string StartRecord, string maxLimit, bool CatchNoDatabaseEntryException = true)
            where T : class
        {
            T response = null;

            credentialProxy((credential, authentication) =>
            {
                response = GetResponse(CallWS, server, credential, authentication, Qual, StartRecord, maxLimit, CatchNoDatabaseEntryException);
            });

            return response;
        }

        /// <summary>
        /// Can also be called directly and synchronously when a credential is already known.
        /// </summary>
        public static T GetResponse<T>(CallListWSDelegate<T> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, string Qual, string StartRecord, string maxLimit, bool CatchNoDatabaseEntryException = true) where T : class
        {
            T response = null;
            try
            {
                // Only NoDatabaseEntryException is handled here; any other exception from CallWS
                // propagates to the caller, or to EndInvoke in the async path.
                response = CallWS(server, Credential, authentication, Qual, StartRecord, maxLimit);
            }
            catch (NoDatabaseEntryException)
            {
                // true turns "no entry" into a null result; false rethrows with the original stack
                // so ErrorCallback sees it.
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }

        /// <summary>
        /// One-argument proxy wrapper; the same capture rule applies, and null is returned if the
        /// proxy does not call back synchronously.
        /// </summary>
        public static TResult GetResponse<T, TResult>(CallWSDelegate<T, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T arg1, bool CatchNoDatabaseEntryException = true)
            where TResult : class
        {
            TResult response = null;

            credentialProxy((Credential, authentication) =>
            {
                response = GetResponse(CallWS, server, Credential, authentication, arg1, CatchNoDatabaseEntryException);
            });

            return response;
        }

        /// <summary>
        /// Runs the one-argument call with an explicit credential.
        /// </summary>
        public static TResult GetResponse<T, TResult>(CallWSDelegate<T, TResult> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, T arg1, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            TResult response = null;
            try
            {
                response = CallWS(server, Credential, authentication, arg1);
            }
            catch (NoDatabaseEntryException)
            {
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }

        /// <summary>
        /// Two-argument proxy wrapper.
        /// </summary>
        public static TResult GetResponse<T1, T2, TResult>(CallWSDelegate<T1, T2, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, bool CatchNoDatabaseEntryException = true)
            where TResult : class
        {
            TResult response = null;

            credentialProxy((Credential, authentication) =>
            {
                response = GetResponse(CallWS, server, Credential, authentication, arg1, arg2, CatchNoDatabaseEntryException);
            });

            return response;
        }

        /// <summary>
        /// Two-argument call with an explicit credential.
        /// </summary>
        public static TResult GetResponse<T1, T2, TResult>(CallWSDelegate<T1, T2, TResult> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            TResult response = null;
            try
            {
                response = CallWS(server, Credential, authentication, arg1, arg2);
            }
            catch (NoDatabaseEntryException)
            {
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }

        /// <summary>
        /// Three-argument proxy wrapper.
        /// </summary>
        public static TResult GetResponse<T1, T2, T3, TResult>(CallWSDelegate<T1, T2, T3, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, T3 arg3, bool CatchNoDatabaseEntryException = true)
            where TResult : class
        {
            TResult response = null;

            credentialProxy((Credential, authentication) =>
            {
                response = GetResponse(CallWS, server, Credential, authentication, arg1, arg2, arg3, CatchNoDatabaseEntryException);
            });

            return response;
        }

        /// <summary>
        /// Three-argument call with an explicit credential.
        /// </summary>
        public static TResult GetResponse<T1, T2, T3, TResult>(CallWSDelegate<T1, T2, T3, TResult> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2, T3 arg3, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            TResult response = null;
            try
            {
                response = CallWS(server, Credential, authentication, arg1, arg2, arg3);
            }
            catch (NoDatabaseEntryException)
            {
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }

        /// <summary>
        /// Four-argument proxy wrapper.
        /// </summary>
        public static TResult GetResponse<T1, T2, T3, T4, TResult>(CallWSDelegate<T1, T2, T3, T4, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool CatchNoDatabaseEntryException = true)
            where TResult : class
        {
            TResult response = null;

            credentialProxy((Credential, authentication) =>
            {
                response = GetResponse(CallWS, server, Credential, authentication, arg1, arg2, arg3, arg4, CatchNoDatabaseEntryException);
            });

            return response;
        }

        /// <summary>
        /// Four-argument call with an explicit credential; the handling of NoDatabaseEntryException
        /// matches the other overloads.
        /// </summary>
        public static TResult GetResponse<T1, T2, T3, T4, TResult>(CallWSDelegate<T1, T2, T3, T4, TResult> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool CatchNoDatabaseEntryException = true) where TResult : class
        {
            TResult response = null;
            try
            {
                response = CallWS(server, Credential, authentication, arg1, arg2, arg3, arg4);
            }
            catch (NoDatabaseEntryException)
            {
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }

        #endregion

        #endregion

        #region Helper Method

        /// <summary>
        /// Copies each ExpandoObject entry onto the public property, or else the public field, of
        /// Source whose name matches the key, and returns the same instance it modified.
        /// </summary>
        public static T MapToSource<T>(T Source, ExpandoObject Data) where T : class
        {
            // ExpandoObject implements IDictionary<string, object>, so this fails only when Data
            // is null, which returns null.
            if (Data is IDictionary<string, object> Dictionary)
            {
                // Uses the runtime type, so members declared on a subclass are found even when T
                // is a base type. Source must not be null, since this call sits outside the try.
                Type sourceType = Source.GetType();
                foreach (var item in Dictionary)
                {
                    // A failure for one entry is ignored and the loop goes on, so Source can come
                    // back only partly updated.
                    try
                    {
                        // The lookup matches names exactly and is case-sensitive; a property takes
                        // precedence over a field with the same name.
                        PropertyInfo pi = sourceType.GetProperty(item.Key);
                        if (pi != null)
                        {
                            // No conversion is done: a value not assignable to the property type
                            // throws (for example a long for an int property), and that entry is
                            // skipped.
                            pi.SetValue(Source, item.Value);
                        }
                        else
                        {
                            FieldInfo fi = sourceType.GetField(item.Key);
                            if (fi != null)
                            {
                                fi.SetValue(Source, item.Value);
                            }

                        }
                    }
                    catch (Exception) { }
                }

                return Source;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Completion callback for the single-ID GetAsync&lt;T&gt;; same flow as the other
        /// callbacks.
        /// </summary>
        public static void CallbackMethod<T>(IAsyncResult result) where T : class
        {
            if (result.AsyncState is AsyncParam<T> param)
            {
                try
                {
                    getAsyncResponseDelegate<T> getResponseDelegate = (getAsyncResponseDelegate<T>)((AsyncResult)result).AsyncDelegate;
                    T response = getResponseDelegate.EndInvoke(result);
                    param.Dispatcher.BeginInvoke(param.ResponseCallback, param.sender, response);
                }
                catch (Exception ex)
                {
                    if (param.ErrorCallback != null)
                    {
                        param.Dispatcher.BeginInvoke(param.ErrorCallback, param.sender, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Single-ID proxy wrapper, with the same synchronous-callback requirement as the other
        /// proxy wrappers.
        /// </summary>
        public static T GetResponse<T>(CallWSDelegate<T> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, bool CatchNoDatabaseEntryException = true) where T : class
        {
            T response = null;

            credentialProxy((Credential, authentication) =>
            {
                response = GetResponse(CallWS, server, Credential, authentication, ID, CatchNoDatabaseEntryException);
            });

            return response;
        }


        /// <summary>
        /// Runs the single-ID call with an explicit credential.
        /// </summary>
        public static T GetResponse<T>(CallWSDelegate<T> CallWS, RENVADEXServer server, NetworkCredential Credential, string authentication, string ID, bool CatchNoDatabaseEntryException = true) where T : class
        {
            T response = null;
            try
            {
                response = CallWS(server, Credential, authentication, ID);
            }
            catch (NoDatabaseEntryException)
            {
                if (CatchNoDatabaseEntryException)
                {
                    response = null;
                }
                else
                {
                    throw;
                }
            }

            return response;
        }
    }
}
