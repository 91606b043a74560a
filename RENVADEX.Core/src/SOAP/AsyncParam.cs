/*
 * Bundles an originating sender, a WPF Dispatcher and typed success and error callbacks into one
 * object, so they can be passed along as a single state value for an asynchronous call.
 */
namespace RENVADEX.Core.SOAP
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.ServiceModel;
    using RENVADEX.Shared;
    using RENVADEX.Core.Tags;
    using System.Management.Automation.Runspaces;
    using System.Windows.Threading;
    using System.DirectoryServices.AccountManagement;
    using System.Windows.Forms;

    // ReSharper disable once InconsistentNaming
    public class AsyncParam<T>
    {
        public object sender;
        public ResponseCallback<T> ResponseCallback;
        public ErrorCallback ErrorCallback;
        public Dispatcher Dispatcher;

        /// <summary>
        /// Stores each argument unchanged and checks none of them for null.
        /// </summary>
        public AsyncParam( object sender, Dispatcher Dispatcher, ResponseCallback<T> ResponseCallback, ErrorCallback ErrorCallback )
        {
            this.sender = sender;
            this.Dispatcher = Dispatcher;
            this.ResponseCallback = ResponseCallback;
            this.ErrorCallback = ErrorCallback;
        }
    }
}
