/*
 * A callback that takes a sender and a response. Because T is contravariant, a handler written for
 * a base type also accepts derived responses.
 */
namespace RENVADEX.Core.SOAP
{
    public delegate void ResponseCallback<in T>(object sender, T response);
}
