/*
 * Defines the shapes that ServiceNow JSON is read into. A record refetches itself by class name
 * and id, each field value comes as a value, display and link triple, and a response carries
 * either a result or an error.
 */
using RENVADEX.Core.Dynamic;
using RENVADEX.Core.REST;
using RENVADEX.Core.SOAP;
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace RENVADEX.Core.ServiceNow
{
	[JsonConverter(typeof(ServiceNowJsonConverter))]
	public class SNBaseObject : SNDynamicBase
	{
		public SNBaseObject GetItem(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			SNResponse<SNBaseObject> response = null;
			// The request runs inside the callback, so response stays null if the proxy never
			// invokes it.
			credentialProxy((credential, authentication) =>
			{
				// DisplayValue "all" asks for both raw and display values.
				string uri = ServiceNowServiceProvider.GetRecordUri(server, ((dynamic)this.GetDynamicMember("sys_class_name"))?.value, this.GetDynamicMember("sys_id")?.ToString(), new ServiceNowParameters()
				{
					DisplayValue = "all"
				});

				response = server.GetJson<SNResponse<SNBaseObject>>(credential, uri);
			});
			// A null status counts as success; otherwise the error's message and detail become the
			// exception text.
			if (response?.status == null)
				return response.result;
			else
				throw new InvalidOperationException($"{response.error.message}: {response.error.detail}");
		}

		public override string ToString() => null;
	}

	public class SNProperty<T> : SNDynamicBase
	{
		public string display_value { get; set; }
		public T value { get; set; }
		public Uri link { get; set; }

		public override string ToString()
		{
			return this.display_value;
		}
	}

	public class SNError
	{
		public string detail { get; set; }
		public string message { get; set; }
	}
	public class SNResponse<T>
	{
		public SNError error { get; set; }
		public string status { get; set; }
		public T result { get; set; }
	}
}
