/*
 * Fetches JSON from a URI with HTTP Basic authentication and the server's shared cookie container,
 * in one async form and two blocking forms, untyped and generic. Each call builds a new handler
 * and client and reads the body as text. The response media type alone then decides the outcome:
 * JSON is deserialized, HTML becomes an exception carrying its text, and anything else throws an
 * empty HttpRequestException.
 */
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.CSharp;
using System.Threading.Tasks;
using RENVADEX.Shared.Utilities;
using Newtonsoft.Json.Linq;

namespace RENVADEX.Core.REST
{
	public static class RestExtention
	{
		public static async Task<Object> GetJsonAsync(this RENVADEXServer server, NetworkCredential credential, string requestUri, JsonSerializerSettings settings = null)
		{
			// Sharing server.CookieContainer sends cookies set by one call along with later calls
			// through any of these methods.
			var handler = new WebRequestHandler()
			{
				CookieContainer = server.CookieContainer,
				AllowAutoRedirect = true
			};

			var client = new HttpClient(handler) { DefaultRequestHeaders =
			{
				Authorization = new AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes($"{credential.UserName}:{credential.Password}")))
				}
			};
			var response = await client.GetAsync(requestUri);
			var content = await response.Content.ReadAsStringAsync();
			// MediaType leaves out parameters, so "application/json; charset=utf-8" still matches,
			// and a missing Content-Type falls through to the last throw.
			if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
							  "application/json", StringComparison.InvariantCultureIgnoreCase))
				return JsonConvert.DeserializeObject(content, settings);
			else if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
							  "text/html", StringComparison.InvariantCultureIgnoreCase))
				throw new HttpRequestException(new HtmlToText().ConvertHtml(content));
			else
				throw new HttpRequestException();
		}

		public static object GetJson(this RENVADEXServer server, NetworkCredential credential, string requestUri, JsonSerializerSettings settings = null)
		{
			var handler = new WebRequestHandler()
			{
				CookieContainer = server.CookieContainer,
				AllowAutoRedirect = true
			};

			// The blocking forms wait on .Result, which wraps failures in AggregateException
			// instead of throwing them directly.
			var response = new HttpClient(handler) { DefaultRequestHeaders =
			{
				Authorization = new AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes($"{credential.UserName}:{credential.Password}")))
				}
			}.GetAsync(requestUri).Result;
			var content = response.Content.ReadAsStringAsync().Result;
			if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
							  "application/json", StringComparison.InvariantCultureIgnoreCase))
				return JsonConvert.DeserializeObject(content, settings);
			else if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
					          "text/html", StringComparison.InvariantCultureIgnoreCase))
				throw new HttpRequestException(new HtmlToText().ConvertHtml(content));
			else
				throw new HttpRequestException();
		}

		public static T GetJson<T>(this RENVADEXServer server, NetworkCredential credential, string requestUri, JsonSerializerSettings settings = null)
		{
			var handler = new WebRequestHandler()
			{
				CookieContainer = server.CookieContainer,
				AllowAutoRedirect = true
			};

			var response = new HttpClient(handler) { DefaultRequestHeaders =
			{
				Authorization = new AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes($"{credential.UserName}:{credential.Password}")))
				}
			}.GetAsync(requestUri).Result;
			var content = response.Content.ReadAsStringAsync().Result;
			if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
							  "application/json", StringComparison.InvariantCultureIgnoreCase))
				return JsonConvert.DeserializeObject<T>(content, settings);
			else if (string.Equals(response.Content?.Headers?.ContentType?.MediaType,
							  "text/html", StringComparison.InvariantCultureIgnoreCase))
				throw new HttpRequestException(new HtmlToText().ConvertHtml(content));
			else
				throw new HttpRequestException();
		}
	}

}
