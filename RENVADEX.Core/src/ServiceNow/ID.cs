/*
 * Holds field-name constants for ServiceNow records, the system id key, the request-number field
 * and the parent field, which are matched against search-field names.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using CodeDomExtensions = RENVADEX.Core.Extentions.CodeDomExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.CSharp;
using RENVADEX.Shared.Utilities;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace RENVADEX.Core.ServiceNow
{
	public class ID
	{
		public const string sys_id = "sys_id";
		public const string RequestID = "Number";
		public const string ParentID = "ParentID";
	}
}
