/*
 * Carries the result of an operation that used a network credential: the sender, the credential,
 * the data, any error and whether it was cancelled.
 */
using System;
using System.Net;

namespace RENVADEX.Outlook
{
    public class GenericResponse<T>
    {
        public object sender;

        public NetworkCredential credential;
        public T Data;
        public Exception Error;
        public bool Cancelled;
        public bool HasCredential => credential != null;
        public bool HasData => Data != null;
        /// <summary>
        /// IsValid depends only on Error, so a cancelled response or one with null Data still
        /// counts as valid.
        /// </summary>
        public bool IsValid => Error == null;

        public GenericResponse() { }
        public GenericResponse(object sender, NetworkCredential credential, T Data)
        {
            this.sender = sender;
            this.credential = credential;
            this.Data = Data;
        }
    }

}
